// Stand-in for the Unity 4 engine API (namespace UnityEngine): only the members that src/ calls.
// It draws, plays and sends nothing; Engine.cs beside it runs the scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		internal virtual bool Alive { get { return !destroyed; } }

		public static implicit operator bool(Object o) { return o != null && o.Alive; }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.persistent = true;
		}

		/// <summary>
		/// Destroys the whole GameObject even when given a component, unlike Unity, which removes
		/// only that component.
		/// </summary>
		public static void DestroyImmediate(Object target)
		{
			Engine.Destroy(target as GameObject ?? ((Component)target).gameObject);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool persistent;
		public bool activeSelf { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		/// <summary>
		/// Public string fields start empty and GUIStyle fields as a new GUIStyle, as the engine's
		/// serializer leaves them.
		/// </summary>
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.FieldType == typeof(string)) f.SetValue(c, "");
				if (f.FieldType == typeof(GUIStyle)) f.SetValue(c, new GUIStyle());
			}
			components.Add(c);
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal override bool Alive { get { return gameObject != null && !gameObject.destroyed; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal class Routine { public IEnumerator body; public long resumeAt; }
		internal class Invoked { public string method; public long next; public long rate; }
		internal readonly List<Routine> routines = new List<Routine>();
		internal readonly List<Invoked> invokes = new List<Invoked>();
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			Routine r = new Routine { body = routine };
			routines.Add(r);
			Engine.Step(this, r);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add(new Invoked { method = methodName, next = Engine.Now + Engine.Ms(time), rate = Engine.Ms(repeatRate) });
		}
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Only sets a flag: no sound plays, and isPlaying stays true until Stop, unlike Unity,
		/// where it turns false when the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	/// <summary>A blank texture: only its name tells what it would show.</summary>
	public class Texture : Object { }

	public class HideInInspector : Attribute { }

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(float px, float py) { return px >= x && px < x + width && py >= y && py < y + height; }
		public override string ToString() { return string.Format("({0:0}, {1:0}, {2:0}, {3:0})", x, y, width, height); }
	}

	public class GUIStyle
	{
		public static readonly GUIStyle none = new GUIStyle();
		public int fontSize;
	}

	public static class GUI
	{
		public static void Box(Rect position, string text, GUIStyle style)
		{
			Engine.Drawn.Add(new Engine.Drawing("box", position, text));
		}

		/// <summary>True when this frame's tap lies in the button's rect; the first button hit takes it.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Engine.Drawn.Add(new Engine.Drawing("button", position, text));
			return Engine.TakeTap(position);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720, unlike Unity, which gives the real screen size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>
		/// An unknown key name gives false here, unlike Unity, which throws an ArgumentException.
		/// </summary>
		public static bool GetKeyDown(string name) { return Engine.keyDown == name; }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLowerInvariant()); }
	}

	public enum SystemLanguage { English, Russian, Unknown }

	public static class Application
	{
		public static void LoadLevel(int index) { Engine.pendingLevel = index; }
		public static void Quit() { Engine.quitRequested = true; }

		public static SystemLanguage systemLanguage
		{
			get
			{
				// Only English and Russian are told apart here; Unity names many more languages.
				switch (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
					case "en": return SystemLanguage.English;
					case "ru": return SystemLanguage.Russian;
					default: return SystemLanguage.Unknown;
				}
			}
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		/// <summary>The top is excluded.</summary>
		public static int Range(int min, int max) { return random.Next(min, max); }
		/// <summary>
		/// Never returns 1, unlike Unity's Random.value, whose range includes 1.
		/// </summary>
		public static float value { get { return (float)random.NextDouble(); } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	/// <summary>Kept as "key=value" lines in a plain file, so values outlive a restart.</summary>
	public static class PlayerPrefs
	{
		internal static string path = Path.Combine(AppContext.BaseDirectory, "playerprefs.txt");
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (File.Exists(path))
						foreach (string line in File.ReadAllLines(path))
						{
							int eq = line.LastIndexOf('=');
							values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
						}
				}
				return values;
			}
		}

		/// <summary>Forgets what was read, as a new process would.</summary>
		internal static void Reload() { values = null; }

		public static int GetInt(string key)
		{
			int v;
			return Values.TryGetValue(key, out v) ? v : 0;
		}

		public static void SetInt(string key, int value) { Values[key] = value; }

		/// <summary>
		/// Values reach the file only here, unlike Unity, which also writes them when the
		/// application quits.
		/// </summary>
		public static void Save()
		{
			File.WriteAllLines(path, Values.Select(kv => kv.Key + "=" + kv.Value));
		}
	}

	public enum DeviceType { Desktop }

	/// <summary>This machine's values where .NET tells them, else plain fixed ones.</summary>
	public static class SystemInfo
	{
		/// <summary>
		/// Gives the machine name, unlike Unity, which gives a generated unique identifier.
		/// </summary>
		public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
		public static string operatingSystem { get { return Environment.OSVersion.Platform + " " + Environment.OSVersion.Version; } }
		public static DeviceType deviceType { get { return DeviceType.Desktop; } }
		public static string deviceModel { get { return "PC"; } }
		public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
		public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }
		public static int processorCount { get { return Environment.ProcessorCount; } }
		public static string graphicsDeviceName { get { return "None"; } }
		public static int graphicsMemorySize { get { return 0; } }
	}

	/// <summary>Prints each request's url and body and sends nothing: there is no network here.</summary>
	public class WWW
	{
		public WWW(string url, byte[] postData, Hashtable headers)
		{
			Console.WriteLine("WWW POST " + url + " " + System.Text.Encoding.UTF8.GetString(postData));
		}

		/// <summary>
		/// Spaces become %20 here, unlike Unity's EscapeURL, which gives +.
		/// </summary>
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}
}
