// Plain stand-in for the Unity engine, which can't be had here.
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator *(Vector3 a, float d){ return new Vector3(a.x*d, a.y*d, a.z*d); }
	}

	public class Transform { public Vector3 localScale = new Vector3(1, 1, 1), position; }

	public class MonoBehaviour {
		public Transform transform = new Transform();
		/// <summary>
		/// Unity calls the named method on every component of the GameObject, public or private;
		/// this stub finds only non-public instance methods of this object.
		/// </summary>
		public void SendMessage(string methodName){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Screen { public static int width, height; }
	public static class Time { public static float time; }
	public enum KeyCode { Escape = 27 }

	public static class Input {
		public static bool mouseButton0;
		public static KeyCode keyDown;
		public static bool GetMouseButton(int button){ return button == 0 && mouseButton0; }
		public static bool GetKeyDown(KeyCode key){ return key == keyDown; }
	}

	public static class Application {
		public static string loadedLevelName;
		public static bool quit;
		public static void LoadLevel(string name){ Debug.Log("LoadLevel " + name); loadedLevelName = name; }
		public static void Quit(){ Debug.Log("Quit"); quit = true; }
	}

	public static class Debug { public static void Log(object message){ System.Console.WriteLine(message); } }
	public static class Mathf { public static float Min(float a, float b){ return a < b ? a : b; } }
}
