using UnityEngine;
using UnityEngine.UI;

public class stoore : MonoBehaviour {

	public Text coin;
	// Use this for initialization
	void Start () {
		int coins=PlayerPrefs.GetInt("totalcoin");
		coin.text=string.Empty+coins.ToString();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void close_bt()
	{
		Application.LoadLevel("choose_level");
		}
}
