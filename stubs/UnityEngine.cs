// Stand-in for the Unity engine: only what the scripts use; the host sets the input and sends the messages.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public GameObject(string name) { this.name = name; }
	}

	public class Transform { public Vector3 localScale = new Vector3(1, 1, 1); }

	public class AudioSource
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}

	public class WaitForEndOfFrame { }

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform = new Transform();
		public AudioSource audio = new AudioSource();

		// Runs the routine to its end at once, each yield one frame of Time.deltaTime.
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }

		// Calls the script's own method of that name, as the engine calls Start or OnMouseOver.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}

		public static void print(object message) => Debug.Log(message);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)Math.PI / 180;
		public static float Sin(float f) => (float)Math.Sin(f);
	}

	public static class Time { public const float deltaTime = 1f / 60; }

	public static class Input
	{
		public static bool[] mouseButtonsDown = new bool[3];
		public static bool GetMouseButtonDown(int button) => mouseButtonsDown[button];
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool hasQuit;
		public static void LoadLevel(string name) => loadedLevelName = name;
		public static void Quit() => hasQuit = true;
	}
}

namespace UnityEngine.UI { }
