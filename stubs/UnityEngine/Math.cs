/*
 * Stand-in for the Unity engine (UnityEngine.dll): its value types and maths. Vector3, Quaternion
 * (Euler in Unity's Z, X, Y order), Color, Mathf, Random (int ranges leave out the upper bound),
 * Ray and RaycastHit. Only the members that the game's scripts and the host call.
 */
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

		/// <summary>
		/// Any index other than 0 or 1 gives z here, while Unity throws IndexOutOfRangeException
		/// for indexes outside 0 to 2.
		/// </summary>
		public float this[int index] { get { return index == 0 ? x : index == 1 ? y : z; } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		/// <summary>
		/// A zero vector gives NaN parts here, since it divides by a zero magnitude; Unity returns
		/// the zero vector when the magnitude is very small.
		/// </summary>
		public Vector3 normalized { get { return this / magnitude; } }

		public static Vector3 Scale (Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public override string ToString () { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		static Quaternion Axis (Vector3 axis, float degrees) {
			float half = degrees * Mathf.Deg2Rad * 0.5f, s = (float)Math.Sin(half);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		public static Quaternion Euler (float x, float y, float z) {
			return Axis(new Vector3(0, 1, 0), y) * Axis(new Vector3(1, 0, 0), x) * Axis(new Vector3(0, 0, 1), z);
		}

		public static Quaternion Euler (Vector3 euler) { return Euler(euler.x, euler.y, euler.z); }

		public static Quaternion Inverse (Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// Turns the vector: v + 2w(q x v) + 2q x (q x v).
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 t = new Vector3(2 * (q.y * v.z - q.z * v.y), 2 * (q.z * v.x - q.x * v.z), 2 * (q.x * v.y - q.y * v.x));
			return v + t * q.w + new Vector3(q.y * t.z - q.z * t.y, q.z * t.x - q.x * t.z, q.x * t.y - q.y * t.x);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color (float r, float g, float b) : this(r, g, b, 1) {}

		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color cyan { get { return new Color(0, 1, 1); } }

		public static Color Lerp (Color a, Color b, float t) {
			t = Mathf.Clamp(t, 0, 1);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}

		public override string ToString () { return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F1}, {1:F1}, {2:F1}, {3:F1})", r, g, b, a); }
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)(Math.PI / 180);

		public static float Min (float a, float b) { return a < b ? a : b; }
		public static int Min (int a, int b) { return a < b ? a : b; }
		public static float Max (float a, float b) { return a > b ? a : b; }
		public static int Max (int a, int b) { return a > b ? a : b; }
		public static float Clamp (float value, float min, float max) { return value < min ? min : value > max ? max : value; }

		/// <summary>
		/// For a negative t the % keeps its sign, so results differ from Unity, which first wraps t
		/// into the range 0 to 2·length with Mathf.Repeat.
		/// </summary>
		public static float PingPong (float t, float length) {
			t %= 2 * length;
			return length - Math.Abs(t - length);
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int seed { set { generator = new System.Random(value); } }

		public static int Range (int min, int max) { return max <= min ? min : generator.Next(min, max); }
		public static float Range (float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
	}
}
