// Stand-in for the Unity engine's Java bridge and the Android activity behind it: the activity's
// methods write `activity: METHOD("ARG")` to standard output.
using System;

namespace UnityEngine
{
	public class AndroidJavaClass : IDisposable
	{
		private string className;

		public AndroidJavaClass(string className)
		{
			this.className = className;
		}

		/// <summary>
		/// Only UnityPlayer.currentActivity exists here.
		/// </summary>
		public T GetStatic<T>(string fieldName)
		{
			if (this.className != "com.unity3d.player.UnityPlayer" || fieldName != "currentActivity")
			{
				throw new MissingFieldException(this.className, fieldName);
			}
			return (T)(object)new AndroidJavaObject();
		}

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// The host activity, with the methods that the game calls, each taking one string.
	/// </summary>
	public class AndroidJavaObject : IDisposable
	{
		private static string[] methods = { "disMoreMyApp", "disAdTop", "disAdDone", "disRate", "disAdBackToMain", "disMainBackClick", "disAdmob", "hideAdmob", "share", "showOtherFun" };

		public void Call(string methodName, params object[] args)
		{
			if (Array.IndexOf(AndroidJavaObject.methods, methodName) < 0 || args.Length != 1 || !(args[0] is string))
			{
				throw new MissingMethodException("activity", methodName);
			}
			Console.WriteLine("activity: " + methodName + "(\"" + args[0] + "\")");
		}

		public void Dispose()
		{
		}
	}
}
