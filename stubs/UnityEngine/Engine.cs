// Stand-in for the Unity engine's player loop, for the host (stubs/Player) and the tests: one call
// runs one frame of 1/60 s on a simulated clock, with the lifecycle methods, coroutines and
// deferred destroys that the scripts rely on. Not a Unity API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string name;
			public int readyFrame;
			public double readyTime;
		}

		/// <summary>
		/// The scene's root objects, in the order they joined it.
		/// </summary>
		public static readonly List<GameObject> roots = new List<GameObject> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		internal static readonly List<GameObject> destroyQueue = new List<GameObject> ();
		internal static int frame;

		internal static double time {
			get { return frame / 60.0; }
		}

		/// <summary>
		/// Empties the scene and sets the clock and the input back to the start.
		/// </summary>
		public static void Reset ()
		{
			roots.Clear ();
			routines.Clear ();
			destroyQueue.Clear ();
			frame = 0;
			Input.EndFrame ();
			Input.mousePosition = Vector3.zero;
		}

		/// <summary>
		/// Runs one frame: Start, Update, coroutines, deferred destroys, then clears the input.
		/// </summary>
		public static void Frame ()
		{
			frame++;
			bool started = true;
			while (started) {
				started = false;
				foreach (MonoBehaviour b in Behaviours ()) {
					if (!b.started && b.enabled && b.gameObject.activeInHierarchy) {
						b.started = true;
						started = true;
						Call (b, "Start");
					}
				}
			}
			foreach (MonoBehaviour b in Behaviours ())
				if (b.started && b.enabled && b.gameObject.activeInHierarchy)
					Call (b, "Update");
			foreach (Routine r in routines.ToArray ())
				if (routines.Contains (r) && frame >= r.readyFrame && time >= r.readyTime)
					Step (r);
			foreach (GameObject go in destroyQueue.ToArray ()) {
				go.transform.Detach ();
				go.destroyed = true;
				Refresh (go);
			}
			destroyQueue.Clear ();
			Input.EndFrame ();
		}

		/// <summary>
		/// The behaviours of the active objects, in hierarchy order.
		/// </summary>
		static List<MonoBehaviour> Behaviours ()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour> ();
			foreach (GameObject root in roots.ToArray ())
				Collect (root.transform, list, true);
			return list;
		}

		static void Collect (Transform t, List<MonoBehaviour> list, bool activeOnly)
		{
			if (activeOnly && !t.gameObject.activeSelf)
				return;
			foreach (Component c in t.gameObject.components)
				if (c is MonoBehaviour)
					list.Add ((MonoBehaviour)c);
			foreach (Transform child in t)
				Collect (child, list, activeOnly);
		}

		/// <summary>
		/// Calls OnEnable or OnDisable on each behaviour under go whose activity in the hierarchy has
		/// changed; a behaviour that goes inactive loses its coroutines.
		/// </summary>
		internal static void Refresh (GameObject go)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour> ();
			Collect (go.transform, list, false);
			foreach (MonoBehaviour b in list) {
				bool active = b.gameObject.activeInHierarchy;
				if (active == b.wasActive)
					continue;
				b.wasActive = active;
				if (!active)
					routines.RemoveAll (r => r.owner == b);
				Call (b, active ? "OnEnable" : "OnDisable");
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (!owner.gameObject.activeInHierarchy) {
				Debug.LogError ("Coroutine " + (name ?? "") + " not started: " + owner.name + " is inactive");
				return;
			}
			Routine r = new Routine { owner = owner, routine = routine, name = name };
			routines.Add (r);
			Step (r);
		}

		static void Step (Routine r)
		{
			bool running;
			try {
				running = r.routine.MoveNext ();
			} catch (Exception e) {
				Debug.LogError (e);
				running = false;
			}
			if (!running) {
				routines.Remove (r);
				return;
			}
			WaitForSeconds wait = r.routine.Current as WaitForSeconds;
			r.readyFrame = frame + 1;
			r.readyTime = wait == null ? 0 : time + wait.seconds;
		}

		/// <summary>
		/// Calls the method of that name with no arguments on c, if its type has one; an exception
		/// that it throws is logged, as the engine does.
		/// </summary>
		internal static bool Call (Component c, string methodName)
		{
			MethodInfo method = Find (c.GetType (), methodName, 0);
			if (method == null)
				return false;
			try {
				method.Invoke (c, null);
			} catch (TargetInvocationException e) {
				Debug.LogError (e.InnerException);
			}
			return true;
		}

		/// <summary>
		/// Whether one of target's components has the method that SendMessage (methodName) calls.
		/// </summary>
		public static bool Receives (GameObject target, string methodName)
		{
			return target.components.Exists (c => Find (c.GetType (), methodName, 0) != null);
		}

		/// <summary>
		/// The instance method of that name, public or not, declared on type or a base type; with
		/// parameters >= 0, only one that takes that many.
		/// </summary>
		internal static MethodInfo Find (Type type, string methodName, int parameters)
		{
			string key = type.FullName + "." + methodName + "/" + parameters;
			MethodInfo found;
			if (methods.TryGetValue (key, out found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == methodName && (parameters < 0 || m.GetParameters ().Length == parameters))
						found = m;
			return methods [key] = found;
		}

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();
	}
}
