// Stand-in for the Unity engine and the hosting page: only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// Only a null check here; Unity's operator also gives false for a destroyed object.
	/// </summary>
	public static implicit operator bool(Object o) => o is not null;
}

public class MonoBehaviour : Object
{
	public AudioSource audio = new();
}

public class GameObject : Object
{
	static readonly Dictionary<string, GameObject> tagged = new();
	public Transform transform = new();
	/// <summary>
	/// Unity takes this argument as the object's name, not its tag.
	/// </summary>
	public GameObject(string tag) { tagged[tag] = this; }
	/// <summary>
	/// A tag that is not defined gives null here, unlike Unity, which throws.
	/// </summary>
	public static GameObject FindWithTag(string tag) => tagged.GetValueOrDefault(tag);
}

public class Transform
{
	public Vector3 position, forward = new Vector3(0, 0, 1), right = new Vector3(1, 0, 0), localScale = new Vector3(1, 1, 1);
}

public class AudioSource
{
	public bool isPlaying;
	public void Play() { isPlaying = true; }
}

public class AudioClip { }
public class GUIStyle { }
public class HideInInspectorAttribute : Attribute { }

public class Texture : Object
{
	public int width, height;
}

public struct Vector2
{
	public float x, y;
}

public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
	public static float Angle(Vector3 a, Vector3 b) => MathF.Acos(Math.Clamp((a.x * b.x + a.y * b.y + a.z * b.z) / (a.magnitude * b.magnitude), -1f, 1f)) * 180f / MathF.PI;
}

public struct Color
{
	public float r, g, b, a;
	public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
}

public struct Rect
{
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
}

public static class Screen
{
	/// <summary>
	/// These are fixed here, while Unity's follow the window's size.
	/// </summary>
	public static int width = 800, height = 600;
	public static bool showCursor;
}

public enum KeyCode { Escape }

// The keys pressed and released in this frame, as lower-case names.
public static class Input
{
	public static HashSet<string> down = new(), up = new();
	public static bool GetKeyDown(string key) => down.Contains(key);
	public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLower());
	public static bool GetKeyUp(KeyCode key) => up.Contains(key.ToString().ToLower());
}

public static class GUI
{
	public static int depth;
	public static Color color;
	// This frame's click, origin top-left.
	public static Vector2? click;
	public static bool Button(Rect r, Texture image, GUIStyle style) => click is Vector2 c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
}

public static class Application
{
	public static void Quit() { Console.WriteLine("quit"); Environment.Exit(0); }
	public static void ExternalCall(string function, params object[] args) => Console.WriteLine(function + "(" + string.Join(", ", args) + ")");
}
