// Stand-in for Unity's engine (UnityEngine.dll): not Unity itself. Objects, components and the
// fake-null rule; the frames and messages that drive them are in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		static int NEXT_ID;
		internal bool destroyed;
		internal int id = ++NEXT_ID;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }
		public override int GetHashCode() { return id; }

		// Unity's fake null: a destroyed object compares equal to null.
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (ReferenceEquals(a, null) || a.destroyed) return ReferenceEquals(b, null) || b.destroyed;
			return !ReferenceEquals(b, null) && ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (!obj) return;
			if (t <= 0f) Engine.destroyQueue.Add(obj);
			else Engine.Schedule(Time.time + t, () => Destroy(obj));
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position, rotation); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
		public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }
		public static Object[] FindObjectsOfType(Type type)
		{
			if (typeof(GameObject).IsAssignableFrom(type)) return Engine.objects.Where(g => g && g.activeInHierarchy).ToArray();
			return Engine.objects.Where(g => g && g.activeInHierarchy).SelectMany(g => g.components)
				.Where(c => c && type.IsInstanceOfType(c) && (!(c is Behaviour b) || b.enabled)).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		/// <summary>Made to fill a script's unassigned reference: it stands for a scene object, so
		/// an engine component that the scripts ask of it is there (added on first GetComponent).</summary>
		internal bool wired;
		public int layer { get; set; }
		public string tag { get; set; } = "Untagged";

		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool active)
		{
			this.name = name;
			activeSelfValue = active;
			Engine.objects.Add(this);
			// A RectTransform fills the first slot, which the transform property casts to
			// Transform, whereas Unity's GameObject constructor adds a plain Transform.
			components.Add(new RectTransform { gameObjectValue = this });
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return activeSelfValue; } }
		public bool activeInHierarchy
		{
			get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (activeSelfValue == value) return;
			List<Behaviour> before = Engine.Live(this).ToList();
			activeSelfValue = value;
			if (value) Engine.Wake(this);
			else foreach (Behaviour b in before) Engine.Send(b, "OnDisable");
		}


		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObjectValue = this;
			components.Add(c);
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
			if (activeInHierarchy) Engine.Wake(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			Component c = components.FirstOrDefault(x => x && type.IsInstanceOfType(x));
			// Unity returns null for a missing component, but here a wired object adds any
			// non-abstract Component type from this stub's own assembly on the spot; types from
			// other assemblies still give null.
			if (c == null && wired && !type.IsAbstract && type.Assembly == typeof(Object).Assembly && typeof(Component).IsAssignableFrom(type))
				c = AddComponent(type);
			return c;
		}
		public T[] GetComponents<T>() { return components.Where(x => x && x is T).Cast<T>().ToArray(); }
		public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return transform.Tree().Where(t => includeInactive || t.gameObject.activeInHierarchy)
				.SelectMany(t => t.gameObject.GetComponents<T>()).ToArray();
		}

		/// <summary>
		/// Compares the whole name only, whereas Unity's Find also takes a path of names split by
		/// '/'.
		/// </summary>
		public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(g => g && g.activeInHierarchy && g.name == name); }
	}

	public class Component : Object
	{
		internal GameObject gameObjectValue;
		internal bool awoken, started, live;
		public GameObject gameObject { get { return gameObjectValue; } }
		public Transform transform { get { return gameObjectValue.transform; } }
		public override string name { get { return gameObjectValue.name; } set { gameObjectValue.name = value; } }
		public string tag { get { return gameObjectValue.tag; } set { gameObjectValue.tag = value; } }
		public T GetComponent<T>() { return gameObjectValue.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObjectValue.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObjectValue.GetComponentsInChildren<T>(); }
	}

	public class Behaviour : Component
	{
		bool enabledValue = true;
		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if (enabledValue == value) return;
				bool live = Engine.IsLive(this);
				enabledValue = value;
				if (!gameObject || !gameObject.activeInHierarchy) return;
				if (value) Engine.Wake(this);
				else if (live) Engine.Send(this, "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) { Debug.Log(message); }
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			return StartCoroutine((IEnumerator)Engine.Call(this, methodName, value == null ? new object[0] : new[] { value }));
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal float waitUntil;
	}

	public sealed class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		/// <summary>
		/// Takes one type, whereas Unity's RequireComponent also has constructors for two and three
		/// types.
		/// </summary>
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
	/// <summary>
	/// min and max are dropped, whereas Unity's RangeAttribute keeps them as fields.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
}
