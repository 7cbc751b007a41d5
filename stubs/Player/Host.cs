// Stand-in for the Unity player around the scripts: it sets the device up, builds the scene, runs
// frames, turns typed commands into taps, keys and swipes, and prints the screen as text in place
// of a renderer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Starts the app on assets (Application.dataPath) with its settings in prefsFile.
	/// </summary>
	public static GameObject Start (string assets, string prefsFile)
	{
		Engine.Reset ();
		Application.dataPath = assets;
		UnityEngine.Screen.width = 720;
		UnityEngine.Screen.height = 1280;
		PlayerPrefs.filePath = prefsFile;
		GameObject root = Scene.Build ();
		Run (0.5f);
		return root;
	}

	public static void Run (float seconds)
	{
		for (int i = 0; i < Math.Round (seconds * 60); i++)
			Engine.Frame ();
	}

	/// <summary>
	/// Carries out one typed command and runs half a second of frames; false on quit.
	/// </summary>
	public static bool Command (string line)
	{
		string[] words = line.Trim ().Split (new[] { ' ' }, 2);
		string arg = words.Length > 1 ? words [1].Trim () : "";
		switch (words [0]) {
		case "quit":
			return false;
		case "click":
			GameObject target = Find (arg, true);
			if (target != null)
				target.SendMessage ("OnClick");
			break;
		case "open":
			GameObject hidden = Find (arg, false);
			if (hidden != null)
				hidden.SetActive (true);
			break;
		case "key" when arg == "escape":
			Input.PressKey (KeyCode.Escape);
			break;
		case "swipe" when arg == "left" || arg == "right":
			Input.mousePosition = new Vector3 (360, 640);
			Input.PressMouseButton (0);
			Engine.Frame ();
			Input.mousePosition = new Vector3 (arg == "left" ? 160 : 560, 640);
			Input.ReleaseMouseButton (0);
			break;
		case "wait":
			Run (float.Parse (arg, CultureInfo.InvariantCulture));
			break;
		default:
			Console.WriteLine ("unknown command: " + line);
			break;
		}
		Run (0.5f);
		return true;
	}

	/// <summary>
	/// The one object whose path ends with path, among the active ones or all of them; null, said
	/// so, when none or several fit.
	/// </summary>
	public static GameObject Find (string path, bool activeOnly)
	{
		List<GameObject> found = new List<GameObject> ();
		foreach (KeyValuePair<string, GameObject> item in Objects ())
			if ((item.Key == path || item.Key.EndsWith ("/" + path)) && (!activeOnly || item.Value.activeInHierarchy))
				found.Add (item.Value);
		if (found.Count != 1)
			Console.WriteLine ((found.Count == 0 ? "unknown: " : "ambiguous: ") + path);
		return found.Count == 1 ? found [0] : null;
	}

	static IEnumerable<KeyValuePair<string, GameObject>> Objects ()
	{
		Stack<KeyValuePair<string, Transform>> stack = new Stack<KeyValuePair<string, Transform>> ();
		foreach (GameObject root in Enumerable.Reverse (Engine.roots))
			stack.Push (new KeyValuePair<string, Transform> (root.name, root.transform));
		while (stack.Count > 0) {
			KeyValuePair<string, Transform> item = stack.Pop ();
			yield return new KeyValuePair<string, GameObject> (item.Key, item.Value.gameObject);
			for (int i = item.Value.childCount - 1; i >= 0; i--)
				stack.Push (new KeyValuePair<string, Transform> (item.Key + "/" + item.Value.GetChild (i).name, item.Value.GetChild (i)));
		}
	}

	/// <summary>
	/// The screen as text: each active object that takes a tap, each active label with its text
	/// (and its colour where it isn't white), each active toggle on or off, each active slider's
	/// value, each active audio source playing or not.
	/// </summary>
	public static string Screen ()
	{
		StringBuilder text = new StringBuilder ("--- screen ---\n");
		foreach (KeyValuePair<string, GameObject> item in Objects ()) {
			if (!item.Value.activeInHierarchy)
				continue;
			UILabel label = item.Value.GetComponent<UILabel> ();
			UIToggle toggle = item.Value.GetComponent<UIToggle> ();
			UISlider slider = item.Value.GetComponent<UISlider> ();
			AudioSource audio = item.Value.GetComponent<AudioSource> ();
			if (Engine.Receives (item.Value, "OnClick"))
				text.Append (item.Key + " [button]\n");
			if (label != null)
				text.Append (item.Key + ": \"" + label.text.Replace ("\n", "\\n") + "\"" + ColourName (label.color) + "\n");
			if (toggle != null)
				text.Append (item.Key + ": " + (toggle.value ? "on" : "off") + "\n");
			if (slider != null)
				text.Append (item.Key + ": " + slider.value.ToString ("0.00", CultureInfo.InvariantCulture) + "\n");
			if (audio != null)
				text.Append (item.Key + ": " + (audio.isPlaying ? "playing" : "not playing") + "\n");
		}
		return text.ToString ();
	}

	static string ColourName (Color c)
	{
		if (c.Equals (Color.white))
			return "";
		return c.Equals (Color.black) ? " (black)" : c.Equals (Color.red) ? " (red)" : c.Equals (Color.blue) ? " (blue)" : " (colour)";
	}
}
