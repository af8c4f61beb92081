// A plain stand-in for the Unity engine, which can't run here: only the members that src/ and
// example/ call, doing their work for real. Rotation maths is System.Numerics'.
using System;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Each script here gets its own Transform with no parent; in Unity, transform is a
		/// read-only property that returns the Transform of the GameObject the script is attached
		/// to.
		/// </summary>
		public Transform transform = new Transform();
	}

	public enum Space
	{
		World,
		Self
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 forward
		{
			get { return localRotation * new Vector3(0, 0, 1); }
		}

		public Vector3 right
		{
			get { return localRotation * Vector3.right; }
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			Rotate(new Vector3(xAngle, yAngle, zAngle));
		}

		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
		{
			Quaternion turn = Quaternion.Euler(eulers);
			localRotation = relativeTo == Space.World ? turn * localRotation : localRotation * turn;
		}
	}

	public struct Vector3
	{
		public static readonly Vector3 up = new Vector3(0, 1, 0);
		public static readonly Vector3 left = new Vector3(-1, 0, 0);
		public static readonly Vector3 right = new Vector3(1, 0, 0);
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString()
		{
			return string.Format("({0:F3}, {1:F3}, {2:F3})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion(N.Quaternion.Identity);
		const float Radians = MathF.PI / 180;
		N.Quaternion value;

		Quaternion(N.Quaternion value)
		{
			this.value = value;
		}

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			return new Quaternion(N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(new N.Vector3(axis.x, axis.y, axis.z)), angle * Radians));
		}

		// Unity's order: about z, then about x, then about y.
		public static Quaternion Euler(Vector3 euler)
		{
			return new Quaternion(N.Quaternion.CreateFromYawPitchRoll(euler.y * Radians, euler.x * Radians, euler.z * Radians));
		}

		public static Quaternion operator *(Quaternion lhs, Quaternion rhs)
		{
			return new Quaternion(lhs.value * rhs.value);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			N.Vector3 turned = N.Vector3.Transform(new N.Vector3(point.x, point.y, point.z), rotation.value);
			return new Vector3(turned.X, turned.Y, turned.Z);
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max)
		{
			return value < min ? min : value > max ? max : value;
		}
	}

	// Stands in for mouse and keyboard: the host sets the axes.
	public static class Input
	{
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string axisName)
		{
			// An axis the host never set reads 0 here; Unity throws for an axis name that is not
			// defined in its input settings.
			return axes.GetValueOrDefault(axisName);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	// Scenes are not written: loading one only records its build index.
	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
		}
	}

	public static class RenderSettings
	{
		public static bool fog;
		public static Color fogColor;
		public static float fogDensity;
		public static Material skybox;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	/// <summary>
	/// This stub can be built with no arguments; Unity's Material constructors take a shader or
	/// another material.
	/// </summary>
	public class Material
	{
		public string name;
	}

	public class Collider
	{
	}
}
