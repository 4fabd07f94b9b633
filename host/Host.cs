// The start: does Unity's part for the game's scripts. It builds scene objects, lets the engine
// stand-in run frames, and passes on clicks, triggers and input, from commands, one a line
// ('#' starts a comment). Each log line is printed as it comes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Types named in commands are looked up in the game's assembly first, then in the engine's
	/// assembly (see Type below).
	/// </summary>
	static readonly Assembly GAME = typeof(MENU_MANAGER).Assembly, ENGINE = typeof(GameObject).Assembly;
	/// <summary>
	/// Names given by add map to their objects; a second add with the same name replaces the entry,
	/// and Find searches the scene when an entry is missing or destroyed.
	/// </summary>
	static readonly Dictionary<string, GameObject> OBJECTS = new Dictionary<string, GameObject>();
	/// <summary>
	/// Lets Member reach private, static and inherited fields and properties, not only public ones.
	/// </summary>
	const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

	public static int Main(string[] args)
	{
		Engine.logged = Console.WriteLine;
		// Every file named on the command line is read and joined with newlines into one script;
		// with no arguments the commands come from standard input.
		TextReader input = args.Length > 0 ? new StringReader(string.Join("\n", args.Select(File.ReadAllText))) : Console.In;
		Run(input, Console.WriteLine);
		PlayerPrefs.Save();
		return 0;
	}

	/// <summary>Runs the commands; what get and prefs print goes to output.</summary>
	public static void Run(TextReader commands, Action<string> output)
	{
		string line;
		while ((line = commands.ReadLine()) != null)
		{
			int hash = line.IndexOf('#');
			// Text after '#' is dropped, then the line splits on any run of whitespace, so blank
			// and comment-only lines are skipped.
			string[] w = (hash >= 0 ? line.Substring(0, hash) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			// A failing command prints the message of the exception thrown inside a reflected call
			// (not its wrapper), and the next line still runs.
			try { Command(w, output); }
			catch (Exception e) { output("error: " + line.Trim() + ": " + (e.InnerException ?? e).Message); }
		}
	}

	static void Command(string[] w, Action<string> output)
	{
		switch (w[0])
		{
			case "load": Engine.Load(int.Parse(w[1])); break;
			case "add":
				GameObject g = new GameObject(w[1]);
				// The object stays inactive while its listed components are added, so that, as in
				// Unity, none of them wakes before all are on it.
				g.SetActive(false);
				OBJECTS[w[1]] = g;
				foreach (string t in w.Skip(2)) g.AddComponent(Type(t));
				g.SetActive(true);
				break;
			case "tag": Find(w[1]).tag = w[2]; break;
			case "fill":
				(object target, MemberInfo m) = Member(w[1]);
				// GetElementType gives null for a member that is not an array, so fill on such a
				// member ends as an error line.
				Type element = Kind(m).GetElementType();
				Array array = Array.CreateInstance(element, int.Parse(w[2]));
				for (int i = 0; i < array.Length; i++)
					array.SetValue(Engine.Make(element, Name(m) + i) ?? (element.IsValueType ? Activator.CreateInstance(element) : null), i);
				Set(target, m, array);
				break;
			case "set":
				(_, MemberInfo member) = Member(w[1]);
				// The rest of the line is joined with single spaces, so a string value may hold
				// spaces; Store writes through any struct on the path.
				Store(w[1], Parse(string.Join(" ", w.Skip(2)), Kind(member)));
				break;
			case "get":
				(object o, MemberInfo mi) = Member(w[1]);
				output(w[1] + " = " + Show(Get(o, mi)));
				break;
			case "call":
				int dot = w[1].LastIndexOf('.');
				(object self, Type type) = Target(w[1].Substring(0, dot));
				string[] args = w.Skip(2).ToArray();
				// The first public method with that name and argument count is taken; a path of
				// one word calls a static with no instance.
				MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).First(x => x.Name == w[1].Substring(dot + 1) && x.GetParameters().Length == args.Length);
				object result = method.Invoke(self, method.GetParameters().Select((p, i) => Parse(args[i], p.ParameterType)).ToArray());
				// Only an instance method on a MonoBehaviour has its returned enumerator run as a
				// coroutine.
				if (result is System.Collections.IEnumerator routine && self is MonoBehaviour mb) mb.StartCoroutine(routine);
				break;
			case "frames": Engine.Frames(int.Parse(w[1])); break;
			// The phase's first letter is raised, so enter gives OnTriggerEnter.
			case "trigger": Engine.Trigger(char.ToUpper(w[1][0]) + w[1].Substring(1), Find(w[2]), Find(w[3])); break;
			case "collide": Engine.Collide(Find(w[1]), Find(w[2]), float.Parse(w[3], CultureInfo.InvariantCulture)); break;
			case "input":
				// For "input axis Mouse X 0.5" the axis name is every word between axis and the
				// last, here "Mouse X", and the value is 0.5.
				if (w[1] == "axis") Input.SetAxis(string.Join(" ", w.Skip(2).Take(w.Length - 3)), float.Parse(w[w.Length - 1], CultureInfo.InvariantCulture));
				else Input.SetKey(w[2], w[3]);
				break;
			case "click": GUI.Click(string.Join(" ", w.Skip(1))); break;
			case "prefs":
				// With no names every saved key is printed; otherwise only the keys named.
				foreach (var kv in PlayerPrefs.All().Where(kv => w.Length == 1 || w.Skip(1).Contains(kv.Key)))
					output(kv.Key + " = " + Show(kv.Value));
				break;
			case "seed": UnityEngine.Random.InitState(int.Parse(w[1])); break;
			default: throw new ArgumentException("unknown command");
		}
	}

	static GameObject Find(string name)
	{
		// A registered object counts only while it is not destroyed.
		return OBJECTS.TryGetValue(name, out GameObject g) && g ? g : GameObject.Find(name) ?? throw new ArgumentException("no object " + name);
	}

	static Type Type(string name)
	{
		// After the game's types, a short name is tried under the three engine namespaces in turn,
		// e.g. Rigidbody as UnityEngine.Rigidbody.
		return GAME.GetType(name) ?? new[] { "UnityEngine.", "UnityEngine.UI.", "UnityEngine.EventSystems." }
			.Select(ns => ENGINE.GetType(ns + name)).FirstOrDefault(t => t != null) ?? throw new ArgumentException("no type " + name);
	}

	/// <summary>NAME.Type or Type: the component on that object, or the type's statics.</summary>
	static (object, Type) Target(string path)
	{
		string[] p = path.Split('.');
		if (p.Length == 1) return (null, Type(p[0]));
		Type t = Type(p[1]);
		GameObject g = Find(p[0]);
		// The type GameObject names the object itself; any other type must be a component on it,
		// or the command fails.
		return (t == typeof(GameObject) ? g : (object)g.GetComponent(t) ?? throw new ArgumentException("no " + p[1] + " on " + p[0]), t);
	}

	/// <summary>Type.staticMember or NAME.Type.member[.member]: the object holding the last member.</summary>
	static (object, MemberInfo) Member(string path)
	{
		string[] p = path.Split('.');
		// A path is static when its first word is a game type or a UnityEngine type, e.g.
		// look.ANGLE; otherwise, as in Car.Rigidbody.velocity, the first two words pick the
		// component.
		bool isStatic = GAME.GetType(p[0]) != null || ENGINE.GetType("UnityEngine." + p[0]) != null;
		int first = isStatic ? 1 : 2;
		(object target, Type type) = Target(string.Join(".", p.Take(first)));
		for (int i = first; ; i++)
		{
			MemberInfo m = (MemberInfo)type.GetField(p[i], ANY) ?? type.GetProperty(p[i], ANY) ?? throw new ArgumentException("no member " + p[i]);
			if (i == p.Length - 1) return (target, m);
			target = Get(target, m);
			// Each step reads the current value and looks the next name up on that value's runtime
			// type; a struct read here is a boxed copy.
			type = target.GetType();
		}
	}

	static Type Kind(MemberInfo m) { return m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType; }
	static string Name(MemberInfo m) { return m.Name; }
	static object Get(object target, MemberInfo m) { return m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target); }
	static void Set(object target, MemberInfo m, object value)
	{
		if (m is FieldInfo f) f.SetValue(target, value);
		else ((PropertyInfo)m).SetValue(target, value);
	}

	/// <summary>Sets the member at PATH; a member of a struct (a wheel's ground hit) is written back
	/// into the struct's holder.</summary>
	static void Store(string path, object value)
	{
		(object target, MemberInfo m) = Member(path);
		Set(target, m, value);
		// Setting Car.WheelCollider.hit.force changes a boxed copy of hit, so that copy is stored
		// back through Car.WheelCollider.hit, and so on up while the holder is a struct.
		if (target != null && target.GetType().IsValueType) Store(path.Substring(0, path.LastIndexOf('.')), target);
	}

	/// <summary>A number, a bool, an enum's name, a vector "x,y,z", a type, or an object by its name.</summary>
	static object Parse(string s, Type t)
	{
		if (t == typeof(string)) return s;
		if (t == typeof(Type)) return Type(s);
		if (t == typeof(int)) return int.Parse(s, CultureInfo.InvariantCulture);
		if (t == typeof(long)) return long.Parse(s, CultureInfo.InvariantCulture);
		if (t == typeof(float)) return float.Parse(s, CultureInfo.InvariantCulture);
		if (t == typeof(double)) return double.Parse(s, CultureInfo.InvariantCulture);
		if (t == typeof(bool)) return bool.Parse(s);
		if (t.IsEnum) return Enum.Parse(t, s);
		if (t == typeof(Vector3))
		{
			// Needs at least three comma-separated numbers, with no spaces; any beyond the third
			// are ignored.
			float[] v = s.Split(',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
			return new Vector3(v[0], v[1], v[2]);
		}
		// Any other type is taken as an object name: the object itself, or its component of that
		// type.
		GameObject g = Find(s);
		return t == typeof(GameObject) ? g : (object)g.GetComponent(t);
	}

	static string Show(object v)
	{
		// Floats show at most three decimals with trailing zeros dropped: 1.5 gives 1.5, 2 gives
		// 2, 0.12345 gives 0.123.
		if (v is float f) return f.ToString("0.###", CultureInfo.InvariantCulture);
		if (v is Array a) return "[" + string.Join(", ", a.Cast<object>().Select(Show)) + "]";
		return Convert.ToString(v, CultureInfo.InvariantCulture) ?? "null";
	}
}
