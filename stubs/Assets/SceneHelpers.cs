// Stand-in for the scene helpers the game uses (animal wandering, waypoint labels, the menu's
// screen fader): only the members the game calls, written from those calls.
using UnityEngine;

/// <summary>An animal's wandering, which the game only switches on and off.</summary>
public class WanderBehavior : MonoBehaviour { }

/// <summary>A waypoint with its label.</summary>
public class Waypoint : MonoBehaviour
{
	public string Label = "";
}

/// <summary>Fades the screen in from black at start, then turns itself off.</summary>
public class ScreenFader : MonoBehaviour
{
	float fadeSpeed = 1.5f;
	float alpha = 1f;

	void Update()
	{
		alpha = Mathf.MoveTowards(alpha, 0f, fadeSpeed * Time.deltaTime);
		if (alpha == 0f) enabled = false;
	}
}
