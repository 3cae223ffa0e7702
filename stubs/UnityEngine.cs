// Stand-in for the Unity engine: only the members that the scripts and the host call.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public struct Vector2 {
	public float x, y;
	/// <summary>
	/// A zero vector gives NaN components here, while Unity returns a zero vector.
	/// </summary>
	public Vector2 normalized { get { return this * (1 / (float)Math.Sqrt (x * x + y * y)); } }
	public static Vector2 operator * (Vector2 v, float f) { return new Vector2 { x = v.x * f, y = v.y * f }; }
}

public struct Rect { public Rect (float x, float y, float width, float height) {} }
public class AudioClip { public string name; }
public class Texture2D { public string name; }
public class GUISkin {}
public class Transform { public Vector2 up = new Vector2 { y = 1 }; }
public class Collision2D { public GameObject gameObject; }

public class GameObject {
	public string name, tag;
	public bool activeSelf = true;
	List<Component> components = new List<Component> ();

	public void SetActive (bool value) {
		activeSelf = value;
		Console.WriteLine (name + (value ? " shown" : " hidden"));
	}

	public T GetComponent<T> () where T : Component { return (T)components.Find (c => c is T); }

	public T AddComponent<T> () where T : Component, new () {
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}

	public void SendMessage (string method, object value = null) {
		foreach (var c in components) {
			var m = c.GetType ().GetMethod (method, Instance | Public | NonPublic);
			if (m != null) m.Invoke (c, m.GetParameters ().Length > 0 ? new[] { value } : null);
		}
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform = new Transform ();
}

public class MonoBehaviour : Component {
	/// <summary>
	/// The delay t is ignored and the object leaves the scene at once. Unity destroys it after t
	/// seconds.
	/// </summary>
	public static void Destroy (GameObject obj, float t) { Engine.scene.Remove (obj); }
}

public class Rigidbody2D : Component {
	public Vector2 velocity;
	/// <summary>
	/// The force is added straight to velocity, ignoring mass and timestep, unlike Unity's physics.
	/// </summary>
	public void AddForce (Vector2 force) { velocity.x += force.x; velocity.y += force.y; }
}

public class AudioSource : Component {
	public void PlayOneShot (AudioClip clip, float volume) { Console.WriteLine ("sound " + clip.name); }
}

public static class GUI {
	public static GUISkin skin;
	public static string clicked;// image clicked in this frame
	public static void Label (Rect position, string text) { Console.WriteLine (text); }
	public static bool Button (Rect position, Texture2D image) { return image.name == clicked; }
}

public static class Screen { public static int width, height; }
public static class Time { public static float time, timeScale = 1; }

public static class PlayerPrefs {
	static Dictionary<string, int> ints = new Dictionary<string, int> ();
	public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
	public static void SetInt (string key, int value) { ints[key] = value; }
}

public static class Application {
	public static int loadedLevel;
	public static void LoadLevel (int index) {
		if (index > 5) return;// scenes 0 to 5 only
		loadedLevel = index;
		Engine.Load (index);
	}
	public static void OpenURL (string url) { Console.WriteLine ("open " + url); }
	public static void Quit () { Environment.Exit (0); }
}
