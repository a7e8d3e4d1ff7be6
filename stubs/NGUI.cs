// Stand-in for NGUI, a Unity UI kit no registry serves: only the members GameUI uses.
using UnityEngine;
public class UILabel : MonoBehaviour {public string text;}
public class UITexture : MonoBehaviour {public Texture mainTexture;public float fillAmount=1;}
public class TweenAlpha : MonoBehaviour {
	public float from,to=1,value;
	public void PlayForward(){value=to;}
	public void PlayReverse(){value=from;}
}
public static class Localization {public static string language="English";}
