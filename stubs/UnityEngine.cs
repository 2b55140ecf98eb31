// A plain stand-in for the Unity engine, which can't run here: only the types and members that the
// game's scripts, its path movers and the example call, under Unity's names. Engine.cs runs them.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>The first T on an object active in the hierarchy, in scene order, enabled or not.</summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			return Engine.Active<T>().FirstOrDefault();
		}

		/// <summary>Takes the object (and what it holds) out of the scene at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(string methodName)
		{
			StartCoroutine((IEnumerator)Engine.Call(this, methodName));
		}

		/// <summary>Runs the routine to its first yield; the player loop resumes it.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(routine);
		}

		public static void print(object message)
		{
			Engine.Log.WriteLine(message);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }

		/// <summary>A new object belongs to the scene being built or run.</summary>
		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>Sees only objects active in the hierarchy.</summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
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

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	/// <summary>Has nothing to play.</summary>
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
	}

	public static class RenderSettings
	{
		/// <summary>Each scene starts with none.</summary>
		public static Material skybox;
	}

	public static class Application
	{
		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			LoadLevel(Engine.scenes.FindIndex(s => s.name == name));
		}

		public static void LoadLevel(int index)
		{
			Engine.pending = index;
		}

		public static int loadedLevel
		{
			get { return Engine.current; }
		}

		public static string loadedLevelName
		{
			get { return Engine.scenes[Engine.current].name; }
		}

		/// <summary>Asks the host to end after this frame.</summary>
		public static void Quit()
		{
			Engine.QuitRequested = true;
		}

		public static void OpenURL(string url)
		{
			Engine.Screen.WriteLine("open " + url);
		}
	}

	public static class Time
	{
		/// <summary>Game time runs at this rate; it stays across loads.</summary>
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode
	{
		Escape = 27
	}

	/// <summary>A key the host presses is down for the next frame only.</summary>
	public static class Input
	{
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.key == key;
		}
	}

	/// <summary>Counts game time: at timeScale 0 it never ends.</summary>
	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>Kept in the file the host names (read at start, written on SetInt), else in memory.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string file;

		internal static void Open(string path)
		{
			file = path;
			values = new Dictionary<string, int>();
			if (path != null && File.Exists(path))
				foreach (var line in File.ReadAllLines(path))
					values[line.Split('=')[0]] = int.Parse(line.Split('=')[1]);
		}

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			if (file != null)
				File.WriteAllLines(file, values.Select(v => v.Key + "=" + v.Value));
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}
}
