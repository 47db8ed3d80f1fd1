using UnityEngine;

public class choose_armor : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}



	public void helmet_bt()
	{
		Application.LoadLevel ("helmet");
	}
	public void close_bt()
	{
		// Arm_close 1 returns once to choose_level. LoadLevel takes effect after this frame, so
		// the reset below still runs.
		if(PlayerPrefs.GetInt("Arm_close")==1)
		{
				Application.LoadLevel("choose_level");

				PlayerPrefs.SetInt("Arm_close",0);
		}

		else
			Application.LoadLevel("select_cat");

	}

}
