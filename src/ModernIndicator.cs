/*
 * Holds a Show flag, which the tests expect to be false while paused.
 */
using UnityEngine;

public class ModernIndicator : MonoBehaviour {
	public bool Show=true;
}
