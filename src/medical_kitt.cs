using UnityEngine;

public class medical_kitt : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void close_bt(){
		// equ_close 1 returns to level choice once and clears the flag; otherwise goes to category
		// select.
		if (PlayerPrefs.GetInt ("equ_close") == 1) {
			Application.LoadLevel ("choose_level");
			PlayerPrefs.SetInt ("equ_close", 0);
		} else {
			Application.LoadLevel ("select_cat");
		}
	}
	public void life_bt(){
		Application.LoadLevel ("life_purchase");
	}
	public void air_bt(){
		Application.LoadLevel ("Air_strike 1");
	}
}
