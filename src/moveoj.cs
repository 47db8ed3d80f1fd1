/*
 * Slides the object along its local +x at five units per second.
 */
using UnityEngine;

public class moveoj : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		transform.Translate (-Vector3.left*Time.deltaTime*5f);
	}
}
