/*
 * A static mouse-lock flag shared by every instance and every test.
 */
using UnityEngine;

public class MouseLock : MonoBehaviour {
	public static bool MouseLocked;
}
