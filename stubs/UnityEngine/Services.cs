// Stand-in for the Unity engine's services (PlayerPrefs, Resources, Application, Screen, Input,
// Time, Debug) and small components (BoxCollider, AudioSource): only the members that the scripts
// and the other stand-ins call, plus the setters that the host (stubs/Player) needs in place of a
// device. AudioSource stands in for a device: it keeps the playing state and makes no sound.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Settings kept as JSON in a file whose path the host sets, written at each change.
	/// </summary>
	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int> ();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string> ();
		}

		static string path;
		static Store store = new Store ();

		public static string filePath {
			get { return path; }
			set {
				path = value;
				store = File.Exists (path) ? JsonSerializer.Deserialize<Store> (File.ReadAllText (path)) : new Store ();
			}
		}

		public static int GetInt (string key)
		{
			int value;
			return store.ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			store.ints [key] = value;
			Save ();
		}

		public static string GetString (string key)
		{
			string value;
			return store.strings.TryGetValue (key, out value) ? value : "";
		}

		public static void SetString (string key, string value)
		{
			store.strings [key] = value;
			Save ();
		}

		static void Save ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (path)));
			File.WriteAllText (path, JsonSerializer.Serialize (store));
		}
	}

	public class TextAsset : Object
	{
		internal TextAsset (string file)
		{
			name = Path.GetFileNameWithoutExtension (file);
			text = File.ReadAllText (file);
		}

		public string text { get; private set; }
	}

	/// <summary>
	/// TextAssets from the files of every folder named Resources under Application.dataPath.
	/// </summary>
	public static class Resources
	{
		public static Object Load (string path)
		{
			return Assets ().FirstOrDefault (a => a.Key == path).Value;
		}

		/// <summary>
		/// The assets at or under path, in ordinal order of their file paths.
		/// </summary>
		public static Object[] LoadAll (string path)
		{
			return Assets ().Where (a => path.Length == 0 || a.Key == path || a.Key.StartsWith (path + "/")).Select (a => a.Value).ToArray ();
		}

		static IEnumerable<KeyValuePair<string, TextAsset>> Assets ()
		{
			List<string[]> files = new List<string[]> ();
			foreach (string folder in Directory.GetDirectories (Application.dataPath, "Resources", SearchOption.AllDirectories))
				foreach (string file in Directory.GetFiles (folder, "*", SearchOption.AllDirectories))
					files.Add (new[] { file, Path.ChangeExtension (Path.GetRelativePath (folder, file), null).Replace ('\\', '/') });
			return files.OrderBy (f => f [0], StringComparer.Ordinal).Select (f => new KeyValuePair<string, TextAsset> (f [1], new TextAsset (f [0])));
		}
	}

	public static class Application
	{
		public static string dataPath { get; set; }

		public static int targetFrameRate { get; set; }
	}

	public static class Screen
	{
		public static int width { get; set; }

		public static int height { get; set; }
	}

	public enum KeyCode
	{
		Escape
	}

	/// <summary>
	/// Keys and mouse buttons that the host presses for one frame.
	/// </summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();
		static readonly HashSet<int> buttonsDown = new HashSet<int> (), buttonsUp = new HashSet<int> ();

		public static Vector3 mousePosition { get; set; }

		public static bool GetKeyDown (KeyCode key)
		{
			return keysDown.Contains (key);
		}

		public static bool GetMouseButtonDown (int button)
		{
			return buttonsDown.Contains (button);
		}

		public static bool GetMouseButtonUp (int button)
		{
			return buttonsUp.Contains (button);
		}

		public static void PressKey (KeyCode key)
		{
			keysDown.Add (key);
		}

		public static void PressMouseButton (int button)
		{
			buttonsDown.Add (button);
		}

		public static void ReleaseMouseButton (int button)
		{
			buttonsUp.Add (button);
		}

		internal static void EndFrame ()
		{
			keysDown.Clear ();
			buttonsDown.Clear ();
			buttonsUp.Clear ();
		}
	}

	public static class Time
	{
		public static float time {
			get { return (float)Engine.time; }
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.WriteLine ("Error: " + message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	public class BoxCollider : Component
	{
		public Vector3 size { get; set; }

		public Vector3 center { get; set; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}

		public void Pause ()
		{
			isPlaying = false;
		}
	}
}
