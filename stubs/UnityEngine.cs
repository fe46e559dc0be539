// A plain stand-in for the Unity engine's UnityEngine namespace, with only the members that are called.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		static List<GameObject> live = new();
		List<Component> components = new();
		public string name;
		public string tag;
		public Transform transform;
		public GameObject(string name) {
			this.name = name;
			live.Add(this);
			transform = AddComponent<Transform>();
		}
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return live.FindAll(o => o.tag == tag).ToArray(); }
		public static void Destroy(GameObject obj) { live.Remove(obj); }
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class AudioSource : Component {
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class Animator : Component {
		HashSet<string> triggers = new();
		public void SetTrigger(string name) { triggers.Add(name); }
		/// <summary>
		/// GetBool here is true once SetTrigger has set that name, and it stays true; in Unity, a
		/// trigger resets when a transition consumes it, and GetBool reads bool parameters.
		/// </summary>
		public bool GetBool(string name) { return triggers.Contains(name); }
	}

	public class Transform : Component {
		public Quaternion localRotation = Quaternion.identity;
		public void Rotate(Vector3 axis, float angle) { localRotation *= Quaternion.AngleAxis(angle, axis); }
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 up { get { return new Vector3 { y = 1 }; } }
		public static Vector3 left { get { return new Vector3 { x = -1 }; } }
	}

	public struct Quaternion {
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
		public static Quaternion AngleAxis(float angle, Vector3 axis) {
			double half = angle * Math.PI / 360;
			float s = (float)Math.Sin(half);
			return new Quaternion { x = axis.x * s, y = axis.y * s, z = axis.z * s, w = (float)Math.Cos(half) };
		}
		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion {
				x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				y = a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				z = a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z
			};
		}
		public void ToAngleAxis(out float angle, out Vector3 axis) {
			float s = (float)Math.Sqrt(x * x + y * y + z * z);
			angle = (float)(Math.Atan2(s, w) * 360 / Math.PI);
			axis = new Vector3 { x = x / s, y = y / s, z = z / s };
		}
	}

	public static class Time {
		/// <summary>
		/// These are settable fields here; in Unity, Time.deltaTime and Time.time are read-only and
		/// set by the engine.
		/// </summary>
		public static float deltaTime;
		public static float time;
	}
}
