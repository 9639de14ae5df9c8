/*
 * Handles the player being hit. A trigger overlap with a bulletBack clone spawns blood 1 unit
 * above this object, plays the hit clip and sets logic1.failed, which other scripts check to stop
 * aiming and firing.
 */
using UnityEngine;

public class yourHit : MonoBehaviour {
	private logic1 logicScript;
	public GameObject blood;
	public AudioClip hit;
	// Use this for initialization
	void Start () {
		logicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	
	void OnTriggerEnter(Collider col)
	{	
		if (col.gameObject.name == "bulletBack(Clone)")
		{
			Instantiate(blood, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Quaternion.identity);			AudioSource.PlayClipAtPoint(hit, transform.position);
			// There is no hit flag here, so every bulletBack clone repeats the blood and sound.
			logicScript.failed = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
