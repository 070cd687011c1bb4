/*
 * Sets this object's sprite once in Start from GlobalValue.AName, mapping the strings "0" through
 * "14" onto A1 through A15.
 */
using UnityEngine;

public class ArmScript : MonoBehaviour {
	/// <summary>
	/// Fifteen sprite slots, one per accepted AName value.
	/// </summary>
	public Sprite A1;
	public Sprite A2;
	public Sprite A3;
	public Sprite A4;
	public Sprite A5;
	public Sprite A6;
	public Sprite A7;
	public Sprite A8;
	public Sprite A9;
	public Sprite A10;
	public Sprite A11;
	public Sprite A12;
	public Sprite A13;
	public Sprite A14;
	public Sprite A15;
	// Use this for initialization
	void Start () {
		// Each if is tested independently, yet only one can match since the strings are distinct.
		// For example, AName "10" selects A11, since the sprite number is the string's value plus
		// one.
		if (GlobalValue.AName == "0") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A1;
		}
		if (GlobalValue.AName == "1") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A2;
		}
		if (GlobalValue.AName == "2") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A3;
		}
		if (GlobalValue.AName == "3") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A4;
		}
		if (GlobalValue.AName == "4") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A5;
		}
		if (GlobalValue.AName == "5") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A6;
		}
		if (GlobalValue.AName == "6") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A7;
		}
		if (GlobalValue.AName == "7") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A8;
		}
		if (GlobalValue.AName == "8") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A9;
		}
		if (GlobalValue.AName == "9") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A10;
		}
		if (GlobalValue.AName == "10") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A11;
		}
		if (GlobalValue.AName == "11") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A12;
		}
		if (GlobalValue.AName == "12") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A13;
		}
		if (GlobalValue.AName == "13") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A14;
		}
		// Values outside "0" to "14", including null, match nothing, so the renderer keeps
		// whatever sprite it already had.
		if (GlobalValue.AName == "14") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = A15;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
