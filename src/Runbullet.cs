using UnityEngine;
using System.Collections;

public class Runbullet : MonoBehaviour 
{
	// Use this for initialization
	public Rigidbody projectile;
	public float speed = 7000;
	public Rigidbody projectile1;
	/// <summary>
	/// Starting at -1 means the first machine-gun shot is never held back.
	/// </summary>
	private float lastFiretime = -1.0f;
	/// <summary>
	/// Machine-gun shots per second, so the gap is 1/15 s, about 0.067 s.
	/// </summary>
	private float frequency = 15;
	private bool fire;
	private Vector3 direction;
	private RaycastHit hit;
	public AudioClip soundFire;
	public GameObject machinerota;
	private int MyBullet = 10;
	private int cooldown;
	private Rigidbody instantiatedProjectile;
	public static GameObject target = null;
	public static bool locked1;
	public Texture scope2;
	public Texture scope1;
	public UnityEngine.UI.RawImage scope;
	public GameObject rok;
	public static Transform target1;
	public AudioClip rocketsound;
	public Animation machineanim;
	
	public void Start()
	{
		// A stored 0, or a missing key, becomes one rocket, so there is always a rocket to start
		// with.
		if (PlayerPrefs.GetInt("rocketammo") <= 0)
		{
			PlayerPrefs.SetInt("rocketammo", ((PlayerPrefs.GetInt("rocketammo"))+1));
		}
	}
	
	void Update () 
	{
		direction = transform.TransformDirection(Vector3.forward);
		Debug.DrawRay(transform.position, direction *10000, Color.green  );
		// Lock-on runs only in rocket mode (swapgun 1) and only when the ray hits something within
		// 1000 units.
		if(PlayerPrefs.GetInt("swapgun")== 1 && Physics.Raycast(transform.position, direction, out hit, 1000))
		{
		
		// Locking is tried only outside the rocket cooldown. A hit on anything not tagged target
		// shows scope1.
		if(cooldown == 0)
		{
			if(hit.collider.gameObject.tag == "target")
			{
		 	locked1 = true;
			scope.texture = scope2;
			Debug.DrawRay(transform.position, direction*10000, Color.blue  );
			target = hit.collider.gameObject;	
			target1 = hit.transform;
					// A new 10-second timer starts on every frame the lock holds. The earliest
					// timer to finish clears locked1.
					StartCoroutine("waitfortar");
			}
			else 
			{
			scope.texture = scope1;
			Debug.DrawRay(transform.position, direction*10000, Color.green  );

			}
		}	
		}
		secondgun();

		// MyBullet is refilled to 10 whenever it reaches 0.
		if(MyBullet <=0)
		{
			MyBullet = 10;
		}
		// Holding F calls fireBullet every frame. The cooldown check limits rockets to one per
		// cooldown.
		if(Input.GetKey(KeyCode.F))
		{
			fireBullet();
		}
	}
	
	private IEnumerator waitfortar()
	{
		yield return new WaitForSeconds (10);
		locked1 = false;
	}
	
	public void fireBullet()
	{
			// A rocket needs rocket mode, no cooldown and ammo above 0. Ammo is spent before the
			// coroutine starts.
			if(PlayerPrefs.GetInt("swapgun")== 1 && cooldown == 0 && PlayerPrefs.GetInt("rocketammo") > 0)
			{
			PlayerPrefs.SetInt("rocketammo", ((PlayerPrefs.GetInt("rocketammo"))-1));
			StartCoroutine("goRealBulet2");
			}
	}
	
	private IEnumerator goRealBulet1() 
	{
		//for bullet sound animation of machine
		machineanim.animation.Play("gun");
		machineanim.animation["gun"].speed = 3.0f;

		//for machinegun sound
		GameObject for_sound = GameObject.Find("foresound"); 
		ForSound sound = for_sound.GetComponent<ForSound>();
		sound.macinGun_bt ();




		//For gun rotation of machinegun
		machinerota.transform.Rotate(0, 0, 70 * Time.deltaTime *10);
		// Create a new projectile
		Rigidbody instantiatedProjectile = (Rigidbody)Instantiate(projectile, transform.position, transform.rotation);
		// Give the projectile some velocity
		instantiatedProjectile.velocity = direction;
		// Give it Some Force
		instantiatedProjectile.rigidbody.AddForce(-transform.right *2);
		// This replaces the velocity set above with speed units forward and 1 up, in local space.
		instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 1, speed));
		
		// A zero wait just ends the coroutine on the next frame.
		yield return new WaitForSeconds(0);
	}
	
	private IEnumerator goRealBulet2() 
	{
		// Half speed during the cooldown. WaitForSeconds runs on scaled time, so the 1 s wait
		// lasts about 2 real seconds.
		Time.timeScale = 0.5f;
		//for rocket sound
		GameObject for_sound = GameObject.Find("foresound"); 
		ForSound sound = for_sound.GetComponent<ForSound>();
		sound.rocket_fire_bt ();
		// Create a new projectile
		instantiatedProjectile = (Rigidbody)Instantiate(projectile1, transform.position, Quaternion.identity);
		// Only an unlocked rocket gets a launch velocity here.
		if(!locked1)
		{
			// Give the projectile some velocity
			instantiatedProjectile.velocity = direction;
			// Give it Some Force
			instantiatedProjectile.rigidbody.AddForce(-transform.right *2);
			instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 2, 60));
		}
		// A cooldown of 1 blocks both firing and lock checks until timeScale is restored.
		cooldown = 1;
		yield return new WaitForSeconds(1);
		Time.timeScale = 1f;
		cooldown = 0;
		
	}
	
	
	
	
	
	/// <summary>
	/// Plays a clip at a point on a temporary object, which is removed after the clip's length.
	/// </summary>
	AudioSource PlayAudioClip(AudioClip clip, Vector3 position, float volume) 
	{

		// Create an empty game object
		GameObject go = new GameObject("One shot audio");
		go.transform.position = position;          // Set its position  
		AudioSource source = go.AddComponent<AudioSource>();       // Add an audio source

		source.clip = clip;           // Set the clip to play
		source.volume = volume;         //Set sound level
		source.pitch=1.05f;
		source.Play();                       // Play the sound
		Destroy(go, clip.length);                     // Destroy the object after clip duration
		return source;                                   // Return the AudioSource in case we want to keep playing it
	}
	
	public void pointerdown()
	{
		// Presses while the game is paused at timeScale 0 are ignored.
		if (Time.timeScale == 0)
		{
			return;
		}
		// fire stays true until pointerup, which gives auto fire while the button is held.
		fire = true;
	}
	
	public void pointerup()
	{
		fire = false;
	}
	
	public void secondgun() 
	{
		if(PlayerPrefs.GetInt("swapgun")== 0)
		{
			
			if(fire)
			{
				// If the time since last fire is greater than the frequency * the time in seconds between frames
				if (Time.time > lastFiretime + 1.0f / frequency) {
					StartCoroutine("goRealBulet1");
					
					lastFiretime = Time.time;
					
				}
			}
		}
	}

	public void tar()
	{
		instantiatedProjectile.transform.position = Vector3.MoveTowards (instantiatedProjectile.transform.position,target.transform.position ,Time.deltaTime*80);
	}
}
