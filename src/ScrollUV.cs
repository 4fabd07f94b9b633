/*
 * Scrolls the renderer's main texture offset each frame at per-axis speeds.
 */
using UnityEngine;
using System;

[Serializable]
public class ScrollUV : MonoBehaviour 
{
	public float scrollSpeed_X = 0.5f;
	public float scrollSpeed_Y = 0.5f;

	
	public void Update()
	{
		// Offset is elapsed time times speed, so 4 seconds at 0.5 gives 2.
		float offset_X = Time.time * scrollSpeed_X;
		float offset_Y = Time.time * scrollSpeed_Y;
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset_X, offset_Y);
	}
}
