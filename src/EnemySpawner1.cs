using UnityEngine;

/// <summary>
/// The enemy spawner. GameManager.Mode2InUpdate clears ObjectsNumber, its count of spawned
/// enemies, when a wave ends.
/// </summary>
public class EnemySpawner1 : MonoBehaviour {
	public static int ObjectsNumber;
}
