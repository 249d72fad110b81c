// A plain stand-in for the Unity engine, which can't run here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z);
	public record struct Color(float r, float g, float b, float a);
	public class Texture2D { }
	public class Transform { public Vector3 localScale = new(1, 1, 1); }
	public class Material { public Texture2D mainTexture; public Color color = new(1, 1, 1, 1); }
	public class Renderer { public Material material = new(); }

	public class GameObject
	{
		internal bool kept;
		public Transform transform = new();
		public Renderer renderer = new();
		/// <summary>
		/// The name is ignored, unlike Unity, which gives the object this name.
		/// </summary>
		public GameObject(string name) { }
		public T AddComponent<T>() where T : MonoBehaviour, new() { T script = new() { gameObject = this }; Application.scripts.Add(script); return script; }
	}

	public class MonoBehaviour
	{
		internal bool started;
		public GameObject gameObject;
		public Renderer renderer => gameObject.renderer;
		public static void print(object message) => System.Console.WriteLine(message);
		public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
		public static void Destroy(GameObject target) => Application.scripts.RemoveAll(s => s.gameObject == target);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static bool HasKey(string key) => ints.ContainsKey(key);
		/// <summary>
		/// A missing key throws KeyNotFoundException here, while Unity's GetInt returns 0.
		/// </summary>
		public static int GetInt(string key) => ints[key];
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void Save() { }
	}

	public static class Time { public static float timeSinceLevelLoad; }

	public static class Application
	{
		internal static List<MonoBehaviour> scripts = new();
		public static string loadedLevelName;

		public static void LoadLevel(string name) { loadedLevelName = name; Time.timeSinceLevelLoad = 0; scripts.RemoveAll(s => !s.gameObject.kept); }

		public static void Frame(float seconds)
		{
			Time.timeSinceLevelLoad += seconds;
			foreach (MonoBehaviour script in scripts.ToArray())
			{
				// Awake waits for the first Frame here, while Unity calls it inside AddComponent.
				foreach (string name in script.started ? new[] { "Update" } : new[] { "Awake", "Start", "Update" })
					script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
				script.started = true;
			}
		}
	}
}
