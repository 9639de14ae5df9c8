using UnityEngine;

public class adcanvas : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public void link()
	{
		// The panel is removed after opening the store link, so it shows only once per load.
		Application.OpenURL("https://appstore.example/promo-app");
		Destroy(gameObject,0);
	}
	
	public void done()
	{
		Destroy(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
