// Stand-in for the Unity engine, a host that can't run here: only the members GameUI calls, and Frame, the engine's loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Searches every added component whatever its activeSelf is, unlike Unity, which skips
		/// inactive objects.
		/// </summary>
		public static Object FindObjectOfType(Type t){return GameObject.All.FirstOrDefault(t.IsInstanceOfType);}
		/// <summary>
		/// Only null counts as false in this stub; Unity also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool(Object o){return o!=null;}
	}
	public class GameObject : Object {
		internal static List<GameObject> Scene=new();
		internal List<Component> c=new();
		internal static IEnumerable<Component> All=>Scene.SelectMany(g=>g.c);
		public bool activeSelf=true;
		public GameObject(){Scene.Add(this);}
		public void SetActive(bool v){activeSelf=v;}
		public T AddComponent<T>() where T:Component,new(){var t=new T{gameObject=this};c.Add(t);return t;}
	}
	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T>() where T:Component{return (T)gameObject.c.Find(x=>x is T);}
	}
	public class MonoBehaviour : Component {
		bool started;
		List<(string m,float t)> due=new();
		public void Invoke(string methodName,float time){due.Add((methodName,Time.time+time));}
		void Call(string m){GetType().GetMethod(m,BindingFlags.Instance|BindingFlags.NonPublic)?.Invoke(this,null);}
		// One frame: key is down in it alone; Invoke waits on scaled time.
		public static void Frame(float deltaTime,KeyCode key=KeyCode.None){
			Input.key=key;
			Time.time+=deltaTime*Time.timeScale;
			var all=GameObject.All.OfType<MonoBehaviour>().ToList();
			foreach(var b in all)if(!b.started){b.started=true;b.Call("Start");}
			foreach(var b in all)b.Call("Update");
			foreach(var b in all)foreach(var d in b.due.FindAll(d=>d.t<=Time.time)){b.due.Remove(d);b.Call(d.m);}
		}
	}
	public class Texture : Object {}
	public class Texture2D : Texture {}
	public class GUISkin : Object {}
	public enum KeyCode {None,Escape,Pause}
	public static class Input {
		internal static KeyCode key;
		public static bool GetKeyDown(KeyCode k){return k==key;}
	}
	public static class Time {public static float timeScale=1,time;}
	public static class AudioListener {public static bool pause;}
	public static class Cursor {public static bool visible=true;}
	public static class Mathf {public static float Floor(float f){return (float)Math.Floor(f);}}
}
