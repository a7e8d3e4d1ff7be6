// Plays the engine's part: builds the scene GameUI expects and runs its frames.
using System;
using UnityEngine;
public static class Program {
	public static GameUI Scene(){
		// The stubs keep the scene, the time and the language in statics, so they are reset here
		// before each build; the MouseLock, Cursor and AudioListener statics are not reset.
		GameObject.Scene.Clear();
		Time.time=0;Time.timeScale=1;
		Localization.language="English";
		var p=new GameObject();
		p.AddComponent<PlayerController>();
		var d=p.AddComponent<DamageManager>();
		d.HP=45;
		p.AddComponent<WeaponController>().WeaponLists=new[]{new Weapon{Icon=new Texture2D(),Ammo=30}};
		var g=new GameObject().AddComponent<GameManager>();
		g.Killed=3;g.Score=250;
		var h=new GameObject();
		T C<T>() where T:Component,new(){return h.AddComponent<T>();}
		var u=C<GameUI>();
		u.CanBar=C<UITexture>();u.SilahText=C<UITexture>();u.SilahKursun=C<UILabel>();
		u.KillsText=C<UILabel>();u.SkorText=C<UILabel>();u.FinalSkoru=C<UILabel>();
		u.Menu=C<TweenAlpha>();u.AltyaziAlpha=C<TweenAlpha>();u.AltyaziAlpha.value=1;
		// NoPauseMngr is the player's DamageManager, so the tests reach PlayerController and
		// WeaponController through its GetComponent.
		u.NoPauseMngr=d;u.Indcdr=C<ModernIndicator>();u.UyariSesleri=new GameObject();u.Pausable=true;
		return u;
	}
	static void Main(){
		var u=Scene();
		// The first frame runs every Start before any Update; with HP 45, Killed 3 and Score 250,
		// the tests expect "KILLS : 3", "SCORE : 250" and a 0.45 health bar.
		MonoBehaviour.Frame(.1f);
		Console.WriteLine(u.KillsText.text+", "+u.SkorText.text+", health bar "+u.CanBar.fillAmount+", ammo "+u.SilahKursun.text);
		MonoBehaviour.Frame(.1f,KeyCode.Escape);
		Console.WriteLine("Escape: paused "+u.Paused+", timeScale "+Time.timeScale);
	}
}
