using UnityEngine;
using System.Collections;

public class Enemyai : MonoBehaviour
{
	public Transform target;
	private NavMeshAgent nav;        //creates variable for the navmesh component
	private float currentDistance;    //distance from enemy to player
	private int i,j,k;
	private bool Shooting;                  //has the enemy shot yet?
	public float power = 100f; 	//power of a shot
	public AudioClip bang;                   //sound of enemy shot


	// Public Bullet Prefab
	public Rigidbody bulletPre;
	// Public Bullet Spawn
	public Transform gunTip;
	public Animation enemy;
	public Transform Muzzlepos;
	public GameObject muzzle;
	private int fireTime;
	public Material[] materials;


	void Start()
	{
		// The enemy needs a NavMeshAgent on the same object.
		nav = GetComponent<NavMeshAgent>(); //get stuff
	}
	
	/// <summary>
	/// Each frame the enemy re-paths to target. Within 0.5 units, and only when not already
	/// shooting, it stops, faces the object tagged Player and fires.
	/// </summary>
	void Update()
	{
		//set current distance    
		currentDistance = Vector3.Distance(transform.position, target.position);
		
		// Find a GameObject with the tag Player
		Transform Playerpos = GameObject.FindWithTag("Player").transform;
		
		//if the enemy is very close to the player and it hasnt shot yet
		if (currentDistance < 0.5 && !Shooting)
		{
			//cant turn
			nav.updateRotation = false;
			
			//look at player
			transform.LookAt(Playerpos);
			
			//stop moving
			nav.Stop();
			enemy.animation.Stop("run");
			//enter the coroutine fire thing
			StartCoroutine("ShootingStuff");
				}
		nav.SetDestination(target.position);     //tells the navmesh where it should be going(the players x and z)
		// Speed is re-rolled every frame, anywhere between 5 and 5.5.
		nav.speed = Random.Range(5.0f,5.5f);
		
	}
	
	
	
	public void random_position()
	{}

	
	
	
	
	//coroutine bullet firing thingy
	private IEnumerator ShootingStuff()
	{
		// Shooting stays true until the wait ends, so the close-range check starts only one shot
		// coroutine at a time.
		Shooting = true;    //it has been shot
		enemy.animation.Play("fir");
		// Integer overload, so power is 2000 to 2999. It replaces the inspector value on every
		// shot.
		power = Random.Range (2000, 3000);

		// Needs an object named foresound that carries ForSound.
		GameObject for_sound = GameObject.Find("foresound"); 
		ForSound sound = for_sound.GetComponent<ForSound>();
		sound.terrist_sound ();

		Quaternion flashRot = Quaternion.Euler (Muzzlepos.transform.eulerAngles.x + 90, Muzzlepos.transform.eulerAngles.y, Muzzlepos.transform.eulerAngles.z);
		GameObject newMuzzleFlash = Instantiate(muzzle, Muzzlepos.transform.position, flashRot) as GameObject;
		// The integer Random.Range excludes its max, so the index stays within materials. An empty
		// array leaves no valid index.
		int materialId = Random.Range(0,materials.Length);
		newMuzzleFlash.renderer.material = materials[materialId];
		// Parenting makes the flash follow the enemy.
		newMuzzleFlash.transform.parent = gameObject.transform;
		
	


		
		// Bullet Shot
		Vector3 frwd = transform.TransformDirection(Vector3.forward);
		Rigidbody bulletShot = Instantiate(bulletPre, gunTip.position, gunTip.rotation) as Rigidbody;
		bulletShot.AddForce(frwd * power);
		
		
		
		// Integer overload, so the pause between shots is 1 to 4 whole seconds.
		yield return new WaitForSeconds(Random.Range(1, 5));         //wait real quick before tuning off shooting
		Shooting = false;
		
	}
}
