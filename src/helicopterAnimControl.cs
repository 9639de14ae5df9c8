/*
 * Switches the helicopter Animator between Still, Forward, Backward and Crash and passes movement
 * to the heliMinigun found on heli30. That script's moving flag blocks firing. Update watches the
 * same script's health and runs crash once when health reaches zero. After that, the crashing flag
 * stops firing there and keeps this object's Animator off.
 */
using UnityEngine;

public class helicopterAnimControl : MonoBehaviour {

	public GameObject heli;
	public GameObject fire;
	private heliMinigun heliScript;
	private Animator anim;
	private bool done;
	public AudioClip crashsound;
	
	// Use this for initialization
	void Start () {
	
		heliScript = GameObject.Find("heli30").GetComponent<heliMinigun>();
		anim = this.heli.GetComponent<Animator>();
	}
	
	public void stopAnim()
	{
		GetComponent<Animator>().enabled = false;
	}
	
	public void flystill()
	{
		anim.SetBool("Backward",false);
		anim.SetBool("Still",true);
		anim.SetBool("Crash",false);
	}
	
	/// <summary>
	/// This is the only place moving is cleared, because flystill leaves it as it is.
	/// </summary>
	public void ready2shoot()
	{
		heliScript.moving = false;
	}
	
	public void flyforwad()
	{
		anim.SetBool("Still",false);
		anim.SetBool("Forward",true);
		anim.SetBool("Crash",false);
		heliScript.moving = true;
	}
	
	public void flybackward()
	{
		anim.SetBool("Forward",false);
		anim.SetBool("Backward",true);
		anim.SetBool("Crash",false);
		heliScript.moving = true;
	}
	
	public void crash()
	{
		heli.GetComponent<AudioSource>().enabled = false;
		// This snaps the object to height 2.2, keeping x and z, before the crash sound is placed
		// at that spot.
		transform.position = new Vector3(transform.position.x,2.2f,transform.position.z);
		AudioSource.PlayClipAtPoint(crashsound, transform.position);
		fire.SetActive(true);
		// crashing stops the gun firing, and on later frames Update uses it to disable this
		// object's Animator.
		heliScript.crashing = true;
		anim.SetBool("Still",false);
		anim.SetBool("Backward",false);
		anim.SetBool("Forward",false);
		anim.SetBool("Crash",true);
	}
	// Update is called once per frame
	void Update () {
		
		if(heliScript.crashing)
		{
			GetComponent<Animator>().enabled = false;
		}
		
		// done makes crash run only once, even though health stays at or below zero on later
		// frames.
		if(!done && heliScript.health <= 0)
		{
			done= true;
			crash();
		}
	}
}
