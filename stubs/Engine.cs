// Stand-in for the part of the Unity 4 engine that runs scripts: levels built from a table that the
// start hands in, the messages Awake, Start, Update, OnGUI, OnMouseDown, OnApplicationPause and
// OnApplicationQuit called by name, coroutines, InvokeRepeating, level loads and typed input.
// Time moves in frames of 50 ms of engine time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public class Drawing
		{
			public readonly string kind, text;
			public readonly Rect rect;
			public Drawing(string kind, Rect rect, string text) { this.kind = kind; this.rect = rect; this.text = text; }
		}

		public const int FrameMs = 50;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static Action[] levels;
		internal static int pendingLevel = -1;
		internal static bool quitRequested;
		internal static string keyDown;
		static string click;
		static float[] tap;

		/// <summary>Engine time in milliseconds.</summary>
		public static long Now { get; private set; }
		public static int Level { get; private set; }
		public static bool Quit { get; private set; }
		/// <summary>The GUI boxes and buttons that the last frame drew.</summary>
		public static List<Drawing> Drawn { get; private set; }
		public static IEnumerable<GameObject> Objects { get { return objects; } }

		internal static long Ms(float seconds) { return (long)Math.Round(seconds * 1000); }

		/// <summary>Starts the game afresh, as a new process would, from the given level.</summary>
		public static void Start(Action[] levelTable, int level)
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear();
			levels = levelTable;
			Now = 0;
			Quit = quitRequested = false;
			keyDown = click = null;
			tap = null;
			Drawn = new List<Drawing>();
			PlayerPrefs.Reload();
			Unibiller.Reset();
			Load(level);
			Settle();
		}

		public static void Click(string name) { click = name; Run(1); }
		public static void Tap(float x, float y) { tap = new[] { x, y }; Run(1); }
		public static void Key(string name) { keyDown = name.ToLowerInvariant(); Run(1); }
		public static void Wait(float seconds) { Run((int)Math.Ceiling(seconds * 1000 / FrameMs)); }

		public static void Pause(bool paused)
		{
			foreach (GameObject o in objects.ToList()) Send(o, "OnApplicationPause", paused);
			Run(1);
		}

		static void Run(int frames)
		{
			for (int i = 0; i < frames && !Quit; i++) Frame();
			Settle();
		}

		/// <summary>After a level load, runs frames until the new level has started and drawn.</summary>
		static void Settle()
		{
			while (!Quit && Frame()) { }
		}

		static IEnumerable<MonoBehaviour> Active()
		{
			return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList()).Where(c => c.Alive && c.gameObject.activeSelf);
		}

		/// <summary>Runs one frame; true when it ended with a level load.</summary>
		static bool Frame()
		{
			Now += FrameMs;
			foreach (MonoBehaviour c in Active().Where(c => !c.started).ToList())
			{
				c.started = true;
				Call(c, "Start");
			}
			GameObject clicked = click == null ? null : GameObject.Find(click);
			if (clicked) Send(clicked, "OnMouseDown");
			foreach (MonoBehaviour c in Active()) Call(c, "Update");
			foreach (MonoBehaviour c in Active())
			{
				foreach (MonoBehaviour.Invoked i in c.invokes.Where(i => i.next <= Now).ToList())
				{
					i.next += i.rate;
					Call(c, i.method);
				}
				foreach (MonoBehaviour.Routine r in c.routines.Where(r => r.resumeAt <= Now).ToList())
					if (c.Alive) Step(c, r);
			}
			Drawn = new List<Drawing>();
			foreach (MonoBehaviour c in Active()) Call(c, "OnGUI");
			keyDown = click = null;
			tap = null;
			if (quitRequested)
			{
				foreach (GameObject o in objects.ToList()) Send(o, "OnApplicationQuit");
				Quit = true;
				return false;
			}
			if (pendingLevel < 0) return false;
			Load(pendingLevel);
			return true;
		}

		/// <summary>
		/// Destroys what is not kept across loads, builds the level, then wakes all its objects.
		/// </summary>
		static void Load(int level)
		{
			foreach (GameObject o in objects.Where(o => !o.persistent).ToList()) Destroy(o);
			pendingLevel = -1;
			Level = level;
			int first = objects.Count;
			levels[level]();
			foreach (GameObject o in objects.Skip(first).ToList()) Send(o, "Awake");
		}

		internal static void Destroy(GameObject o)
		{
			o.destroyed = true;
			objects.Remove(o);
			foreach (MonoBehaviour c in o.components.OfType<MonoBehaviour>())
			{
				c.routines.Clear();
				c.invokes.Clear();
			}
		}

		internal static void Step(MonoBehaviour owner, MonoBehaviour.Routine r)
		{
			if (!r.body.MoveNext())
			{
				owner.routines.Remove(r);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeAt = Now + (wait == null ? 1 : Ms(wait.seconds));
		}

		internal static bool TakeTap(Rect rect)
		{
			if (tap == null || !rect.Contains(tap[0], tap[1])) return false;
			tap = null;
			return true;
		}

		/// <summary>Whether any script on the object answers OnMouseDown.</summary>
		public static bool TakesClick(GameObject o)
		{
			return o.components.Any(c => Method(c.GetType(), "OnMouseDown", 0) != null);
		}

		static void Send(GameObject o, string message, params object[] args)
		{
			foreach (MonoBehaviour c in o.components.OfType<MonoBehaviour>().ToList())
				if (c.Alive) Call(c, message, args);
		}

		static void Call(MonoBehaviour c, string message, params object[] args)
		{
			MethodInfo m = Method(c.GetType(), message, args.Length);
			if (m == null) return;
			try
			{
				m.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		static MethodInfo Method(Type t, string name, int parameters)
		{
			for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == parameters);
				if (m != null) return m;
			}
			return null;
		}
	}
}
