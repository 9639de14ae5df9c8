using UnityEngine;

/// <summary>
/// Keeps the camera 6.2 units ahead of the gun on x, leaving y and z unchanged.
/// </summary>
public class justcamerafollow : MonoBehaviour {
	float currentpos;
	public GameObject gun;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		currentpos = transform.position.x; 
		transform.position = new Vector3(gun.transform.position.x + 6.2f,transform.position.y,transform.position.z);
		
	
	}
}
