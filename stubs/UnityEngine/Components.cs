// Stand-in for Unity's components and assets: not Unity itself. They hold their values; what
// reaches the outside (a sound played) is logged; physics, rendering and audio do nothing else.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Material() { }
		public Material(Shader shader) { this.shader = shader; }
		public Shader shader { get; set; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public void SetTexture(string property, Texture texture) { textures[property] = texture; }
		public Texture GetTexture(string property) { return textures.TryGetValue(property, out Texture t) ? t : null; }
		public void SetColor(string property, Color value) { colors[property] = value; }
		public Color GetColor(string property) { return colors.TryGetValue(property, out Color c) ? c : Color.white; }
		public void SetFloat(string property, float value) { }
		public void SetVector(string property, Vector4 value) { }
		public Vector2 mainTextureOffset { get; set; }
	}

	public class Shader : Object { }
	public class Texture : Object { }
	public class Texture2D : Texture { }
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
		public float staticFriction { get; set; }
		public float dynamicFriction { get; set; }
	}
	public class AnimationClip : Object { }

	public static class Graphics
	{
		public static void Blit(Texture source, RenderTexture dest, Material mat) { }
	}

	public struct Bounds
	{
		public Vector3 center, extents;
		public Vector3 size { get { return extents * 2; } }
	}

	public class Renderer : Component
	{
		Material materialValue;
		public bool enabled { get; set; } = true;
		public Material material { get { return materialValue ?? (materialValue = new Material { name = name }); } set { materialValue = value; } }
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] materials { get { return new[] { material }; } set { material = value.Length > 0 ? value[0] : null; } }
		public Bounds bounds { get { return new Bounds { center = transform.position, extents = transform.lossyScale * 0.5f }; } }
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
		public Sprite sprite { get; set; }
	}
	public class MeshFilter : Component
	{
		Mesh meshValue;
		public Mesh mesh { get { return meshValue ?? (meshValue = new Mesh { name = name }); } set { meshValue = value; } }
		public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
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
		public bool playOnAwake { get; set; } = true;
		public bool mute { get; set; }
		public float spatialBlend { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public float dopplerLevel { get; set; } = 1f;
		public int priority { get; set; } = 128;
		public bool isPlaying { get { return playing && enabled; } }
		public void Play()
		{
			playing = true;
			Engine.Log("sound " + (clip ? clip.name : "none") + " on " + name);
		}
		public void Stop() { playing = false; }
		public void Pause() { playing = false; }
		public void PlayOneShot(AudioClip c) { Engine.Log("sound " + (c ? c.name : "none") + " on " + name); }
		public void PlayOneShot(AudioClip c, float volumeScale) { PlayOneShot(c); }
		public static void PlayClipAtPoint(AudioClip c, Vector3 position) { Engine.Log("sound " + (c ? c.name : "none")); }
		public static void PlayClipAtPoint(AudioClip c, Vector3 position, float volume) { PlayClipAtPoint(c, position); }
	}

	public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }
	public enum CollisionDetectionMode { Discrete, Continuous, ContinuousDynamic }
	public enum ForceMode { Force, Impulse, VelocityChange, Acceleration }

	/// <summary>No simulation: velocity is what the host or the scripts set; forces are kept as
	/// the last one added.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public float maxAngularVelocity { get; set; } = 7f;
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
		public Vector3 centerOfMass { get; set; }
		public Vector3 worldCenterOfMass { get { return transform.TransformPoint(centerOfMass); } }
		public RigidbodyInterpolation interpolation { get; set; }
		public CollisionDetectionMode collisionDetectionMode { get; set; }
		public Vector3 lastForce { get; private set; }
		public void AddForce(Vector3 force) { lastForce = force; }
		public void AddForce(Vector3 force, ForceMode mode) { lastForce = force; }
		public void AddForceAtPosition(Vector3 force, Vector3 position) { lastForce = force; }
		public void AddRelativeForce(Vector3 force) { lastForce = transform.TransformDirection(force); }
		public void AddTorque(Vector3 torque) { }
		public void AddRelativeTorque(Vector3 torque) { }
		public Vector3 GetPointVelocity(Vector3 point) { return velocity; }
		public bool IsSleeping() { return false; }
		public void Sleep() { }
		public void WakeUp() { }
	}

	public class Collider : Component
	{
		PhysicMaterial materialValue;
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		/// <summary>The collider's own copy of its shared material, made on first read, as Unity does.</summary>
		public PhysicMaterial material { get { return materialValue ?? (materialValue = new PhysicMaterial { name = (sharedMaterial ? sharedMaterial.name : "Default") + " (Instance)" }); } set { materialValue = value; } }
		public PhysicMaterial sharedMaterial { get; set; }
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					foreach (Component c in t.gameObject.components)
						if (c is Rigidbody r && r) return r;
				return null;
			}
		}
		public Bounds bounds { get { return new Bounds { center = transform.position, extents = transform.lossyScale * 0.5f }; } }
	}
	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}
	public class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
	}
	public class MeshCollider : Collider { }

	public struct ContactPoint
	{
		public Vector3 point, normal;
		public Collider thisCollider, otherCollider;
	}

	/// <summary>A collision the host reports: the other object and the relative speed.</summary>
	public class Collision
	{
		public Collider collider;
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts = new ContactPoint[0];
		public GameObject gameObject { get { return collider ? collider.gameObject : null; } }
		public Transform transform { get { return collider ? collider.transform : null; } }
		public Rigidbody rigidbody { get { return collider ? collider.attachedRigidbody : null; } }
	}

	public struct JointSpring
	{
		public float spring, damper, targetPosition;
	}

	public struct WheelFrictionCurve
	{
		public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness;
	}

	public struct WheelHit
	{
		public Vector3 point, normal, forwardDir, sidewaysDir;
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
		public JointSpring suspensionSpring { get; set; } = new JointSpring { spring = 35000, damper = 4500, targetPosition = 0.5f };
		public WheelFrictionCurve forwardFriction { get; set; } = new WheelFrictionCurve { extremumSlip = 0.4f, extremumValue = 1, asymptoteSlip = 0.8f, asymptoteValue = 0.5f, stiffness = 1 };
		public WheelFrictionCurve sidewaysFriction { get; set; } = new WheelFrictionCurve { extremumSlip = 0.2f, extremumValue = 1, asymptoteSlip = 0.5f, asymptoteValue = 0.75f, stiffness = 1 };
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }
		public float steerAngle { get; set; }
		public float rpm { get; set; }
		public bool isGrounded { get { return grounded; } }
		public bool grounded = true;
		public WheelHit hit;
		public bool GetGroundHit(out WheelHit h)
		{
			h = hit;
			return grounded;
		}
		public void ConfigureVehicleSubsteps(float speedThreshold, int stepsBelowThreshold, int stepsAboveThreshold) { }
		public void GetWorldPose(out Vector3 pos, out Quaternion quat)
		{
			pos = transform.position;
			quat = transform.rotation;
		}
	}

	public enum LightShadows { None, Hard, Soft }
	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1f;
		public Color color { get; set; } = Color.white;
		public float range { get; set; } = 10f;
		public LightShadows shadows { get; set; }
	}

	public class Camera : Behaviour
	{
		public float farClipPlane { get; set; } = 1000f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float fieldOfView { get; set; } = 60f;
		/// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (Camera c in FindObjectsOfType<Camera>())
					if (c.CompareTag("MainCamera")) return c;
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
		public void Stop() { isPlaying = false; }
	}

	/// <summary>The legacy particle emitter: emit says whether it emits.</summary>
	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
	}

	public class TerrainData : Object { }
	public class Terrain : Behaviour
	{
		public static Terrain activeTerrain { get { return FindObjectOfType<Terrain>(); } }
		public TerrainData terrainData { get; set; } = new TerrainData();
		public float basemapDistance { get; set; } = 1000f;
		public float heightmapPixelError { get; set; } = 5f;
		public bool drawTreesAndFoliage { get; set; } = true;
		public float detailObjectDistance { get; set; } = 80f;
		public float treeDistance { get; set; } = 5000f;
	}

	public class Animation : Behaviour
	{
		public bool Play() { return true; }
		public bool Play(string name) { return true; }
		public void CrossFade(string name, float fadeLength) { }
	}
}
