/*
 * Patrols an enemy through three waypoints tagged tar1 to tar3 while it faces the object tagged
 * target. Starting at a random waypoint, patrol drives the NavMeshAgent toward the current one
 * with the run animation while it is within safeDist but over 0.5 units away; on arrival it plays
 * the fire animation, and once pauseDuration has passed waitfor moves to the next waypoint two
 * seconds later. Past the last one, loop wraps the index to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class folownavmesh : MonoBehaviour {

	public Transform[] randomrng;
	private Transform[] waypoints=new Transform[3];
	private bool trigg=false;
	public float safeDist=15f;
	private Transform lookTarget;
	private float currentDist;
	private float MoveSpeed=2;
	private Vector3 target;
	private Vector3 MoveDirection;
	private CharacterController character;
	public Animation enemy;
	private int i;
	private int k;
	private int j;
	public float patrolSpeed = 3;
	public bool loop = 	true;
	private float curTime;
	public float pauseDuration;
	public NavMeshAgent agent;

	private GameObject maincam;

	void Start(){
		agent = GetComponent <NavMeshAgent>();
		k = Random.Range(0,waypoints.Length);
	}
	void Update(){
		// Waypoints are looked up by tag every frame, so retagged or replaced objects change the
		// route at once.
		waypoints [0] = GameObject.FindWithTag ("tar1").transform;
		waypoints [1] = GameObject.FindWithTag ("tar2").transform;
		waypoints [2] = GameObject.FindWithTag ("tar3").transform;
		lookTarget = GameObject.FindWithTag ("target").transform;
		if (k < waypoints.Length) {
			patrol ();
			transform.LookAt (lookTarget);
		} else if (loop == true) {
			k = 0;
		}
	
	}
	void patrol(){
		target = waypoints [k].position;
		// Flattening y keeps a height gap from holding the enemy in the run branch.
		target.y = transform.position.y;
		MoveDirection = target - transform.position;
		currentDist = Vector3.Distance (transform.position, waypoints [k].position);
		if (currentDist < safeDist) {

			if (MoveDirection.magnitude > 0.5f) {
				enemy.animation.Play ("run");
				agent.SetDestination (waypoints [k].position);

				// Stop the AI from trying to control direction
				agent.updateRotation = false;
			} else {
				enemy.animation.Play ("fir");
				// A curTime of 0 means no pause is being timed; the first arrival frame stamps its
				// start.
				if (curTime == 0)
					curTime = Time.time;
				if (Time.time - curTime >= pauseDuration) {
					StartCoroutine ("waitfor");
				}
			}

		}
	}




	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "metal") {

			Debug.Log ("hi");
			// Each metal trigger contact turns the enemy 45 degrees about y.
			transform.Rotate (0f,45f,0f);
		}
	}



	IEnumerator waitfor(){
		yield return new WaitForSeconds (2); 
		k++;
		curTime=0;
		StopCoroutine ("waitfor");
	}
	IEnumerator waitfor1(){
		yield return new WaitForSeconds (2); 
	j++;
		curTime=0;
		StopCoroutine ("waitfor");
	}
}
