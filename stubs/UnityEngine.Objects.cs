// Stand-in for the Unity engine (UnityEngine, Unity 4 API): the scene objects and components that the
// game's scripts look up and drive. Objects keep what is assigned to them; nothing is rendered, and
// sounds are printed, a line each, so that what the game does can be read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name = string.Empty;

		static readonly List<KeyValuePair<Object, float>> pending_destroys = new List<KeyValuePair<Object, float>>();

		/// <summary>Destroys obj once t seconds of frame time have passed.</summary>
		public static void Destroy(Object obj, float t = 0f)
		{
			pending_destroys.Add(new KeyValuePair<Object, float>(obj, t));
		}

		/// <summary>Called by the frame loop: counts down the pending destroys and carries out those due.</summary>
		public static void CarryOutDestroys(float delta_time)
		{
			for (int i = pending_destroys.Count - 1; i >= 0; i--) {
				float left = pending_destroys[i].Value - delta_time;
				if (left > 0f) {
					pending_destroys[i] = new KeyValuePair<Object, float>(pending_destroys[i].Key, left);
					continue;
				}
				Object obj = pending_destroys[i].Key;
				pending_destroys.RemoveAt(i);
				obj.OnDestroy();
			}
		}

		internal virtual void OnDestroy() { }
	}

	public sealed class GameObject : Object
	{
		static readonly List<GameObject> scene = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		/// <summary>The first live object of that name, or null.</summary>
		public static GameObject Find(string name)
		{
			return scene.Find(g => g.name == name);
		}

		/// <summary>Empties the scene, so that a new one can be built in the same process.</summary>
		public static void ClearScene()
		{
			scene.Clear();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// <summary>Adds the engine component of that class name.</summary>
		public Component AddComponent(string class_name)
		{
			Type t = typeof(GameObject).Assembly.GetType("UnityEngine." + class_name, true);
			Component c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c));
		}

		internal override void OnDestroy()
		{
			scene.Remove(this);
			foreach (Component c in components) {
				c.OnDestroy();
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>The direction of the local +z axis in the world.</summary>
		internal Vector3 forward
		{
			get
			{
				Quaternion q = rotation;
				return new Vector3(2f * (q.x * q.z + q.w * q.y), 2f * (q.y * q.z - q.w * q.x), 1f - 2f * (q.x * q.x + q.y * q.y));
			}
		}
	}

	public class Camera : Behaviour
	{
		public float fov = 60f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public Color backgroundColor;

		/// <summary>The ray from the camera through a screen point (pixels, origin at the bottom left).</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			// Screen point as -1..1 of the half height, which is the unit of both projections.
			float half_h = Screen.height * 0.5f;
			float sx = (position.x - Screen.width * 0.5f) / half_h;
			float sy = (position.y - half_h) / half_h;
			Quaternion q = transform.rotation;
			Vector3 forward = transform.forward;
			Vector3 right = Rotate(q, new Vector3(1f, 0f, 0f));
			Vector3 up = Rotate(q, new Vector3(0f, 1f, 0f));
			if (orthographic) {
				return new Ray(transform.position + right * (sx * orthographicSize) + up * (sy * orthographicSize), forward);
			}
			float tan = (float)Math.Tan(fov * Math.PI / 360.0);
			return new Ray(transform.position, forward + right * (sx * tan) + up * (sy * tan));
		}

		static Vector3 Rotate(Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2f;
			return v + t * q.w + Vector3.Cross(u, t);
		}
	}

	public class Collider : Component
	{
		internal virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		/// <summary>Casts the ray against the collider's box; true, with the point hit, within max_distance.</summary>
		public bool Raycast(Ray ray, out RaycastHit hit, float max_distance)
		{
			hit = new RaycastHit();
			Bounds b = bounds;
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] dir = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] min = { b.min.x, b.min.y, b.min.z };
			float[] max = { b.max.x, b.max.y, b.max.z };
			float near = 0f;
			float far = max_distance;
			for (int i = 0; i < 3; i++) {
				if (Math.Abs(dir[i]) < 1E-08f) {
					if (origin[i] < min[i] || origin[i] > max[i]) {
						return false;
					}
					continue;
				}
				float t1 = (min[i] - origin[i]) / dir[i];
				float t2 = (max[i] - origin[i]) / dir[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) {
					return false;
				}
			}
			hit.point = ray.origin + ray.direction * near;
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal override Bounds bounds { get { return new Bounds(transform.position + center, size); } }
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class MeshRenderer : Renderer { }

	public class MeshFilter : Component
	{
		Mesh the_mesh;

		public Mesh mesh
		{
			get { return the_mesh ?? (the_mesh = new Mesh()); }
			set { the_mesh = value; }
		}
	}

	public sealed class Mesh : Object
	{
		Vector3[] the_vertices = new Vector3[0];
		int[] the_triangles = new int[0];

		public Vector2[] uv = new Vector2[0];
		public Color[] colors = new Color[0];
		public Bounds bounds;

		public Vector3[] vertices
		{
			get { return the_vertices; }
			set { the_vertices = value ?? new Vector3[0]; }
		}

		/// <summary>Three vertex indices a triangle; each must name a vertex that the mesh holds.</summary>
		public int[] triangles
		{
			get { return the_triangles; }
			set
			{
				foreach (int i in value) {
					if (i < 0 || i >= the_vertices.Length) {
						throw new ArgumentException("Mesh.triangles: index " + i + " is out of the " + the_vertices.Length + " vertices");
					}
				}
				the_triangles = value;
			}
		}

		public void Clear()
		{
			the_vertices = new Vector3[0];
			the_triangles = new int[0];
			uv = new Vector2[0];
			colors = new Color[0];
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public int renderQueue;

		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public void SetTexture(string property, Texture texture) { textures[property] = texture; }
		public void SetFloat(string property, float value) { floats[property] = value; }
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public sealed class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create(string name, int length_samples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = (float)length_samples / frequency };
		}
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public int priority = 128;
		public float time;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("AudioSource.Play " + ClipName(clip) + " volume " + volume.ToString("0.###") + " pitch " + pitch.ToString("0.###") + (loop ? " loop" : string.Empty));
		}

		public void Stop()
		{
			isPlaying = false;
			time = 0f;
		}

		public void Pause() { isPlaying = false; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			Console.WriteLine("AudioSource.PlayClipAtPoint " + ClipName(clip) + " volume " + volume.ToString("0.###"));
		}

		static string ClipName(AudioClip c) { return c == null ? "(none)" : c.name; }

		internal override void OnDestroy() { isPlaying = false; }
	}

	public sealed class AudioLowPassFilter : Behaviour
	{
		public float cutoffFrequency = 5000f;
		public float lowpassResonaceQ = 1f;
	}
}
