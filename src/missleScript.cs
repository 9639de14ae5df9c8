/*
 * Launches a missile with a one-time push along its local negative x axis and a small spin, then
 * explodes it on contact. For each listed object name, it plays the boom clip, spawns the exp
 * prefab and destroys the missile. Solid collisions and trigger overlaps are handled separately.
 * Only a trigger hit on SUV adds 1000 to the logic1 score and sets star1, and targetank checks
 * star1 before awarding body-shot kills.
 */
using UnityEngine;

public class missleScript : MonoBehaviour {
	public AudioClip boom;
	public GameObject exp;
	private logic1 LogicScript;
	private targetScript target;
	
	// Use this for initialization
	void Start () {
	
		// These are one-off forces, so after launch the missile's path is left to physics.
		rigidbody.AddRelativeForce(-100,0,0);
		rigidbody.AddRelativeTorque(0,0,1);
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	
	void OnCollisionEnter(Collision col)
	{
		// Names are compared exactly, so anything not named here does not set off the missile.
		if (col.gameObject.name == "floor")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			// Destroy takes effect at the end of the frame, so the remaining checks still run. The
			// names are all different, so at most one branch matches.
			Destroy(gameObject,0);
		}
		
		if (col.gameObject.name == "wall")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
		
		if (col.gameObject.name == "window")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
		
		if (col.gameObject.name == "crate")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
		
				// A bullet clone that touches the missile explodes it in flight.
				if (col.gameObject.name == "bullet(Clone)")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
		
		
		if (col.gameObject.name == "enemytank")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
		
		if (col.gameObject.name == "merkava")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
	}
	
	/// <summary>
	/// wall is checked here as well as in OnCollisionEnter, so the missile explodes whether that
	/// collider is solid or a trigger.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "wall")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			Destroy(gameObject,0);
		}
		
		if (col.gameObject.name == "SUV")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			// This uses the logic1 reference cached in Start, so the Main Camera lookup must have
			// succeeded.
			LogicScript.score += 1000;
			LogicScript.star1 = true;
			Destroy(gameObject,0);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
