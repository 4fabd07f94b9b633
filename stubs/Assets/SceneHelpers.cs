// Stand-in for the scene helpers the game uses (animal wandering, waypoint labels, the menu's
// screen fader): only the members the game calls, written from those calls.
using UnityEngine;

/// <summary>Walks an animal about while enabled.</summary>
public class WanderBehavior : MonoBehaviour
{
	public float speed = 1f;
	public float turn = 30f;

	void Update()
	{
		transform.Rotate(0f, Random.Range(-turn, turn) * Time.deltaTime, 0f);
		transform.Translate(Vector3.forward * speed * Time.deltaTime);
	}
}

/// <summary>A waypoint with its label.</summary>
public class Waypoint : MonoBehaviour
{
	public string Label = "";
}

/// <summary>Fades the screen in from black at start, then turns itself off.</summary>
public class ScreenFader : MonoBehaviour
{
	public float fadeSpeed = 1.5f;
	public float alpha = 1f;

	void Update()
	{
		alpha = Mathf.MoveTowards(alpha, 0f, fadeSpeed * Time.deltaTime);
		if (alpha == 0f) enabled = false;
	}
}
