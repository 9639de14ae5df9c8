using UnityEngine;

public class suvhit : MonoBehaviour {
	public GameObject suvfire;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider col)
	{
		// Only a spawned missile clone stops the SUV animation and shows its fire.
		if (col.gameObject.name == "missle(Clone)")
		{
			GetComponent<Animator>().enabled = false;
			suvfire.SetActive(true);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
