/*
 * Faces this object toward -z and moves it forward at 10 units per second. After z drops below
 * -100, it loops back to its start with a random x from -3.5 to 2.1.
 */
using UnityEngine;
using System.Collections;

public class planeRun_2 : MonoBehaviour 
{
	private Vector3 startpos;
	public static int planekill;
	// Use this for initialization
	void Start () 
	{
		planekill = 0;
		transform.rotation = Quaternion.Euler (0, 180, 0);
		startpos = transform.position;

	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.Translate (Vector3.forward *10* Time.deltaTime);
		
		if(transform.position.z < -100)
		{
			startpos.x =Random.Range ( -3.5f, 2.1f);
			transform.position = startpos;
		}

	}
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "playerbullet")
		{
			// The counter is static and shared by all instances, and each instance's Start resets
			// it. Once it reaches 100, every later hit on any plane awards 7 coins, spawns a
			// three-second explosion and destroys that plane.
			planekill ++;
			if(planekill >= 100)
			{	
				PlayerPrefs.SetInt("totalcoin", (PlayerPrefs.GetInt("totalcoin") + 7));
				GameObject go = Instantiate(Resources.Load("Explosion Rocket"), transform.position, Quaternion.identity) as GameObject;
				Destroy(go, 3);
				Destroy (gameObject);
			}
		}
	}
	IEnumerator rawimagedelay ()
	{
		yield return new WaitForSeconds (1);
		
	}
}
