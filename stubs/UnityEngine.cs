/*
 * Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement, UnityEngine.Events):
 * only the members that the game calls, plus EngineHost, through which a host program plays the
 * engine's part (scenes, frames, keys). It keeps the live objects, calls Awake, Start and Update,
 * runs Invoke calls and delayed Destroy when due, and prints one line for each effect that a
 * player would see or hear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => EngineHost.LoadScene(sceneName);
	}
}

namespace UnityEngine
{
	public enum KeyCode { Escape = 27 }
	public enum RuntimePlatform { Android = 11 }
	public enum SystemLanguage { English = 10, Japanese = 22, Korean = 23 }
	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork = 2 }

	public class MultilineAttribute : Attribute
	{
		public MultilineAttribute(int lines) { }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	/// <summary>Base of every engine object; a destroyed one compares equal to null, as in Unity.</summary>
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		public static void Destroy(Object obj, float t = 0) => EngineHost.Destroy(obj, t);

		public static void DontDestroyOnLoad(Object target) =>
			((target as Component)?.gameObject ?? (GameObject)target).persistent = true;

		public static Object FindObjectOfType(Type type) => EngineHost.Live(type).FirstOrDefault();

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => base.Equals(other);
		public override int GetHashCode() => base.GetHashCode();
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool persistent;
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		/// <summary>Makes a live object; a RectTransform in components takes the Transform's place.</summary>
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			EngineHost.objects.Add(this);
			transform = components.Contains(typeof(RectTransform)) ? AddComponent<RectTransform>() : AddComponent<Transform>();
			foreach (var type in components.Where(t => t != typeof(RectTransform)))
			{
				AddComponent(type);
			}
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			EngineHost.Added(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value)
		{
			if (activeSelf != value)
			{
				activeSelf = value;
				EngineHost.Print($"{(value ? "shown" : "hidden")}: {name}");
			}
		}

		public static GameObject Find(string name) =>
			EngineHost.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		Vector3 position;

		public Vector3 localPosition
		{
			get => position;
			set
			{
				position = value;
				EngineHost.Print($"moved: {name} to {value}");
			}
		}

		/// <summary>Moves without a line, for the frames of a tween before it ends.</summary>
		internal void Step(Vector3 value) => position = value;
	}

	public class RectTransform : Transform
	{
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (isEnabled != value)
				{
					isEnabled = value;
					EngineHost.Print($"{GetType().Name} {(value ? "on" : "off")}: {name}");
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) => EngineHost.Schedule(this, methodName, time);
	}

	public class AudioClip : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioSource : Behaviour
	{
		float level = 1;

		public AudioClip clip;

		public float volume
		{
			get => level;
			set
			{
				level = value;
				EngineHost.Print($"volume: {name} {value}");
			}
		}

		public void Play() => EngineHost.Print($"playing: {clip.name}");
		public void Stop() => EngineHost.Print($"stopped: {clip.name}");
		public void PlayOneShot(AudioClip clip) => EngineHost.Print($"sound: {clip.name}");
	}

	public static class Mathf
	{
		public static float Min(float a, float b) => Math.Min(a, b);
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		public static RuntimePlatform platform => RuntimePlatform.Android;
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

		public static void OpenURL(string url) => EngineHost.Print($"page opened: {url}");

		public static void Quit()
		{
			EngineHost.Print("app quit");
			EngineHost.QuitRequested = true;
		}
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => EngineHost.keysDown.Contains(key);
	}

	public static class Debug
	{
		public static void LogError(object message) => EngineHost.Print($"error: {message}");
	}

	/// <summary>Integer settings kept in a file, so that they outlive the program.</summary>
	public static class PlayerPrefs
	{
		public static string FilePath = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "escape-room", "PlayerPrefs.txt");
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values()
		{
			if (values == null)
			{
				values = File.Exists(FilePath)
					? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
					: new Dictionary<string, int>();
			}
			return values;
		}

		public static int GetInt(string key) => Values().TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
			File.WriteAllLines(FilePath, values.Select(p => $"{p.Key}={p.Value}"));
		}

		/// <summary>Forgets what was read, as a new run of the program does.</summary>
		internal static void Reload() => values = null;
	}

	/// <summary>The engine's part that a host program drives: scenes, frames and keys.</summary>
	public static class EngineHost
	{
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(Object target, string method, float due)> pending = new List<(Object, string, float)>();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static List<MonoBehaviour> awaking;

		/// <summary>Set once the game has asked the application to quit.</summary>
		public static bool QuitRequested { get; internal set; }

		/// <summary>Runs at the end of each frame with its length (the tweens listen).</summary>
		public static event Action<float> FrameEnded;

		public static void RegisterScene(string name, Action build) => scenes[name] = build;

		/// <summary>Drops every object and timer and starts the clock again, as a new run of the program.</summary>
		public static void Reset()
		{
			foreach (var o in objects.ToList())
			{
				DestroyNow(o, false);
			}
			pending.Clear();
			keysDown.Clear();
			Time.time = Time.deltaTime = 0;
			QuitRequested = false;
			PlayerPrefs.Reload();
		}

		/// <summary>The key is down in the next frame.</summary>
		public static void PressKey(KeyCode key) => keysDown.Add(key);

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (var b in Running().Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in Running())
			{
				Call(b, "Update");
			}
			foreach (var due in pending.Where(p => p.due <= Time.time).OrderBy(p => p.due).ToList())
			{
				pending.Remove(due);
				if (due.method == null)
				{
					Destroy(due.target, 0);
				}
				else if (due.target != null)
				{
					Call(due.target, due.method);
				}
			}
			FrameEnded?.Invoke(deltaTime);
			keysDown.Clear();
		}

		/// <summary>Live components of the type on active objects.</summary>
		internal static IEnumerable<Component> Live(Type type) =>
			objects.Where(o => o.activeSelf).SelectMany(o => o.components).Where(type.IsInstanceOfType).ToList();

		/// <summary>Behaviours that run this frame; one destroyed or hidden on the way is passed over.</summary>
		static IEnumerable<MonoBehaviour> Running() =>
			Live(typeof(MonoBehaviour)).Cast<MonoBehaviour>().Where(b => !b.destroyed && b.enabled && b.gameObject.activeSelf);

		internal static void LoadScene(string name)
		{
			foreach (var o in objects.Where(o => !o.persistent).ToList())
			{
				DestroyNow(o, false);
			}
			Print($"scene loaded: {name}");
			awaking = new List<MonoBehaviour>();
			scenes[name]();
			var built = awaking;
			awaking = null;
			built.ForEach(b => Call(b, "Awake"));
		}

		/// <summary>Calls Awake at once, or once the scene being built is whole.</summary>
		internal static void Added(Component component)
		{
			if (component is MonoBehaviour b)
			{
				if (awaking != null)
				{
					awaking.Add(b);
				}
				else
				{
					Call(b, "Awake");
				}
			}
		}

		internal static void Schedule(Object target, string method, float delay) => pending.Add((target, method, Time.time + delay));

		internal static void Destroy(Object obj, float delay)
		{
			if (delay > 0)
			{
				Schedule(obj, null, delay);
			}
			else if (obj is GameObject o)
			{
				DestroyNow(o, true);
			}
			else if (obj is Component c && !c.destroyed)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
		}

		static void DestroyNow(GameObject o, bool shown)
		{
			if (o.destroyed)
			{
				return;
			}
			o.destroyed = true;
			o.components.ForEach(c => c.destroyed = true);
			objects.Remove(o);
			if (shown)
			{
				Print($"destroyed: {o.name}");
			}
		}

		/// <summary>Calls a message method by name, if the object has it; an exception is logged as in Unity.</summary>
		static void Call(Object target, string method)
		{
			var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			try
			{
				m?.Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				Print($"exception: {e.InnerException}");
			}
		}

		/// <summary>Prints an effect; laying a scene out is none.</summary>
		internal static void Print(string line)
		{
			if (awaking == null)
			{
				Console.WriteLine(line);
			}
		}
	}
}
