// Stand-in for the Unity engine, which can't run here: only the members that the scripts and the
// host call. Time.Frame is the host's call that runs one frame of the active objects.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o) { return (object)o != null; }
	}

	public class GameObject : Object
	{
		// The objects of the loaded scene.
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		public List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) { return scene.Find(g => g.activeSelf && g.name == name); }

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				received |= c.Call(methodName);
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		// Calls the named method, private ones too, and runs it as a coroutine if it is one.
		internal bool Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return false;
			if (method.Invoke(this, null) is IEnumerator routine)
				((MonoBehaviour)this).StartCoroutine(routine);
			return true;
		}
	}

	public class MonoBehaviour : Component
	{
		bool started;
		List<IEnumerator> routines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add(routine);
		}

		internal void Tick()
		{
			if (!started)
			{
				started = true;
				Call("Start");
			}
			Call("Update");
			foreach (IEnumerator routine in routines.ToArray())
				if (!(routine.Current is WaitForSeconds wait && Time.time < wait.until) && !routine.MoveNext())
					routines.Remove(routine);
		}
	}

	public class Transform
	{
		public Vector3 position, eulerAngles;
		public Vector3 forward = new Vector3(0, 0, 1);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator *(Vector3 v, float d) { return new Vector3(v.x * d, v.y * d, v.z * d); }

		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public class WaitForSeconds
	{
		internal float until;

		public WaitForSeconds(float seconds) { until = Time.time + seconds; }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
	}

	public static class Time
	{
		public static float time, deltaTime, timeScale = 1;

		// Runs one frame of the given length on the components that are there as it starts.
		public static void Frame(float seconds)
		{
			deltaTime = seconds * timeScale;
			time += deltaTime;
			foreach (Component c in GameObject.scene.SelectMany(g => g.components).ToList())
				if (c is MonoBehaviour m && m.gameObject.activeSelf && m.gameObject.components.Contains(m))
					m.Tick();
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public static class Application
	{
		public static int loadedLevel;

		// The host builds the level once the old scene's objects are gone.
		public static void LoadLevel(int level)
		{
			loadedLevel = level;
			GameObject.scene.Clear();
		}

		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	// No Java here: each call is logged and answered with an object that stands for its result.
	public class AndroidJavaObject
	{
		public string name;

		public AndroidJavaObject(string name) { this.name = name; }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }

		public T CallStatic<T>(string methodName)
		{
			Debug.Log("Android CallStatic " + name + "." + methodName);
			return (T)(object)new AndroidJavaObject(name + "." + methodName + "()");
		}

		public T GetStatic<T>(string fieldName)
		{
			Debug.Log("Android GetStatic " + name + "." + fieldName);
			return (T)(object)new AndroidJavaObject(name + "." + fieldName);
		}
	}
}
