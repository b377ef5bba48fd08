/*
 * Stand-in for the Unity engine (UnityEngine.dll), which cannot run outside the Unity editor and
 * player: the object model. GameObjects hold components in a hierarchy of Transforms; Instantiate
 * copies a hierarchy with its public and [SerializeField] fields, references into the original
 * pointing at the copy; Destroy takes effect at the end of the frame, after which the object
 * equals null. Only the members that the game's scripts and the host call.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool IsNull (Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator == (Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return !IsNull(o); }
		/// <summary>
		/// Equals is plain reference equality here, so a destroyed object does not equal null
		/// through Equals, though it does through ==; Unity's Equals uses the same null check as
		/// ==.
		/// </summary>
		public override bool Equals (object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode () { return base.GetHashCode(); }

		/// <summary>
		/// Only a GameObject can be copied here, and a component throws InvalidCastException at the
		/// cast; Unity instead copies the component's whole GameObject and returns the copied
		/// component.
		/// </summary>
		public static Object Instantiate (Object original) { return Engine.Copy((GameObject)original); }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = Engine.Copy((GameObject)original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy (Object obj) { Engine.Destroy(obj); }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute {}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activeSelf = true;
		internal bool isPrefab;
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		// A prefab and all below it are no live objects of the scene.
		internal bool InPrefab { get { return isPrefab || (transform.parent != null && transform.parent.gameObject.InPrefab); } }

		public bool active {
			get { return activeSelf && !destroyed && !InPrefab && (transform.parent == null || transform.parent.gameObject.active); }
			set { activeSelf = value; }
		}

		public void SetActiveRecursively (bool state) {
			activeSelf = state;
			foreach (Transform child in transform.children) child.gameObject.SetActiveRecursively(state);
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) if (c is T && !c.destroyed) return (T)c;
			return null;
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent (string className) {
			foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
				Type type = a.GetType(className);
				if (type != null && typeof(Component).IsAssignableFrom(type)) return AddComponent(type);
			}
			throw new ArgumentException("No component class " + className);
		}

		public Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (!InPrefab) Engine.Awake(c);
			return c;
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public static GameObject Find (string name) {
			return Engine.objects.Find(g => g.active && g.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.FindAll(g => g.active && g.tag == tag).ToArray();
		}

		public void SendMessage (string methodName) { SendMessage(methodName, null); }

		public void SendMessage (string methodName, object value) {
			if (!active) return;
			foreach (Component c in components.ToArray()) Engine.Call(c, methodName, value);
		}
	}

	public class Component : Object
	{
		GameObject owner;
		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } }
		public bool active { get { return owner.active; } set { owner.active = value; } }
		public Animation animation { get { return owner.animation; } }
		public AudioSource audio { get { return owner.audio; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Rigidbody rigidbody { get { return owner.GetComponent<Rigidbody>(); } }
		public Collider collider { get { return owner.GetComponent<Collider>(); } }
		public T GetComponent<T> () where T : Component { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		[SerializeField] bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (value == isEnabled) return;
				isEnabled = value;
				if (Engine.behaviours.Contains(this)) Engine.Call(this, value ? "OnEnable" : "OnDisable", null);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string methodName, float time) { Engine.invokes.Add(new Engine.Pending(this, methodName, Time.time + time, 0)); }

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Engine.invokes.Add(new Engine.Pending(this, methodName, Time.time + time, repeatRate));
		}

		public void CancelInvoke () { Engine.invokes.RemoveAll(p => p.target == this); }
		public void CancelInvoke (string methodName) { Engine.invokes.RemoveAll(p => p.target == this && p.method == methodName); }

		public static void print (object message) { Debug.Log(message); }
	}

	public sealed class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		// Setting the parent keeps the local values: the callers set them right after.
		public Transform parent {
			get { return parentTransform; }
			// Unity's parent setter keeps the world position, rotation and scale and recomputes
			// the local values. This one leaves the local values as they were, so the world pose
			// moves with the new parent.
			set {
				if (!ReferenceEquals(parentTransform, null)) parentTransform.children.Remove(this);
				parentTransform = value;
				if (!ReferenceEquals(value, null)) value.children.Add(this);
			}
		}

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * Vector3.Scale(parent.localScale, localPosition); }
			set {
				if (parent == null) localPosition = value;
				else {
					Vector3 p = Quaternion.Inverse(parent.rotation) * (value - parent.position);
					localPosition = new Vector3(p.x / parent.localScale.x, p.y / parent.localScale.y, p.z / parent.localScale.z);
				}
			}
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}

		// Moves in the object's own turned space.
		public void Translate (Vector3 translation) { position += rotation * translation; }
	}
}
