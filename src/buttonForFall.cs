/*
 * When a bullet or shell clone touches this button, it removes the rope and the button itself and
 * hands the fall object to physics, so it drops under gravity.
 */
using UnityEngine;

public class buttonForFall : MonoBehaviour {
	public GameObject rope;
	public GameObject fall;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.name == "bullet(Clone)")
		{
			Destroy(rope.gameObject,0f);
			fall.rigidbody.isKinematic = false;
			fall.rigidbody.useGravity = true;
			Destroy(gameObject);
			
		}
		if(col.gameObject.name == "shell(Clone)")
		{
			Destroy(rope.gameObject,0f);
			fall.rigidbody.isKinematic = false;
			fall.rigidbody.useGravity = true;
			Destroy(gameObject);
			
		}
	}
	void Update () {
	
	}
}
