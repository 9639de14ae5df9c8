using UnityEngine;

public class activateanim : MonoBehaviour {
	public GameObject next;
	// Use this for initialization
	void Start () {
	
	}
	public void pos1()
	{
		next.GetComponent<Animator>().enabled = true;
	}
	
	public void pos2()
	{
		// Destroying this object ends its animation events after the next animator has been
		// enabled.
		Destroy(gameObject,0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
