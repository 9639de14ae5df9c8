/*
 * A target that should not be shot. A headshot or a bullet clone trigger plays its death clip
 * once, with blood and two sounds, but adds no score. From then on, Update disables the parent's
 * Animator every frame.
 */
using UnityEngine;

public class wrongTargetScript : MonoBehaviour {
	public bool headshot;
	private bool hit;
	public GameObject blood;
	public AudioClip manHit;
	public AudioClip splash;
	
	private logic1 LogicScript;
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		// All three clips are set to play once instead of looping. This script only plays death.
		animation["death"].wrapMode = WrapMode.Once;
		animation["stand_Fshot"].wrapMode = WrapMode.Once;
		animation["seat_Fshot"].wrapMode = WrapMode.Once;
	}
	
	public void HeadShot()
	{
		if(!hit)
		{
			hit = true;
		
		// headshot is only set here and is never read in this script.
		headshot=true;
		animation.Play("death");
			Instantiate(blood, new Vector3(transform.position.x, transform.position.y + 1.5f, transform.position.z), Quaternion.identity);			AudioSource.PlayClipAtPoint(manHit, transform.position);

			AudioSource.PlayClipAtPoint(splash, transform.position);
		}

	}
	
	void OnTriggerEnter(Collider col)
	{
		   if (col.gameObject.name == "bullet(Clone)" && !hit)
		{
			hit = true;
			animation.Play("death");
			Instantiate(blood, new Vector3(transform.position.x, transform.position.y +1, transform.position.z), Quaternion.identity);
			AudioSource.PlayClipAtPoint(manHit, transform.position);
			AudioSource.PlayClipAtPoint(splash, transform.position);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		if(hit)
		{
			// This needs a parent with an Animator. Turning it off freezes whatever the parent was
			// animating, and it runs every frame.
			transform.parent.GetComponent<Animator>().enabled = false;
		}
	}
}
