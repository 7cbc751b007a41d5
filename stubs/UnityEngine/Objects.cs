// Stand-in for the Unity engine's scene objects (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only the members that the scripts in src/ and the other stand-ins
// call, each doing its work on a scene kept in memory and run frame by frame by Engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>
		/// Clones the GameObject of original with its children and a copy of each component, at the
		/// scene's root; a component passed in gives back the clone's component of its type.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			Component component = original as Component;
			GameObject copy = (component != null ? component.gameObject : (GameObject)original).Clone ();
			copy.transform.localPosition = position;
			Engine.Refresh (copy);
			return component != null ? copy.GetComponent (component.GetType ()) : (Object)copy;
		}

		/// <summary>
		/// Removes a GameObject and its children at the end of the frame.
		/// </summary>
		public static void Destroy (Object obj)
		{
			Engine.destroyQueue.Add ((GameObject)obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool destroyed;
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			components.Add (new Transform { gameObject = this });
			Engine.roots.Add (this);
		}

		public Transform transform {
			get { return (Transform)components [0]; }
		}

		public bool activeSelf {
			get { return active; }
		}

		public bool activeInHierarchy {
			get { return !destroyed && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			if (active != value) {
				active = value;
				Engine.Refresh (this);
			}
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T)
					return (T)(object)c;
			return default(T);
		}

		public Component GetComponent (Type type)
		{
			return components.Find (c => type.IsInstanceOfType (c));
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add (c);
			Engine.Refresh (this);
			return c;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each component that has one.
		/// </summary>
		public void SendMessage (string methodName)
		{
			bool received = false;
			foreach (Component c in components.ToArray ())
				received |= Engine.Call (c, methodName);
			if (!received)
				Debug.LogError ("SendMessage " + methodName + " has no receiver!");
		}

		internal GameObject Clone ()
		{
			GameObject copy = new GameObject (name);
			copy.active = active;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components)
				if (!(c is Transform))
					copy.components.Add (c.CopyTo (copy));
			foreach (Transform child in transform)
				child.gameObject.Clone ().transform.parent = copy.transform;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		/// <summary>
		/// A copy with every field of this one, on another GameObject.
		/// </summary>
		internal virtual Component CopyTo (GameObject owner)
		{
			Component copy = (Component)MemberwiseClone ();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set { isEnabled = value; }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started, wasActive;

		public static void print (object message)
		{
			Debug.Log (message);
		}

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.StartCoroutine (this, routine, null);
		}

		public void StartCoroutine (string methodName)
		{
			StartCoroutine (methodName, null);
		}

		/// <summary>
		/// Starts the coroutine method of that name, handing it value when it takes an argument
		/// (calling an iterator method runs none of its body, so Engine still refuses an inactive
		/// owner before any of it runs).
		/// </summary>
		public void StartCoroutine (string methodName, object value)
		{
			System.Reflection.MethodInfo method = Engine.Find (GetType (), methodName, -1);
			object[] args = method.GetParameters ().Length == 0 ? null : new object[] { value };
			Engine.StartCoroutine (this, (IEnumerator)method.Invoke (this, args), methodName);
		}

		/// <summary>
		/// Stops the coroutines of this behaviour that were started by that name.
		/// </summary>
		public void StopCoroutine (string methodName)
		{
			Engine.routines.RemoveAll (r => r.owner == this && r.name == methodName);
		}

		internal override Component CopyTo (GameObject owner)
		{
			MonoBehaviour copy = (MonoBehaviour)base.CopyTo (owner);
			copy.started = false;
			copy.wasActive = false;
			return copy;
		}
	}

	public class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
		}

		/// <summary>
		/// Setting it moves this object, with its children, under the new parent (null: the root).
		/// </summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform == value)
					return;
				Detach ();
				parentTransform = value;
				if (value != null)
					value.children.Add (this);
				else
					Engine.roots.Add (gameObject);
				Engine.Refresh (gameObject);
			}
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild (int index)
		{
			return children [index];
		}

		public Transform FindChild (string name)
		{
			return children.Find (c => c.name == name);
		}

		public Transform Find (string name)
		{
			return FindChild (name);
		}

		/// <summary>
		/// Runs over the children as they are when it starts.
		/// </summary>
		public IEnumerator GetEnumerator ()
		{
			return children.ToArray ().GetEnumerator ();
		}

		internal void Detach ()
		{
			if (parentTransform != null)
				parentTransform.children.Remove (this);
			else
				Engine.roots.Remove (gameObject);
		}
	}
}
