// Stand-in for the Unity engine: not Unity, only the members that the scripts in src/ and the
// example program call. Objects, components and prefabs, PlayerPrefs in a plain file, and the
// rest of what the scripts read; Engine.cs runs the frames, coroutines and scene loads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// A copy of the object with copies of its components' field values, joined to the loaded
		/// scene: Awake now, Start before its first Update.
		/// </summary>
		public static GameObject Instantiate (GameObject original)
		{
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.activeSelf = original.activeSelf;
			copy.components.Clear ();
			foreach (Component component in original.components) {
				copy.components.Add (component.Copy (copy));
			}
			Engine.Enter (copy);
			return copy;
		}

		public static void Destroy (GameObject gameObject)
		{
			Engine.Remove (gameObject);
		}

		/// <summary>
		/// The objects of type T, or components of type T, on the active objects of the loaded scene.
		/// </summary>
		public static T[] FindObjectsOfType<T> () where T : Object
		{
			return Engine.objects.Where (item => item.activeInHierarchy)
				.SelectMany (item => item.components.Prepend<Object> (item)).OfType<T> ().ToArray ();
		}

		public static T FindObjectOfType<T> () where T : Object
		{
			return FindObjectsOfType<T> ().FirstOrDefault ();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool activeSelf = true;

		/// <summary>
		/// Host side: an object made while a scene loads belongs to that scene; one made outside a
		/// load is in no scene, as a prefab is.
		/// </summary>
		public GameObject (string name)
		{
			this.name = name;
			AddComponent<Transform> ();
			if (Engine.loading) {
				Engine.objects.Add (this);
			}
		}

		public Transform transform {
			get {
				return (Transform)components [0];
			}
		}

		internal bool activeInHierarchy {
			get {
				return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
			}
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>
		/// Host side: how the example builds its scenes and prefabs.
		/// </summary>
		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>
		/// Host side: how a UI button press reaches the scripts on it, enabled or not.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToArray ()) {
				Engine.Call (behaviour, methodName);
			}
		}

		/// <summary>
		/// The first object of that name that is active with all its parents.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (item => item.name == name && item.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get {
				return gameObject.transform;
			}
		}

		public override string name {
			get {
				return gameObject.name;
			}
			set {
				gameObject.name = value;
			}
		}

		internal Component Copy (GameObject owner)
		{
			Component copy = (Component)MemberwiseClone ();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Transform : Component
	{
		internal Transform parent;
		public Vector3 localPosition;

		public void SetParent (Transform parent, bool worldPositionStays)
		{
			this.parent = parent;
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A disabled behaviour gets no Start or Update.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine (System.Collections.IEnumerator routine)
		{
			Engine.StartCoroutine (this, routine);
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	/// <summary>
	/// A blank placeholder with a name: there is no art.
	/// </summary>
	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = new Color (1, 1, 1, 1);
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random ();

		/// <summary>
		/// A value between min and max, in either order.
		/// </summary>
		public static float Range (float min, float max)
		{
			return min + (float)random.NextDouble () * (max - min);
		}

		/// <summary>
		/// min included, max excluded.
		/// </summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Input
	{
		/// <summary>
		/// True for exactly the one frame in which a click is delivered.
		/// </summary>
		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && Engine.mouseDown;
		}
	}

	/// <summary>
	/// Kept in a plain file in the working directory: read on first use, written by Save.
	/// </summary>
	public static class PlayerPrefs
	{
		private const string FILE = "PlayerPrefs.txt";
		private static Dictionary<string, string> values;

		private static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string> ();
					if (File.Exists (FILE)) {
						foreach (string line in File.ReadAllLines (FILE)) {
							string[] pair = line.Split ('\t', 2);
							values [pair [0]] = pair [1];
						}
					}
				}
				return values;
			}
		}

		public static int GetInt (string key, int defaultValue)
		{
			string value;
			return Values.TryGetValue (key, out value) ? int.Parse (value) : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			Values [key] = value.ToString ();
		}

		public static string GetString (string key, string defaultValue)
		{
			string value;
			return Values.TryGetValue (key, out value) ? value : defaultValue;
		}

		public static void SetString (string key, string value)
		{
			Values [key] = value;
		}

		public static void DeleteAll ()
		{
			Values.Clear ();
		}

		public static void Save ()
		{
			File.WriteAllLines (FILE, Values.Select (pair => pair.Key + "\t" + pair.Value));
		}
	}

	public static class Application
	{
		/// <summary>
		/// There is no browser here: it prints the address it would open.
		/// </summary>
		public static void OpenURL (string url)
		{
			Console.WriteLine ("Open URL: " + url);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class WWW
	{
		/// <summary>
		/// Percent-encodes a query value, as UTF-8.
		/// </summary>
		public static string EscapeURL (string s)
		{
			return Uri.EscapeDataString (s);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}

namespace UnityEngine.U2D
{
	public class SpriteAtlas : Object
	{
		private readonly Sprite[] sprites;

		/// <summary>
		/// Host side: an atlas filled with a named blank sprite for each name.
		/// </summary>
		public SpriteAtlas (params string[] names)
		{
			sprites = names.Select (name => new Sprite { name = name }).ToArray ();
		}

		/// <summary>
		/// The atlas's sprite of that name, null when missing.
		/// </summary>
		public Sprite GetSprite (string name)
		{
			return sprites.FirstOrDefault (sprite => sprite.name == name);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		/// <summary>
		/// The scene swaps at the end of the frame.
		/// </summary>
		public static void LoadScene (string sceneName)
		{
			Engine.pending = sceneName;
		}

		public static Scene GetActiveScene ()
		{
			return new Scene { name = Engine.scene };
		}
	}
}
