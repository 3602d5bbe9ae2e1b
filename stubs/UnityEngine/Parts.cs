// Stand-in for the Unity engine's components that scripts read and write: bodies, colliders, renderers,
// audio, camera, canvas group, and the assets they hold (Sprite, AudioClip). No physics engine: a body
// keeps its velocity and moves by it each frame; contacts come from the host. Nothing is drawn or heard.
namespace UnityEngine
{
	public enum ForceMode2D { Force, Impulse }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float angularVelocity;
		public float mass = 1;
		public bool isKinematic;
		public Vector2 centerOfMass;

		/// <summary>As Unity's default mode over one fixed step of 0.02 s; a kinematic body takes no force.</summary>
		public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
		{
			if (isKinematic) return;
			velocity += force / mass * (mode == ForceMode2D.Force ? 0.02f : 1f);
		}

		internal void Move(float dt)
		{
			transform.position += (Vector3)(velocity * dt);
			if (angularVelocity != 0) transform.rotation = transform.rotation * Quaternion.Euler(0, 0, angularVelocity * dt);
		}
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	/// <summary>The 3D box collider NGUI buttons use: enabled or not is whether the button takes a tap.</summary>
	public class BoxCollider : Behaviour { }

	/// <summary>What a collision message carries: the other object.</summary>
	public class Collision2D
	{
		readonly GameObject other;
		internal Collision2D(GameObject other) { this.other = other; }
		public GameObject gameObject { get { return other; } }
		public Transform transform { get { return other.transform; } }
		public Collider2D collider { get { return other.GetComponent<Collider2D>(); } }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Sprite : Object
	{
		public Sprite(string name) { objectName = name; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { objectName = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }
		/// <summary>The last clip played, kept as the device would have sounded it.</summary>
		public AudioClip lastPlayed;

		public void Play() { isPlaying = true; lastPlayed = clip; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip one) { lastPlayed = one; }
		public void PlayOneShot(AudioClip one, float volumeScale) { lastPlayed = one; }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 17;
		public float aspect = 16f / 9f;
		public Color backgroundColor;

		/// <summary>The camera of the first active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				GameObject g = GameObject.FindWithTag("MainCamera");
				return g == null ? null : g.GetComponent<Camera>();
			}
		}
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1;
		public bool interactable = true;
	}
}
