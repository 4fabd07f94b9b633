// Stand-in for the renderer's image effects (Standard Assets ImageEffects and CC_Vintage):
// plain components that the scripts turn on and off; they draw nothing here.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class BloomOptimized : MonoBehaviour { }
	public class VignetteAndChromaticAberration : MonoBehaviour { }
}

public class CC_Vintage : MonoBehaviour { }
