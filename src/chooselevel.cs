/*
 * Drives the level-select screen. Start triggers a delayed banner call, optionally switches
 * sounds, and hides lock images for levels unlocked on the current map. The twenty level buttons
 * each store a zero-based Level and load the loading scene only when that level's lock image is
 * hidden. Two panels split the level buttons into pages, and Update keeps the coin total current.
 */
using UnityEngine;
using System.Collections;

public class chooselevel : MonoBehaviour 
{
	public UnityEngine.UI.Text totalcoin;
	public GameObject panel1;
	public GameObject panel2;
	public UnityEngine.UI.Button next1, previous1;

	/// <summary>
	/// Needs at least twenty entries. Element i is the lock image over level i+1, and its enabled
	/// flag doubles as the locked state that the level buttons read.
	/// </summary>
	public UnityEngine.UI.RawImage[] locks;


	void Start () 
	{
		// The banner coroutine runs in parallel with the rest of Start.
		StartCoroutine("bannerAdd");
		if(PlayerPrefs.GetInt("check_music") == 1 )
		{	
			
			GameObject for_sound = GameObject.Find("foresound"); 
			ForSound sound = for_sound.GetComponent<ForSound>();
			sound.splash_Sound ();
			sound.playarea_Sound_off ();

		}


		if(PlayerPrefs.GetInt("map") == 1)
		{
			// Levels whose index is at most checkStatus are unlocked. For example, 3 hides locks 0
			// to 3 and shows 4 to 19. A missing key reads as 0, so only the first level is open.
			int checkStatus = PlayerPrefs.GetInt("check_lock_status1");
			for(int i = 0; i < 20; i++)
			{
				if(i <= checkStatus)
				{
					
					locks[i].enabled=false;
				}
				else
				{
					locks[i].enabled=true;
				}
			}
		}

		else if(PlayerPrefs.GetInt("map") == 2)
		{
			// Map 2 keeps its own progress key but applies the same rule. For any other map value,
			// the locks keep their scene state.
			int checkStatus = PlayerPrefs.GetInt("check_lock_status2");
			for(int i = 0; i < 20; i++)
			{
				if(i <= checkStatus)
				{
					
					locks[i].enabled=false;
				}
				else
				{
					locks[i].enabled=true;
				}
			}
		}


		// Previous starts non-interactable. From then on, next and previous each leave exactly one
		// of the two buttons interactable and one panel active.
		previous1.interactable = false;
	
	}
	

	void Update () 
	{
		// Reads the preference every frame, so coin changes made elsewhere show without reopening
		// the scene.
		totalcoin.text = ""+PlayerPrefs.GetInt("totalcoin");
		
	}

	public void back_bt()
	{
		button_sound();

		Application.LoadLevel("choose_map");


	}
	public void store_bt()
	{
		button_sound();

		Application.LoadLevel("store");


	}
	public void next()
	{
		button_sound();

		// Moves to the second page of levels and enables going back.
		next1.interactable = false;
		previous1.interactable = true;
		panel1.SetActive(false);
		panel2.SetActive(true);
	}
	public void previous()
	{
		button_sound();

		// Returns to the first page and disables previous again.
		next1.interactable = true;
		previous1.interactable = false;
		panel1.SetActive(true);
		panel2.SetActive(false);
	}


