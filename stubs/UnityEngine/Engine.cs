/*
 * Stand-in for the Unity engine (UnityEngine.dll): the player loop that Unity runs and the host
 * drives. Each frame: Start where due, FixedUpdate, trigger contacts, Update, coroutines, due
 * Invokes, then pending destroys and a pending scene load. Scenes are built by the host's builder.
 * Messages and callbacks are found by name, private or public, as Unity finds them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Pending
		{
			public readonly MonoBehaviour target;
			public readonly string method;
			public float time;
			public readonly float rate;
			public Pending (MonoBehaviour target, string method, float time, float rate) {
				this.target = target; this.method = method; this.time = time; this.rate = rate;
			}
		}

		sealed class Routine
		{
			public readonly Behaviour owner;
			public readonly IEnumerator steps;
			public readonly int frame;
			public Routine (Behaviour owner, IEnumerator steps, int frame) { this.owner = owner; this.steps = steps; this.frame = frame; }
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Behaviour> behaviours = new List<Behaviour>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		static readonly HashSet<Behaviour> started = new HashSet<Behaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Object> doomed = new List<Object>();
		static HashSet<KeyValuePair<Collider, Collider>> contacts = new HashSet<KeyValuePair<Collider, Collider>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		internal static string levelToLoad;
		internal static bool mouseDown;

		/// <summary>Builds the named scene's objects; registered by the host.</summary>
		public static Action<string> SceneBuilder;

		/// <summary>The live objects of the scene, active or not, in creation order.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.InPrefab); } }

		/// <summary>Marks an object as a prefab: it is only copied, never run or found.</summary>
		public static GameObject MakePrefab (GameObject go) { go.isPrefab = true; return go; }

		public static void Load (string level) {
			foreach (GameObject g in objects) {
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
			// Objects are marked destroyed and dropped with no OnDisable or OnDestroy calls, which
			// Unity makes when it unloads a scene.
			objects.Clear(); behaviours.Clear(); invokes.Clear(); started.Clear();
			routines.Clear(); doomed.Clear(); contacts.Clear();
			levelToLoad = null;
			Application.loadedLevelName = level;
			SceneBuilder(level);
		}

		/// <summary>A mouse press at a screen point for one frame.</summary>
		public static void Click (float x, float y) {
			Input.mousePosition = new Vector3(x, y, 0);
			mouseDown = true;
			try { Frame(); } finally { mouseDown = false; }
		}

		/// <summary>Runs frames for that many seconds of real time.</summary>
		public static void Run (float seconds) {
			for (int i = (int)Math.Round(seconds / 0.02f); i > 0; i--) Frame();
		}

		public static void Frame () {
			Time.frameCount++;
			// deltaTime is a fixed 0.02 s scaled by timeScale, where Unity measures each frame's
			// real length.
			Time.deltaTime = 0.02f * Time.timeScale;
			Time.time += Time.deltaTime;

			foreach (Behaviour b in behaviours.ToArray()) {
				if (started.Contains(b) || !Live(b)) continue;
				started.Add(b);
				IEnumerator routine = Call(b, "Start", null) as IEnumerator;
				if (routine != null && routine.MoveNext()) routines.Add(new Routine(b, routine, Time.frameCount));
			}
			// FixedUpdate runs exactly once each frame, where Unity runs it once for each fixed
			// step of game time that has passed, and so zero or several times in a frame.
			Each("FixedUpdate");
			Touch();
			Each("Update");

			foreach (Routine r in routines.ToArray()) {
				if (r.frame == Time.frameCount || !Runs(r.owner)) continue;
				// The value a coroutine yields is ignored, so it resumes on every later frame,
				// where Unity would first wait out a WaitForSeconds.
				if (!r.steps.MoveNext()) routines.Remove(r);
			}

			foreach (Pending p in invokes.Where(p => p.time <= Time.time).OrderBy(p => p.time).ToList()) {
				if (!invokes.Contains(p) || !p.target.gameObject.active) continue;
				if (p.rate > 0) p.time += p.rate;
				else invokes.Remove(p);
				Call(p.target, p.method, null);
			}

			foreach (Object o in doomed.ToArray()) Remove(o);
			doomed.Clear();
			if (levelToLoad != null) Load(levelToLoad);
		}

		static bool Live (Behaviour b) { return !b.destroyed && b.enabled && b.gameObject.active; }
		static bool Runs (Behaviour b) { return Live(b) && started.Contains(b); }

		static void Each (string method) {
			foreach (Behaviour b in behaviours.ToArray()) if (Runs(b)) Call(b, method, null);
		}

		// OnTriggerEnter to both objects when two colliders start to overlap, one with a Rigidbody.
		static void Touch () {
			List<Collider> all = Colliders().ToList();
			HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++) {
					Collider a = all[i], b = all[j];
					// Only OnTriggerEnter is sent, never OnTriggerStay or OnTriggerExit, and any
					// pair of colliders counts, where Unity needs one of the two to be marked as a
					// trigger.
					if (a.gameObject == b.gameObject || (a.rigidbody == null && b.rigidbody == null) || !a.Overlaps(b)) continue;
					KeyValuePair<Collider, Collider> pair = new KeyValuePair<Collider, Collider>(a, b);
					now.Add(pair);
					if (contacts.Contains(pair)) continue;
					a.gameObject.SendMessage("OnTriggerEnter", b);
					b.gameObject.SendMessage("OnTriggerEnter", a);
				}
			contacts = now;
		}

		// The colliders of the active objects that are not destroyed.
		internal static IEnumerable<Collider> Colliders () {
			return objects.Where(g => g.active).SelectMany(g => g.components.OfType<Collider>()).Where(c => !c.destroyed);
		}

		internal static void Awake (Component c) {
			Behaviour b = c as Behaviour;
			if (b == null) return;
			behaviours.Add(b);
			Call(b, "Awake", null);
			if (b.enabled) Call(b, "OnEnable", null);
		}

		internal static void Destroy (Object o) {
			if (o) doomed.Add(o);
		}

		static void Remove (Object o) {
			GameObject g = o as GameObject;
			if (g != null) {
				foreach (Transform child in g.transform.children.ToArray()) Remove(child.gameObject);
				foreach (Component c in g.components.ToArray()) Remove(c);
				g.transform.parent = null;
				g.destroyed = true;
				objects.Remove(g);
				return;
			}
			Component comp = o as Component;
			if (ReferenceEquals(comp, null)) return;
			comp.destroyed = true;
			comp.gameObject.components.Remove(comp);
			behaviours.Remove(comp as Behaviour);
			invokes.RemoveAll(p => ReferenceEquals(p.target, comp));
			routines.RemoveAll(r => ReferenceEquals(r.owner, comp));
		}

		// Copies a hierarchy: new objects and components, the fields that Unity serializes copied
		// (values, text and object references, remapped into the copy), the others left new.
		internal static GameObject Copy (GameObject original) {
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Clone(original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map.ToList()) {
				if (!(pair.Key is Component)) continue;
				for (Type t = pair.Key.GetType(); t != typeof(Object); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (f.IsDefined(typeof(NonSerializedAttribute), false) || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) || f.IsInitOnly) continue;
						// Arrays, lists and serializable classes are left new in the copy, where
						// Unity's Instantiate copies them too.
						if (!f.FieldType.IsValueType && f.FieldType != typeof(string) && !typeof(Object).IsAssignableFrom(f.FieldType)) continue;
						object value = f.GetValue(pair.Key);
						Object mapped;
						if (value is Object && map.TryGetValue((Object)value, out mapped)) value = mapped;
						f.SetValue(pair.Value, value);
					}
			}
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is Component && !(pair.Value is Transform)) Awake((Component)pair.Value);
			return copy;
		}

		static GameObject Clone (GameObject original, Transform parent, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.activeSelf = original.activeSelf;
			copy.transform.parent = parent;
			map[original] = copy;
			foreach (Component c in original.components) {
				Component n = c is Transform ? copy.transform : (Component)Activator.CreateInstance(c.GetType());
				if (!(c is Transform)) { n.gameObject = copy; copy.components.Add(n); }
				map[c] = n;
			}
			foreach (Transform child in original.transform.children) Clone(child.gameObject, copy.transform, map);
			return copy;
		}

		/// <summary>Calls the named method, private or public, with the argument converted to its parameter's type.</summary>
		internal static object Call (Component target, string method, object arg) {
			MethodInfo m = Find(target.GetType(), method, arg != null);
			if (m == null) return null;
			object[] args = null;
			if (m.GetParameters().Length == 1) {
				Type type = m.GetParameters()[0].ParameterType;
				args = new object[] { type.IsInstanceOfType(arg) ? arg : Convert.ChangeType(arg, type, CultureInfo.InvariantCulture) };
			}
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		static MethodInfo Find (Type type, string method, bool withArg) {
			string key = type.FullName + "." + method + withArg;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					int count = m.GetParameters().Length;
					if (m.Name == method && (count == 0 || (count == 1 && withArg)) && (found == null || count == 1)) found = m;
				}
			return methods[key] = found;
		}
	}
}
