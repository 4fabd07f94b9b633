// Stand-in for Unity's player loop: not Unity itself. It runs the scripts' messages in Unity's
// order, frame by frame, fills a script's unassigned references before its Awake (the scene's
// Inspector wiring), and keeps the log that the host prints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<(float time, Action action)> timers = new List<(float, Action)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int pendingLevel = -1;

		/// <summary>Every log line, in order; the host prints them as they come.</summary>
		public static readonly List<string> log = new List<string>();
		public static Action<string> logged;

		public static void Log(string line)
		{
			log.Add(line);
			logged?.Invoke(line);
		}

		/// <summary>Runs one frame of 1/60 s.</summary>
		public static void Frame()
		{
			Time.Advance(1f / 60f);
			foreach (Behaviour b in LiveBehaviours())
				if (!b.started && IsLive(b)) { b.started = true; Send(b, "Start"); }
			if (Time.timeScale > 0f) Phase("FixedUpdate");
			Phase("Update");
			foreach (var t in timers.Where(t => t.time <= Time.time).ToList())
			{
				timers.Remove(t);
				Guard(t.action);
			}
			foreach (Coroutine r in coroutines.ToList()) Step(r);
			Phase("LateUpdate");
			Phase("OnGUI");
			GUI.EndFrame();
			Input.EndFrame();
			while (destroyQueue.Count > 0)
			{
				Object o = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				DestroyNow(o);
			}
			if (pendingLevel >= 0) Load(pendingLevel);
		}

		public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }

		static void Phase(string message)
		{
			foreach (Behaviour b in LiveBehaviours())
				if (b.started && IsLive(b)) Send(b, message);
		}

		static List<Behaviour> LiveBehaviours()
		{
			return objects.ToList().SelectMany(g => g.components.ToList()).OfType<Behaviour>().Where(IsLive).ToList();
		}

		internal static bool IsLive(Behaviour b) { return b.live && b && b.enabled && b.gameObject.activeInHierarchy; }

		internal static IEnumerable<Behaviour> Live(GameObject g)
		{
			return g.transform.Tree().SelectMany(t => t.gameObject.components).OfType<Behaviour>().Where(IsLive);
		}

		/// <summary>Wakes what an object that has just turned active holds: Awake, then OnEnable.</summary>
		internal static void Wake(GameObject g)
		{
			foreach (Transform t in g.transform.Tree().ToList())
				if (t.gameObject.activeInHierarchy)
					foreach (Component c in t.gameObject.components.ToList()) Wake(c);
		}

		internal static void Wake(Component c)
		{
			if (!c || !c.gameObject.activeInHierarchy) return;
			if (!c.awoken)
			{
				c.awoken = true;
				if (c is MonoBehaviour) Fill(c);
				Send(c, "Awake");
			}
			if (c is Behaviour b && b.enabled && !b.live && b.gameObject.activeInHierarchy)
			{
				b.live = true;
				Send(b, "OnEnable");
			}
		}

		/// <summary>Sends a message to a script, if it has that method; an exception is logged and
		/// the frame goes on, as in Unity.</summary>
		internal static object Send(Component c, string message, params object[] args)
		{
			if (message == "OnDisable") c.live = false;
			return Call(c, message, args);
		}

		internal static object Call(object target, string name, params object[] args)
		{
			MethodInfo m = Method(target.GetType(), name, args.Length);
			if (m == null) return null;
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
		}

		static MethodInfo Method(Type type, string name, int count)
		{
			if (methods.TryGetValue((type, name + count), out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);
			return methods[(type, name + count)] = found;
		}

		static void Guard(Action action)
		{
			try { action(); }
			catch (Exception e) { Debug.LogException(e is TargetInvocationException t ? t.InnerException : e); }
		}

		internal static void Schedule(float time, Action action) { timers.Add((time, action)); }

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine r = new Coroutine { owner = owner };
			if (routine == null) return r;
			r.stack.Push(routine);
			coroutines.Add(r);
			Step(r);
			return r;
		}

		static void Step(Coroutine r)
		{
			if (!r.owner || !r.owner.gameObject.activeInHierarchy) { coroutines.Remove(r); return; }
			if (Time.time < r.waitUntil) return;
			while (r.stack.Count > 0)
			{
				IEnumerator top = r.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); coroutines.Remove(r); return; }
				if (!more) { r.stack.Pop(); continue; }
				if (top.Current is IEnumerator inner) { r.stack.Push(inner); continue; }
				if (top.Current is WaitForSeconds w) r.waitUntil = Time.time + w.seconds;
				return;
			}
			coroutines.Remove(r);
		}

		internal static void DestroyNow(Object o)
		{
			if (!o) return;
			if (o is GameObject g)
			{
				foreach (Transform t in g.transform.Tree().Reverse().ToList())
				{
					foreach (Component c in t.gameObject.components.ToList()) End(c);
					t.gameObject.destroyed = true;
					objects.Remove(t.gameObject);
				}
				g.transform.SetParent(null);
			}
			else if (o is Component c)
			{
				End(c);
				c.gameObject.components.Remove(c);
			}
			o.destroyed = true;
		}

		static void End(Component c)
		{
			if (c is Behaviour b && IsLive(b)) Send(b, "OnDisable");
			if (c.awoken) Send(c, "OnDestroy");
			c.destroyed = true;
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if (original is Component oc) return ((GameObject)Clone(oc.gameObject, position, rotation)).components[oc.gameObject.components.IndexOf(oc)];
			if (!(original is GameObject og))
			{
				Object copy = Copy(original);
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject root = CloneTree(og, null, map);
			root.name = og.name + "(Clone)";
			foreach (Component c in map.Values.OfType<Component>().Where(c => !(c is Transform)))
				foreach (FieldInfo f in Fields(c.GetType()))
					if (f.GetValue(c) is Object v && map.TryGetValue(v, out Object mapped)) f.SetValue(c, mapped);
			if (position.HasValue) root.transform.position = position.Value;
			if (rotation.HasValue) root.transform.rotation = rotation.Value;
			if (root.activeSelf) Wake(root);
			return root;
		}

		/// <summary>A field-by-field copy with an id of its own.</summary>
		static Object Copy(Object original)
		{
			Object copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
			copy.id = new Object().id;
			return copy;
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(source.name, false) { tag = source.tag, layer = source.layer, wired = source.wired };
			map[source] = g;
			Transform s = source.transform, t = g.transform;
			t.SetParent(parent);
			t.localPosition = s.localPosition; t.localRotation = s.localRotation; t.localScale = s.localScale;
			map[s] = t;
			foreach (Component c in source.components.Skip(1))
			{
				Component copy = (Component)Copy(c);
				copy.gameObjectValue = g;
				copy.awoken = copy.started = copy.live = false;
				g.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in s.children.ToList()) CloneTree(child.gameObject, t, map);
			g.activeSelfValue = source.activeSelf;
			return g;
		}

		static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}

		/// <summary>The scene's Inspector wiring: each unassigned public or [SerializeField] reference
		/// gets a new object named after the field; a script's own type stands on an inactive
		/// object, so it does not run. Strings, lists and arrays get empty values, as Unity's
		/// serializer gives them.</summary>
		static void Fill(Component c)
		{
			foreach (FieldInfo f in Fields(c.GetType()))
			{
				if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || f.GetValue(c) != null) continue;
				object value = Make(f.FieldType, f.Name);
				if (value != null) f.SetValue(c, value);
			}
		}

		public static object Make(Type type, string name)
		{
			if (type == typeof(GameObject)) return new GameObject(name) { wired = true };
			if (typeof(Component).IsAssignableFrom(type))
			{
				if (type.IsAbstract) return null;
				bool engine = type.Assembly == typeof(Object).Assembly;
				GameObject g = new GameObject(name, engine) { wired = true };
				return g.AddComponent(type);
			}
			if (typeof(Object).IsAssignableFrom(type))
				return type.IsAbstract ? null : Activator.CreateInstance(type, true) is Object o ? Named(o, name) : null;
			if (type == typeof(string)) return "";
			if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
			if (type.IsClass && type.IsDefined(typeof(SerializableAttribute)) && type.GetConstructor(Type.EmptyTypes) != null) return Activator.CreateInstance(type);
			return null;
		}

		static Object Named(Object o, string name) { o.name = name; return o; }

		/// <summary>A load asked for by the game happens at the end of the frame; asked for between
		/// frames (a button pressed for the next frame), at the end of the next frame.</summary>
		internal static void LoadLevel(int index) { pendingLevel = index; }

		/// <summary>Loads a scene at once: the scene's objects go, and the index becomes
		/// Application.loadedLevel.</summary>
		public static void Load(int index)
		{
			pendingLevel = -1;
			foreach (GameObject g in objects.Where(g => g.transform.parent == null).ToList()) DestroyNow(g);
			Application.loadedLevelValue = index;
			Log("scene " + index + " loaded");
		}

		/// <summary>other's collider touches g's trigger: both objects' scripts get the message
		/// ("Enter", "Stay" or "Exit"), each with the other's collider, as in Unity.</summary>
		public static void Trigger(string phase, GameObject g, GameObject other)
		{
			Collider a = ColliderOf(g), b = ColliderOf(other);
			a.isTrigger = true;
			foreach (Component c in g.components.ToList()) if (c is Behaviour x && IsLive(x)) Send(c, "OnTrigger" + phase, b);
			foreach (Component c in other.components.ToList()) if (c is Behaviour x && IsLive(x)) Send(c, "OnTrigger" + phase, a);
		}

		/// <summary>g and other collide at that relative speed: both objects' scripts get
		/// OnCollisionEnter, each with the other's collider.</summary>
		public static void Collide(GameObject g, GameObject other, float speed)
		{
			Collider a = ColliderOf(g), b = ColliderOf(other);
			Vector3 towards = (other.transform.position - g.transform.position).normalized;
			if (towards == Vector3.zero) towards = Vector3.forward;
			Vector3 point = (g.transform.position + other.transform.position) / 2;
			var hitG = new Collision { collider = b, relativeVelocity = towards * speed, contacts = new[] { new ContactPoint { point = point, normal = -towards, thisCollider = a } } };
			var hitO = new Collision { collider = a, relativeVelocity = -towards * speed, contacts = new[] { new ContactPoint { point = point, normal = towards, thisCollider = b } } };
			foreach (Component c in g.components.ToList()) if (c is Behaviour x && IsLive(x)) Send(c, "OnCollisionEnter", hitG);
			foreach (Component c in other.components.ToList()) if (c is Behaviour x && IsLive(x)) Send(c, "OnCollisionEnter", hitO);
		}

		static Collider ColliderOf(GameObject g)
		{
			return g.components.OfType<Collider>().FirstOrDefault(c => c) ?? g.AddComponent<BoxCollider>();
		}

		/// <summary>A new run: no objects, time at 0, no input, the screen at its native size, and
		/// PlayerPrefs read again from their file. The game's statics are the game's own and stay.</summary>
		public static void Reset()
		{
			foreach (GameObject g in objects.Where(g => g.transform.parent == null).ToList()) DestroyNow(g);
			objects.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			timers.Clear();
			log.Clear();
			pendingLevel = -1;
			Time.Reset();
			Input.Reset();
			Screen.Reset();
			GUI.EndFrame();
			Application.loadedLevelValue = 0;
			PlayerPrefs.Load();
		}
	}
}
