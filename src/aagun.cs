/*
 * Fires five-shot bursts of the bullet prefab from this object's position and rotation at random
 * intervals. Update counts the timer down each frame. When it reaches zero, Update starts the
 * shoot coroutine and picks a new wait.
 */
using UnityEngine;
using System.Collections;

public class aagun : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Random.Range with int arguments excludes the upper bound, so the first wait is 1 or 2
		// seconds and each later wait is 3 to 7 seconds.
		timer = Random.Range(1,3);
	}
	
	public GameObject bullet;
	private float timer;
	
	/// <summary>
	/// One burst lasts 0.8 seconds, which is shorter than the shortest wait, so bursts never
	/// overlap.
	/// </summary>
	IEnumerator shoot()
	{
		Instantiate(bullet, transform.position , transform.rotation);
		yield return new WaitForSeconds(0.2f);
		Instantiate(bullet, transform.position , transform.rotation);
		yield return new WaitForSeconds(0.2f);
		Instantiate(bullet, transform.position , transform.rotation);
		yield return new WaitForSeconds(0.2f);
		Instantiate(bullet, transform.position , transform.rotation);
		yield return new WaitForSeconds(0.2f);
		Instantiate(bullet, transform.position , transform.rotation);
	}
	
	// Update is called once per frame
	void Update () {
	
		if(timer <= 0)
		{
			StartCoroutine(shoot());
			timer = Random.Range(3,8);
		}else
		{
			timer -= Time.deltaTime * 1;
		}
	}
}
