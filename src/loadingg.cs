/*
 * Loads the play scene chosen by the saved "map" key, 1 or 2, and starts a coroutine that shows
 * both banners after half a second; any other value stays here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class loadingg : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine ("bannerAdd");
		if (PlayerPrefs.GetInt ("map") == 1)
		{
			Application.LoadLevel ("play_area");
		}
		else if(PlayerPrefs.GetInt ("map") == 2)
		{
			Application.LoadLevel ("playarea2");
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator bannerAdd(){
		yield return new WaitForSeconds (0.5f);
		GameObject banner = GameObject.Find ("forAdd");
		GoogleMobileAdsDemoScript script = banner.GetComponent<GoogleMobileAdsDemoScript> ();
		script.showB ();
		script.showB_bottom ();

	}
}
