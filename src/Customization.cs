/*
 * Drives a menu of match settings and character customization. The power-up, weather and arena
 * buttons each advance a value stored in PlayerPrefs, write the matching word to a pair of
 * UILabels, and for weather and arena then call back into the MainScript on the object named
 * "MainObj". Awake caches that MainScript in m and takes the size of the dummy car list. Start
 * then starts the "setet" coroutine, applies the saved match settings, restores outfits and the
 * saved sira values, runs the four per-character start routines and only after all that records
 * the dummy positions.
 */
using DG.Tweening;
using UnityEngine;

public partial class Customization : MonoBehaviour
{
	/// <summary>
	/// Its length becomes customizeRange in Awake.
	/// </summary>
	public GameObject[] dummyCarListMain;

	/// <summary>
	/// Both entries always receive the same text, so the array needs at least two elements.
	/// </summary>
	public GameObject[] powerUpTexts;

	/// <summary>
	/// Like powerUpTexts, index 0 and 1 are both written on every weather change.
	/// </summary>
	public GameObject[] weatherTexts;

	/// <summary>
	/// Like powerUpTexts, index 0 and 1 are both written on every arena change.
	/// </summary>
	public GameObject[] backgroundTexts;

	public AnimationCurve easeCurveIn;

	public AnimationCurve easeCurveOut;

	public GameObject _1playerStartButton;

	public GameObject _2playersStartButton;

	public GameObject BUYCURRENTFORMbluepivot;

	public GameObject BUYCURRENTFORMblueguard;

	public GameObject BUYCURRENTFORMredpivot;

	public GameObject BUYCURRENTFORMredguard;

	public GameObject priceBUYCURRENTFORMbluepivot;

	public GameObject priceBUYCURRENTFORMblueguard;

	public GameObject priceBUYCURRENTFORMredpivot;

	public GameObject priceBUYCURRENTFORMredguard;

	public bool[] formalarLockStatusBluePivot;

	public bool[] formalarLockStatusBlueGuard;

	public bool[] formalarLockStatusRedPivot;

	public bool[] formalarLockStatusRedGuard;

	public string[] formaFiyatListesiGold;

	public int[] formaFiyatListesiGoldint;

	public GameObject blueCustPanel;

	/// <summary>
	/// Set in Awake from dummyCarListMain.Length; an empty list gives zero.
	/// </summary>
	private int customizeRange;

	public Sprite[] hairs;

	public Sprite[] hairs_outlines;

	public Sprite[] shirts;

	public Sprite[] shirts_outlines;

	public Sprite[] shoes;

	public GameObject bluepivotTab;

	public GameObject blueguardTab;

	public GameObject redpivotTab;

	public GameObject redguardTab;

	public GameObject bluepivorarrow;

	public GameObject blueguardarrow;

	public GameObject redpivorarrow;

	public GameObject redguardarrow;

	public GameObject[] kafalar_bluepivot;

	public GameObject[] kafalar_blueguard;

	public GameObject[] kafalar_redpivot;

	public GameObject[] kafalar_redguard;

	public GameObject[] kafalar_bluepivotReal;

	public GameObject[] kafalar_blueguardReal;

	public GameObject[] kafalar_redpivotReal;

	public GameObject[] kafalar_redguardReal;

	public GameObject[] tenParcalari_bluepivot;

	public GameObject[] tenParcalari_blueguard;

	public GameObject[] tenParcalari_redpivot;

	public GameObject[] tenParcalari_redguard;

	public GameObject[] tenParcalari_bluepivotReal;

	public GameObject[] tenParcalari_blueguardReal;

	public GameObject[] tenParcalari_redpivotReal;

	public GameObject[] tenParcalari_redguardReal;

	public GameObject dummybluepivot;

	public GameObject dummyblueguard;

	public GameObject dummyredpivot;

	public GameObject dummyredguard;

	public GameObject bluepivotChangeArrows;

	public GameObject blueguardChangeArrows;

	public GameObject redpivotChangeArrows;

	public GameObject redguardChangeArrows;

	public GameObject bluepivot_Counterform;

	public GameObject blueguard_Counterform;

	public GameObject redpivot_Counterform;

	public GameObject redguard_Counterform;

	public GameObject customizemainlabel;

	public GameObject customizemainlabel2;

	public GameObject customizemainlabel3;

	public GameObject customizemainlabel4;

	public GameObject BackgroundBlue;

	public GameObject BackgroundRed;

	public Vector4 blueColor = new Vector4(0.20392157f, 0.6431373f, 0.7882353f, 1f);

	public Vector4 redColor = new Vector4(0.90588236f, 0.11372549f, 0.11372549f, 1f);

	public string currentStartStatus = string.Empty;

	/// <summary>
	/// Start writes indices 0, 2, 4, 5, 6 and 7, so the array needs at least eight elements;
	/// indices 1 and 3 are not written here.
	/// </summary>
	public Vector3[] startDummyPositions;

	public Color[] tenrenkleri;

	public Color[] sacrenkleri;

