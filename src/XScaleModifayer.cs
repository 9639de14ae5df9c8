/*
 * Rescales this object so its measured width approaches XMaxSize percent of the screen width, in
 * Awake and, unless calulateStartOnly is set, every FixedUpdate.
 */
using UnityEngine;

public class XScaleModifayer : MonoBehaviour 
{
	public bool scaleDownOnly = false;
	public bool calulateStartOnly;
	public float XMaxSize = 10;

	void Awake ()
	{
		Calculate();
	}

	void FixedUpdate () 
	{
		if (!calulateStartOnly) 
		{
			Calculate();
		}
	}

	public void Calculate()
	{
		Rect ObjectBounds = PreviewScreenUtil.getObjectBounds(gameObject);

		float maxSize = (Screen.width/100f) * XMaxSize;
		if (ObjectBounds.width < maxSize && scaleDownOnly == true) 
		{
			return;
		}

		// Example: a 1920 px wide screen with XMaxSize 10 gives 192, so a 96 px wide object is
		// scaled by 2.
		float newScale = maxSize / ObjectBounds.width;
		transform.localScale = transform.localScale * newScale; 
	}
}
