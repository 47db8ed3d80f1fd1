/*
 * Removes a projectile two seconds out, or at once on touching the MainCamera-tagged object.
 */
using UnityEngine;

public class destroybull : MonoBehaviour {
	void Update(){
		Destroy(gameObject,2f);
	}
	void OnCollisionEnter(Collision col){
	  if (col.gameObject.tag == "MainCamera") {
			Destroy(gameObject);
		}
	}
}