	/// <summary>
	/// Start loads this and sira_redpivot from PlayerPrefs keys of the same name, which yield 0
	/// when the key does not exist.
	/// </summary>
	public int sira_bluepivot;

	public int sira_blueguard;

	public int sira_redpivot;

	public int sira_redguard;

	public GameObject[] goldBarLabels;

	public MainScript m;

	public GameObject MatchSettingsPanel;

	/// <summary>
	/// Awake runs before Start, so m and customizeRange are already set when Start's calls run. It
	/// needs an active object named "MainObj" that carries a MainScript, or GetComponent is called
	/// on null.
	/// </summary>
	private void Awake()
	{
		this.m = GameObject.Find("MainObj").GetComponent<MainScript>();
		this.customizeRange = this.dummyCarListMain.Length;
	}

	/// <summary>
	/// Toggles power-ups. A stored 0 means ON and 1 means OFF. A missing key reads as 0, so the
	/// first press turns power-ups off and stores 1. Any other stored value, such as 2, matches
	/// neither branch and leaves the flag, key and labels unchanged.
	/// </summary>
	public void powerUpButtonRight()
	{
		if (PlayerPrefs.GetInt("powerUpStatus_") == 0)
		{
			this.m.powerUps = false;
			PlayerPrefs.SetInt("powerUpStatus_", 1);
			this.powerUpTexts[0].GetComponent<UILabel>().text = "OFF";
			this.powerUpTexts[1].GetComponent<UILabel>().text = "OFF";
		}
		else if (PlayerPrefs.GetInt("powerUpStatus_") == 1)
		{
			this.m.powerUps = true;
			PlayerPrefs.SetInt("powerUpStatus_", 0);
			this.powerUpTexts[0].GetComponent<UILabel>().text = "ON";
			this.powerUpTexts[1].GetComponent<UILabel>().text = "ON";
		}
	}

	/// <summary>
	/// Same body as powerUpButtonRight, so both arrows simply toggle the same value.
	/// </summary>
	public void powerUpButtonLeft()
	{
		if (PlayerPrefs.GetInt("powerUpStatus_") == 0)
		{
			this.m.powerUps = false;
			PlayerPrefs.SetInt("powerUpStatus_", 1);
			this.powerUpTexts[0].GetComponent<UILabel>().text = "OFF";
			this.powerUpTexts[1].GetComponent<UILabel>().text = "OFF";
		}
		else if (PlayerPrefs.GetInt("powerUpStatus_") == 1)
		{
			this.m.powerUps = true;
			PlayerPrefs.SetInt("powerUpStatus_", 0);
			this.powerUpTexts[0].GetComponent<UILabel>().text = "ON";
			this.powerUpTexts[1].GetComponent<UILabel>().text = "ON";
		}
	}

	/// <summary>
	/// Steps weather forward through 0 NORMAL, 1 RAIN, 2 SNOW, 3 WINDY, 4 LIGHTNING and wraps from
	/// 4 back to 0. The else-if chain matters: each branch rewrites the key, and separate ifs would
	/// re-read the new value, so 0 would cascade through every step and end at 0 again.
	/// </summary>
	public void WeatherButtonRight()
	{
		if (PlayerPrefs.GetInt("weatherStatus_") == 0)
		{
			PlayerPrefs.SetInt("weatherStatus_", 1);
			this.weatherTexts[0].GetComponent<UILabel>().text = "RAIN";
			this.weatherTexts[1].GetComponent<UILabel>().text = "RAIN";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 1)
		{
			PlayerPrefs.SetInt("weatherStatus_", 2);
			this.weatherTexts[0].GetComponent<UILabel>().text = "SNOW";
			this.weatherTexts[1].GetComponent<UILabel>().text = "SNOW";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 2)
		{
			PlayerPrefs.SetInt("weatherStatus_", 3);
			this.weatherTexts[0].GetComponent<UILabel>().text = "WINDY";
			this.weatherTexts[1].GetComponent<UILabel>().text = "WINDY";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 3)
		{
			PlayerPrefs.SetInt("weatherStatus_", 4);
			this.weatherTexts[0].GetComponent<UILabel>().text = "LIGHTNING";
			this.weatherTexts[1].GetComponent<UILabel>().text = "LIGHTNING";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 4)
		{
			PlayerPrefs.SetInt("weatherStatus_", 0);
			this.weatherTexts[0].GetComponent<UILabel>().text = "NORMAL";
			this.weatherTexts[1].GetComponent<UILabel>().text = "NORMAL";
		}
		// Runs after every press, even when the stored value was outside 0 to 4 and no branch
		// changed anything.
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsInitialize();
	}

