/*
 * Stand-in for the Unity engine (UnityEngine.dll): the built-in components. There is no renderer,
 * sound device or physics engine here: Animation keeps which clip plays, AudioSource what it was
 * told to play, a Collider is a box (center, size) around its transform, not turned, and Physics
 * casts rays against those boxes. Camera is a perspective camera at its transform. Only the members
 * that the game's scripts and the host call.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum QueueMode { CompleteOthers, PlayNow }

	public sealed class AnimationState
	{
		public float speed = 1;
		public float length = 1;
	}

	public sealed class Animation : Behaviour
	{
		public string clip;
		[NonSerialized] public string playing;
		[NonSerialized] readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		// There are no clips here: a state asked for is a blank placeholder one second long.
		public AnimationState this[string name] {
			get {
				AnimationState state;
				if (!states.TryGetValue(name, out state)) states[name] = state = new AnimationState();
				return state;
			}
		}

		public void Play () { Play(clip); }
		public void Play (string animation) { playing = animation; }
		public void Stop () { playing = null; }
		public void CrossFade (string animation, float fadeLength) { Play(animation); }
		public void PlayQueued (string animation, QueueMode queue) { Play(animation); }
		public void CrossFadeQueued (string animation, float fadeLength, QueueMode queue) { Play(animation); }
	}

	public sealed class AudioClip : Object
	{
		public AudioClip (string name) { this.name = name; }
	}

	public sealed class AudioSource : Behaviour
	{
		public float volume = 1;
		[NonSerialized] public AudioClip lastPlayed;

		public void PlayOneShot (AudioClip clip) { lastPlayed = clip; }
		public void Stop () { lastPlayed = null; }
	}

	public sealed class Light : Behaviour
	{
		public float intensity = 1;
		public float range = 10;
		public float spotAngle = 30;
	}

	public sealed class Renderer : Component
	{
		public bool enabled = true;
	}

	public sealed class Rigidbody : Component {}

	public sealed class Collider : Component
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		Vector3 Min { get { return transform.position + center - size * 0.5f; } }
		Vector3 Max { get { return transform.position + center + size * 0.5f; } }

		internal bool Overlaps (Collider other) {
			Vector3 a = Min, b = Max, c = other.Min, d = other.Max;
			return a.x <= d.x && c.x <= b.x && a.y <= d.y && c.y <= b.y && a.z <= d.z && c.z <= b.z;
		}

		// Where the ray enters the box, by the slab method.
		internal bool Raycast (Ray ray, out float distance) {
			float near = 0, far = float.MaxValue;
			Vector3 low = Min, high = Max;
			distance = 0;
			for (int i = 0; i < 3; i++) {
				float o = ray.origin[i], d = ray.direction[i];
				if (Math.Abs(d) < 1e-6f) {
					if (o < low[i] || o > high[i]) return false;
					continue;
				}
				float t1 = (low[i] - o) / d, t2 = (high[i] - o) / d;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			distance = near;
			return near <= far;
		}
	}

	public static class Physics
	{
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance) {
			hitInfo = new RaycastHit { distance = distance };
			foreach (Collider c in Engine.Colliders()) {
				float d;
				if (c.Raycast(ray, out d) && d <= hitInfo.distance)
					hitInfo = new RaycastHit { point = ray.origin + ray.direction * d, distance = d, collider = c };
			}
			return hitInfo.collider != null;
		}
	}

	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public static Camera main {
			get {
				GameObject[] cameras = GameObject.FindGameObjectsWithTag("MainCamera");
				return cameras.Length > 0 ? cameras[0].GetComponent<Camera>() : null;
			}
		}

		float HalfHeight { get { return (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }
		float Aspect { get { return (float)Screen.width / Screen.height; } }

		public Ray ScreenPointToRay (Vector3 position) {
			Vector3 local = new Vector3((2 * position.x / Screen.width - 1) * HalfHeight * Aspect, (2 * position.y / Screen.height - 1) * HalfHeight, 1);
			return new Ray(transform.position, transform.rotation * local);
		}

		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			return new Vector3((local.x / local.z / (HalfHeight * Aspect) + 1) * Screen.width / 2, (local.y / local.z / HalfHeight + 1) * Screen.height / 2, local.z);
		}
	}
}
