using UnityEngine;

public class aabullet : MonoBehaviour {

	// Use this for initialization
	void Start () {
		rigidbody.AddRelativeForce(500,0,0);
		// Each bullet is removed after one second whether it hits or not, which limits how many
		// stay alive.
		Destroy(gameObject,1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
