// Stand-in for the Unity engine's small types: Vector3, Color, Gizmos, Debug, AudioListener,
// SerializeField, WaitForSeconds, WaitForSecondsRealtime, Time and Application, with only the
// members that the scripts and the player call. Gizmos print what they draw.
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

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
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

		public static Color red { get { return new Color(1, 0, 0, 1); } }

		public override string ToString()
		{
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawSphere(Vector3 center, float radius)
		{
			Console.WriteLine("gizmo: sphere at " + center + " radius " + radius + " " + color);
		}

		public static void DrawLine(Vector3 from, Vector3 to)
		{
			Console.WriteLine("gizmo: line " + from + " to " + to + " " + color);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("error: " + message);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class SerializeField : Attribute
	{
	}

	/// <summary>
	/// A coroutine waits this long in game time, which runs at Time.timeScale.
	/// </summary>
	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// A coroutine waits this long in real time, whatever the time scale.
	/// </summary>
	public class WaitForSecondsRealtime
	{
		public float seconds;

		public WaitForSecondsRealtime(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>
		/// The frame's real seconds times timeScale.
		/// </summary>
		public static float deltaTime;
	}

	public static class Application
	{
		public static int loadedLevel { get { return PlayerLoop.scene; } }

		public static void LoadLevel(int index)
		{
			PlayerLoop.Load(index);
		}

		public static void LoadLevel(string name)
		{
			PlayerLoop.Load(name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			PlayerLoop.quit = true;
		}
	}
}
