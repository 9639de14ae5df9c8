/*
 * Controls the player's tank gun. Touch drags rotate the gun about z between -7.5 and 32 degrees.
 * Fire uses up one shot from the gunScript1 on muzzle and spawns a bullet. Fire is refused while
 * the level is failed, the tank is dead or moving, or no shots remain. tankanimation sets the
 * moving and dead flags.
 */
using UnityEngine;

public class tankcontrol : MonoBehaviour {
	
	public GameObject gun;
	public GameObject bullet;
	public GameObject bulletWhite;
	public GameObject muzzle;
	public GameObject flame;
	public float yaw;
	public float movespeed = 1;
	
	private logic1 LogicScript;
	public gunScript1 GunScript;
	public bool moving;
	public bool dead;
	public AudioClip firesound;
	public GameObject aidbutton;

	// Use this for initialization
	void Start () {
		
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		GunScript = GameObject.Find("muzzle").GetComponent<gunScript1>();
		aidbutton.SetActive(false);
		// This overwrites the Inspector value, so movespeed is always 7 at runtime.
		movespeed = 7f;
	}
	
	public void Fire()
	{
		// The CurrentShots check means this method never takes the shot count below zero.
		if(!LogicScript.failed && !dead && !moving && GunScript.CurrentShots > 0 )
		{
			GunScript.shootTaken++;
			GunScript.CurrentShots--;
			GunScript.RemoveBullet();
			AudioSource.PlayClipAtPoint(firesound, transform.position);
			Instantiate(bullet, muzzle.transform.position, muzzle.transform.rotation);
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		foreach(Touch touch in Input.touches)
		{
			if(touch.phase == TouchPhase.Moved && !LogicScript.paused && !LogicScript.failed && !dead)
			{
				GetComponent<AudioSource>().enabled = true;
				// The minus sign reverses the drag. Example: delta y of 10, speed 7 and a 0.02 s
				// frame lower yaw by 1.4.
				yaw -= touch.deltaPosition.y * movespeed * Time.deltaTime;
		
				if(yaw > 32)
				{
					yaw = 32;
				}
			
				if(yaw < -7.5f)
				{
					yaw = -7.5f;
				}
			
				gun.transform.eulerAngles = new Vector3(0,0,yaw);
			}else
			{
				// This runs for each touch, so when several touches are active the last one
				// decides the engine sound. With no touches, the sound is left as it is.
				GetComponent<AudioSource>().enabled = false;
			}
		}
	}
}
