// Stand-in for the Unity engine: no physics, rendering or devices.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y) { public override string ToString() => $"({x}, {y})"; }
public record struct Quaternion(float x, float y, float z) { public static Quaternion Euler(float x, float y, float z) => new(x, y, z); }
public record struct Rect(float x, float y, float width, float height);
public struct Color { public static Color white; }
public struct LayerMask { public int value; }
public record struct RaycastHit2D(Collider2D collider);
public enum KeyCode { Space = ' ' }
public enum TextAnchor { UpperRight }

public class GameObject {
	public static List<GameObject> live = new();
	public string name, tag;
	public int layer;
	public Transform transform;
	List<Component> components = new();
	public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); live.Add(this); }
	public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
	public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
	public void SendMessage(string method, params object[] args) {
		foreach (Component c in components) c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
	}
	public static GameObject[] FindGameObjectsWithTag(string tag) => live.FindAll(g => g.tag == tag).ToArray();
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string name => gameObject.name;
	public string tag => gameObject.tag;
	public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Transform : Component { public Vector2 position; public Quaternion rotation; public Transform parent; }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collider2D : Component { }
public class BoxCollider2D : Collider2D { public Vector2 size; }
public class Collision2D { public Transform transform; }
public class Animator : Component { public void SetFloat(string name, float value) { } public void SetBool(string name, bool value) { } }
public class GUIStyle { public TextAnchor alignment; public int fontSize; }
public class GUISkin { public GUIStyle GetStyle(string name) => new(); }

public static class Physics2D {
	/// <summary>
	/// Unity tests the whole segment against any collider; this stub ignores start and returns the
	/// first masked BoxCollider2D whose box holds the end point.
	/// </summary>
	public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask) => new(GameObject.live.ConvertAll(g => g.GetComponent<BoxCollider2D>()).Find(b => b != null && (layerMask & 1 << b.gameObject.layer) != 0
		&& Math.Abs(end.x - b.transform.position.x) <= b.size.x / 2 && Math.Abs(end.y - b.transform.position.y) <= b.size.y / 2));
}
public static class Application {
	public static int loadedLevel;
	public static Action<int> load;
	public static void LoadLevel(int level) { GameObject.live.Clear(); loadedLevel = level; load(level); }
}
public static class Input {
	public static char key;
	/// <summary>
	/// The axis name is ignored here, unlike Unity, which reads the named axis.
	/// </summary>
	public static float GetAxisRaw(string axis) => key == 'a' ? -1 : key == 'd' ? 1 : 0;
	public static bool GetKeyDown(KeyCode code) => (char)code == key;
}
public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
	public static void DrawLine(Vector2 start, Vector2 end) { }
}
public static class GUI {
	public static Color color;
	public static GUISkin skin => new();
	public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine(text);
}
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
public static class Mathf { public static float Abs(float f) => Math.Abs(f); }
/// <summary>
/// Fixed at 0.02 here, unlike Unity, where it is each frame's measured time.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }
public static class Screen { public static int width = 800; }
