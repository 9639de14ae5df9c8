using UnityEngine;

/// <summary>
/// Keeps the camera 1.3 units below the gun's height, leaving x and z unchanged.
/// </summary>
public class camerafollowup : MonoBehaviour {
public GameObject gun;
	float currentpos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		currentpos = transform.position.y;
		
		transform.position = new Vector3(transform.position.x,gun.transform.position.y -1.3f,transform.position.z);
	
	}
}
