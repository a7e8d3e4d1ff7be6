/*
 * Lists the player's weapons and the current index; each weapon carries its icon, ammo and reload
 * state.
 */
using UnityEngine;

public class WeaponController : MonoBehaviour {
	public Weapon[] WeaponLists;
	public int CurrentWeapon;
}
[System.Serializable]
public class Weapon {
	public Texture2D Icon;
	public bool InfinityAmmo;
	public int Ammo;
	public float ReloadingProcess;
}
