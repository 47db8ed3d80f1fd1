/*
 * Each frame, resizes this RectTransform to realwidth and realheight times the smaller of parent
 * width/1032 and height/600. For example, a 2064x900 parent gives 2 and 1.5, so the scale is 1.5.
 */
using UnityEngine;

public class BTScale : MonoBehaviour 
{
	public RectTransform parentsize;
	public float realwidth,realheight;

	void Update () 
	{
		float ws = parentsize.rect.width / 1032.0f;
		float hs = parentsize.rect.height / 600.0f;
		float firstscale = 0;


		if (ws < hs) 
		{
			firstscale = ws;
		}
		
		
		else 
		{
			firstscale = hs;
		}

		gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(realwidth * firstscale , realheight * firstscale);
	}
}
