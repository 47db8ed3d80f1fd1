using UnityEngine;
using UnityEngine.UI;

public class stoore : MonoBehaviour {

	public Text coin;
	// Use this for initialization
	void Start () {
		// Reads "total_conin", a different key from the "totalcoin" the other scripts write.
		int point=PlayerPrefs.GetInt("total_conin");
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
