// Does the engine's part: engine scenes are not written, so each method builds what one holds.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program {
	// Arguments: AName, Tname, then taps as x y pairs in screen pixels.
	public static void Main (string[] args) {
		GlobalValue.AName = args.ElementAtOrDefault (0);
		GlobalValue.Tname = args.ElementAtOrDefault (1);
		Console.WriteLine ("ArmScript sprite: " + Arm (typeof (ArmScript)));
		Console.WriteLine ("ArmRemoveScript sprite: " + Arm (typeof (ArmRemoveScript)));

		var selector = Selection ();
		for (int i = 2; i + 1 < args.Length; i += 2) {
			Tap (selector, float.Parse (args[i]), float.Parse (args[i + 1]));
			var tick = GameObject.Find ("Tick(Clone)");
			Console.WriteLine ($"Tap at ({args[i]}, {args[i + 1]}): Tno {GlobalValue.Tno}, loaded index {SceneManager.GetActiveScene ().buildIndex}, tick at {(tick == null ? "none" : tick.transform.position.ToString ())}");
		}

		Animation ("animganimU");
		var copy = GameObject.Find ("animganimUU(Clone)");
		Console.WriteLine ($"{copy.name} at {copy.transform.position}, IsGo {copy.GetComponent<Animator> ().GetBool ("IsGo")}");
		Time.Pass (2);
		Console.WriteLine ($"2 seconds later: animganimUU(Clone) {(GameObject.Find ("animganimUU(Clone)") == null ? "gone" : "still there")}, BPmc(Clone) at {GameObject.Find ("BPmc(Clone)").transform.position}");
	}

	// An arm with the script's sprites set as the editor would, blank and named after their fields;
	// returns the name of the sprite it ends with.
	public static string Arm (Type script) {
		var arm = new GameObject (script.Name, typeof (SpriteRenderer), script);
		arm.GetComponent<SpriteRenderer> ().sprite = new Sprite { name = "Default" };
		foreach (var field in script.GetFields ())
			field.SetValue (arm.GetComponent<MonoBehaviour> (), new Sprite { name = field.Name });
		arm.SendMessage ("Start");
		return arm.GetComponent<SpriteRenderer> ().sprite.name;
	}

	// Three frames, each beside its tick spot, and the object that reads taps.
	public static GameObject Selection () {
		new GameObject ("Frame1", typeof (Collider2D)).transform.position = new Vector2 (-1.25f, 2.5f);
		new GameObject ("Frame2", typeof (Collider2D)).transform.position = Vector2.zero;
		new GameObject ("Frame3", typeof (Collider2D)).transform.position = new Vector2 (1.25f, -2.5f);
		var selector = new GameObject ("Selection", typeof (SelectionScript));
		selector.SendMessage ("Start");
		return selector;
	}

	// One frame with the mouse pressed at a screen point in pixels.
	public static void Tap (GameObject selector, float x, float y) {
		Input.mousePosition = new Vector3 (x, y, 0);
		Input.mouseDown = true;
		selector.SendMessage ("Update");
		Input.mouseDown = false;
	}

	// A copy of the named prefab, with a collider, enters the trigger of the AniScript object;
	// returns that copy.
	public static GameObject Animation (string prefab) {
		Resources.components[prefab] = new[] { typeof (Collider2D) };
		Resources.components["animganimUU"] = new[] { typeof (Animator) };
		var ani = new GameObject ("Ani", typeof (AniScript), typeof (Collider2D));
		var copy = GameObject.Instantiate (Resources.Load (prefab)) as GameObject;
		copy.transform.position = ani.transform.position = new Vector2 (0, 2);
		ani.SendMessage ("OnTriggerEnter2D", copy.GetComponent<Collider2D> ());
		return copy;
	}
}
