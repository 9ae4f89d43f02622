// Stand-in for the Unity engine: the player loop, coroutines, scene loading, time, input, screen,
// saved preferences and the application. The host (example/) drives it and sets the device's state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The engine's frame loop, which the host calls once a frame.</summary>
	public static class PlayerLoop
	{
		sealed class Routine
		{
			public IEnumerator body;
			public double wakeTime;
			public int yieldFrame;
		}

		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static double clock;
		static int frame;
		internal static int requestedLevel = -1;

		/// <summary>The host builds scene n here, as the engine loads it from the scene file.</summary>
		public static Action<int> buildScene;

		/// <summary>Called just before a scene's objects go.</summary>
		public static Action sceneEnding;

		/// <summary>The host's physics, run after each FixedUpdate.</summary>
		public static Action afterFixedUpdate;

		/// <summary>Ends the scene (every game object goes, static fields live on) and builds scene n.</summary>
		public static void LoadScene(int level)
		{
			sceneEnding?.Invoke();
			objects.Clear();
			behaviours.Clear();
			awoken.Clear();
			started.Clear();
			routines.Clear();
			Application.loadedLevel = level;
			buildScene?.Invoke(level);
		}

		/// <summary>
		/// One frame: Awake for new behaviours, Start for enabled ones not yet started, FixedUpdate
		/// and the host's physics (while Time.timeScale > 0), Update, the coroutines, LateUpdate, and
		/// a requested scene load at the end.
		/// </summary>
		public static void RunFrame(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			foreach (var behaviour in behaviours.ToArray())
				if (awoken.Add(behaviour)) Send(behaviour, "Awake");
			foreach (var behaviour in behaviours.ToArray())
				if (behaviour.enabled && started.Add(behaviour)) Send(behaviour, "Start");
			if (Time.timeScale > 0)
			{
				Broadcast("FixedUpdate");
				afterFixedUpdate?.Invoke();
			}
			Broadcast("Update");
			// The tolerance keeps a wait of n frames' time at n frames, though 0.02 is not exact in binary.
			foreach (var routine in routines.ToArray())
				if (routine.yieldFrame < frame && clock + 1e-5 >= routine.wakeTime && !Step(routine))
					routines.Remove(routine);
			Broadcast("LateUpdate");
			if (requestedLevel >= 0)
			{
				var level = requestedLevel;
				requestedLevel = -1;
				LoadScene(level);
			}
		}

		static void Broadcast(string message)
		{
			foreach (var behaviour in behaviours.ToArray())
				if (behaviour.enabled) Send(behaviour, message);
		}

		static void Send(MonoBehaviour behaviour, string message)
		{
			var method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (method == null) return;
			try
			{
				method.Invoke(behaviour, null);
			}
			catch (TargetInvocationException e)
			{
				// As the engine does, a script's exception is logged and the frame goes on.
				Console.Error.WriteLine(e.InnerException);
			}
		}

		internal static void StartCoroutine(IEnumerator body)
		{
			var routine = new Routine { body = body };
			if (Step(routine)) routines.Add(routine);
		}

		/// <summary>Runs to the next yield; WaitForSeconds waits scaled time, anything else a frame.</summary>
		static bool Step(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return false;
			}
			routine.yieldFrame = frame;
			routine.wakeTime = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
			return true;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		/// <summary>The frame's step in scaled time.</summary>
		public static float deltaTime;

		public static float timeScale = 1;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Loads scene n at the end of the frame.</summary>
		public static void LoadLevel(int index) => PlayerLoop.requestedLevel = index;

		/// <summary>The machine's language, from its locale.</summary>
		public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
		{
			"en" => SystemLanguage.English,
			"fr" => SystemLanguage.French,
			"de" => SystemLanguage.German,
			"it" => SystemLanguage.Italian,
			"es" => SystemLanguage.Spanish,
			"pt" => SystemLanguage.Portuguese,
			"nl" => SystemLanguage.Dutch,
			"da" => SystemLanguage.Danish,
			"ja" => SystemLanguage.Japanese,
			_ => SystemLanguage.Unknown,
		};
	}

	public enum SystemLanguage { English, French, German, Italian, Spanish, Portuguese, Dutch, Danish, Japanese, Unknown }

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var value) ? value : defaultValue;

		public static void SetInt(string key, int value) => ints[key] = value;
	}

	/// <summary>The screen's size and orientation, which the host sets.</summary>
	public static class Screen
	{
		public static int width = 480;
		public static int height = 320;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	/// <summary>The device's touches, tilt and orientation, which the host sets each frame.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;
		public static DeviceOrientation deviceOrientation = DeviceOrientation.LandscapeLeft;

		public static int touchCount => touches.Length;

		public static Touch GetTouch(int index) => touches[index];
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
}
