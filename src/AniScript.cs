/*
 * Swaps an entering animganimU(Clone) for an animating animganimUU at its position, then two
 * seconds later replaces that with a BPmc at a fixed point.
 */
using UnityEngine;
using System.Collections;

public class AniScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if(other.gameObject.name == "animganimU(Clone)"){
			GameObject bp = Instantiate(Resources.Load("animganimUU")) as GameObject;
			bp.transform.position = other.gameObject.transform.position;
			Destroy(other.gameObject);
			bp.gameObject.GetComponent<Animator>().SetBool("IsGo",true);
			StartCoroutine(bpmcgen());
		}
	}
	IEnumerator bpmcgen(){
		yield return new WaitForSeconds(2);
		// Found by clone name, so only one such object is removed per call.
		Destroy(GameObject.Find("animganimUU(Clone)"));
		GameObject Gc = Instantiate(Resources.Load("BPmc")) as GameObject;
		Gc.transform.position = new Vector2(0.82f,-3.1f);
	}
}
