/*
 * Relays animation events and hits into the tankcontrol on the controller object. startMoving and
 * stopMoving toggle tankcontrol.moving, which blocks Fire, and turn the engine sound on or off. A
 * shell clone hitting the tank marks it dead and fails the level through logic1.
 */
using UnityEngine;

public class tankanimation : MonoBehaviour {

	private tankcontrol tankScript;
	private logic1 LogicScript;
	// Use this for initialization
	void Start () {
	
		tankScript = GameObject.Find("controller").GetComponent<tankcontrol>();
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.name == "shell(Clone)")
		{
			tankScript.dead = true;
			LogicScript.failed = true;
			tankScript.flame.SetActive(true);
		}
	}
	
	public void startMoving()
	{
		tankScript.moving = true;
		GetComponent<AudioSource>().enabled = true;
	}
	
	public void stopMoving()
	{
		tankScript.moving = false;		
		GetComponent<Animator>().enabled = false;
		GetComponent<AudioSource>().enabled = false;
	}
	// Update is called once per frame
	void Update () {
		
		// This is checked every frame, so the Animator turns off on the frame after any script
		// sets dead.
		if (tankScript.dead)
		{			
			GetComponent<Animator>().enabled = false;
		}
	
	}
}
