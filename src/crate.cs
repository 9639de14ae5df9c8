/*
 * Makes a crate that a round or shell clone knocks back and up. It scores 100 once and is removed
 * two seconds later. floormove only pushes it harder.
 */
using UnityEngine;

public class crate : MonoBehaviour {
private logic1 LogicScript;
	bool hit;
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	void OnCollisionEnter(Collision col) {
		if(col.gameObject.name == "bullet(Clone)") {
			rigidbody.AddForce(-100,100,0);
			// hit keeps a second impact within those two seconds from scoring again.
			if(hit == false) {
			LogicScript.score += 100;
			hit = true;
			}
			Destroy(gameObject,2);
		}
		if(col.gameObject.name == "shell(Clone)") {
			rigidbody.AddForce(-100,100,0);
			if(hit == false) {
			LogicScript.score += 100;
			hit = true;
			}
			Destroy(gameObject,2);
		}
		if(col.gameObject.name == "floormove") {
					rigidbody.AddForce(-400,100,0);
		}
	}
	// Update is called once per frame
	void Update () {	
	
	}
}
