/*
 * Steers a rocket at Runbullet.target once Runbullet.locked1 is set: each frame it resets the
 * rotation, steps it along the world z axis by the camera heading, then moves it up to 70 units
 * per second straight at the target.
 */
using UnityEngine;

public class followtarget : MonoBehaviour {
	public GameObject target;
	private Vector3 direction;
	private GameObject maincam;
	private GameObject spawn;
	private Quaternion _lookRotation;
	void Start(){

	}
	void Update(){
		maincam=GameObject.Find ("Main Camera");
		if (Runbullet.locked1 == true) {
			spawn = GameObject.Find ("Spawnpos");
			if (Runbullet.target) {
				GetComponent<Rigidbody> ().velocity = direction;
				GetComponent<Rigidbody> ().AddForce (-transform.up * 2, ForceMode.Force);
				transform.rotation = Quaternion.identity;

				// The camera's heading, in degrees, picks the way the rocket steps.
				if (maincam.transform.eulerAngles.y <= 270) {
					transform.Translate (-Vector3.forward * 0.05f);
				} else {
					transform.Translate (Vector3.forward * 0.05f);
				}

				GetComponent<Rigidbody>().velocity=Vector3.forward*-1;

				// MoveTowards never passes the target, so the rocket ends exactly on its position.
				transform.position = Vector3.MoveTowards (transform.position, Runbullet.target.transform.position, Time.deltaTime * 70);

			}
		}
	}
}
