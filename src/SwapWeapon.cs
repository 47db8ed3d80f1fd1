/*
 * Switches between two weapon objects and stores the choice in the swapgun preference, which Awake
 * resets to 0. Runbullet reads swapgun: 1 enables rocket locking and firing, and 0 enables the
 * held machine-gun fire.
 */
using UnityEngine;

public class SwapWeapon : MonoBehaviour 
{
	public GameObject DesertEagle;
	public GameObject M16A4;
	public GameObject Spas;
	public GameObject ScarL;
	public GameObject Barret;
	public GameObject Rocket;
	public Camera camera1;
	public Camera camera2;
	public UnityEngine.UI.RawImage scope;
	public GameObject gun3;
	public GameObject gun4;
	public Texture rocketimg;
	public Texture machineimg;
	public UnityEngine.UI.RawImage swagun;

	// Use this for initialization
	void Awake()
	{

		PlayerPrefs.SetInt("swapgun",0);
	}

	public void SwapGun()
	{
		if(PlayerPrefs.GetInt("level")== 1)
		{
		}
			
		
		// Checks DesertEagle first, so if both are active it is the one turned off. If neither is
		// active, nothing changes.
		if(DesertEagle.active)
		{
			PlayerPrefs.SetInt("swapgun",1);
			DesertEagle.SetActive(false);
			M16A4.SetActive(true);
			swagun.texture = machineimg;

		}
		
		else if(M16A4.active)
		{
			swagun.texture = rocketimg;
			PlayerPrefs.SetInt("swapgun",0);
			M16A4.SetActive(false);
			DesertEagle.SetActive(true);
		}
	}
}
