using UnityEngine;

/// <summary>
/// Launches a shell forward and makes it explode on contact: on hitting any of several named
/// objects it plays the boom clip, spawns the explosion prefab and destroys itself. Solid
/// collisions and trigger contacts use separate name lists. Only a trigger hit on the berral adds
/// score, through the logic1 component on Main Camera.
/// </summary>
public class shellScript : MonoBehaviour {
	public AudioClip boom;
	public GameObject exp;
	private logic1 LogicScript;
	private targetScript target;
	// Use this for initialization
	void Start () {
		// A single push along the shell's local x axis, so the spawner's rotation decides the
		// flight direction. With the default force mode it acts for one physics step, so the
		// resulting speed depends on the rigidbody's mass.
		rigidbody.AddRelativeForce(1000, 0, 0);
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	
	/// <summary>
	/// Names are matched exactly; hitting anything else leaves the shell alive and moving under
	/// physics.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.name == "floor"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}


		if(col.gameObject.name == "wall"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "window"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "crate"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "bullet(Clone)"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "enemytank"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "merkava"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}


		if(col.gameObject.name == "merkava36"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}


	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.name == "wall"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "mrapblack"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0f);
		}
		if(col.gameObject.name == "berral"){
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			// Example: a score of 1200 becomes 1500.
			LogicScript.score = LogicScript.score + 300;
			Destroy(gameObject,0f);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
