using UnityEngine;
using UnityEngine.UI;

public class stoore : MonoBehaviour {

	public Text coin;
	// Use this for initialization
	void Start () {
		int point=PlayerPrefs.GetInt("totalcoin");
		coin.text=string.Empty+point.ToString();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void close_bt()
	{
		Application.LoadLevel("choose_level");
		}
}
