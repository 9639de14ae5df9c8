using UnityEngine;

/// <summary>
/// Starts the elevator animation when a real bullet enters its trigger, then removes itself so it
/// fires only once.
/// </summary>
public class buttonelavator : MonoBehaviour {
	public GameObject elavator;
	public AudioClip elavatorSound;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider col) {
		// Only real bullets count; tracers do not share the "bullet(Clone)" name unless their
		// prefab is named "bullet".
		if(col.gameObject.name == "bullet(Clone)") {
			AudioSource.PlayClipAtPoint(elavatorSound, transform.position);
			elavator.GetComponent<Animator>().enabled = true;
			Destroy(gameObject, 0);
		}
	}
	// Update is called once per frame
	void Update () {	
	
	}
}
