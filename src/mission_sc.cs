using UnityEngine;

public class mission_sc : MonoBehaviour {
	public Canvas missioncanvas;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides only the mission canvas. The GameObject and its scripts stay active.
	/// </summary>
	public void miss_123()
	{
		missioncanvas.enabled = false;
	}
}