	/// <summary>
	/// The reverse cycle of WeatherButtonRight. For example, a stored 0 becomes 4 with "LIGHTNING",
	/// and a stored 1 becomes 0 with "NORMAL".
	/// </summary>
	public void WeatherButtonLeft()
	{
		if (PlayerPrefs.GetInt("weatherStatus_") == 0)
		{
			PlayerPrefs.SetInt("weatherStatus_", 4);
			this.weatherTexts[0].GetComponent<UILabel>().text = "LIGHTNING";
			this.weatherTexts[1].GetComponent<UILabel>().text = "LIGHTNING";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 4)
		{
			PlayerPrefs.SetInt("weatherStatus_", 3);
			this.weatherTexts[0].GetComponent<UILabel>().text = "WINDY";
			this.weatherTexts[1].GetComponent<UILabel>().text = "WINDY";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 3)
		{
			PlayerPrefs.SetInt("weatherStatus_", 2);
			this.weatherTexts[0].GetComponent<UILabel>().text = "SNOW";
			this.weatherTexts[1].GetComponent<UILabel>().text = "SNOW";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 2)
		{
			PlayerPrefs.SetInt("weatherStatus_", 1);
			this.weatherTexts[0].GetComponent<UILabel>().text = "RAIN";
			this.weatherTexts[1].GetComponent<UILabel>().text = "RAIN";
		}
		else if (PlayerPrefs.GetInt("weatherStatus_") == 1)
		{
			PlayerPrefs.SetInt("weatherStatus_", 0);
			this.weatherTexts[0].GetComponent<UILabel>().text = "NORMAL";
			this.weatherTexts[1].GetComponent<UILabel>().text = "NORMAL";
		}
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsInitialize();
	}

	/// <summary>
	/// Steps the arena forward through stored values 0 to 5. Each label reads "ARENA" plus the
	/// stored value plus one, so a stored 2 shows "ARENA 3". Value 5 wraps to 0, "ARENA 1". As with
	/// weather, the else-if chain keeps a single press to a single step.
	/// </summary>
	public void backgroundButtonRight()
	{
		if (PlayerPrefs.GetInt("mapStatus_") == 0)
		{
			PlayerPrefs.SetInt("mapStatus_", 1);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 2";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 2";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 1)
		{
			PlayerPrefs.SetInt("mapStatus_", 2);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 3";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 3";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 2)
		{
			PlayerPrefs.SetInt("mapStatus_", 3);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 4";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 4";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 3)
		{
			PlayerPrefs.SetInt("mapStatus_", 4);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 5";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 5";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 4)
		{
			PlayerPrefs.SetInt("mapStatus_", 5);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 6";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 6";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 5)
		{
			PlayerPrefs.SetInt("mapStatus_", 0);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 1";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 1";
		}
		// The right button calls the Right variant and backgroundButtonLeft calls the Left
		// variant, so MainScript is told which direction the arena moved.
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsBGinitRight();
	}

	/// <summary>
	/// Mirror of backgroundButtonRight. A stored 0 wraps to 5, "ARENA 6", and each other value
	/// drops by one.
	/// </summary>
	public void backgroundButtonLeft()
	{
		if (PlayerPrefs.GetInt("mapStatus_") == 0)
		{
			PlayerPrefs.SetInt("mapStatus_", 5);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 6";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 6";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 5)
		{
			PlayerPrefs.SetInt("mapStatus_", 4);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 5";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 5";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 4)
		{
			PlayerPrefs.SetInt("mapStatus_", 3);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 4";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 4";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 3)
		{
			PlayerPrefs.SetInt("mapStatus_", 2);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 3";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 3";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 2)
		{
			PlayerPrefs.SetInt("mapStatus_", 1);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 2";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 2";
		}
		else if (PlayerPrefs.GetInt("mapStatus_") == 1)
		{
			PlayerPrefs.SetInt("mapStatus_", 0);
			this.backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 1";
			this.backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 1";
		}
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsBGinitLeft();
	}

	/// <summary>
	/// Starting a coroutine by its string name lets Unity look up the method "setet" on this
	/// component. Unity runs that coroutine up to its first yield before startCheckSet is called.
	/// </summary>
	private void Start()
	{
		StartCoroutine("setet");
		this.startCheckSet();
		this.StartOutfitControl();
		// Loaded before the four per-character start calls below, so those calls see the saved
		// values rather than the serialized ones.
		this.sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
		this.sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
		this.bluepivotStart();
		this.blueguardStart();
		this.redpivotStart();
		this.redguardStart();
		// Recorded after the per-character start calls, so these are the positions the dummies
		// have once those calls have run.
		this.startDummyPositions[0] = this.dummybluepivot.transform.position;
		this.startDummyPositions[2] = this.dummyredpivot.transform.position;
		// dummiesForMPEnd on MainScript must hold at least four entries, which fill slots 4 to 7.
		this.startDummyPositions[4] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[0].transform.position;
		this.startDummyPositions[5] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[1].transform.position;
		this.startDummyPositions[6] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[2].transform.position;
		this.startDummyPositions[7] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[3].transform.position;
	}

	/// <summary>
	/// Uses the non-directional matchSettingsBGinit, while the arena buttons use the Right and Left
	/// variants. matchSettingsInitialize runs first.
	/// </summary>
	private void startCheckSet()
	{
		GameObject.Find("MainObj").GetComponent<MainScript>().matchSettingsInitialize();
		GameObject.Find("MainObj").GetComponent<MainScript>().matchSettingsBGinit();
	}
}
