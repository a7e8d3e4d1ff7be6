/*
 * Holds hit points and the NoPause flag, which stops keys from pausing.
 */
using UnityEngine;

public class DamageManager : MonoBehaviour {
	public int HP=100;
	public bool NoPause;
}
