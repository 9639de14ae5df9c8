using UnityEngine;

/// <summary>
/// The target soldier, found as "target" by the bullets and fallscript. A head shot scores 200
/// once and plays the death clip.
/// </summary>
public class targetScript : MonoBehaviour {
	public bool headshot;
	private bool hit;
	public GameObject blood;
	public AudioClip manHit;
	public AudioClip splash;
	
	private logic1 LogicScript;
	
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		animation["death"].wrapMode = WrapMode.Once;
	}
	
	public void HeadShot()
	{
		// The hit flag makes the head shot count only once.
		if(!hit)
		{
			hit = true;
			LogicScript.score += 200;
			headshot=true;
			animation.Play("death");
			Instantiate(blood, new Vector3(transform.position.x, transform.position.y + 1.5f, transform.position.z), Quaternion.identity);
			AudioSource.PlayClipAtPoint(manHit, transform.position);
			AudioSource.PlayClipAtPoint(splash, transform.position);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
