/*
 * Turns the first round collision into a crash: 300 score, the mesh animator starts, the flame
 * shows, and the crash clip replaces the mesh's own sound.
 */
using UnityEngine;

public class heli : MonoBehaviour {
	public GameObject helimesh;
	public GameObject flame;
	public AudioClip crash;
	logic1 LogicScript;
	bool hit;
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	void OnCollisionEnter(Collision col) {
		if(col.gameObject.name == "bullet(Clone)") {
			// hit blocks repeat score and effects from later rounds.
			if(hit == false) {
				LogicScript.score += 300;
				helimesh.GetComponent<Animator>().enabled = true;
				flame.SetActive(true);
				helimesh.GetComponent<AudioSource>().enabled = false;
				AudioSource.PlayClipAtPoint(crash, transform.position);
				hit = true;
			}
		}
	}
	// Update is called once per frame
	void Update () {	
	
	}
}
