/*
 * Sends commands to the running Android activity by calling one of its Java methods by name
 * through UnityPlayer.currentActivity. The string constants hold the method names that callers
 * pass in. A separate helper centres a rect on the screen.
 */
using UnityEngine;

public class Nativer
{
	/// <summary>
	/// This works in raw screen pixels. A 1200-wide screen and a width of 400 give x = 400.
	/// </summary>
	public static Rect getCenterRect(float width, float height)
	{
		float x = (Screen.width - width) / 2f;
		float y = (Screen.height - height) / 2f;
		return new Rect(x, y, width, height);
	}

	public static string FUN_SHOW_MORE_MY_APP = "disMoreMyApp";

	public static string FUN_SHOW_AD_TOP = "disAdTop";

	public static string FUN_SHOW_AD_DONE = "disAdDone";

	public static string FUN_SHOW_RATE = "disRate";

	public static string FUN_SHOW_AD_BACK_TO_MAIN = "disAdBackToMain";

	public static string FUN_SHOW_ON_MAIN_BACK_CLICK = "disMainBackClick";

	public static string FUN_SHOW_ADMOB = "disAdmob";

	public static string FUN_HIDE_ADMOB = "hideAdmob";

	public static string FUN_SHARE = "share";

	public static string FUN_SHOW_OTHER_FUN = "showOtherFun";

	/// <summary>
	/// The activity is looked up on every call, and the method receives a single empty-string
	/// argument.
	/// </summary>
	public static void fun(string funName)
	{
		try
		{
			// The using blocks release the Java references once the call returns.
			using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					androidJavaObject.Call(funName, new object[]
					{
						string.Empty
					});
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Unlike the one-argument form, this version does not catch exceptions, so they reach the
	/// caller.
	/// </summary>
	public static void fun(string funName, string funParm)
	{
		using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				androidJavaObject.Call(funName, new object[]
				{
					funParm
				});
			}
		}
	}
}
