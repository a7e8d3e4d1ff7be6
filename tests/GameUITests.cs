/*
 * Checks GameUI with xUnit by stepping stub frames. xUnit makes a new instance for each test, so
 * field u builds a fresh scene every time. F steps one frame with an optional key, and P demands
 * that every pause effect, from a zero timeScale to an inactive player, matches the expected
 * state. The static MouseLock, Cursor and AudioListener flags carry over between tests.
 */
using UnityEngine;
using Xunit;
public class GameUITests {
	GameUI u=Program.Scene();
	void F(KeyCode k=0,float t=.1f){MonoBehaviour.Frame(t,k);}
	void A(bool p,params bool[] x){Assert.All(x,y=>Assert.Equal(p,y));}
	void P(bool p){A(p,u.Paused,Time.timeScale==0,u.Menu.value==1,!u.Indcdr.Show,AudioListener.pause,Cursor.visible,!MouseLock.MouseLocked,!u.NoPauseMngr.GetComponent<PlayerController>().Active);}
	string L(){return u.KillsText.text+"|"+u.SkorText.text+"|"+u.FinalSkoru.text;}
	[Fact]public void Labels(){
		// An unknown language leaves all three labels empty.
		Localization.language="Deutsch";F();Assert.Equal("||",L());
		Localization.language="English";F();Assert.Equal("KILLS : 3|SCORE : 250|SCORE : 250",L());
		Localization.language="Türkçe";F();Assert.Equal("ÖLEN : 3|SKOR : 250|SKOR : 250",L());
	}
	[Fact]public void HealthBar(){F();Assert.Equal(.45f,u.CanBar.fillAmount);}
	[Fact]public void Weapon(){
		var w=u.NoPauseMngr.GetComponent<WeaponController>().WeaponLists[0];
		F();Assert.Same(w.Icon,u.SilahText.mainTexture);Assert.Equal("30",u.SilahKursun.text);
		w.Ammo=0;w.ReloadingProcess=.25f;F();Assert.Equal("%75",u.SilahKursun.text);
		w.InfinityAmmo=true;F();Assert.Equal("",u.SilahKursun.text);
	}
	[Fact]public void Keys(){
		F(KeyCode.Escape);P(true);F(KeyCode.Pause);P(false);
		u.Pausable=false;F(KeyCode.Escape);P(false);
		// Once NoPause is set, neither Escape nor the Pause key leaves the game paused.
		u.Pausable=true;F(KeyCode.Escape);u.NoPauseMngr.NoPause=true;F(KeyCode.Escape);P(false);F(KeyCode.Pause);P(false);
	}
	[Fact]public void PauseAfterGameOver(){u.NoPauseMngr.NoPause=true;u.Pausable=false;F();u.Pause();P(true);u.Pause();P(false);}
	[Fact]public void GameOver(){
		u.NoPauseMngr.NoPause=true;F();
		// The 4.8 s frame must leave the warning object active, time at normal speed and the
		// subtitles opaque; the next 0.2 s frame must change all three.
		foreach(var t in new[]{4.8f,.2f}){F(0,t);A(t>1,u.UyariSesleri.activeSelf,Time.timeScale==1,u.AltyaziAlpha.value==1);}
	}
	[Fact]public void StartAndMouse(){
		u.Paused=true;AudioListener.pause=true;F();Assert.True(AudioListener.pause);
		u=Program.Scene();F();A(false,AudioListener.pause,!MouseLock.MouseLocked,Cursor.visible);
		u.SkorEkrani=true;MouseLock.MouseLocked=false;Cursor.visible=true;F();A(false,MouseLock.MouseLocked,!Cursor.visible);
	}
}
