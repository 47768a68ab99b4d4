// A plain stand-in for the Unity engine: what the scripts call, and what plays the engine's part.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		internal List<Component> components = new();
		public Transform transform = new();
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
		// Calls the method, private too, on each component that has it.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component c in components) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component {}
	public class Collider : Component {}

	public class Transform {
		public Vector3 position;
	}

	public class Rigidbody : Component {
		public bool useGravity;
		public void WakeUp() {}
	}

	public class Camera : Component {
		public static Camera main;
		public Rect rect;
	}

	public static class Screen {
		public static int width, height;
	}

	public struct Vector2 {
		public float x, y;
	}

	public record struct Vector3(float x, float y, float z);

	public record struct Rect(float x, float y, float width, float height);

	public static class Mathf {
		// Rounds a half to the even neighbour.
		public static float Round(float f) => System.MathF.Round(f);
		public static float Floor(float f) => System.MathF.Floor(f);
		public static float Abs(float f) => System.MathF.Abs(f);
	}
}
