// Stand-in for the Unity engine, not the engine itself: bodies, contacts, animation, camera,
// sound, sprites, input, levels, saved prefs and the log, with the members that the scripts in
// src/ call and the few that the host and tests read. Nothing moves bodies or finds contacts.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Rigidbody2D : Component {
		public Vector2 velocity { get; set; }
		public float mass { get; set; } = 1;
		public float gravityScale { get; set; } = 1;
		public bool fixedAngle { get; set; }
		public void AddForce(Vector2 force) => velocity += force / mass * Time.deltaTime;
	}

	public class Rigidbody : Component {
		public Vector3 velocity { get; set; }
		public float mass { get; set; } = 1;
		public void AddForce(float x, float y, float z) => velocity += new Vector3(x, y, z) / mass * Time.deltaTime;
	}

	public class Collider2D : Component { }

	public class Collision2D {
		public GameObject gameObject { get; }
		public Collision2D(GameObject other) { gameObject = other; }
	}

	public class Animator : Component {
		readonly Dictionary<string, object> valores = new Dictionary<string, object>();
		public void SetBool(string name, bool value) => valores[name] = value;
		public void SetFloat(string name, float value) => valores[name] = value;
		public bool GetBool(string name) => valores.TryGetValue(name, out var v) && (bool)v;
		public float GetFloat(string name) => valores.TryGetValue(name, out var v) ? (float)v : 0;
	}

	public class Camera : Component {
		public float orthographicSize { get; set; } = 5;
	}

	public class AudioClip : Object { }

	public class AudioSource : Component {
		public AudioClip clip { get; set; }
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component {
		public Sprite sprite { get; set; }
	}

	public enum KeyCode { None, C, V, Space, UpArrow, RightArrow, LeftArrow, Mouse1 }

	/// <summary>
	/// The host holds and lets go of keys with SetKey and sets axes with SetAxis; a key's down or
	/// up edge lasts for the next frame only.
	/// </summary>
	public static class Input {
		static readonly HashSet<KeyCode> pulsadas = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> bajadas = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> subidas = new HashSet<KeyCode>();
		static readonly Dictionary<string, float> ejes = new Dictionary<string, float>();

		public static bool GetKey(KeyCode key) => pulsadas.Contains(key);
		public static bool GetKeyDown(KeyCode key) => bajadas.Contains(key);
		public static bool GetKeyUp(KeyCode key) => subidas.Contains(key);
		public static float GetAxis(string axisName) => ejes.TryGetValue(axisName, out var v) ? v : 0;

		public static void SetKey(KeyCode key, bool held) {
			if (held ? pulsadas.Add(key) : pulsadas.Remove(key)) (held ? bajadas : subidas).Add(key);
		}
		public static void SetAxis(string axisName, float value) => ejes[axisName] = value;

		internal static void FinFrame() { bajadas.Clear(); subidas.Clear(); }
		internal static void Clear() { pulsadas.Clear(); ejes.Clear(); FinFrame(); }
	}

	public static class Application {
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string name) => Engine.nivel = name;
	}

	/// <summary>
	/// Saved prefs, kept in memory for the life of the process.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
		public static int GetInt(string key) => valores.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static float GetFloat(string key) => valores.TryGetValue(key, out var v) && v is float f ? f : 0;
		public static void SetInt(string key, int value) => valores[key] = value;
		public static void SetFloat(string key, float value) => valores[key] = value;
		public static void DeleteAll() => valores.Clear();
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.UI { }
