// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts in
// src/ call, doing the work for real. Engine.cs beside it is the host side that runs the frames.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type type)
		{
			Component component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component component in components)
			{
				if (component is T one)
				{
					found.Add(one);
				}
			}
			return found.ToArray();
		}

		/// <summary>
		/// Calls the method of that name on every script of this object, as the engine delivers
		/// OnCollisionEnter.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
			{
				Engine.Call(component, methodName);
			}
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(string methodName)
		{
			Engine.StartCoroutine((IEnumerator)Engine.Call(this, methodName));
		}

		/// <summary>
		/// Writes to the engine's log, which is standard error.
		/// </summary>
		public static void print(object message)
		{
			System.Console.Error.WriteLine(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);

		Vector3 angles;

		/// <summary>
		/// Angles wrap into 0 to 360, so 371 reads back as 11.
		/// </summary>
		public Vector3 eulerAngles
		{
			get { return angles; }
			set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}

		static float Wrap(float angle)
		{
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		float startedAt = float.NegativeInfinity;

		/// <summary>
		/// Starts the clip from its beginning.
		/// </summary>
		public void Play()
		{
			startedAt = Engine.audioTime;
		}

		public bool isPlaying
		{
			get { return clip != null && Engine.audioTime < startedAt + clip.length; }
		}

		/// <summary>
		/// Seconds played of the clip.
		/// </summary>
		public float time
		{
			get { return isPlaying ? Engine.audioTime - startedAt : 0; }
		}
	}

	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b) : this(r, g, b, 1)
		{
		}

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Input
	{
		/// <summary>
		/// True only in the frame the button went down.
		/// </summary>
		public static bool GetButtonDown(string buttonName)
		{
			return Engine.buttons.Contains(buttonName);
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		/// <summary>
		/// The scene is swapped when the frame ends.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// From min up to, but not including, max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
