using UnityEngine;

public class ForSound : MonoBehaviour {
	public AudioSource splash, playarea, click, terrist, macinGun, rocket_fire, airStrike;

	public void splash_Sound(){
		splash.Play ();
	}
	public void splash_Sound_off(){
		splash.Stop ();
	}
	public void playarea_Sound_off(){
		playarea.Stop ();
	}
	/// <summary>
	/// Effects play only while check_sound is 1, the setting main_page's son_bt and soff_bt store.
	/// </summary>
	public void button_click(){
		if (PlayerPrefs.GetInt ("check_sound") == 1)
			click.Play ();
	}
	public void terrist_sound(){
		if (PlayerPrefs.GetInt ("check_sound") == 1)
			terrist.Play ();
	}
	public void macinGun_bt(){
		if (PlayerPrefs.GetInt ("check_sound") == 1)
			macinGun.Play ();
	}
	public void rocket_fire_bt(){
		if (PlayerPrefs.GetInt ("check_sound") == 1)
			rocket_fire.Play ();
	}
	public void airStrike_sound_bt(){
		if (PlayerPrefs.GetInt ("check_sound") == 1)
			airStrike.Play ();
	}
}
