/*
 * Runs a store screen with three tabbed canvases for guns, equipment and rocket ammo, spends
 * PlayerPrefs coins on rockets, and redraws the coin and ammo labels every frame from the same
 * keys. Other buttons play a click sound and load a scene; close also calls showI on the "forAdd"
 * object's GoogleMobileAdsDemoScript first.
 */
using UnityEngine;
using UnityEngine.UI;

public class store_sc : MonoBehaviour
{
	public Canvas main_canvas;
	public Canvas gun_canvas;
	public Canvas eqip_canvas;
	public Canvas rocket_canvas;
	public Button equip;
	public Button rocketammo;
	public Button weapon1;

	public Text rockettxt;
	public Text totalmoney;
	// Use this for initialization
	void Start ()
	{
		// Opens on the gun tab, so that tab's button starts disabled.
		main_canvas.enabled = true;
		gun_canvas.enabled = true;
		eqip_canvas.enabled = false;
		rocket_canvas.enabled = false;
		weapon1.interactable = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Polling each frame keeps both labels current after a purchase without any explicit
		// refresh.
		rockettxt.text = string.Empty + PlayerPrefs.GetInt ("rocketammo");
		totalmoney.text = string.Empty + PlayerPrefs.GetInt ("totalcoin");
	}

	public void equipment ()
	{
		button_sound ();
		// Each tab method disables its own button, enables the other two, and shows only its
		// canvas beside the always-on main canvas.
		equip.interactable = false;
		rocketammo.interactable = true;
		weapon1.interactable = true;
		eqip_canvas.enabled = true;
		main_canvas.enabled = true;
		gun_canvas.enabled = false;
		rocket_canvas.enabled = false;

	}

	public void rocket_amo ()
	{
		button_sound ();
		rocketammo.interactable = false;
		weapon1.interactable = true;
		equip.interactable = true;
		rocket_canvas.enabled = true;
		main_canvas.enabled = true;
		eqip_canvas.enabled = false;
		gun_canvas.enabled = false;

	}

	public void weapon ()
	{
		button_sound ();
		weapon1.interactable = false;
		rocketammo.interactable = true;
		equip.interactable = true;
		gun_canvas.enabled = true;
		main_canvas.enabled = true;
		eqip_canvas.enabled = false;
		rocket_canvas.enabled = false;
	}
	 
	public void play ()
	{
		button_sound ();
		Application.LoadLevel ("choose_map");
	}

	public void air_strike ()
	{
		button_sound ();
		Application.LoadLevel ("Air_strike");
	}

	public void medical ()
	{
		button_sound ();
		Application.LoadLevel ("life_purchase");
	}

	public void close ()
	{
		button_sound ();
		GameObject banner = GameObject.Find ("forAdd");
		GoogleMobileAdsDemoScript script = banner.GetComponent<GoogleMobileAdsDemoScript> ();
		script.showI ();
		Application.LoadLevel ("splash");
	}

	public void Rocket1 ()
	{
		button_sound ();
		// Price is 500 coins per rocket: 1, 2 or 3 rockets cost 500, 1000 or 1500; with 700 coins,
		// Rocket1 leaves 200 while Rocket2 changes nothing.
		if (PlayerPrefs.GetInt ("totalcoin") >= 500) {
			PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") - 500);
			PlayerPrefs.SetInt ("rocketammo", PlayerPrefs.GetInt ("rocketammo") + 1);	
		}
	}

	public void Rocket2 ()
	{
		button_sound ();
		if (PlayerPrefs.GetInt ("totalcoin") >= 1000) {
			PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") - 1000);
			PlayerPrefs.SetInt ("rocketammo", PlayerPrefs.GetInt ("rocketammo") + 2);	
		}
	}

	public void Rocket3 ()
	{
		button_sound ();
		if (PlayerPrefs.GetInt ("totalcoin") >= 1500) {
			PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") - 1500);
			PlayerPrefs.SetInt ("rocketammo", PlayerPrefs.GetInt ("rocketammo") + 3);	
		}
	}

	public void button_sound ()
	{
		// Requires an object named "foresound" with a ForSound component; without it the calling
		// handler throws before its later steps run.
		GameObject for_sound = GameObject.Find ("foresound");
		ForSound sound = for_sound.GetComponent<ForSound> ();
		sound.button_click ();
	}
}
