/*
 * Destroys this object in an explosion when a projectile clone reaches it, then stops the tank's
 * animation, shows its fire and starts the car's animation and engine sound. Trigger contacts
 * accept either bullet or shell clones, while solid collisions react only to shells.
 */
using UnityEngine;

public class berral : MonoBehaviour {

	public AudioClip boom;
	public GameObject tank;
	public GameObject exp;
	public GameObject fire;
	public GameObject car;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider col)
	{
		// Names are compared exactly, so only spawned copies carrying Unity's "(Clone)" suffix set
		// this off. The tank, fire and car fields must all be assigned, or these lines throw.
		if(col.gameObject.name == "bullet(Clone)")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			tank.GetComponent<Animator> ().enabled = false;
			fire.SetActive(true);
			
			this.car.GetComponent<Animator> ().enabled = true;
			this.car.GetComponent<AudioSource> ().enabled = true;
			Destroy(gameObject);
			
		}
		if(col.gameObject.name == "shell(Clone)")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			tank.GetComponent<Animator> ().enabled = false;
			fire.SetActive(true);
			this.car.GetComponent<Animator> ().enabled = true;
			this.car.GetComponent<AudioSource> ().enabled = true;
			Destroy(gameObject);
			
		}
	}

	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.name == "shell(Clone)")
		{
			AudioSource.PlayClipAtPoint(boom, transform.position);
			Instantiate(exp, transform.position, transform.rotation);
			tank.GetComponent<Animator> ().enabled = false;
			fire.SetActive(true);
			this.car.GetComponent<Animator> ().enabled = true;
			this.car.GetComponent<AudioSource> ().enabled = true;
			Destroy(gameObject);
			
		}
		
	}
	void Update () {
	
	}
}
