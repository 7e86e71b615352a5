// A plain stand-in for the Unity engine (namespace UnityEngine), not Unity itself: only the members
// that the game's scripts call, and what the example needs to put the pointer over an object.
// The frame loop that drives them is in Engine.cs.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Marks the object destroyed at once, unlike Unity, which destroys it only after the
		/// current frame's Update.
		/// </summary>
		public static void Destroy(Object obj) {
			obj.destroyed = true;
			if (obj is GameObject go) foreach (Component c in go.components) c.destroyed = true;
		}

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b) {
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => base.Equals(other);
		public override int GetHashCode() => base.GetHashCode();
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		// A new object joins the loaded scene, as in Unity.
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public static GameObject Find(string name) => Array.Find(Engine.Scene, go => go.name == name);
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class MonoBehaviour : Component {
		public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Engine.time + (decimal)time));
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = Color.white;
	}

	// A box of the given size around its object's position.
	public class Collider2D : Component {
		public Vector2 size = new Vector2(1, 1);

		internal bool Touches(Collider2D other) {
			Vector3 a = transform.position, b = other.transform.position;
			return Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2 && Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2;
		}
	}

	public class Sprite : Object {
		public readonly Bounds bounds;
		public Sprite(string name, Vector2 size) { this.name = name; bounds.size = size; }
	}

	public struct Bounds { public Vector3 size; }

	public class AudioClip : Object {
		public AudioClip(string name) { this.name = name; }
	}

	public static class AudioSource {
		/// <summary>
		/// Only prints the clip's name and ignores the position, while Unity plays the clip from a
		/// temporary object placed there.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("sound " + clip.name);
	}

	public class Camera : Component {
		public static readonly Camera main = new Camera();
		public float orthographicSize = 5;

		float UnitsPerPixel => orthographicSize * 2 / Screen.height;

		public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3((p.x - Screen.width / 2f) * UnitsPerPixel, (p.y - Screen.height / 2f) * UnitsPerPixel, p.z);
		public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x / UnitsPerPixel + Screen.width / 2f, p.y / UnitsPerPixel + Screen.height / 2f, p.z);
	}

	public static class Screen {
		/// <summary>
		/// A fixed 1920 by 1080 screen, while Unity reports the real window size.
		/// </summary>
		public static int width => 1920;
		public static int height => 1080;
	}

	public enum KeyCode { Space }

	// The example sets the pointer and the keys held in this frame.
	public static class Input {
		public static Vector3 mousePosition;
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static bool GetKey(KeyCode key) => keys.Contains(key);
	}

	public static class Random {
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application {
		public static int loadedLevel => Engine.loaded;
		public static void LoadLevel(int index) => Engine.pending = index;
		public static void LoadLevel(string name) {
			int index = Array.FindIndex(Engine.scenes, s => s.name == name);
			if (index < 0) Console.WriteLine("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
			else LoadLevel(index);
		}
	}

	public class HideInInspector : Attribute { }

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Color {
		public float r, g, b, a;
		public static Color white => new Color(1, 1, 1, 1);
		public static Color yellow => new Color(1, 0.92156863f, 0.015686275f, 1);
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}
}
