/*
 * Controls the gun. Start reads the saved shot count and turns on up to ten ammo icons. fireButton
 * spends a shot, spawns a round, shell and flash, and hides one icon. AidButton spends a saved aid
 * charge, and then Update spawns a guide round every 0.1 s until the next shot. Update also
 * rotates the gun around z from vertical touch drags, clamped to saved limits, unless logic1 is
 * paused or failed.
 */
using UnityEngine;

public class gunScript1 : MonoBehaviour {
	public GameObject bullet; 
	public GameObject bulletWhite;
	public GameObject muzzleflash1;
	public GameObject gun;
	public GameObject shel;
	logic1 LogicScript;
	public bool aid;
	public GameObject bullet1;
	public GameObject bullet2;
	public GameObject bullet3;
	public GameObject bullet4;
	public GameObject bullet5;
	public GameObject bullet6;
	public GameObject bullet7;
	public GameObject bullet8;
	public GameObject bullet9;
	public GameObject bullet10;
	public AudioClip shootSound;
	public float movespeed = 1000f;
	public float yaw;
	private float timer4aid = 0.1f;
	public int NumberOfShots;
	public int CurrentShots;
	public int shootTaken;
	

	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		// The default is 1. bulletCount only handles 1 to 10, so larger values show ten icons
		// while still allowing every shot.
		NumberOfShots = PlayerPrefs.GetInt("bulletnum",1);
		CurrentShots = NumberOfShots;
		bulletCount();
		// Drag speed starts at 10 whatever the Inspector or field initializer held.
		movespeed = 10f;

	}
	public void fireButton () {
		// No shot is fired once shots run out or logic1 reports failure.
		if(CurrentShots > 0 && !LogicScript.failed) {
			// Firing ends aid, which also removes every guide round on its next frame.
			aid = false;
			shootTaken ++;
			CurrentShots --;
			AudioSource.PlayClipAtPoint(shootSound, transform.position);
			Instantiate(bullet, transform.position,transform.rotation);
			Instantiate(shel, new Vector3(transform.position.x-1,transform.position.y,transform.position.z-3),transform.rotation);
			Instantiate(muzzleflash1,transform.position,Quaternion.identity);
			// This runs after shootTaken is raised, so it sees the count of shots remaining.
			RemoveBullet();
		}
	}
	public void AidButton() {
		// A charge is taken only while aid is off, so pressing during aid costs nothing.
		if(aid == false && PlayerPrefs.GetInt("aid",0) > 0) {
			PlayerPrefs.SetInt("aid", PlayerPrefs.GetInt("aid",0)-1);
			aid = true;
		}
	}
	/// <summary>
	/// It hides the icon numbered remaining plus one. Example: with 5 shots, the first shot leaves
	/// 4 and hides bullet5, and the last leaves 0 and hides bullet1.
	/// </summary>
	public void RemoveBullet() {
		if(NumberOfShots - shootTaken == 9) {
			bullet10.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 8) {
			bullet9.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 7) {
			bullet8.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 6) {
			bullet7.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 5) {
			bullet6.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 4) {
			bullet5.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 3) {
			bullet4.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 2) {
			bullet3.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 1) {
			bullet2.SetActive(false);
		} else 	if(NumberOfShots - shootTaken == 0) {
			bullet1.SetActive(false);
		}
	}
	void bulletCount() {
		if(NumberOfShots >=1) {
			bullet1.SetActive(true);
		} 
		if(NumberOfShots >=2) {
			bullet2.SetActive(true);
		} 
		if(NumberOfShots >=3) {
			bullet3.SetActive(true);
		} 
		if(NumberOfShots >=4) {
			bullet4.SetActive(true);
		} 
		if(NumberOfShots >=5) {
			bullet5.SetActive(true);
		} 
		if(NumberOfShots >=6) {
			bullet6.SetActive(true);
		} 
		if(NumberOfShots >=7) {
			bullet7.SetActive(true);
		} 
		if(NumberOfShots >=8) {
			bullet8.SetActive(true);
		} 
		if(NumberOfShots >=9) {
			bullet9.SetActive(true);
		} 
		if(NumberOfShots >=10) {
			bullet10.SetActive(true);
		} 
	}
	// Update is called once per frame
	void Update () {	
		if(aid == true) {
			// This counts down frame time and spawns one guide round per 0.1 s, starting after the
			// first 0.1 s.
			if(timer4aid <= 0) {
				Instantiate(bulletWhite,transform.position,transform.rotation);
				timer4aid = 0.1f;
			} else {
				timer4aid -= Time.deltaTime*1f;
			}
		}
		foreach (Touch touch in Input.touches)
	        if (touch.phase == TouchPhase.Moved) {
				if(LogicScript.paused == false && LogicScript.failed == false) {
				// Dragging up lowers the angle; each moving touch adds its own delta.
				yaw -= touch.deltaPosition.y * movespeed  * Time.deltaTime;
				// With no saved limits both bounds read 0, which pins yaw at 0.
				if (yaw >  PlayerPrefs.GetFloat("riflemax",0)) {
					yaw = PlayerPrefs.GetFloat("riflemax",0);
				}
				if (yaw <PlayerPrefs.GetFloat("riflemin",0)) {
				yaw = PlayerPrefs.GetFloat("riflemin",0);
				}
				// This replaces the whole rotation: x and y become 0 and z takes the clamped
				// angle.
				gun.transform.eulerAngles = new Vector3(0,0, yaw );
				}
	        }
		
	
	}
		
}