	public void level1_bt()
	{
		button_sound();

		// Stores the zero-based index, so the first level is 0.
		PlayerPrefs.SetInt("Level",0);
		// Save flushes the preference to disk before the scene changes.
		PlayerPrefs.Save();
		// The first level has no lock check and always loads.
		Application.LoadLevel("loading");
	}
	public void level2_bt()
	{
		button_sound();

		// Level is written and saved even when the level turns out to be locked, so a locked press
		// still overwrites the stored index.
		PlayerPrefs.SetInt("Level",1);
		PlayerPrefs.Save();
		// Both map branches run the same check. If map is neither 1 nor 2, nothing loads.
		if (PlayerPrefs.GetInt ("map") == 1) 
		{

			if(locks[1].enabled==false)
				Application.LoadLevel ("loading");

		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[1].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level3_bt()
	{
		button_sound();

		// Same pattern as level2_bt, with index 2 and lock image 2.
		PlayerPrefs.SetInt("Level",2);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[2].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[2].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level4_bt()
	{
		button_sound();

		// Same pattern, with index 3 and lock image 3.
		PlayerPrefs.SetInt("Level",3);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[3].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[3].enabled==false)
				Application.LoadLevel ("loading");
		}

	}

	public void level5_bt()
	{
		button_sound();

		// Same pattern, with index 4 and lock image 4.
		PlayerPrefs.SetInt("Level",4);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[4].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[4].enabled==false)
				Application.LoadLevel ("loading");
		}

	}

	public void level6_bt()
	{
		button_sound();

		// Same pattern, with index 5 and lock image 5.
		PlayerPrefs.SetInt("Level",5);
		PlayerPrefs.Save();

		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[5].enabled==false)
				Application.LoadLevel ("loading");
			
		}

		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[5].enabled==false)
				Application.LoadLevel ("loading");
		}

	}


	public void level7_bt()
	{
		button_sound();

		// Same pattern, with index 6 and lock image 6.
		PlayerPrefs.SetInt("Level",6);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[6].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{

			if(locks[6].enabled==false)
				Application.LoadLevel ("loading");
		}

	}

	public void level8_bt()
	{
		button_sound();

		// Same pattern, with index 7 and lock image 7.
		PlayerPrefs.SetInt("Level",7);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[7].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[7].enabled==false)
				Application.LoadLevel ("loading");
		}

	}


	public void level9_bt()
	{
		button_sound();

		// Same pattern, with index 8 and lock image 8.
		PlayerPrefs.SetInt("Level",8);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[8].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[8].enabled==false)
				Application.LoadLevel ("loading");
		}

	}

	public void level10_bt()
	{

		button_sound();

		// Same pattern, with index 9 and lock image 9.
		PlayerPrefs.SetInt("Level",9);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[9].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[9].enabled==false)
				Application.LoadLevel ("loading");
		}

	}

	public void level11_bt()
	{
		button_sound();


		// Same pattern, with index 10 and lock image 10.
		PlayerPrefs.SetInt("Level",10);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[10].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[10].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level12_bt()
	{
		button_sound();

		// Same pattern, with index 11 and lock image 11.
		PlayerPrefs.SetInt("Level",11);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[11].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[11].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level13_bt()
	{
		button_sound();

		// Same pattern, with index 12 and lock image 12.
		PlayerPrefs.SetInt("Level",12);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[12].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[12].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level14_bt()
	{
		button_sound();

		// Same pattern, with index 13 and lock image 13.
		PlayerPrefs.SetInt("Level",13);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[13].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[13].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level15_bt()
	{
		button_sound();

		// Same pattern, with index 14 and lock image 14.
		PlayerPrefs.SetInt("Level",14);
		PlayerPrefs.Save();

		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[14].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[14].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level16_bt()
	{
		button_sound();


		// Same pattern, with index 15 and lock image 15.
		PlayerPrefs.SetInt("Level",15);
		PlayerPrefs.Save();


		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[15].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[15].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level17_bt()
	{
		button_sound();

		// Same pattern, with index 16 and lock image 16.
		PlayerPrefs.SetInt("Level",16);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[16].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[16].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level18_bt()
	{
		button_sound();

		// Same pattern, with index 17 and lock image 17.
		PlayerPrefs.SetInt("Level",17);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[17].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[17].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void level19_bt()
	{
		button_sound();

		// Same pattern, with index 18 and lock image 18.
		PlayerPrefs.SetInt("Level",18);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[18].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[18].enabled==false)
				Application.LoadLevel ("loading");
		}
		
	}
	public void level20_bt()
	{
		button_sound();

		// The last level uses index 19 and lock image 19, the final element the Start loops fill.
		PlayerPrefs.SetInt("Level",19);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetInt ("map") == 1) 
		{
			
			if(locks[19].enabled==false)
				Application.LoadLevel ("loading");
			
		}
		else if(PlayerPrefs.GetInt("map")==2)
		{
			if(locks[19].enabled==false)
				Application.LoadLevel ("loading");
		}

	}
	public void button_sound()
	{
		// Looks up the object named foresound by name on every click, so the scene must contain
		// one with a ForSound component.
		GameObject for_sound = GameObject.Find("foresound"); 
		ForSound sound = for_sound.GetComponent<ForSound>();
		sound.button_click ();
	}

	/// <summary>
	/// After 0.5 seconds, finds the forAdd object and calls showB_bottom, then HideBannerAds, in
	/// that order.
	/// </summary>
	IEnumerator bannerAdd ()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject banner = GameObject.Find("forAdd"); 
		GoogleMobileAdsDemoScript script = banner.GetComponent<GoogleMobileAdsDemoScript>();
		script.showB_bottom ();
		script.HideBannerAds ();
	}
}
