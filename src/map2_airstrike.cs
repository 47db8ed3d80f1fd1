/*
 * Faces this object toward +x and moves it forward at 20 units per second. Once x passes 100, it
 * returns to its start with a random z from 7 to 10 and deactivates itself. Start activates
 * airmain and resets planekill.
 */
using UnityEngine;

public class map2_airstrike : MonoBehaviour 
{
	
	// Use this for initialization
	private Vector3 startpos;
	public static int planekill;
	public GameObject airmain;
	void Start () 
	{
		airmain.SetActive(true);
		planekill = 0;
		transform.rotation = Quaternion.Euler (0, 90, 0);
		startpos = transform.position;
	}
	
	
	
	// Update is called once per frame
	void Update () 
	{
		transform.Translate (Vector3.forward *20 * Time.deltaTime);
		if(transform.position.x > 100)
		{
		startpos.z =Random.Range (7.0f,10);
		transform.position = startpos;
		gameObject.SetActive (false);
		}
		
	}
	
	
}
