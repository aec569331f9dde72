// Stand-in for the Unity engine, not the engine itself: vectors, rotations, time and random
// numbers, with the members that the scripts in src/ call.
using System;

namespace UnityEngine {
	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
		public static Vector2 operator -(Vector2 a) => new Vector2(-a.x, -a.y);
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
		public static Vector2 operator *(float d, Vector2 a) => a * d;
		public static Vector2 operator /(Vector2 a, float d) => new Vector2(a.x / d, a.y / d);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		public override string ToString() => $"({x}, {y})";
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }

		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	/// <summary>
	/// A rotation held as the three axes it turns x, y and z into.
	/// </summary>
	public struct Quaternion {
		Vector3 ejeX, ejeY, ejeZ;

		public static Quaternion identity => new Quaternion { ejeX = Vector3.right, ejeY = Vector3.up, ejeZ = Vector3.forward };

		/// <summary>
		/// Turns z along forward, keeping y as near to upwards as it can; a zero vector gives the
		/// identity.
		/// </summary>
		public static Quaternion LookRotation(Vector3 forward) => LookRotation(forward, Vector3.up);

		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) {
			if (Largo(forward) < 1e-6f) return identity;
			var z = forward / Largo(forward);
			var x = Cruz(upwards, z);
			x = Largo(x) < 1e-6f ? Vector3.right : x / Largo(x);
			return new Quaternion { ejeX = x, ejeY = Cruz(z, x), ejeZ = z };
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point) =>
			rotation.ejeX * point.x + rotation.ejeY * point.y + rotation.ejeZ * point.z;

		static float Largo(Vector3 v) => (float)Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
		static Vector3 Cruz(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
	}

	public static class Mathf {
		public static float Abs(float f) => Math.Abs(f);
	}

	public static class Random {
		static readonly System.Random azar = new System.Random();
		public static int Range(int min, int max) => azar.Next(min, max);
	}

	public static class Time {
		/// <summary>
		/// Unlike Unity, where deltaTime is read-only and measured each frame, here tests set it,
		/// and it stays 0.02 until one does.
		/// </summary>
		public static float deltaTime { get; set; } = 0.02f;
	}
}
