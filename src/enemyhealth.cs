/*
 * Counts player-bullet hits on an enemy; the fifth hit disables its collider, AI and navigation,
 * plays the death animation, bumps both board kill counters, awards 50 coins, and removes the
 * parent three seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class enemyhealth : MonoBehaviour {
	public Animation enemy;
	private int health=5;
	private bool dead;
	public GameObject ea;

	void OnCollisionEnter(Collision col){
		if(col.gameObject.tag=="playerbullet"){
			health--;
			Destroy (col.gameObject);
			if (health <= 0) {
				// dead keeps later hits from scoring the same kill again.
				if (dead == false) {
					dead = true;
					GetComponent<BoxCollider> ().enabled = false;
					ea.GetComponent<Enemyai> ().enabled = false;
					ea.GetComponent<NavMeshAgent> ().enabled=false;
					enemy.animation.Play ("Soldier_deth");
					board.killenemy++;
					board.killenemy_count++;
					PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 50);
					StartCoroutine ("deathdelay");
				}
			}
		}
	}
	IEnumerator deathdelay(){
		yield return new WaitForSeconds (3);
		Destroy (transform.parent.gameObject);
	}
}
