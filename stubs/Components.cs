// Stand-in for the Unity engine: the components and assets that the scripts use. They hold the
// values set on them; nothing is drawn, played or simulated.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Object
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class Font : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
		readonly Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();

		public void SetTexture(string name, Texture2D value) => textures[name] = value;

		public Texture2D GetTexture(string name) => textures.GetValueOrDefault(name);
	}

	public class GUIText : Behaviour
	{
		public string text;
		public Font font;
		public Vector2 pixelOffset;
	}

	public class GUITexture : Behaviour
	{
		public Texture2D texture;
		public Rect pixelInset;

		/// <summary>Its pixelInset moved by transform.position times the screen size.</summary>
		public Rect screenRect
		{
			get
			{
				var place = transform.position;
				return new Rect(pixelInset.x + place.x * Screen.width, pixelInset.y + place.y * Screen.height, pixelInset.width, pixelInset.height);
			}
		}

		public bool HitTest(Vector2 screenPosition) => screenRect.Contains(screenPosition);
	}

	public class Camera : Behaviour
	{
	}

	public class Renderer : Component
	{
		public Material[] materials = { new Material() };
	}

	/// <summary>Plays a clip by name; it says which one plays.</summary>
	public class Animation : Behaviour
	{
		string playing;

		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}

		public bool IsPlaying(string name) => playing == name;
	}

	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public class AudioSource : Behaviour
	{
		/// <summary>The name of each clip played, in order, for the host to report.</summary>
		public static readonly List<string> played = new List<string>();

		public AudioClip clip;
		public bool loop;
		public bool playOnAwake = true;
		public float volume = 1;
		public AudioRolloffMode rolloffMode;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			played.Add(clip?.name);
		}

		/// <summary>Leaves a playing one-shot source at that point.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			var source = new GameObject("One shot audio").AddComponent<AudioSource>();
			source.transform.position = position;
			source.clip = clip;
			source.Play();
		}
	}

	[System.Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8 }

	public class Rigidbody : Component
	{
		public Vector3 centerOfMass;
		public Vector3 velocity;
		public float drag;
		public float angularDrag = 0.05f;
		public RigidbodyConstraints constraints;

		/// <summary>No forces are simulated; the host moves the bodies.</summary>
		public void AddRelativeForce(Vector3 force)
		{
		}
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	public class WheelCollider : Component
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float suspensionDistance = 0.1f;
		public float rpm;
		public float motorTorque;
		public float steerAngle;

		/// <summary>The hit that the host's physics sets.</summary>
		public WheelHit groundHit;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = groundHit;
			return true;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		/// <summary>Hits a flat ground at y = 0 within the distance.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
		{
			hit = default;
			var ray = direction.normalized;
			if (ray.y >= 0 || origin.y < 0 || origin.y / -ray.y > distance) return false;
			hit.point = origin + ray * (origin.y / -ray.y);
			return true;
		}
	}

	public static class Gizmos
	{
		/// <summary>Each sphere drawn: its centre and radius.</summary>
		public static readonly List<(Vector3 center, float radius)> spheres = new List<(Vector3, float)>();

		public static void DrawSphere(Vector3 center, float radius) => spheres.Add((center, radius));
	}
}
