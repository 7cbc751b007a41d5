// Stand-in for the Unity engine's value types and maths helpers (Vector2, Vector3, Vector4,
// Quaternion, Color, Mathf, Random): only the members that the scripts and the other stand-ins
// call.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public static Vector2 zero {
			get { return new Vector2 (); }
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y) : this (x, y, 0)
		{
		}

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero {
			get { return new Vector3 (); }
		}

		public static Vector3 one {
			get { return new Vector3 (1, 1, 1); }
		}

		public float magnitude {
			get { return (float)Math.Sqrt (x * x + y * y + z * z); }
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator - (Vector3 a)
		{
			return new Vector3 (-a.x, -a.y, -a.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 operator * (float d, Vector3 a)
		{
			return a * d;
		}

		/// <summary>
		/// Compares each component exactly, whereas Unity's Vector3 == also returns true for
		/// vectors that are only approximately equal, so float sums that drift slightly compare
		/// unequal in this stub.
		/// </summary>
		public static bool operator == (Vector3 a, Vector3 b)
		{
			return a.x == b.x && a.y == b.y && a.z == b.z;
		}

		public static bool operator != (Vector3 a, Vector3 b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Vector3 && this == (Vector3)other;
		}

		public override int GetHashCode ()
		{
			return HashCode.Combine (x, y, z);
		}
	}

	public struct Vector4
	{
		public float x, y, z, w;

		public Vector4 (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	/// <summary>
	/// Rotations play no part in the stand-in.
	/// </summary>
	public struct Quaternion
	{
		/// <summary>
		/// Gives all four components zero, whereas Unity's Quaternion.identity has w set to 1.
		/// </summary>
		public static Quaternion identity {
			get { return new Quaternion (); }
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black { get { return new Color (0, 0, 0, 1); } }

		public static Color red { get { return new Color (1, 0, 0, 1); } }

		public static Color blue { get { return new Color (0, 0, 1, 1); } }

		public static Color white { get { return new Color (1, 1, 1, 1); } }
	}

	public static class Mathf
	{
		public static float Abs (float f)
		{
			return Math.Abs (f);
		}

		public static int CeilToInt (float f)
		{
			return (int)Math.Ceiling (f);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>
		/// A whole number from min up to max, max left out.
		/// </summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}
}
