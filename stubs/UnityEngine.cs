// Stand-in for the Unity engine, which can't run here: only the members that src/ and host/ call.
// host/ plays the Unity player's part with it.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		public Transform transform = new Transform();
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) { this.name = name; }
		public void SetActive(bool value) { activeSelf = value; }
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
	}

	public class MonoBehaviour : Component { }

	public class Transform
	{
		public Vector3 localPosition;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		/// <summary>Names of the clips played, marked when AudioListener.volume was 0, for the host to show; the host empties it.</summary>
		public static readonly List<string> played = new List<string>();
		public AudioClip clip;
		public void PlayOneShot(AudioClip clip) { played.Add(clip.name + (AudioListener.volume == 0 ? " (muted)" : "")); }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Input
	{
		public static bool multiTouchEnabled = true;
	}

	/// <summary>Keeps the values in PlayerPrefs.txt in the working folder: Save writes what SetInt set.</summary>
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> unsaved = new Dictionary<string, int>();

		static Dictionary<string, int> saved()
		{
			if (!File.Exists(file)) { return new Dictionary<string, int>(); }
			return File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]));
		}

		public static int GetInt(string key)
		{
			if (unsaved.TryGetValue(key, out int value) || saved().TryGetValue(key, out value)) { return value; }
			return 0;
		}

		public static void SetInt(string key, int value) { unsaved[key] = value; }

		public static void Save()
		{
			Dictionary<string, int> values = saved();
			foreach (var pair in unsaved) { values[pair.Key] = pair.Value; }
			File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
			unsaved.Clear();
		}
	}

	public static class Application
	{
		/// <summary>Set by Quit; the host ends its run when it sees it.</summary>
		public static bool quit;
		public static void Quit() { quit = true; }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public Sprite sprite;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene LoadScene named, which the host opens next.</summary>
		public static string next;
		public static void LoadScene(string name) { next = name; }
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : MonoBehaviour { }
}
