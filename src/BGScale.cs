using UnityEngine;

public class BGScale : MonoBehaviour 
{
	public RectTransform parentsize;

	// Update is called once per frame
	void Update () 
	{
		// Runs every frame, so the size keeps matching the parent rect after any resize.
		gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(parentsize.rect.width , parentsize.rect.height);
	}
}
