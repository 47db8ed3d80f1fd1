/*
 * Aims and fires a one-shot airstrike: each frame it picks a random entry of player, and if that
 * one is within safeDist it faces it and starts shootStuff unless a shot is pending. After a
 * random wait it plays the sound when music is on, spends the charge, and launches bulletFab from
 * gunTip with force power.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class airstrikecsharp : MonoBehaviour {
	public Transform[] player;
	public int k;
	public float currentDist;
	public float safeDist = 15f;
	public bool shooting;
	public float power = 1000;
	public float shotDelay = 1;
	public float planeamo=1;
	public AudioClip bang;
	public Rigidbody  bulletFab;
	public Transform gunTip;

	// Use this for initialization

	public void Start () {
		planeamo = 1f;
	}
	
	// Update is called once per frame

	void Update () {
		k = Random.Range(0,player.Length);

		currentDist = Vector3.Distance(transform.position,player[k].position);
		if (currentDist < safeDist) {
			transform.LookAt (player [k]);

			// planeamo starts at 1 and drops to 0 after the first shot, so this fires once per
			// Start.
			if (shooting == false && planeamo == 1f) {
				StartCoroutine ("shootStuff");
			}
		}
	}

	IEnumerator shootStuff () {
		shooting = true;
	
		// Integer Range gives a wait of 1 to 4 whole seconds.
		yield return new WaitForSeconds (Random.Range(1,5));
		if (PlayerPrefs.GetInt ("check_music") == 1) {
			GameObject for_sound = GameObject.Find ("foresound");
			ForSound sound = for_sound.GetComponent<ForSound> ();
			sound.airStrike_sound_bt ();
		}
		planeamo--;
		Vector3 fwd = transform.TransformDirection (Vector3.forward);
		
		Rigidbody bulletShot =  Instantiate(bulletFab, gunTip.position, gunTip.rotation) as Rigidbody;
		bulletShot.AddForce( fwd * power);
		yield return new WaitForSeconds (shotDelay);

		shooting = false;
	}


}
