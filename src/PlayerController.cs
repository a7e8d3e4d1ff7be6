/*
 * Holds whether the player is active; the tests expect pausing to clear it.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {
	public bool Active=true;
}
