using UnityEngine;

public class helmet_choose : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Loads scenes by name; each must be in the build settings.
	/// </summary>
	public void helmet_bt(){
		Application.LoadLevel ("helmet");
	}
	public void close_bt(){
		Application.LoadLevel ("select_cat");
	}
}
