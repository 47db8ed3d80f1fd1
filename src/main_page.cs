/*
 * Drives the main menu: it sets first-run defaults, mirrors the saved sound and music flags in on
 * and off icons, and routes buttons to settings, the store scene, outside links, or quitting.
 * Sound, music and ad calls go through objects found by name, "foresound" with ForSound and
 * "forAdd" with GoogleMobileAdsDemoScript, so both must be present in the scene. Sound and music
 * choices persist as 1 or 0 in check_sound and check_music.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class main_page : MonoBehaviour {
	public Canvas Setting_canvvs;
	public RawImage son,soff,mon,moff;
	void Start () {
		StartCoroutine ("bannerAdd");
		Setting_canvvs.enabled = false;
		// This block runs while check_playarea is 0 and sets it to 50 at its end; inside it,
		// check_first_timeonly likewise lets the 5000-coin grant and the on flags apply only while
		// that key is 0.
		if (PlayerPrefs.GetInt ("check_playarea") == 0) {
			if (PlayerPrefs.GetInt ("check_first_timeonly") == 0) {
			PlayerPrefs.SetInt ("totalcoin", 5000);
			PlayerPrefs.SetInt ("check_sound", 1);
			PlayerPrefs.SetInt ("check_music", 1);
				PlayerPrefs.SetInt ("check_first_timeonly", 100);
			}

			// Starts the menu track and stops the play-area track.
			GameObject for_sound = GameObject.Find ("foresound");
			ForSound sound = for_sound.GetComponent<ForSound> ();
			sound.splash_Sound ();
			sound.playarea_Sound_off ();
			PlayerPrefs.SetInt ("check_playarea", 50);
		}
		if (PlayerPrefs.GetInt ("check_sound") == 1) {
			son.enabled = true;
			soff.enabled = false;
		} else {
			soff.enabled = true;
			son.enabled = false;
		}
		// Music on restarts the menu track; music off only stops the play-area one.
		if (PlayerPrefs.GetInt ("check_music") == 1) {
			GameObject for_sound = GameObject.Find ("foresound");
			ForSound sound = for_sound.GetComponent<ForSound> ();
			sound.splash_Sound ();
			sound.playarea_Sound_off ();
			mon.enabled=true;
			moff.enabled = false;
		} else {
			GameObject for_sound = GameObject.Find ("foresound");
			ForSound sound = for_sound.GetComponent<ForSound> ();
			sound.playarea_Sound_off ();
			moff.enabled = true;
			mon.enabled = false;
		}


	}
	
	
	void Update () {
	
	}
	public void son_bt(){
		button_sound ();
		son.enabled = true;
		soff.enabled = false;
		PlayerPrefs.SetInt ("check_sound", 1);
	}


	/// <summary>
	/// Unlike son_bt, turning sound off plays no click.
	/// </summary>
	public void soff_bt(){
		soff.enabled = true;
		son.enabled = false;
		PlayerPrefs.SetInt ("check_sound", 0);
	}
	public void mon_bt(){
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		sound.splash_Sound ();
		sound.playarea_Sound_off ();
		mon.enabled = true;
		moff.enabled = false;
		PlayerPrefs.SetInt ("check_music", 1);
	}
	public void moff_bt(){
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		// Stopping both tracks silences the menu and play-area music alike.
		sound.splash_Sound_off ();
		sound.playarea_Sound_off ();
		moff.enabled = true;
		mon.enabled = false;
		PlayerPrefs.SetInt ("check_music", 0);
	}
	public void setting_bt(){
		button_sound ();
		Setting_canvvs.enabled = true;
		
	}
	public void play_bt(){
		button_sound ();
		Application.LoadLevel ("store");

	}
	public void close_bt(){
		button_sound ();
		Setting_canvvs.enabled = false;
		
	}
	public void rateus_bt(){
		button_sound ();
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledev.sampleapp");
	}
	public void moregame_bt(){
		button_sound ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Developer");
	}
	public void button_sound(){
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		sound.button_click ();
	}
	/// <summary>
	/// Shows the top banner and hides the bottom one after a half-second wait.
	/// </summary>
	IEnumerator bannerAdd(){
		yield return new WaitForSeconds (0.5f);
		GameObject banner = GameObject.Find ("forAdd");
		GoogleMobileAdsDemoScript script = banner.GetComponent<GoogleMobileAdsDemoScript> ();
		script.showB ();
		script.HideBannerAds_bottom ();
	}
	public void back_bt(){
		button_sound ();
		GameObject banner = GameObject.Find ("forAdd");
		GoogleMobileAdsDemoScript script = banner.GetComponent<GoogleMobileAdsDemoScript> ();
		// The interstitial is requested first, and the coroutine quits one second later, giving
		// the ad that time to appear.
		script.showI ();
		StartCoroutine ("back_button_add");
	}
	IEnumerator back_button_add(){
		yield return new WaitForSeconds (1);
		Application.Quit ();

	}
	public void policyy(){
		Application.OpenURL ("http://policy.example/1/Sample_Developer_Privacy_policy.php");
	}
}
