// Stand-in for Unity's components and assets: not Unity itself. They hold their values; what
// reaches the outside (a sound played) is logged; physics, rendering and audio do nothing else.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get { return textures.TryGetValue("_MainTex", out Texture t) ? t : null; } set { SetTexture("_MainTex", value); } }
		public void SetTexture(string property, Texture texture) { textures[property] = texture; }
		/// <summary>
		/// The value is dropped in this stub, unlike Unity, where the material keeps it for its
		/// shader.
		/// </summary>
		public void SetVector(string property, Vector4 value) { }
		public Vector2 mainTextureOffset { get; set; }
	}

	public class Texture : Object { }
	public class RenderTexture : Texture { }
	public class Sprite : Object { }
	public class Mesh : Object
	{
		Vector3[] verticesValue = new Vector3[0];
		/// <summary>A copy each way, as Unity gives.</summary>
		public Vector3[] vertices { get { return (Vector3[])verticesValue.Clone(); } set { verticesValue = (Vector3[])value.Clone(); } }
		public void RecalculateNormals() { }
		public void RecalculateBounds() { }
	}
	public class AudioClip : Object
	{
		public float length { get; set; }
	}
	public class PhysicMaterial : Object
	{
	}
	public class AnimationClip : Object { }

	public static class Graphics
	{
		/// <summary>
		/// Nothing is drawn in this stub, unlike Unity, which renders source into dest through the
		/// material.
		/// </summary>
		public static void Blit(Texture source, RenderTexture dest, Material mat) { }
	}

	public struct Bounds
	{
		public Vector3 extents;
	}

	public class Renderer : Component
	{
		Material materialValue;
		public bool enabled { get; set; } = true;
		public Material material { get { return materialValue ?? (materialValue = new Material { name = name }); } set { materialValue = value; } }
		/// <summary>
		/// Extents come only from the object's scale in this stub; Unity uses the mesh's
		/// world-space box, so a scaled unit cube gives the same but other meshes do not.
		/// </summary>
		public Bounds bounds { get { return new Bounds { extents = transform.lossyScale * 0.5f }; } }
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
	}
	public class MeshFilter : Component
	{
		Mesh meshValue;
		public Mesh mesh { get { return meshValue ?? (meshValue = new Mesh { name = name }); } set { meshValue = value; } }
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
	}

	/// <summary>Holds its settings; playing is logged with the clip's name.</summary>
	public class AudioSource : Behaviour
	{
		bool playing;
		float volumeValue = 1f;
		public AudioClip clip { get; set; }
		/// <summary>Kept between 0 and 1, as Unity does.</summary>
		public float volume { get { return volumeValue; } set { volumeValue = Mathf.Clamp01(value); } }
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public float spatialBlend { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		/// <summary>
		/// A non-looping clip never ends in this stub; unlike Unity, isPlaying stays true until
		/// Stop or disabling.
		/// </summary>
		public bool isPlaying { get { return playing && enabled; } }
		public void Play()
		{
			playing = true;
			Engine.Log("sound " + (clip ? clip.name : "none") + " on " + name);
		}
		public void Stop() { playing = false; }
		public static void PlayClipAtPoint(AudioClip c, Vector3 position) { Engine.Log("sound " + (c ? c.name : "none")); }
	}

	public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }
	public enum CollisionDetectionMode { Discrete }

	/// <summary>No simulation: velocity is what the host or the scripts set; forces move nothing.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public float maxAngularVelocity { get; set; } = 7f;
		public bool isKinematic { get; set; }
		public Vector3 centerOfMass { get; set; }
		public RigidbodyInterpolation interpolation { get; set; }
		public CollisionDetectionMode collisionDetectionMode { get; set; }
		public void AddForce(Vector3 force) { }
		public void AddForceAtPosition(Vector3 force, Vector3 position) { }
		public void AddRelativeTorque(Vector3 torque) { }
	}

	public class Collider : Component
	{
		PhysicMaterial materialValue;
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		/// <summary>The collider's own copy of the default material, made on first read, as Unity does.</summary>
		public PhysicMaterial material { get { return materialValue ?? (materialValue = new PhysicMaterial { name = "Default (Instance)" }); } }
	}
	public class BoxCollider : Collider { }

	public struct ContactPoint
	{
		public Vector3 point, normal;
		public Collider thisCollider;
	}

	/// <summary>A collision the host reports: the other object and the relative speed.</summary>
	public class Collision
	{
		public Collider collider;
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts = new ContactPoint[0];
	}

	public struct JointSpring
	{
		public float spring, damper;
	}

	public struct WheelFrictionCurve
	{
		public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness;
	}

	public struct WheelHit
	{
		public Vector3 point, normal;
		public float force, forwardSlip, sidewaysSlip;
		public Collider collider;
	}

	/// <summary>No simulation: rpm and the ground hit are what the host sets; torques are kept.</summary>
	public class WheelCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		public float mass { get; set; } = 20f;
		public float suspensionDistance { get; set; } = 0.3f;
		public float forceAppPointDistance { get; set; }
		public float wheelDampingRate { get; set; } = 0.25f;
		public Vector3 center { get; set; }
		public JointSpring suspensionSpring { get; set; } = new JointSpring { spring = 35000, damper = 4500 };
		public WheelFrictionCurve forwardFriction { get; set; } = new WheelFrictionCurve { extremumSlip = 0.4f, extremumValue = 1, asymptoteSlip = 0.8f, asymptoteValue = 0.5f, stiffness = 1 };
		public WheelFrictionCurve sidewaysFriction { get; set; } = new WheelFrictionCurve { extremumSlip = 0.2f, extremumValue = 1, asymptoteSlip = 0.5f, asymptoteValue = 0.75f, stiffness = 1 };
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }
		public float steerAngle { get; set; }
		public float rpm { get; set; }
		public bool grounded = true;
		public WheelHit hit;
		public bool GetGroundHit(out WheelHit h)
		{
			h = hit;
			return grounded;
		}
		public void ConfigureVehicleSubsteps(float speedThreshold, int stepsBelowThreshold, int stepsAboveThreshold) { }
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1f;
	}

	public class Camera : Behaviour
	{
		public float farClipPlane { get; set; } = 1000f;
		/// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (Camera c in FindObjectsOfType<Camera>())
					if (c.tag == "MainCamera") return c;
				return null;
			}
		}
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission { get; set; } = true;
		public float emissionRate { get; set; } = 10f;
		public float startSpeed { get; set; } = 5f;
		public float startSize { get; set; } = 1f;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	/// <summary>The legacy particle emitter: emit says whether it emits.</summary>
	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
	}

	public class Terrain : Behaviour
	{
		public static Terrain activeTerrain { get { return FindObjectOfType<Terrain>(); } }
		public float basemapDistance { get; set; } = 1000f;
		public float heightmapPixelError { get; set; } = 5f;
		public bool drawTreesAndFoliage { get; set; } = true;
	}

	public class Animation : Behaviour
	{
		public void CrossFade(string name, float fadeLength) { }
	}
}
