/*
 * Sets this object's sprite once at startup from GlobalValue.Tname, mapping the strings "0"
 * through "14" onto s1 through s15.
 */
using UnityEngine;

public class ArmRemoveScript : MonoBehaviour {
	/// <summary>
	/// Fifteen sprite slots, each shown for exactly one Tname value.
	/// </summary>
	public Sprite s1;
	public Sprite s2;
	public Sprite s3;
	public Sprite s4;
	public Sprite s5;
	public Sprite s6;
	public Sprite s7;
	public Sprite s8;
	public Sprite s9;
	public Sprite s10;
	public Sprite s11;
	public Sprite s12;
	public Sprite s13;
	public Sprite s14;
	public Sprite s15;
	// Use this for initialization
	void Start () {
		// Every check runs because these are separate ifs, not else-if, but the compared strings
		// all differ, so at most one matches. For example, Tname "3" selects s4, whose number is
		// one higher than the string.
		if (GlobalValue.Tname == "0") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s1;
		}
		if (GlobalValue.Tname == "1") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s2;
		}
		if (GlobalValue.Tname == "2") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s3;
		}
		if (GlobalValue.Tname == "3") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s4;
		}
		if (GlobalValue.Tname == "4") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s5;
		}
		if (GlobalValue.Tname == "5") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s6;
		}
		if (GlobalValue.Tname == "6") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s7;
		}
		if (GlobalValue.Tname == "7") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s8;
		}
		if (GlobalValue.Tname == "8") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s9;
		}
		if (GlobalValue.Tname == "9") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s10;
		}
		if (GlobalValue.Tname == "10") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s11;
		}
		if (GlobalValue.Tname == "11") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s12;
		}
		if (GlobalValue.Tname == "12") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s13;
		}
		if (GlobalValue.Tname == "13") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s14;
		}
		// Any other value, such as "15" or null, matches no branch and leaves the renderer's
		// current sprite unchanged.
		if (GlobalValue.Tname == "14") {
			gameObject.GetComponent<SpriteRenderer> ().sprite = s15;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
