/*
 * pos1 reveals the barral object, stops this object's animation and sound and starts the tank's
 * Animator; pos2 only stops the animation and sound.
 */
using UnityEngine;

public class carstopanim : MonoBehaviour {

	public GameObject barral;
	public GameObject tank;
	// Use this for initialization
	void Start () {
	
	}
	
	void pos1(){
		barral.SetActive(true);
		GetComponent<Animator> ().enabled = false;
		GetComponent<AudioSource> ().enabled = false;
		tank.GetComponent<Animator> ().enabled = true;
	}
	void pos2(){
		GetComponent<Animator> ().enabled = false;
		GetComponent<AudioSource> ().enabled = false;
	}
	void Update () {
	
	}
}
