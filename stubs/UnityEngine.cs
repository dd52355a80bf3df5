// Stand-in for the Unity engine, which is not rebuilt: only the members that src/ calls, and
// Engine, through which the start (example/) runs frames as the engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public bool destroyed;

		public static implicit operator bool (Object o) { return o != null && !o.destroyed; }

		public static T[] FindObjectsOfType<T> () where T : Object
		{
			return Engine.scene.Where (g => g.activeSelf).SelectMany (g => g.parts).OfType<T> ().ToArray ();
		}

		public static void Destroy (GameObject g) { Engine.doomed.Add (g); }

		public static void DontDestroyOnLoad (GameObject g) { g.kept = true; }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }

		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem> (); } }

		public Renderer renderer { get { return GetComponent<Renderer> (); } }
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoke, started;

		internal void Call (string method)
		{
			GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public class GameObject : Object
	{
		public List<Component> parts = new List<Component> ();
		public bool activeSelf = true, kept;

		public GameObject (string name) { this.name = name; Engine.scene.Add (this); }

		public T GetComponent<T> () where T : Component { return parts.OfType<T> ().FirstOrDefault (); }

		public Component AddComponent (Type type)
		{
			var c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			parts.Add (c);
			if (activeSelf) Engine.Wake (c);
			return c;
		}

		public void SetActive (bool value)
		{
			bool was = activeSelf;
			activeSelf = value;
			if (value && !was) parts.ForEach (Engine.Wake);
		}
	}

	public class Animator : Behaviour { }

	public class AudioSource : Behaviour
	{
		public bool mute, isPlaying;

		/// <summary>
		/// This stub ignores any clip and leaves isPlaying true for good, while in Unity it turns
		/// false once a clip that does not loop has ended.
		/// </summary>
		public void Play () { isPlaying = true; }
	}

	public class AudioClip : Object { }

	public class Camera : Behaviour
	{
		public float aspect;

		/// <summary>
		/// In this stub any camera on an active object counts, enabled or not; Unity takes the
		/// first enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return FindObjectsOfType<Camera> ().FirstOrDefault (); } }
	}

	public class ParticleSystem : Component { }

	public class Renderer : Component
	{
		public string sortingLayerName = "Default";
		public int sortingOrder;
	}

	public struct Color { public float a; }

	public static class Time { public static float deltaTime; }

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		/// <summary>
		/// Only one key can be held here, and Engine.Frame clears it after each frame; Unity
		/// reports every key held down.
		/// </summary>
		public static KeyCode? held;

		public static bool GetKey (KeyCode key) { return held == key; }
	}

	public static class Application
	{
		public static int loadedLevel, next = -1;
		public static bool quit;

		public static void LoadLevel (int index) { next = index; }

		public static void Quit () { quit = true; }
	}

	/// <summary>
	/// The engine's part that the start drives: the scene, script lifecycles and frames.
	/// </summary>
	public static class Engine
	{
		public static List<GameObject> scene = new List<GameObject> ();
		public static List<GameObject> doomed = new List<GameObject> ();

		public static void Clear ()
		{
			scene.Clear ();
			doomed.Clear ();
			Application.loadedLevel = 0;
			Application.next = -1;
			Application.quit = false;
			Input.held = null;
		}

		internal static void Wake (Component c)
		{
			if (c is MonoBehaviour m && !m.awoke) {
				m.awoke = true;
				m.Call ("Awake");
			}
		}

		public static void Frame (float seconds)
		{
			Time.deltaTime = seconds;
			var live = Object.FindObjectsOfType<MonoBehaviour> ().Where (m => m.enabled).ToList ();
			foreach (var m in live.Where (m => !m.started)) {
				m.started = true;
				m.Call ("Start");
			}
			live.ForEach (m => m.Call ("Update"));
			Input.held = null;
			doomed.ForEach (Remove);
			doomed.Clear ();
			if (Application.next >= 0) {
				scene.Where (g => !g.kept).ToList ().ForEach (Remove);
				Application.loadedLevel = Application.next;
				Application.next = -1;
			}
		}

		static void Remove (GameObject g)
		{
			g.destroyed = true;
			g.parts.ForEach (c => c.destroyed = true);
			scene.Remove (g);
		}
	}
}
