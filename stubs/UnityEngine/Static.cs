// Stand-in for the Unity engine: time, settings, scenes, resources, input and debug drawing.
// Input, Event.current (during OnGUI) and Screen hold what the host sets; Application records
// what is asked.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;

		public static float time { get { return (float)now; } }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// Kept in memory for the process.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.TryGetValue(key, out int v) ? v : 0; }

		public static void SetInt(string key, int value) { ints[key] = value; }

		public static void Save() { }
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Host.level = name; }

		public static void OpenURL(string url) { Host.url = url; }

		public static void Quit() { Host.quit = true; }
	}

	// The prefabs' art is missing: each name gives a blank placeholder that is not in the scene.
	public static class Resources
	{
		internal static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

		public static Object Load(string path)
		{
			if (!loaded.ContainsKey(path))
				loaded[path] = new GameObject(path, false);
			return loaded[path];
		}
	}

	public enum KeyCode { F = 102 }

	public enum TouchPhase { Moved = 1, Stationary = 2 }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public static class Input
	{
		public static int touchCount { get { return Host.touches.Length; } }

		public static Touch GetTouch(int index) { return Host.touches[index]; }

		public static bool GetKey(KeyCode key) { return Host.keys.Contains(key); }
	}

	public class Event
	{
		// Unity gives the event only while OnGUI runs: the host's Host.guiEvent then, else null.
		public static Event current { get; internal set; }

		public Vector2 mousePosition { get; set; }
	}

	public static class Screen
	{
		public static int width { get { return Host.screenWidth; } }
		public static int height { get { return Host.screenHeight; } }
	}

	public static class Debug
	{
		public static void Log(object message) { }

		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	// Keeps what the last frame drew, for the host to read.
	public static class Gizmos
	{
		public static Color color { get; set; }

		public static void DrawLine(Vector3 from, Vector3 to) { Host.lines.Add((from, to)); }

		public static void DrawWireSphere(Vector3 center, float radius) { Host.spheres.Add((center, radius)); }
	}
}
