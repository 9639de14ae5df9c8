/*
 * Moves a fired round and reacts to what it hits. On start it pushes the rigidbody along local x
 * with the saved bulletspeed force and looks up the logic1 on Main Camera and the targetScript on
 * the target object. Collisions with named scenery play a sound and remove the round. Trigger hits
 * also set flags or add score on that shared logic1.
 */
using UnityEngine;

public class bulletScript : MonoBehaviour {
	public AudioClip swoosh;
	public AudioClip watersound;
	private logic1 LogicScript;
	private targetScript target;
	int bulletspeed;
	
	// Use this for initialization
	void Start () {
		bulletspeed = PlayerPrefs.GetInt("bulletspeed",0);
		rigidbody.AddRelativeForce(bulletspeed,0,0);
		// Both lookups go by exact object name, so a scene lacking Main Camera or target throws
		// here.
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		target = GameObject.Find("target").GetComponent<targetScript>();

	}
	
	/// <summary>
	/// The checks are separate ifs matched on the exact GameObject name. Destroy with delay 0 is
	/// deferred to the end of the frame, so later checks still run. Unlisted names leave the round
	/// alive.
	/// </summary>
	void OnCollisionEnter(Collision col) {
		if(col.gameObject.name == "floor") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "wall") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "window") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "crate") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "waterr") {
			AudioSource.PlayClipAtPoint(watersound, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "bullet(Clone)") {
			AudioSource.PlayClipAtPoint(watersound, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "floormove") {
			AudioSource.PlayClipAtPoint(watersound, transform.position);
			Destroy(gameObject, 0);
		}
	}
	
	/// <summary>
	/// Triggers do not stop the round, so each branch removes it itself.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if(col.gameObject.name == "target") {
			LogicScript.star1 = true;
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "targetWrong") {
			LogicScript.failed = true;
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "head") {
			LogicScript.HeadSHOT = true;
			LogicScript.star1 = true;
			target.HeadShot();
			Destroy(gameObject, 0);
			print("headShoot");
		}
		if(col.gameObject.name == "button") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
			// Score is still added after Destroy because destruction waits for the frame's end.
			LogicScript.score += 100;
		}
		if(col.gameObject.name == "berral") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
			LogicScript.score += 300;
		}
		if(col.gameObject.name == "wall") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "heli30") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "SUV") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		
	}
	
	// Update is called once per frame
	void Update () {	

	}
}
