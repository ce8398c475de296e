/*
 * Holds one static IsDead flag that Program and the tests set between frames; no scene load resets
 * it.
 */
using UnityEngine;

public class BallScript : MonoBehaviour
{
    public static bool IsDead;
}
