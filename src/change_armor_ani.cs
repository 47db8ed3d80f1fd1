using UnityEngine;

public class change_armor_ani : MonoBehaviour 
{



	//gameobject
	public GameObject pan1;
	public GameObject pan2;
	public UnityEngine.UI.Button right;
	public UnityEngine.UI.Button left;
	
	// Use this for initialization
	void Start () 
	{
		//button
		left.enabled=false;
	}
	
	// Update is called once per frame
	void Update () 
	{

	}


	/// <summary>
	/// Shows the second panel. Right is disabled and left enabled, so only the move back can
	/// follow.
	/// </summary>
	public void r_bt()
	{
		//anim
		pan1.animation.Play ("p1_close");
		pan2.animation.Play ("p2_open");

		//button
		right.enabled=false;
		left.enabled=true;


	}
	/// <summary>
	/// Reverse of r_bt, which brings the first panel back and restores the starting button states.
	/// </summary>
	public void l_bt()
	{
		//anim
		pan1.animation.Play ("p1_open");
		pan2.animation.Play ("p2_close");
		
		//button
		right.enabled=true;
		left.enabled=false;

	}

}
