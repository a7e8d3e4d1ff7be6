/*
 * Drives the in-game HUD. Start finds the GameManager and PlayerController once. Each Update then
 * refreshes the kill and score labels in the current language, the health bar, and the current
 * weapon's icon plus its ammo or reload text. Escape, Pause or the public Pause method toggles a
 * paused state that freezes time, stops player input and audio, and shows the menu and cursor.
 * Once NoPause turns true, a delayed call five seconds later silences warnings and stops time.
 */
using UnityEngine;

public class GameUI : MonoBehaviour {
	public GUISkin skin;
	public Texture2D Logo;
	public int Mode;
	private GameManager game;
	private PlayerController play;
	private WeaponController weapon;
	public UITexture CanBar;
	public UITexture SilahText;
	public UILabel SilahKursun;
	public UILabel KillsText;
	public UILabel SkorText;
	public bool Paused,Pausable;
	public bool SkorEkrani;
	public DamageManager NoPauseMngr;
	public TweenAlpha Menu;
	public ModernIndicator Indcdr;
	public UILabel FinalSkoru;
	public TweenAlpha AltyaziAlpha;
	public GameObject UyariSesleri;
	/// <summary>
	/// Makes sure SesKapat is scheduled only once, since Update sees NoPause true on every later
	/// frame.
	/// </summary>
	private bool GOVer;
	void Start(){
		game=(GameManager)FindObjectOfType(typeof(GameManager));
		play=(PlayerController)FindObjectOfType(typeof(PlayerController));
		// Assumes a PlayerController exists in the scene; play is used unchecked from here on.
		weapon=play.GetComponent<WeaponController>();
		if(!Paused){
			AudioListener.pause=false;
		}
	}
	void Update () {
		if(!Paused&&!SkorEkrani){
			MouseLock.MouseLocked=true;
			Cursor.visible=false;
		}
		if(NoPauseMngr.NoPause&&!GOVer){
		Invoke("SesKapat",5f);
		GOVer=true;
	}
		if(Localization.language=="English"){
			KillsText.text="KILLS : "+game.Killed.ToString();
			SkorText.text="SCORE : "+game.Score.ToString();
			FinalSkoru.text="SCORE : "+game.Score;
		}else if(Localization.language=="Türkçe"){
			KillsText.text="ÖLEN : "+game.Killed.ToString();
			SkorText.text="SKOR : "+game.Score.ToString();
				FinalSkoru.text="SKOR : "+game.Score;
		}
			// Divides HP by 100, so HP 75 fills 0.75 of the bar.
			CanBar.fillAmount=play.GetComponent<DamageManager>().HP/100f;
		 	if(weapon.WeaponLists[weapon.CurrentWeapon].Icon){
			SilahText.mainTexture=weapon.WeaponLists[weapon.CurrentWeapon].Icon;
			}if(weapon.WeaponLists[weapon.CurrentWeapon].InfinityAmmo){
				SilahKursun.text="";
			}if(weapon.WeaponLists[weapon.CurrentWeapon].Ammo<=0&&weapon.WeaponLists[weapon.CurrentWeapon].ReloadingProcess>0f){
			if(!weapon.WeaponLists[weapon.CurrentWeapon].InfinityAmmo){
			SilahKursun.text="%"+Mathf.Floor((1-weapon.WeaponLists[weapon.CurrentWeapon].ReloadingProcess)*100);
		}
		}else if(!weapon.WeaponLists[weapon.CurrentWeapon].InfinityAmmo){
			SilahKursun.text=""+weapon.WeaponLists[weapon.CurrentWeapon].Ammo.ToString();
			}
		
		if(Input.GetKeyDown(KeyCode.Escape)||Input.GetKeyDown(KeyCode.Pause)){
			// Pausing is refused once NoPause is set or Pausable is false, but unpausing is not.
			if(!Paused&&!NoPauseMngr.NoPause&&Pausable){
				MouseLock.MouseLocked=false;
				play.Active=false;
				Time.timeScale=0;
				Menu.PlayForward();
				Paused=true;
				Indcdr.Show=false;
				AudioListener.pause=true;
				Cursor.visible=true;
				
				}else if(Paused){
					MouseLock.MouseLocked=true;
				Cursor.visible=false;
				play.Active=true;
				Time.timeScale=1;
				Menu.PlayReverse();
				Paused=false;
				Indcdr.Show=true;
				AudioListener.pause=false;
				
			}
		}
	}
	void SesKapat(){
		UyariSesleri.SetActive(false);
		// Stops time without setting Paused, so with NoPause true the Escape handler does nothing
		// afterwards.
		Time.timeScale=0;
		AltyaziAlpha.PlayReverse();
	}
	/// <summary>
	/// Same toggle as the Escape handler but without the NoPause and Pausable checks.
	/// </summary>
	public void Pause () {
		if(!Paused){
			MouseLock.MouseLocked=false;
				play.Active=false;
				Time.timeScale=0;
				Menu.PlayForward();
				Paused=true;
				Indcdr.Show=false;
				AudioListener.pause=true;
				Cursor.visible=true;
				} else if(Paused){
					MouseLock.MouseLocked=true;
				Cursor.visible=false;
				play.Active=true;
				Time.timeScale=1;
				Menu.PlayReverse();
				Paused=false;
				Indcdr.Show=true;
				AudioListener.pause=false;
				
		}
	}
}
