/*
 * Reads and writes two volume settings in PlayerPrefs. Each getter returns 1 when its key has
 * never been stored.
 */
using UnityEngine;

public class PrefsHelper
{
	public static float BackgroundVolum
	{
		get
		{
			if (PlayerPrefs.HasKey("BackgroundVolume"))
			{
				return PlayerPrefs.GetFloat("BackgroundVolume");
			}
			return 1f;
		}
		set
		{
			PlayerPrefs.SetFloat("BackgroundVolume", value);
		}
	}

	public static float EffectVolume
	{
		get
		{
			if (PlayerPrefs.HasKey("EffectVolume"))
			{
				return PlayerPrefs.GetFloat("EffectVolume");
			}
			return 1f;
		}
		set
		{
			PlayerPrefs.SetFloat("EffectVolume", value);
		}
	}
}
