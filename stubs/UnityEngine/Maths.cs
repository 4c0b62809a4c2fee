// A stand-in for Unity's UnityEngine, not the engine: vectors, quaternions, time, the screen and Random, done plainly.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		// Unity's order: z degrees about the z axis, then x about the x axis, then y about the y axis
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
		}

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			double half = degrees * Math.PI / 360;
			float sin = (float)Math.Sin(half);
			return new Quaternion(ax * sin, ay * sin, az * sin, (float)Math.Cos(half));
		}

		public static Quaternion Inverse(Quaternion q)
		{
			return new Quaternion(-q.x, -q.y, -q.z, q.w);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// the angles that Euler takes, each in [0, 360); looking straight up or down, all the turn is in y
		public Vector3 eulerAngles
		{
			get
			{
				double sin_x = 2 * ((double)w * x - (double)y * z);
				if (Math.Abs(sin_x) > 0.99999)
					return new Vector3(Degrees(Math.Sign(sin_x) * Math.PI / 2), Degrees(Math.Atan2(2 * ((double)w * y - (double)x * z), 1 - 2 * ((double)y * y + (double)z * z))), 0);
				return new Vector3(Degrees(Math.Asin(sin_x)),
					Degrees(Math.Atan2(2 * ((double)x * z + (double)w * y), 1 - 2 * ((double)x * x + (double)y * y))),
					Degrees(Math.Atan2(2 * ((double)x * y + (double)w * z), 1 - 2 * ((double)x * x + (double)z * z))));
			}
		}

		static float Degrees(double radians)
		{
			float degrees = (float)((radians * 180 / Math.PI + 360) % 360);
			return degrees >= 360 ? 0 : degrees;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		internal static float frame;

		public static float deltaTime { get { return frame * timeScale; } }
	}

	// a portrait phone
	public static class Screen
	{
		public static int width = 720;
		public static int height = 1280;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int seed { set { generator = new System.Random(value); } }

		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}
}
