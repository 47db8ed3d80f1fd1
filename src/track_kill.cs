/*
 * Counts player-bullet hits; the 100th awards 50 coins, spawns a three-second explosion, destroys
 * this object, raises board's kill counters and resets the count.
 */
using UnityEngine;

public class track_kill : MonoBehaviour {
	/// <summary>
	/// Static, so hits on every instance add to one shared total.
	/// </summary>
	public static int track_killed;
	// Use this for initialization
	void Start () {
			
	}
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.tag=="playerbullet"){
			track_killed++;
			if(track_killed>=100)
			{
				PlayerPrefs.SetInt("totalcoin",(PlayerPrefs.GetInt("totalcoin")+50));
				GameObject explosion_Object=Instantiate(Resources.Load("Explosion Rocket"), transform.position, Quaternion.identity) as GameObject;
				Destroy(explosion_Object,3f);
				Destroy(this.gameObject);
				board.killenemy++;
				board.killenemy_count++;
				track_killed=0;
			}
			
		}
		
	}
}
