// Stand-in for the Unity engine, which is not rebuilt: only the members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public class Object { public string name; }

	public class GameObject : Object
	{
		List<Component> components = new();
		public bool activeSelf = true;
		public GameObject(string name) => this.name = name;
		/// <summary>
		/// Only sets the flag; Unity also runs OnEnable or OnDisable here.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		// Calls the named method, public or not, on each component.
		public void SendMessage(string methodName)
		{
			foreach (Component c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }
	public class Sprite : Object { }
	public class SpriteRenderer : Component { public Sprite sprite; public Color color; }

	public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; public void Stop() => isPlaying = false; }

	public class Collider2D : Component
	{
		/// <summary>
		/// Writable here; in Unity it is read-only.
		/// </summary>
		public Bounds bounds;
		public bool OverlapPoint(Vector3 point) => bounds.Intersects(new Bounds(point, new Vector3()));
	}

	// In x and y only: the colliders are 2D.
	public struct Bounds
	{
		public Vector3 center, size;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
		public bool Intersects(Bounds b) => Near(center.x, b.center.x, size.x + b.size.x) && Near(center.y, b.center.y, size.y + b.size.y);
		static bool Near(float a, float b, float span) => Math.Abs(a - b) <= span / 2;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red = new(1, 0, 0, 1);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class Material : Object { public int pass = -1; public bool SetPass(int pass) { this.pass = pass; return true; } }

	// Draws nothing: keeps the last quad's colour and vertices.
	public static class GL
	{
		public const int QUADS = 7;
		public static Color color;
		public static List<Vector3> vertices = new();
		static List<Vector3> quad;
		public static void Color(Color c) => color = c;
		public static void Begin(int mode) => quad = new();
		public static void Vertex3(float x, float y, float z) => quad.Add(new Vector3(x, y, z));
		public static void End() => vertices = quad;
	}

	public enum EventType { Repaint, Layout }
	public class Event { public static Event current = new(); public EventType type; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); public static void LogError(object message) => Log(message); }

	public static class Time { public static float fixedDeltaTime = 0.02f; }

	public static class Application
	{
		public static int loadedLevel = -1;
		public static string openedURL;
		/// <summary>
		/// Only records the index; Unity loads the scene.
		/// </summary>
		public static void LoadLevel(int index) => loadedLevel = index;
		public static void OpenURL(string url) => openedURL = url;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool leftButtonDown;
		public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
	}

	// One world unit a pixel.
	public class Camera
	{
		public static Camera main = new();
		public Vector3 ScreenToWorldPoint(Vector3 position) => position;
	}
}
