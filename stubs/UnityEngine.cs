// Stand-in for the Unity engine: only what src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		static List<Object> all = new();
		public Object () { all.Add(this); }
		public static Object FindObjectOfType (Type type) => all.FindLast(type.IsInstanceOfType);
	}
	/// <summary>
	/// Gives the component itself, unlike Unity, which searches its GameObject's components.
	/// </summary>
	public class Component : Object { public T GetComponent<T> () where T : class => this as T; }
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Canvas : Behaviour { }
	public class GUIText : Behaviour { public string text; }
	public class GUISkin : Object { }
	public static class GUI { public static GUISkin skin; }
	public static class Debug { public static void Log (object message) => Console.WriteLine(message); }
	public static class Time {
		public static float frameLength, timeScale = 1;
		public static float deltaTime => frameLength * timeScale;
	}
	public static class PlayerPrefs { public static void SetInt (string key, int value) => Debug.Log(key + " = " + value); }
	public enum KeyCode { Escape }
	public static class Input {
		public static KeyCode? pressed;
		/// <summary>
		/// Stays true while pressed is set; Unity reports it only on the press frame.
		/// </summary>
		public static bool GetKeyDown (KeyCode key) => key == pressed;
	}
	public static class Application {
		public static void LoadLevel (string name) => Debug.Log("LoadLevel " + name);
		public static void OpenURL (string url) => Debug.Log("OpenURL " + url);
		public static void Quit () => Debug.Log("Quit");
	}
}

namespace UnityEngine.UI {
	public class Scrollbar : Behaviour { public float value, size; }
	public class Button : Behaviour { }
}
