/*
 * Menu buttons that each switch to another scene by name through Application.LoadLevel: armor, gun
 * choice, medical kit, rocket launcher, or back to level choice.
 */
using UnityEngine;

public class select_category : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void armor_bt()
	{
		Application.LoadLevel("armor");

	}

	public void weapon_bt()
	{
		Application.LoadLevel("choose_gun");
		
	}
	
	public void equipment_bt()
	{
		Application.LoadLevel("medical_kit");
		
	}
	public void Ammo_bt()
	{
		
	}
	
	public void close_bt()
	{
		Application.LoadLevel("choose_level");
	}

	public void rocket_bt()
	{
		Application.LoadLevel("rocket_launcher");
	}
}
