// Plain stand-in for the Unity engine, which cannot run here: only the members that the scripts
// call, and the few that the example needs to do the engine's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		// The copy goes into the scene with new components of the prefab's types.
		public static Object Instantiate (Object original) {
			var prefab = (GameObject)original;
			var copy = new GameObject (prefab.name + "(Clone)", prefab.components.Select (c => c.GetType ()).ToArray ());
			copy.transform.position = prefab.transform.position;
			return copy;
		}

		public static void Destroy (Object obj) {
			GameObject.scene.Remove (obj as GameObject);
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public Transform transform = new Transform ();
		public GameObject gameObject => this;

		public GameObject (string name, params Type[] components) {
			this.name = name;
			foreach (var type in components)
				AddComponent (type);
			scene.Add (this);
		}

		public Component AddComponent (Type type) {
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public static GameObject Find (string name) => scene.Find (o => o.name == name);

		// As the engine calls Start, Update or OnTriggerEnter2D, public or private.
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components) {
				var method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke (component, method.GetParameters ().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public override string name => gameObject.name;
	}

	public class MonoBehaviour : Component {
		// Runs to the first yield; Time.Pass resumes it once its wait is over.
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ())
				Time.waiting.Add (routine);
		}
	}

	public static class Time {
		public static float time { get; private set; }
		internal static List<IEnumerator> waiting = new List<IEnumerator> ();

		// The host's clock: moves time on and resumes each coroutine whose wait is over.
		public static void Pass (float seconds) {
			time += seconds;
			foreach (var routine in waiting.ToList ())
				if (((WaitForSeconds)routine.Current).until <= time && !routine.MoveNext ())
					waiting.Remove (routine);
		}
	}

	public class WaitForSeconds {
		internal float until;
		public WaitForSeconds (float seconds) {
			until = Time.time + seconds;
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
		public override string ToString () => $"({x}, {y}, {z})";
	}

	public struct Vector2 {
		public float x, y;
		public static Vector2 zero => new Vector2 (0, 0);
		public Vector2 (float x, float y) {
			this.x = x; this.y = y;
		}
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0);
		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class Animator : Component {
		Dictionary<string, bool> bools = new Dictionary<string, bool> ();
		public void SetBool (string name, bool value) => bools[name] = value;
		public bool GetBool (string name) => bools.GetValueOrDefault (name);
	}

	// A box of the given size centred on its object.
	public class Collider2D : Component {
		public Vector2 size = new Vector2 (1, 1);
	}

	public class RaycastHit2D {
		public Collider2D collider;
	}

	public static class Physics2D {
		// The scripts cast only zero-length rays: the hit is the collider whose box holds the origin.
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			var colliders = GameObject.scene.Select (o => o.GetComponent<Collider2D> ()).Where (c => c != null);
			return new RaycastHit2D { collider = colliders.FirstOrDefault (c =>
				Math.Abs (origin.x - c.gameObject.transform.position.x) <= c.size.x / 2 &&
				Math.Abs (origin.y - c.gameObject.transform.position.y) <= c.size.y / 2) };
		}
	}

	// Orthographic, at the origin, 10 world units high, on a 1080 by 1920 pixel portrait screen.
	public class Camera {
		public static Camera main = new Camera ();
		public Vector3 ScreenToWorldPoint (Vector3 p) => new Vector3 ((p.x - 540) * 10 / 1920, (p.y - 960) * 10 / 1920, 0);
	}

	// The host holds the button down for one frame.
	public static class Input {
		public static Vector3 mousePosition;
		public static bool mouseDown;
		public static bool GetMouseButtonDown (int button) => button == 0 && mouseDown;
	}

	// No art: each path loads a blank placeholder prefab with the component types that the host
	// names for it, kept out of the scene so that Find and Raycast see only its copies.
	public static class Resources {
		public static Dictionary<string, Type[]> components = new Dictionary<string, Type[]> ();
		public static Object Load (string path) {
			var prefab = new GameObject (path, components.GetValueOrDefault (path, Type.EmptyTypes));
			GameObject.scene.Remove (prefab);
			return prefab;
		}
	}
}

namespace UnityEngine.SceneManagement {
	public struct Scene {
		public int buildIndex;
	}

	// No scene files exist: loading records the index, and the host builds what each scene holds.
	public static class SceneManager {
		static Scene active;
		public static void LoadScene (int sceneBuildIndex) => active.buildIndex = sceneBuildIndex;
		public static Scene GetActiveScene () => active;
	}
}
