/*
 * Handles a silent round that gunScript1 spawns while aid is on. It gets the same saved start-up
 * force as a live round and never touches score or sound. It removes itself on any listed
 * collision or trigger name, after five seconds, or once the gun on muzzle turns aid off.
 */
using UnityEngine;

public class bulletWhiteScript : MonoBehaviour {
	int bulletspeed;
	gunScript1 GunScript;
	// Use this for initialization
	void Start () {
		bulletspeed = PlayerPrefs.GetInt("bulletspeed",0);
		rigidbody.AddRelativeForce(bulletspeed,0,0);
		GunScript = GameObject.Find("muzzle").GetComponent<gunScript1>();
		// The five-second cap removes rounds that hit nothing.
		Destroy(gameObject, 5f);
	}
	void OnCollisionEnter(Collision col) {
		if(col.gameObject.name == "floor") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "wall") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "window") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "crate") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "waterr") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "bullet(Clone)") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "SUV") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "floormove") {
			Destroy(gameObject, 0);
		}
	}
	
	void OnTriggerEnter(Collider col) {
		if(col.gameObject.name == "target") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "targetWrong") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "head") {
			Destroy(gameObject, 0);
			print("headShoot");
		}
		if(col.gameObject.name == "button") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "berral") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "wall") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "crate") {
			Destroy(gameObject, 0);
		}
		if(col.gameObject.name == "floor") {
			Destroy(gameObject, 0);
		}

	}
	
	// Update is called once per frame
	void Update () {	
		// This is checked every frame, so when firing clears aid, every such round goes on its
		// next Update.
		if(GunScript.aid == false) {
			Destroy(gameObject, 0);
		}
	}
}
