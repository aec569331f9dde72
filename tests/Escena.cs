using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene with no prefs, and builds its level the way a scene would.
/// </summary>
public abstract class Escena {
	protected Escena() {
		Engine.Clear();
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// An object named and tagged tag, at (x, y).
	/// </summary>
	protected static GameObject Obj(string tag = "Untagged", float x = 0, float y = 0) {
		var g = new GameObject(tag) { tag = tag };
		g.transform.position = new Vector3(x, y);
		return g;
	}

	/// <summary>
	/// A script on a new object that also holds the Animator and Rigidbody2D that scripts look up.
	/// </summary>
	protected static T Script<T>(string tag = "Untagged", float x = 0, float y = 0) where T : MonoBehaviour, new() {
		var g = Obj(tag, x, y);
		g.AddComponent<Animator>();
		g.AddComponent<Rigidbody2D>();
		return g.AddComponent<T>();
	}

	/// <summary>
	/// Delivers a contact with otro, as physics would: a Collision2D for collisions, otro's
	/// Collider2D for triggers.
	/// </summary>
	protected static void Toca(Component a, string mensaje, GameObject otro) =>
		a.gameObject.SendMessage(mensaje, mensaje.Contains("Collision") ? new Collision2D(otro) : otro.GetComponent<Collider2D>() ?? otro.AddComponent<Collider2D>());

	protected static void Frames(int n) {
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	/// <summary>
	/// Runs a frame and tells whether the level was loaded again: its objects are gone.
	/// </summary>
	protected static bool Recarga() {
		Obj("Marca");
		Engine.Frame();
		return GameObject.Find("Marca") == null;
	}

	/// <summary>
	/// A prefab: an inactive object with a Rigidbody2D, whose copies are active.
	/// </summary>
	protected static GameObject Prefab(string nombre) {
		var g = new GameObject(nombre);
		g.AddComponent<Rigidbody2D>();
		g.SetActive(false);
		return g;
	}

	/// <summary>
	/// How many copies of nombre the scene holds; it hides them as it counts.
	/// </summary>
	protected static int Copias(string nombre) {
		int n = 0;
		for (var g = GameObject.Find(nombre + "(Clone)"); g != null; g = GameObject.Find(nombre + "(Clone)"), n++) g.SetActive(false);
		return n;
	}

	protected static bool Bool(Component c, string nombre) => c.GetComponent<Animator>().GetBool(nombre);
	protected static Rigidbody2D Cuerpo(Component c) => c.GetComponent<Rigidbody2D>();
}
