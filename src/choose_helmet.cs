using UnityEngine;

public class choose_helmet : MonoBehaviour 
{
	
	//text
	public UnityEngine.UI.Text coin;

	// Use this for initialization
	void Start () 
	{
		int total_coin;

		// GetInt returns 0 for a missing key, so the label shows 0 until the key is stored.
		total_coin = PlayerPrefs.GetInt("totalcoin");

		coin.text = "" + total_coin;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	/// <summary>
	/// Switches straight to the armor scene, the counterpart of choose_armor's helmet button.
	/// </summary>
	public void armor_bt()
	{
		Application.LoadLevel ("armor");
	}
	public void close_bt()
	{
		Application.LoadLevel ("select_cat");
	}
}
