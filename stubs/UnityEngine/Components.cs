// Stand-in for the Unity engine: the built-in components the game's scripts use, kept plain
// (nothing is drawn or heard; the host reads what they hold).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0 }

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		// Force on a mass of 1 over one fixed step of 0.02 s, added to the velocity at once.
		public void AddForce(Vector3 force) { velocity = velocity + force * 0.02f; }

		public void AddForce(Vector3 force, ForceMode mode) { AddForce(force); }

		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	// A box of size around its transform's position, kept axis-aligned.
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class CharacterController : Collider { }

	public class Collision
	{
		internal Collision(GameObject other) { gameObject = other; }

		public GameObject gameObject { get; private set; }
	}

	public struct RaycastHit
	{
		internal Collider hitCollider;

		public Collider collider { get { return hitCollider; } }
		public Transform transform { get { return hitCollider.transform; } }
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction * (1 / direction.magnitude);
			float nearest = distance;
			foreach (BoxCollider c in Host.Colliders())
			{
				float t;
				// A ray that starts inside a collider does not hit it.
				if (Host.Enter(origin, d, c, new Vector3(), out t) && t >= 0 && t <= nearest)
				{
					nearest = t;
					hitInfo.hitCollider = c;
				}
			}
			return hitInfo.hitCollider != null;
		}
	}

	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		public bool updateRotation = true;
		internal Vector3? destination;
		internal bool stopped;

		public bool SetDestination(Vector3 target)
		{
			destination = target;
			return true;
		}

		public void Stop() { stopped = true; }
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	// Plays one named clip at a time: the last Play, until Stop.
	public class Animation : Behaviour
	{
		string playing;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}

		public void Stop(string name)
		{
			if (playing == name)
				playing = null;
		}

		public bool IsPlaying(string name) { return playing == name; }

		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name))
					states[name] = new AnimationState();
				return states[name];
			}
		}
	}

	public class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1;

		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class Material : Object
	{
		public Material(string contents) { name = contents; }
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class Canvas : Behaviour { }

	// The size comes from sizeDelta alone: no anchors here.
	public class RectTransform : Component
	{
		public Vector2 sizeDelta;

		public Rect rect { get { return new Rect(0, 0, sizeDelta.x, sizeDelta.y); } }
	}
}
