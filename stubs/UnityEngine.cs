// Stand-in for the Unity engine: only the members src/ calls. The host sets Time.deltaTime and the keys and buttons down this frame.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z);
	public class Transform { public Vector3 position; }
	public class GameObject { public Transform transform = new(); }
	public class Material { public Vector2 mainTextureOffset; }
	public class Renderer { public Material material = new(); }
	public class MonoBehaviour {
		public Transform transform = new();
		public Renderer renderer = new();
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public static class Time { public static float deltaTime; }
	public enum KeyCode { Space }
	public static class Input {
		public static HashSet<string> down = new();
		public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString());
		public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
	}
}
