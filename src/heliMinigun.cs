/*
 * Drives a helicopter-mounted gun. Touch drags tilt the gun within plus or minus 40 degrees, and
 * pdown and pup turn firing on and off. While firing, Update spawns a bullet and a shell casing
 * every 0.1 seconds. Each bullet hit takes 5 off health. Shared state comes from the logic1
 * component on Main Camera (failed, paused, finish), and other scripts set the crashing and moving
 * flags.
 */
using UnityEngine;

public class heliMinigun : MonoBehaviour {

	public GameObject gun;
	public GameObject bullet;
	public GameObject toprotor;
	public GameObject backrotor;
	public GameObject shel;
	public GameObject muzzle;
	public GameObject flash;
	public float yaw;	
	public float movespeed = 1;
	private float timer = 0.1f;
	
	private logic1 LogicScript;
	private bool fire;
	public bool crashing;
	
	public float health = 100;
	
	public bool moving;
	// Use this for initialization
	void Start () {
	
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		// This overwrites any Inspector value of movespeed, so the field's default never takes
		// effect.
		movespeed = 10f;
	}
	
	public void pdown()
	{

		// Firing can't start during a move or after failure. pup has no such guard, so it can
		// always stop firing.
		if(!LogicScript.failed && !moving)
		{
			fire = true;
			muzzle.GetComponent<AudioSource>().enabled= true;
			flash.SetActive(true);
		}
	}
	
	public void pup()
	{
		fire = false;
		muzzle.GetComponent<AudioSource>().enabled= false;
		flash.SetActive(false);
	}
	
	void OnTriggerEnter(Collider col)
	{
		   // The name must match exactly, so only clones of a prefab named bullet count. Twenty
		   // hits take health from 100 to 0.
		   if (col.gameObject.name == "bullet(Clone)")
		{
			health -= 5;
		}
	}
	
	public void stopRotor()
	{
		toprotor.GetComponent<Animator>().enabled = false;
		backrotor.GetComponent<Animator>().enabled = false;
		// Stopping the rotors also fails the level, which blocks aiming and firing in Update.
		LogicScript.failed = true;	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(LogicScript.finish)
		{
			pup();
		}
	
		foreach(Touch touch in Input.touches)
		{
			if(touch.phase == TouchPhase.Moved && !LogicScript.paused && !LogicScript.failed)
			{
				// Each moving touch adds its own delta.
				yaw += touch.deltaPosition.y * movespeed * Time.deltaTime;
		
				// Example: yaw at 38 plus a drag adding 3 gives 41, which clamps to 40.
				if(yaw > 40)
				{
					yaw = 40;
				}
			
				if(yaw < -40)
				{
					yaw = -40;
				}
			
				gun.transform.eulerAngles = new Vector3(yaw,-270,0);
			}
		}
		
		
		if(fire && !LogicScript.failed && !LogicScript.paused && !crashing)
		{
			if(timer <= 0)
			{
				Instantiate(bullet,muzzle.transform.position,muzzle.transform.rotation);
				Instantiate(shel, new Vector3(muzzle.transform.position.x-1,muzzle.transform.position.y,muzzle.transform.position.z-3), shel.transform.rotation);
				// Resetting to 0.1 gives about ten bullets and casings per second while the fire
				// button is held.
				timer = 0.1f;
			}else
			{
			timer -= Time.deltaTime * 1;
			}
		}
	}
}
