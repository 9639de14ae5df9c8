/*
 * A soldier target linked to a tank. HeadShot or a bullet clone trigger kills it once. The kill
 * plays the death clip, spawns blood, plays two sounds, stops the tank's Animator and adds score:
 * 200 for a headshot, 100 for a body hit.
 */
using UnityEngine;

public class targetank : MonoBehaviour {
	public bool headshot;
	private bool hit;
	public GameObject blood;
	public GameObject tank;
	public AudioClip manHit;
	public AudioClip splash;
	
	private logic1 LogicScript;
	
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		// Setting the wrap mode to Once makes the death clip play one time instead of looping.
		animation["death"].wrapMode = WrapMode.Once;
	}
	
	public void HeadShot()
	{
		if(!hit)
		{
			hit = true;
			LogicScript.score += 200;
			headshot=true;
			tank.GetComponent<Animator>().enabled = false;
			animation.Play("death");
			// Blood spawns 1.5 units above the pivot, higher than the 1 unit used for body hits.
			Instantiate(blood, new Vector3(transform.position.x, transform.position.y + 1.5f, transform.position.z), Quaternion.identity);			AudioSource.PlayClipAtPoint(manHit, transform.position);
			AudioSource.PlayClipAtPoint(splash, transform.position);
		}

	}
	
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "bullet(Clone)" && !hit)
		{
			// hit is set even when star1 is true. In that case the bullet uses up the target with
			// no kill or score, and later HeadShot calls also do nothing.
			hit = true;
			
			if(LogicScript.star1 == false)
			{
				animation.Play("death");
				tank.GetComponent<Animator>().enabled = false;
				Instantiate(blood, new Vector3(transform.position.x, transform.position.y +1, transform.position.z), Quaternion.identity);
				AudioSource.PlayClipAtPoint(manHit, transform.position);
				AudioSource.PlayClipAtPoint(splash, transform.position);
				LogicScript.score+=100;
				hit =true;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
