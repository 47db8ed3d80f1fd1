/*
 * Switches between two gun models on button presses and saves the choice under the "mygun"
 * PlayerPrefs key, then hides both banner ads half a second after the scene starts.
 */
using UnityEngine;
using System.Collections;

public class selectGun : MonoBehaviour {
	public GameObject[] gun;

	void Start () {
		StartCoroutine ("bannerAdd");
	}

	public void machine_bt(){
	button_sound();
	gun [0].SetActive (true);
	gun [1].SetActive (false);
	// The stored index picks which entry of the play scene's Gun array is enabled.
	PlayerPrefs.SetInt ("mygun", 0);
	}

	public void rocket_bt(){
	button_sound();
	gun [0].SetActive (false);
	gun [1].SetActive (true);
	PlayerPrefs.SetInt ("mygun", 1);
	}

	public void button_sound ()
	{
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		sound.button_click ();
	}

	IEnumerator bannerAdd()
	{
		
		yield return new WaitForSeconds(0.5f);
		GameObject banner =GameObject.Find("forAdd");
		GoogleMobileAdsDemoScript script=banner.GetComponent<GoogleMobileAdsDemoScript>();
		script.HideBannerAds ();
		script.HideBannerAds_bottom ();   
	}
}
