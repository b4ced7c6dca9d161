// Stand-in for the Unity engine's player: it loads one behaviour, runs its frames, lets time pass
// and hands on the host's clicks and keys; screen, input and scene loading are plain values and
// lines on standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.repeats.Add(new Engine.Repeat { behaviour = this, methodName = methodName, next = time, rate = repeatRate });
		}
	}

	/// <summary>
	/// Set by the host; 1200x720 until then.
	/// </summary>
	public static class Screen
	{
		public static int width = 1200;

		public static int height = 720;
	}

	public static class Input
	{
		public static bool GetKeyUp(KeyCode key)
		{
			return Engine.key == key;
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Console.WriteLine("load level: " + name);
		}
	}

	/// <summary>
	/// The engine's part that the host drives: one behaviour at a time, time in whole seconds
	/// since it was loaded.
	/// </summary>
	public static class Engine
	{
		internal class Repeat
		{
			public MonoBehaviour behaviour;

			public string methodName;

			public float next;

			public float rate;
		}

		internal static List<Repeat> repeats = new List<Repeat>();

		internal static Vector3? click;

		internal static KeyCode key;

		private static MonoBehaviour current;

		private static int now;

		/// <summary>
		/// Calls Awake, then Start, on the behaviour, which from then on gets the frames.
		/// </summary>
		public static void Load(MonoBehaviour behaviour)
		{
			Engine.current = behaviour;
			Engine.repeats.Clear();
			Engine.now = 0;
			Engine.Call(behaviour, "Awake");
			Engine.Call(behaviour, "Start");
		}

		/// <summary>
		/// Update, then OnGUI with the GUI state reset; a pending click or key lasts one frame.
		/// </summary>
		public static void Frame()
		{
			Engine.Call(Engine.current, "Update");
			GUI.enabled = true;
			GUI.matrix = Matrix4x4.identity;
			GUI.skin = null;
			Engine.Call(Engine.current, "OnGUI");
			Engine.click = null;
			Engine.key = KeyCode.None;
		}

		/// <summary>
		/// Each second writes `-- N s`, calls the repeating methods that fall due, then runs a frame.
		/// </summary>
		public static void Wait(int seconds)
		{
			for (int i = 0; i < seconds; i++)
			{
				Engine.now++;
				Console.WriteLine("-- " + Engine.now + " s");
				foreach (Repeat repeat in Engine.repeats)
				{
					for (; repeat.next <= Engine.now; repeat.next += repeat.rate)
					{
						Engine.Call(repeat.behaviour, repeat.methodName);
					}
				}
				Engine.Frame();
			}
		}

		/// <summary>
		/// A click at (x, y) in screen pixels from the top left, then a frame.
		/// </summary>
		public static void Click(float x, float y)
		{
			Engine.click = new Vector3(x, y, 0f);
			Engine.Frame();
		}

		/// <summary>
		/// The key released, then a frame.
		/// </summary>
		public static void KeyUp(KeyCode key)
		{
			Engine.key = key;
			Engine.Frame();
		}

		private static void Call(MonoBehaviour behaviour, string methodName)
		{
			behaviour?.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
		}
	}
}
