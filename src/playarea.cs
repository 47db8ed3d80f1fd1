using UnityEngine;

public class playarea : MonoBehaviour {
	public GameObject[] Gun;
	// Use this for initialization
	void Start () {

		// All guns are hidden first so only the saved choice ends up active.
		foreach(GameObject gun in Gun )
		{gun.SetActive(false);}

		// "mygun" indexes Gun; a stored value outside the array length throws. A missing key reads
		// as 0, the first gun.
		int mygun = PlayerPrefs.GetInt("mygun");
		Gun[mygun].SetActive(true);
	
	}
// Update is called once per frame
	void Update () {
	
		}
}
