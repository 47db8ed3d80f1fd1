using UnityEngine;

public class choose_map : MonoBehaviour {

	public void map1_bt(){
		button_sound ();
		PlayerPrefs.SetInt ("map", 1);
		Application.LoadLevel ("choose_level");
	}
	public void map2_bt(){
		button_sound ();
		PlayerPrefs.SetInt ("map", 2);
		Application.LoadLevel ("choose_level");
	}
	public void button_sound(){
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		sound.button_click ();
	}
}
