// Stand-in for the Unity engine (UnityEngine, Unity 4 API): time, input, screen, device and the
// engine services the game's scripts call. The host program sets the time, the touches, the keys and
// the screen each frame; what the engine would show (URLs opened, debug lines) is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; set; }
		public static float timeSinceLevelLoad { get; set; }
	}

	public struct Touch
	{
		public Vector2 position;
	}

	public enum KeyCode
	{
		None,
		A,
		C,
		H,
		S,
		X,
		Tab,
		Escape
	}

	public static class Input
	{
		static readonly List<Touch> touches = new List<Touch>();
		static readonly HashSet<KeyCode> keys_down = new HashSet<KeyCode>();

		/// <summary>How many touches have begun so far.</summary>
		public static int touches_begun { get; private set; }

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		public static bool GetKeyDown(KeyCode key) { return keys_down.Contains(key); }

		/// <summary>Called by the frame loop: the touches held this frame (screen pixels, origin at the bottom left).</summary>
		public static void SetTouches(IList<Vector2> positions)
		{
			if (positions.Count > touches.Count) {
				touches_begun += positions.Count - touches.Count;
			}
			touches.Clear();
			foreach (Vector2 p in positions) {
				touches.Add(new Touch { position = p });
			}
		}

		/// <summary>Called by the frame loop: the keys pressed down this frame.</summary>
		public static void SetKeysDown(IEnumerable<KeyCode> keys)
		{
			keys_down.Clear();
			keys_down.UnionWith(keys);
		}
	}

	public static class Screen
	{
		public static int width { get; set; }
		public static int height { get; set; }
		public static float dpi { get; set; }
	}

	public static class SystemInfo
	{
		/// <summary>This machine's memory in megabytes.</summary>
		public static int systemMemorySize
		{
			get
			{
				if (File.Exists("/proc/meminfo")) {
					foreach (string line in File.ReadLines("/proc/meminfo")) {
						if (line.StartsWith("MemTotal:")) {
							return (int)(long.Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024);
						}
					}
				}
				return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
			}
		}
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static bool isEditor { get { return false; } }

		/// <summary>Set by Quit; the frame loop ends on it.</summary>
		public static bool quit_requested { get; set; }

		public static void OpenURL(string url) { Console.WriteLine("Application.OpenURL " + url); }

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
			quit_requested = true;
		}

		public static void CaptureScreenshot(string filename, int super_size)
		{
			Console.WriteLine("Application.CaptureScreenshot " + filename + " (nothing is rendered)");
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine("Debug.Log " + message); }
	}

	public static class Resources
	{
		public static void UnloadUnusedAssets() { }
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
	}

	public sealed class GUILayoutOption { }

	public static class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options) { Console.WriteLine("GUILayout.Label " + text); }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	/// <summary>
	/// Fetches a file:// or http(s):// address in the background; isDone turns true when it has
	/// arrived or failed, and then text or error holds the result.
	/// </summary>
	public sealed class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		readonly Task<string> fetch;

		public WWW(string url)
		{
			if (url.StartsWith("file://")) {
				fetch = Task.Run(() => File.ReadAllText(new Uri(url).LocalPath));
			}
			else if (url.StartsWith("http://") || url.StartsWith("https://")) {
				fetch = client.GetStringAsync(url);
			}
			else {
				fetch = Task.FromException<string>(new NotSupportedException("unsupported address " + url));
			}
		}

		public bool isDone { get { return fetch.IsCompleted; } }

		public string text { get { return fetch.IsCompletedSuccessfully ? fetch.Result : string.Empty; } }

		public string error
		{
			get { return fetch.IsFaulted ? fetch.Exception.GetBaseException().Message : fetch.IsCanceled ? "timed out" : null; }
		}
	}
}
