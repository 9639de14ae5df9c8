/*
 * Handles a round whose start-up push also has a local y component read from the saved bulletback
 * value. Each new round raises that value by 7, so successive rounds get a larger y force. Hits
 * are handled as in bulletScript, with a shorter name list plus hitcube, and update the same
 * logic1 fields.
 */
using UnityEngine;

public class bulletScriptback : MonoBehaviour {
	public AudioClip swoosh;
	public AudioClip watersound;
	private logic1 LogicScript;
	private targetScript target;
	int bulletspeed;
	
	// Use this for initialization
	void Start () {
		bulletspeed = PlayerPrefs.GetInt("bulletspeed",0);
		// Example: with bulletspeed 500 and bulletback 14 the force is (500, 14, 0) and the next
		// round gets 21; nothing here resets it.
		rigidbody.AddRelativeForce(bulletspeed,0+PlayerPrefs.GetInt("bulletback",0),0);
		// This must follow the read above, so this round uses the old value and the next round
		// uses the raised one.
		PlayerPrefs.SetInt("bulletback",PlayerPrefs.GetInt("bulletback",0)+7);
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		target = GameObject.Find("target").GetComponent<targetScript>();
		
	}
	
	/// <summary>
	/// Other rounds and floormove do not remove this round.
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
	}
	
	/// <summary>
	/// There is no targetWrong branch, so this round never sets failed.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if(col.gameObject.name == "target") {

			LogicScript.star1 = true;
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
		if(col.gameObject.name == "hitcube") {
			AudioSource.PlayClipAtPoint(swoosh, transform.position);
			Destroy(gameObject, 0);
		}
		
	}
	
	// Update is called once per frame
	void Update () {	

	}
}
