// Stand-in for the first-person player controller (outside code): only the health the game reads.
using UnityEngine;

public class FPSPlayer : MonoBehaviour
{
    public float hitPoints = 100;
}
