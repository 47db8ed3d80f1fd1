// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour and Transform
// as Unity 4.6 declares them, doing the engine's part plainly (see Host.cs for the frame loop).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// A destroyed object counts as null, as in Unity.
		static bool Gone(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		public static implicit operator bool(Object o) { return !Gone(o); }

		public static bool operator ==(Object a, Object b) { return Gone(a) || Gone(b) ? Gone(a) && Gone(b) : ReferenceEquals(a, b); }

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object o) { return ReferenceEquals(this, o); }

		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Host.Instantiate(original, position, rotation); }

		public static void Destroy(Object obj) { Host.Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) { Host.Destroy(obj, t); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal readonly bool inScene;

		public string tag = "Untagged";

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			components.Add(new Transform { gameObject = this });
			if (inScene)
				Host.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		internal bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (!value)
				Host.StopInactive();
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T t && !c.destroyed)
					return t;
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			var c = (Component)Activator.CreateInstance(typeof(T), true);
			c.gameObject = this;
			components.Add(c);
			if (inScene && activeInHierarchy)
				Host.Awake(c);
			return (T)c;
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public static GameObject Find(string name) { return Host.objects.Find(o => o.name == name && o.activeInHierarchy); }

		public static GameObject FindWithTag(string tag) { return Host.objects.Find(o => o.tag == tag && o.activeInHierarchy); }
	}

	public class Component : Object
	{
		internal bool awoken, started;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		// Itself first, then the active children in order, as Unity does.
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			var found = new List<T>();
			Collect(transform, found);
			return found.ToArray();
		}

		static void Collect<T>(Transform t, List<T> found) where T : Component
		{
			if (!t.gameObject.activeInHierarchy)
				return;
			foreach (Component c in t.gameObject.components)
				if (c is T match)
					found.Add(match);
			foreach (Transform child in t.children)
				Collect(child, found);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(string methodName) { Host.StartCoroutine(this, methodName); }

		public void StopCoroutine(string methodName) { Host.StopCoroutine(this, methodName); }
	}

	public class Transform : Component
	{
		internal Vector3 localPosition;
		internal Quaternion localRotation = Quaternion.identity;
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		internal Transform() { }

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		// Keeps the world position and rotation, as Unity's parent setter does.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		// Unity's angles for rotation, each from 0 to 360, in Quaternion.Euler's order (z, then x, then y).
		public Vector3 eulerAngles
		{
			get
			{
				Quaternion q = rotation;
				double x = Math.Asin(Math.Max(-1, Math.Min(1, 2 * (q.w * q.x - q.y * q.z))));
				double y = Math.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y));
				double z = Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z));
				return new Vector3(Degrees(x), Degrees(y), Degrees(z));
			}
		}

		static float Degrees(double radians) { return (float)((radians * 180 / Math.PI + 360) % 360); }

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * new Vector3(1, 0, 0); } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		public void Rotate(float xAngle, float yAngle, float zAngle) { localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle); }

		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			if (d.sqrMagnitude > 0)
				rotation = Quaternion.LookRotation(d);
		}

		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
	}
}
