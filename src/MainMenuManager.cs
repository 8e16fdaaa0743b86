using UnityEngine;

/// <summary>
/// The main menu's script. Its screen is not in these sources; GameManager's Pause button
/// alternates its ads on adCount.
/// </summary>
public class MainMenuManager : MonoBehaviour {
	public static int adCount;
}
