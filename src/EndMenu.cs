/*
 * Shows end-of-match statistics loaded from PlayerPrefs and reveals them line by line as a
 * per-second counter rises. Awake computes the GUI scale, loads the stored results and counts
 * visits to this screen. Start styles the shared label and schedules Clock once a second. Each
 * OnGUI pass draws on a 1200x720 virtual canvas, checks currentSecond to decide which rows appear,
 * and enables the two buttons once enough seconds have passed.
 */
using UnityEngine;

public class EndMenu : MonoBehaviour
{
	public float m_fScreenWidth = 1200f;

	public Texture m_tBackground;

	public GUISkin customSkin;

	public GUISkin customNullBgSkin;

	public GUISkin customBackSkin;

	public GUISkin customMoreSkin;

	/// <summary>
	/// The style is static, so it is shared by every EndMenu, and both Start and OnGUI overwrite
	/// its colour and font size.
	/// </summary>
	private static GUIStyle labelStyle = new GUIStyle();

	/// <summary>
	/// Counts the seconds since Start. Only Clock increments it, and every reveal threshold in
	/// OnGUI is measured against it.
	/// </summary>
	private int currentSecond;

	private float m_fScaleWidth;

	private float m_fScaleHeight;

	private float m_fScreenHeight = 720f;

	private Vector3 m_vScaleVector;

	private int playerSuccessfulHits;

	private int playerTotalHits;

	private int playerEffectivity;

	private int enemySuccessfulHits;

	private int enemyTotalHits;

	private int enemyEffectivity;

	private string winner;

	private bool adTopShown;

	/// <summary>
	/// InvokeRepeating calls this method by its string name, first one second after Start and then
	/// every second after that.
	/// </summary>
	private void Clock()
	{
		this.currentSecond++;
	}

	private void Start()
	{
		EndMenu.labelStyle.normal.background = null;
		EndMenu.labelStyle.normal.textColor = new Color(1f, 1f, 1f);
		EndMenu.labelStyle.fontSize = 30;
		base.InvokeRepeating("Clock", 1f, 1f);
	}

	private void Awake()
	{
		// The divisor is a float, so the result is fractional. A 1920x1080 screen gives 1.6 and
		// 1.5, which means the two axes can stretch by different amounts.
		this.m_fScaleWidth = Screen.width / this.m_fScreenWidth;
		this.m_fScaleHeight = Screen.height / this.m_fScreenHeight;
		this.m_vScaleVector = new Vector3(this.m_fScaleWidth, this.m_fScaleHeight, 1f);
		// Each read uses the field's current value as its default, which is 0 for the counters and
		// null for winner at this point.
		this.playerSuccessfulHits = PlayerPrefs.GetInt("playerSuccessfulHits", this.playerSuccessfulHits);
		this.playerTotalHits = PlayerPrefs.GetInt("playerTotalHits", this.playerTotalHits);
		this.playerEffectivity = PlayerPrefs.GetInt("playerEffectivity", this.playerEffectivity);
		this.enemySuccessfulHits = PlayerPrefs.GetInt("enemySuccessfulHits", this.enemySuccessfulHits);
		this.enemyTotalHits = PlayerPrefs.GetInt("enemyTotalHits", this.enemyTotalHits);
		this.enemyEffectivity = PlayerPrefs.GetInt("enemyEffectivity", this.enemyEffectivity);
		this.winner = PlayerPrefs.GetString("winner", this.winner);
		// "rated" counts entries to this screen. The equality test sends the rate request only
		// when the stored count becomes exactly 2.
		int visits = PlayerPrefs.GetInt("rated", 0) + 1;
		PlayerPrefs.SetInt("rated", visits);
		if (visits == 2)
		{
			Nativer.fun(Nativer.FUN_SHOW_RATE);
		}
	}

	private void OnGUI()
	{
		// All rects below use 1200x720 canvas units, and this matrix scales them to the real
		// screen.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, this.m_vScaleVector);
		GUI.depth = 0;
		GUI.DrawTexture(new Rect(0f, 0f, this.m_fScreenWidth, this.m_fScreenHeight), this.m_tBackground);
		EndMenu.labelStyle.normal.textColor = new Color(1f, 1f, 1f);
		EndMenu.labelStyle.fontSize = 40;
		int x = 51;
		int y = 284;
		int lineSpacing = 70;
		// The rows appear after seconds 1, 2 and 3, then 5, 6 and 7, and the winner appears after
		// 9. The rows are 70 apart starting at 284, so they sit at y 284, 354, 424, 494, 564 and
		// 634.
		if (this.currentSecond > 1)
		{
			GUI.Label(new Rect(x, y, Screen.width / 2, Screen.height - 20), "Player Total Hits: " + this.playerTotalHits, EndMenu.labelStyle);
		}
		if (this.currentSecond > 2)
		{
			GUI.Label(new Rect(x, y + lineSpacing, Screen.width / 2, Screen.height - 20), "Player Successful Hits: " + this.playerSuccessfulHits, EndMenu.labelStyle);
		}
		if (this.currentSecond > 3)
		{
			GUI.Label(new Rect(x, y + lineSpacing * 2, Screen.width / 2, Screen.height - 20), "Player Effectivity: " + this.playerEffectivity + "%", EndMenu.labelStyle);
		}
		if (this.currentSecond > 5)
		{
			GUI.Label(new Rect(x, y + lineSpacing * 3, Screen.width / 2, Screen.height - 20), "PC AI Total Hits: " + this.enemyTotalHits, EndMenu.labelStyle);
		}
		if (this.currentSecond > 6)
		{
			GUI.Label(new Rect(x, y + lineSpacing * 4, Screen.width / 2, Screen.height - 20), "PC AI Successful Hits: " + this.enemySuccessfulHits, EndMenu.labelStyle);
		}
		if (this.currentSecond > 7)
		{
			GUI.Label(new Rect(x, y + lineSpacing * 5, Screen.width / 2, Screen.height - 20), "PC AI Effectivity: " + this.enemyEffectivity + "%", EndMenu.labelStyle);
		}
		// The winner line is cyan. Because the style is shared, this colour stays until the start
		// of the next OnGUI pass resets it to white.
		EndMenu.labelStyle.normal.textColor = new Color(0f, 1f, 1f);
		EndMenu.labelStyle.fontSize = 40;
		if (this.currentSecond > 9)
		{
			GUI.Label(new Rect(37f, 128f, Screen.width / 2, Screen.height - 20), this.winner, EndMenu.labelStyle);
		}
		// OnGUI can run many times within second 9; the top ad is asked for once.
		if (this.currentSecond == 9 && !this.adTopShown)
		{
			this.adTopShown = true;
			Nativer.fun(Nativer.FUN_SHOW_AD_TOP);
		}
		// Before second 6 both buttons are drawn but cannot be clicked.
		GUI.enabled = false;
		if (this.currentSecond > 5)
		{
			GUI.enabled = true;
		}
		GUI.skin = this.customBackSkin;
		// Both buttons hug the right edge, with x = 1200 - 392 = 808.
		if (GUI.Button(new Rect(this.m_fScreenWidth - 392f, 490f, 392f, 114f), string.Empty))
		{
			Nativer.fun(Nativer.FUN_SHOW_AD_BACK_TO_MAIN);
			// The native call is made before the "intro" scene is loaded.
			Application.LoadLevel("intro");
		}
		GUI.skin = this.customMoreSkin;
		if (GUI.Button(new Rect(this.m_fScreenWidth - 392f, 580f, 392f, 114f), string.Empty))
		{
			Nativer.fun(Nativer.FUN_SHOW_MORE_MY_APP);
		}
	}
}
