using UnityEngine;

/// <summary>
/// Fires a shell from the berral point, either through the public Fire method or when the a key is
/// pressed, with a sound and a muzzle flash.
/// </summary>
public class tankscript : MonoBehaviour {

	public GameObject shell;
	public GameObject muzzleflash;
	public GameObject berral;
	public AudioClip fire;

	// Use this for initialization
	void Start () {
	
	}

	public void Fire()
	{
		AudioSource.PlayClipAtPoint(fire, transform.position);
		Instantiate(shell,berral.transform.position,berral.transform.rotation);
		// The flash is spawned with no rotation and removed after half a second.
		Destroy (Instantiate(muzzleflash,berral.transform.position,Quaternion.identity),.5f);
	}
	void Update () {
		if(Input.GetKeyDown("a"))
		{
			AudioSource.PlayClipAtPoint(fire, transform.position);
			Instantiate(shell,berral.transform.position,berral.transform.rotation);
			Destroy (Instantiate(muzzleflash,berral.transform.position,Quaternion.identity),.5f);
		}
	}
}
