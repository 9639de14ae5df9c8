using UnityEngine;

public class activatAnim2 : MonoBehaviour {
	public GameObject[] next;
	private int index;
	
	// Use this for initialization
	void Start () {
	
	}
	public void pos1()
	{
		// Each call enables the next animator in order; the array must have one entry per call, or
		// index runs past its end and throws.
		next[index].GetComponent<Animator>().enabled = true;
		index++;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
