// A stand-in for Unity's UnityEngine, not the engine: only the members that the game's scripts call, done plainly,
// and the engine's own part (Engine: the scene, the frame step, a tap and a touch) for the console player.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Destroying a component has no effect in this stub, unlike Unity, which removes that
		/// component; here only destroyed GameObjects, with their children, leave the scene at the
		/// end of Engine.Frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add(obj);
		}

		/// <summary>
		/// The original must be a GameObject here, so passing a component throws an
		/// InvalidCastException, unlike Unity, which clones the component's GameObject and returns
		/// the cloned component.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Dictionary<object, object> copies = new Dictionary<object, object>();
			GameObject copy = Copy((GameObject)original, null, copies);
			foreach (KeyValuePair<object, object> pair in copies)
				if (pair.Key is Component && !(pair.Key is Transform))
					for (Type type = pair.Key.GetType(); type != typeof(Component); type = type.BaseType)
						foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						{
							object value = field.GetValue(pair.Key);
							object twin;
							field.SetValue(pair.Value, value != null && copies.TryGetValue(value, out twin) ? twin : value);
						}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.SetActive(true);
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent, Dictionary<object, object> copies)
		{
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.SetActive(original.self_active);
			copy.transform.parent = parent;
			copy.transform.position = original.transform.position;
			copy.transform.localRotation = original.transform.localRotation;
			copy.transform.localScale = original.transform.localScale;
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			foreach (Component component in original.components)
			{
				Component twin = (Component)Activator.CreateInstance(component.GetType());
				twin.gameObject = copy;
				copy.components.Add(twin);
				copies[component] = twin;
			}
			foreach (GameObject child in Engine.objects.Where(o => o.transform.parent == original.transform).ToList())
				Copy(child, copy.transform, copies);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal bool self_active = true;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		// true when the object and all its parents are active
		public bool active
		{
			get { return self_active && (transform.parent == null || transform.parent.gameObject.active); }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			self_active = value;
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.active && o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.active && o.tag == tag);
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}
	}

	// The engine's own part: the scene's objects and one frame of it, as Unity runs them.
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Object> destroyed = new List<Object>();
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		public static void NewScene()
		{
			objects.Clear();
			destroyed.Clear();
			started.Clear();
			Time.timeScale = 1;
			GUI.drawn.Clear();
			AudioSource.heard.Clear();
		}

		// Start once before the first Update, then Update, FixedUpdate and OnGUI; what was destroyed goes at the end
		public static void Frame(float seconds)
		{
			Time.frame = seconds;
			List<MonoBehaviour> behaviours = objects.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			Call(behaviours.Where(b => started.Add(b)).ToList(), "Start");
			Call(behaviours, "Update");
			Call(behaviours, "FixedUpdate");
			GUI.drawn.Clear();
			Call(behaviours, "OnGUI");
			GUI.tap = null;
			objects.RemoveAll(Doomed);
			destroyed.Clear();
		}

		// a finger on the screen at (x, y), GUI coordinates: taken by the next frame's GUI.Button there
		public static void Tap(float x, float y)
		{
			GUI.tap = new Vector3(x, y, 0);
		}

		// a tap on the object's collider
		public static void Touch(GameObject target)
		{
			Call(target.components.OfType<MonoBehaviour>().ToList(), "OnMouseDown");
		}

		static void Call(List<MonoBehaviour> behaviours, string method)
		{
			foreach (MonoBehaviour behaviour in behaviours)
			{
				MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (found != null && behaviour.gameObject.active)
					found.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}

		static bool Doomed(GameObject o)
		{
			return destroyed.Contains(o) || o.transform.parent != null && Doomed(o.transform.parent.gameObject);
		}
	}
}
