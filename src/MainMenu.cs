/*
 * Shows the title menu on the same scaled 1200x720 canvas. It draws three image buttons: one loads
 * the "scene" level and the others send commands through Nativer. Awake computes the scale
 * factors, Start sends one command, and Update forwards Escape-key releases.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
	public Texture m_tBackground;

	public GUISkin morebtnSkin;

	public GUISkin topbtnSkin;

	public GUISkin playbtnSkin;

	public GUISkin customNullBgSkin;

	private float m_fScreenWidth = 1200f;

	private float m_fScreenHeight = 720f;

	private float m_fScaleWidth;

	private float m_fScaleHeight;

	private Vector3 m_vScaleVector;

	private void Awake()
	{
		// With a 1280x720 screen the factors are about 1.067 and 1.
		this.m_fScaleWidth = Screen.width / this.m_fScreenWidth;
		this.m_fScaleHeight = Screen.height / this.m_fScreenHeight;
		this.m_vScaleVector = new Vector3(this.m_fScaleWidth, this.m_fScaleHeight, 1f);
	}

	private void Start()
	{
		Nativer.fun(Nativer.FUN_SHOW_ADMOB);
	}

	private void Update()
	{
		// GetKeyUp is true only on the frame the key is released, so one press sends one call.
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Nativer.fun(Nativer.FUN_SHOW_ON_MAIN_BACK_CLICK);
		}
	}

	private void OnGUI()
	{
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, this.m_vScaleVector);
		GUI.DrawTexture(new Rect(0f, 0f, this.m_fScreenWidth, this.m_fScreenHeight), this.m_tBackground);
		GUI.skin = this.playbtnSkin;
		// The button tops are 80 apart but each is 114 tall, so each rect overlaps the next by 34
		// units.
		if (GUI.Button(new Rect(this.m_fScreenWidth - 392f, 265f, 392f, 114f), string.Empty))
		{
			Application.LoadLevel("scene");
		}
		GUI.skin = this.morebtnSkin;
		if (GUI.Button(new Rect(this.m_fScreenWidth - 392f, 345f, 392f, 114f), string.Empty))
		{
			Nativer.fun(Nativer.FUN_SHOW_MORE_MY_APP);
		}
		GUI.skin = this.topbtnSkin;
		if (GUI.Button(new Rect(this.m_fScreenWidth - 392f, 425f, 392f, 114f), string.Empty))
		{
			Nativer.fun(Nativer.FUN_SHOW_AD_TOP);
		}
	}
}
