// Stand-in for Unity's UI (UnityEngine.UI, EventSystems) and immediate-mode GUI: not Unity
// itself. Widgets hold their state and draw nothing; a GUI button is true once when the host
// clicks its label.
using System.Collections.Generic;

namespace UnityEngine
{
	public class RectTransform : Transform
	{
	}

	public class Canvas : Behaviour { }

	public class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
	}

	public class GUIStyle { public int fontSize; }
	public class GUISkin
	{
		public GUIStyle label = new GUIStyle(), box = new GUIStyle();
	}
	public sealed class GUILayoutOption { }

	public static class GUI
	{
		static readonly HashSet<string> clicked = new HashSet<string>();
		static readonly HashSet<string> shown = new HashSet<string>();
		public static Color backgroundColor { get; set; } = Color.white;
		public static GUISkin skin { get; set; } = new GUISkin();

		/// <summary>The host's click: the next button drawn with this label returns true, once.</summary>
		public static void Click(string label) { clicked.Add(label); }
		internal static bool Pressed(string label)
		{
			shown.Add(label);
			return clicked.Remove(label);
		}
		internal static void EndFrame() { shown.Clear(); }

		public static void Label(Rect position, string text) { }
		public static void Box(Rect position, string text) { }
		public static bool Button(Rect position, string text) { return Pressed(text); }
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void Space(float pixels) { }
		public static GUILayoutOption MaxHeight(float height) { return new GUILayoutOption(); }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Pressed(text); }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction<T0>(T0 arg0);
	public class UnityEvent<T0>
	{
		/// <summary>
		/// Drops the listener, so nothing ever calls it; Unity's UnityEvent keeps the listener and
		/// calls it on Invoke.
		/// </summary>
		public void AddListener(UnityAction<T0> call) { }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color { get; set; } = Color.white;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
	}

	public class Text : Graphic
	{
		public string text { get; set; } = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite { get; set; }
		public float fillAmount { get; set; } = 1f;
	}

	public class Selectable : Behaviour
	{
		public bool interactable { get; set; } = true;
		/// <summary>
		/// Looks up the Image component on the object, where Unity returns the target graphic set
		/// in the Inspector as an Image.
		/// </summary>
		public Image image { get { return GetComponent<Image>(); } }
	}

	public class Button : Selectable { }

	public class Slider : Selectable
	{
		public float value { get; set; }
	}
}

namespace UnityEngine.EventSystems
{
	public class BaseEventData
	{
		public void Use() { }
	}
	public class PointerEventData : BaseEventData
	{
		public Vector2 position { get; set; }
	}
	public enum EventTriggerType { PointerDown, Drag, PointerUp }

	/// <summary>Holds the entries whose callbacks the pointer's events call.</summary>
	public class EventTrigger : MonoBehaviour
	{
		public class TriggerEvent : Events.UnityEvent<BaseEventData> { }
		public class Entry
		{
			public EventTriggerType eventID;
			public TriggerEvent callback = new TriggerEvent();
		}
		public List<Entry> triggers { get; set; } = new List<Entry>();
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) { Application.LoadLevel(sceneBuildIndex); }
	}
}
