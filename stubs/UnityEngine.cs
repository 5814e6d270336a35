// A plain stand-in for the Unity engine and its UI, not the engine itself: only the members that
// the project's scripts, the example and the tests call, so that they build and run outside Unity.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Takes a GameObject out of the scene at once, so that Find no longer sees it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject.live.Remove(obj as GameObject);
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class Sprite : Object
	{
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1f, 1f, 1f, 1f); }
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();
		readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
		readonly string name;

		public GameObject(string name)
		{
			this.name = name;
			live.Add(this);
		}

		/// <summary>
		/// The live object of exactly that name, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return live.Find(obj => obj.name == name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return (T)components.Find(component => component is T);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Color color;
		public Sprite sprite;
	}

	public class Text : MonoBehaviour
	{
		public string text = "";
	}
}
