using UnityEngine;

public class cutscene3 : MonoBehaviour {
	private float timer = 7.5f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// After 7.5 seconds of scaled time the next level loads; once the timer reaches zero this
		// repeats every frame until the load takes effect.
		if(timer <= 0)
		{
			Application.LoadLevel("pre25");
		}
		else
		{
			timer -= Time.deltaTime * 1;
		}
	}
}
