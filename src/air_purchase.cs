/*
 * Runs the airstrike shop screen: each frame it copies the saved airstrike count and coin balance
 * from PlayerPrefs into two labels, and its buttons trade coins for airstrikes in bundles of one,
 * two or three. Each purchase plays a click through ForSound on the "foresound" object, checks the
 * balance, then writes both keys back, so the labels show the change on the next frame. Half a
 * second after start both banner ads are hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class air_purchase : MonoBehaviour {
	public Text airstrike, coin;

	void Start () {
		StartCoroutine ("bannerAdd");
	}
	
	void Update () {
		airstrike.text = "" + PlayerPrefs.GetInt ("airstrike");
		coin.text=""+ PlayerPrefs.GetInt ("totalcoin");
	}
	public void close(){
		button_sound ();
			Application.LoadLevel ("store");

	}
	public void airstrike1(){
		button_sound ();
		// A balance below the price leaves both keys untouched, but the click has already played.
		if (PlayerPrefs.GetInt ("totalcoin") >= 500) {
			PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") - 500);
			PlayerPrefs.SetInt ("airstrike", PlayerPrefs.GetInt ("airstrike") + 1);
			
		}

	}
	public void airstrike2(){
		button_sound ();
		if (PlayerPrefs.GetInt ("totalcoin") >= 900) {
			PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") - 900);
			PlayerPrefs.SetInt ("airstrike", PlayerPrefs.GetInt ("airstrike") + 2);
		}
	}
	public void airstrike3(){
		button_sound ();
		if (PlayerPrefs.GetInt ("totalcoin") >= 1300) {
			PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") - 1300);
			PlayerPrefs.SetInt ("airstrike", PlayerPrefs.GetInt ("airstrike") + 3);
		}
	}
	public void button_sound(){
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		sound.button_click ();
	}
	IEnumerator bannerAdd(){
		yield return new WaitForSeconds (0.5f);
		GameObject banner = GameObject.Find ("forAdd");
		GoogleMobileAdsDemoScript script = banner.GetComponent<GoogleMobileAdsDemoScript> ();
		script.HideBannerAds ();
		script.HideBannerAds_bottom ();


	}
}
