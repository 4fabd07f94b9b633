/*
 * A full-screen effect that passes each rendered frame through screenMat. The material's _Center
 * vector is set once on Start from movingCenter, which defaults to the screen middle (0.5, 0.5).
 * ExecuteInEditMode makes it run in the editor too.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class CoolMotionBlur : MonoBehaviour 
{
	[SerializeField]
	private Material screenMat;

	[SerializeField]
	private Vector2 movingCenter = new Vector2(0.5f,0.5f);

	public Material ScreenMat
	{
		get {return screenMat;}
	}

	void Start()
	{
		screenMat.SetVector("_Center",new Vector4(movingCenter.x ,movingCenter.y,0f,0f));
	}
	void OnRenderImage(RenderTexture src,RenderTexture dst)
	{
		Graphics.Blit(src,dst,screenMat);
	}
}
