using UnityEngine;

public class c17 : MonoBehaviour {
	public AudioClip gears;
	public GameObject[] crates;
	private int i;
	
	// Use this for initialization
	void Start () {
	
	}
	
	public void gearsound()
	{
		AudioSource.PlayClipAtPoint(gears, transform.position);
	}
	
	public void releaseCrate()
	{
		// A missing or destroyed crate is skipped, so the index still advances one slot per
		// release event.
		if(!crates[i])
		{
			i++;
		}else
		{
			// Push and spin use the same index; there must be at least as many entries as release
			// events.
			crates[i].rigidbody.AddForce(-500,0,0);
			crates[i].rigidbody.AddTorque(0,0,-20);
			i++;
		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
