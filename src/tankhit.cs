/*
 * Reacts once to a shell clone collision. It stops the cannon's Animator, shows fire, starts the
 * next object's Animator and adds 500 to the logic1 score.
 */
using UnityEngine;

public class tankhit : MonoBehaviour {
	public GameObject canon;
	public GameObject fire;
	public GameObject next;
	
	private logic1 LogicScript;
	
	private bool hit;
	
	// Use this for initialization
	void Start () {
	
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.name == "shell(Clone)" && !hit)
		{
			// hit is set first so that later shells hitting the same object score nothing.
			hit = true;
			
			canon.GetComponent<Animator>().enabled = false;
			fire.SetActive(true);
			next.GetComponent<Animator>().enabled = true;
			LogicScript.score += 500;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
