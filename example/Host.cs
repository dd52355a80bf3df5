// The start: does the engine's part for the scripts of src/. It reads commands from standard input,
// one a line (add, off, click, key, wait; see README.md), runs frames and prints what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Object = UnityEngine.Object;

public class Host
{
	/// <summary>
	/// The fixed length of a frame, in seconds.
	/// </summary>
	public const float frame = 0.1f;

	static readonly Assembly scripts = typeof (Engine).Assembly;

	readonly Dictionary<GameObject, string> seen = new Dictionary<GameObject, string> ();

	int level;

	public Host () { Engine.Clear (); }

	public static void Main ()
	{
		var host = new Host ();
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null) {
			Console.Write (host.Do (line));
		}
	}

	/// <summary>
	/// Carries out one command line, runs its frames and gives what it prints.
	/// </summary>
	public string Do (string line)
	{
		var w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return "";
		string arg = w.Length > 1 ? w[1] : "";
		int frames = 1;
		switch (w[0]) {
		case "add":
			var type = Find (arg, typeof (MonoBehaviour));
			var parts = w.Skip (2).Select (n => Find ("UnityEngine." + n, typeof (Component))).ToList ();
			if (type == null) return "no script " + arg + "\n";
			if (parts.Contains (null)) return "no engine part in " + line + "\n";
			Add (type, parts);
			break;
		case "off":
			var g = Engine.scene.FirstOrDefault (o => o.name == arg);
			if (g == null) return "no object " + arg + "\n";
			var sprite = g.GetComponent<UISprite> ();
			if (sprite) sprite.enabled = false;
			else g.SetActive (false);
			break;
		case "click":
			var name = arg.Split ('.');
			var script = Object.FindObjectsOfType<MonoBehaviour> ().FirstOrDefault (m => m.GetType ().Name == name[0]);
			var method = name.Length == 2 ? script?.GetType ().GetMethod (name[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) : null;
			if (method == null) return "no method " + arg + "\n";
			method.Invoke (script, null);
			break;
		case "key":
			if (!Enum.IsDefined (typeof (KeyCode), arg)) return "no key " + arg + "\n";
			Input.held = Enum.Parse<KeyCode> (arg);
			break;
		case "wait":
			if (!float.TryParse (arg, out float seconds)) return "no time " + arg + "\n";
			frames = Math.Max (1, (int)Math.Round (seconds / frame));
			break;
		default:
			return "unknown command " + w[0] + "\n";
		}
		for (int i = 0; i < frames && !Application.quit; i++) {
			Engine.Frame (frame);
		}
		return Changes ();
	}

	static Type Find (string name, Type kind)
	{
		return scripts.GetTypes ().FirstOrDefault (t => t.FullName == name && t.IsSubclassOf (kind));
	}

	/// <summary>
	/// Loads a script as a scene would: its own object with the engine parts named, and each public
	/// field wired to a new object, all before Awake.
	/// </summary>
	void Add (Type type, List<Type> parts)
	{
		var g = Make (type.Name);
		g.activeSelf = false;
		parts.ForEach (p => g.AddComponent (p));
		var script = g.AddComponent (type);
		foreach (var f in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			string n = type.Name + "." + f.Name;
			if (f.FieldType == typeof (UISprite)) f.SetValue (script, Sprite (n));
			else if (f.FieldType == typeof (UISprite[])) f.SetValue (script, Enumerable.Range (0, 10).Select (i => Sprite (n + "[" + i + "]")).ToArray ());
			else if (f.FieldType == typeof (GameObject)) f.SetValue (script, Make (n));
			else if (f.FieldType == typeof (AudioClip)) f.SetValue (script, new AudioClip { name = n });
		}
		g.SetActive (true);
	}

	GameObject Make (string name)
	{
		var g = new GameObject (name);
		seen[g] = null;
		g.AddComponent (typeof (AudioSource));
		((Animator)g.AddComponent (typeof (Animator))).enabled = false;
		return g;
	}

	UISprite Sprite (string name) { return (UISprite)Make (name).AddComponent (typeof (UISprite)); }

	string Changes ()
	{
		var o = new StringBuilder ();
		if (Application.loadedLevel != level) o.AppendLine ("level " + (level = Application.loadedLevel));
		foreach (var g in seen.Keys.ToList ()) {
			string now = g.destroyed ? "gone" : Describe (g);
			if (seen[g] != now) o.AppendLine (g.name + ": " + (seen[g] = now));
		}
		if (Application.quit) o.AppendLine ("quit");
		return o.ToString ();
	}

	/// <summary>
	/// What a player would see of an object.
	/// </summary>
	static string Describe (GameObject g)
	{
		var d = new List<string> { g.activeSelf ? "active" : "inactive" };
		foreach (var c in g.parts) {
			if (c is UISprite s) d.Add ("sprite" + (s.spriteName == "" ? "" : " \"" + s.spriteName + "\"") + " alpha " + s.alpha + (s.enabled ? " enabled" : " disabled"));
			if (c is AudioSource a && (a.isPlaying || a.mute)) d.Add ("sound" + (a.isPlaying ? " playing" : "") + (a.mute ? " muted" : ""));
			if (c is Animator m && m.enabled) d.Add ("animator on");
			if (c is Camera cam) d.Add ("aspect " + cam.aspect.ToString ("0.00"));
			if (c is Renderer r) d.Add ("layer " + r.sortingLayerName + " order " + r.sortingOrder);
		}
		return string.Join (", ", d);
	}
}
