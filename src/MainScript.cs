/*
 * Sets up a match scene from saved PlayerPrefs settings and handles Unity Ads videos. The saved
 * keys "mapStatus_", "weatherStatus_" and "powerUpStatus_" choose the active arena, its shooter
 * pair, the weather effect and the power-up flag. The two cars are then spawned at mirrored
 * positions for the chosen map. Awake records every shooter's local position, because mapDisabler
 * later parks all shooters far away and the map init methods restore the chosen pair from that
 * record. Code using Kale_1 or Kale_2 must run after a map init, since mapDisabler sets them to
 * null. A finished rewarded video closes the gold panels and adds gold through a coroutine that
 * also refreshes the gold labels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public partial class MainScript : MonoBehaviour {

	#region -- PARAM VARIABLES --

	/// <summary>
	/// createCar replaces these: it destroys the old instance, then stores and renames the new
	/// clone.
	/// </summary>
	public GameObject Car_1; //-- MATCH CARS
	public GameObject Car_2; //--

	/// <summary>
	/// The map init methods set these to the Kale_1 and Kale_2 children of the active map, and
	/// mapDisabler sets them to null, so they are only valid after a map init has run.
	/// </summary>
	public GameObject Kale_1; //-- MATCH EDGES
	public GameObject Kale_2; //--

	/// <summary>
	/// matchSettingsInitialize sets this to "", "rain" or "snow"; weather values 2, 3 and 4 all
	/// give "snow", while each turns on a different weatherSourceObjs entry.
	/// </summary>
	public string weatherStatus_; // WEATHER SETTINGS
	/// <summary>
	/// Holds the text "ARENA 1" to "ARENA 6", matching mapStatus_ 0 to 5.
	/// </summary>
	public string MapStatus_; // MAP SETTINGS

	/// <summary>
	/// The index must match the saved mapStatus_ value; map init turns on mapList[mapStatus_] after
	/// mapDisabler has turned them all off.
	/// </summary>
	public GameObject[] mapList; // MAP ENABLER

	public GameObject[] spotlightMainList;
	public GameObject[] spotlightLightList;
	/// <summary>
	/// Weather values 1 to 4 turn on entries 0 to 3 (entry = value - 1), so four entries are needed
	/// once weather 4 can be chosen.
	/// </summary>
	public GameObject[] weatherSourceObjs;

	public GameObject takenObj;
	public GameObject activeTop;

	public List<GameObject> handsArray = new List<GameObject>();

	public GameObject[] stockBlueCars;
	public GameObject[] stockRedCars;

	public AudioSource car1_AudioSource;
	public AudioSource car2_AudioSource;

	/// <summary>
	/// Indexed by the saved mapStatus_, one entry per map; createCar uses the x negated for the
	/// blue car and unchanged for the red car.
	/// </summary>
	public Vector3[] carSpawnPoints;

	public GameObject carCrashParticle;

	public GameObject oneplayerRedJumpButton;
	public GameObject twoPlayersBlueJumpButton;
	public GameObject twoPlayersRedJumpButton;

	public GameObject[] shooterList;
	public GameObject[] shooterLefts;
	public GameObject[] shooterRights;

	/// <summary>
	/// Awake fills these with one local position per shooter, so each array must be at least as
	/// long as its shooter array, or Awake throws an index-out-of-range exception.
	/// </summary>
	public Vector3[] shooterLeftsPos;
	public Vector3[] shooterRightsPos;

	public GameObject ShootersMainObj;

	public Vector3[] edgeCoversLeftPosition;
	public Vector3[] edgeCoversRightPosition;

	public GameObject[] edgeCoversLeft;
	public GameObject[] edgeCoversRight;

	private string gameId;
	private bool enableTestMode;

	public GameObject[] arrowIcons;


	public bool _1player; //-- GAME STYLES
	public bool _2players; //--
	public bool _penaltymode; //--
	public bool _cpuvscpumode; //--
	public bool replayMode;
	public bool oneButtonMode; // players auto jump with only pushing first button continiosly
	public bool endlessMode;

	public bool tournamentOpenFlag; //-- PANEL TRIGGERS
	public bool youcantrestartFlag; //--

	public bool tournamentSureQuitFlag; //--

	public bool dailyRewardOpenFlag; //--
	public bool inSelectCountryOpenFlag;
	public bool insufficientGoldOpenFlag;
	public bool insufficientGoldFormOpenFlag;
	public bool dailyRewardcanClosable;
	public bool inFixtureOpenFlag;
	public bool inClickGoldOpenFlag;
	public bool inNeedCompleteAmateur;
	public bool firstRegistertoMultiplayer;
	public bool inNeedCompleteSenior;

	public bool canGoal; // goal gate status
	public bool canAutTrig; // future use.

	public bool gameEndFlag; //-- MISC SETTINGS

	public bool redCostimizeEnable; // CUSTOMIZE SETTINGS
	public bool blueCostimizeEnable; //--
	public bool matchSettingsEnable; //--

	public bool cpuMode; // game style parameters	

	public bool macBittimi; // Achievements

	public bool escCanClickable;

	#endregion

	public bool multiRematchSpamFlag;
	public bool mpRoomEnterSpamFlag;

	public float _timeScale;

	public bool canClaimGold;

	public AnimationCurve easeCurveIn;
	public AnimationCurve easeCurveOut;



	public GameObject[] backButtons;
	
	public GameObject[] blueScoreStatusLabel;
	public GameObject[] redScoreStatusLabel;

	// SCENE OBJECTS
	public GameObject _Top; // test icin table icin
	
	public GameObject settingsButton; //-- BUTTONS
	public GameObject settingsButtonShadow; //--
	
	public GameObject blueKale; //-- KALES AND SAVERS
	public GameObject redKale; //--
	
	public static float redKaleXPos;
	
	public static float saverTopPos;
	
	public static float saverRightPosX;
	public static float saverRightPosY;
	
	public static float blueKaleXPos;
	
	public static float saverLeftPosX;
	public static float saverLeftPosY;
	
	// GAMEPLAY VARIABLES
	public int blueTeamScore; //-- MATCH INFO
	public int redTeamScore; //--	
	public int goalThreshold; //--
	public int totalGoalCount; //--
	public int totalBoundCount; //--
	public int redTeamNearGoal; //--
	public int blueTeamNearGoal; //--
	public int redTeamTotalKick; //--
	public int blueTeamTotalKick; //--

	private float currentBackButtonPositionX;
	private float currentBackButtonShadowPositionX;

	private bool everyPlayButtonOnRight;

	private bool stoppedFlag; //--
	private bool quitFlag; //-- FLAGS
	private bool settingsOpenFlag; //--
	private bool goalWidgetEnable; //--
	private bool playersUpdateReset; //--
	private bool multiplayerOpenFlag; //--
	private bool connectionErrorOpenFlag; //--
	private bool joinRoomFlag; //--
	private bool firstconnectionErrorOpenFlag; //--
	private bool areyousureexitPanel; //--
	private bool inMultiOppSearching;
	private bool inBigLeaderBoardFlag;
	private bool serverErrorOccurred;
	private bool leaderBoardFullFlag;

	private bool multiRematchRequestFlag;

	/// <summary>
	/// True when the saved powerUpStatus_ is 0 and false when it is 1; any other value leaves it
	/// unchanged.
	/// </summary>
	public bool powerUps;

	public bool sira_Red;

	#region -- LABEL VARIABLES --

	// LABELS
	public GameObject settingsPanel;
	public GameObject MuliplayerMenuPanel;
	public GameObject leaderBoardFullPanel;
	public GameObject MultiRematchRequestPanel;
	public GameObject MultiRematchRequestPanelCancelButton;
	public GameObject countrypickPanel;
	public GameObject needAmateurPanel;
	public GameObject needSeniorPanel;
	public GameObject dailyRewPanel;
	public GameObject clickGoldPanel;
	public GameObject insuffPanel;
	public GameObject insuffGoldinFormPanel;
	public GameObject fixturPanel;
	public GameObject youcantrestartPanel;
	public GameObject firstRegisterScreenPanel;
	public GameObject endgamePanel;
	public GameObject MultiEndGamePanel;
	public GameObject tournamentSurePanel;
	public GameObject ingamePanel;
	public GameObject mainMenuPanel;
	public GameObject backMenuButtonAfterWin;
	public GameObject joinRoomPanelObj;
	public GameObject networkErrorPanelObj;
	public GameObject firstnetworkErrorPanelObj;
	public GameObject startingMultiplayerMatchObj;
	public GameObject[] inProgressTournament;

	public GameObject startSecondMatchAfterFirstWininTournament;

	public GameObject getRewardAfterFirstLoseinTournament;

	public GameObject getRewardAfterSecondWininTournament;

	public GameObject getRewardAfterSecondLoseinTournament;

	public GameObject afterrewCount1;
	public GameObject afterrewCount2;
	public GameObject afterrewCount3;

	#endregion
	

	// COUNTRY FLAG DATA
	public List<string> countries = new List<string> ();
	public List<string> countriesIOC = new List<string> ();
	
	// INTERFACE DATA
	private powerUps_ u;
	public bool escapeButtonStatusEnabled;

	#region tournament variables

	public GameObject everyplayOpenButtoninSetMenu;

	public GameObject cup1,cup2,cup3,getRewardButton,getRewardText,getRewardText_afterEndTournament,getRewardText_afterEndTournamentSecLoss,getRewardText_afterEndTournamentFirstLoss;

	public GameObject fiksturStartbuttonMatch1,fiksturStartbuttonMatch2,champLabel,runnerupLabel,fixCupSprite;

	public GameObject[] cflag_rows;

	public GameObject[] dummiesForMPEnd;

	public GameObject rewAfterAfter1,rewAfterAfter2,rewAfterAfter3,fiksturbackButton;

	#endregion

	public GameObject[] skyObjs;


	public GameObject[] lightCheerObjs;

	public Sprite spotSpriteGunduz,spotSpriteGunBatimi,spotSpriteGece;

	public GameObject redGoalFireworks,blueGoalFireworks;

	public GameObject crowdFlashCelebObj;

	public GameObject endGameWinSprite1,endGameWinSprite2,endGameWinSprite3,endGameMultiWinSprite1,endGameMultiWinSprite2,endGameMultiWinSprite3,tournamentgoldSpriteWin, dailygoldSpriteWin,dailygoldSpriteWin2,dailygoldSpriteWin3;


	private bool canClickBack = true;

	string multiLoggedin = string.Empty;


	
	
	/// <summary>
	/// Activates the shooter root first, then records every shooter's local position. The record
	/// must be taken before mapDisabler parks the shooters, because the map init methods restore
	/// positions from it.
	/// </summary>
	void Awake(){
		ShootersMainObj.SetActive(true);
		for(int i = 0; i < shooterLefts.Length; i++){
			shooterLeftsPos[i] = 	shooterLefts[i].transform.localPosition;
		}
		for(int i = 0; i < shooterRights.Length; i++){
			shooterRightsPos[i] = 	shooterRights[i].transform.localPosition;
		}
	}

	/// <summary>
	/// The coroutine runs on this component and stops if this GameObject is deactivated or
	/// destroyed.
	/// </summary>
	public void admVidRequest(){
		StartCoroutine(requestVideoAds());
	}

	public void admVidShow(){
		video_reklam_izle();
	}


	// MATCH INITIALIZING
	public void createCar(string Side,int carID){
		// Both positions come from the same carSpawnPoints entry, mirrored across x = 0: an entry
		// of (8, 1, 0) puts the blue car at (-8, 1, 0) and the red car at (8, 1, 0).
		Vector3 pos = new Vector3(-carSpawnPoints[PlayerPrefs.GetInt("mapStatus_")].x,carSpawnPoints[PlayerPrefs.GetInt("mapStatus_")].y,carSpawnPoints[PlayerPrefs.GetInt("mapStatus_")].z);
		Vector3 pos2 = new Vector3(carSpawnPoints[PlayerPrefs.GetInt("mapStatus_")].x,carSpawnPoints[PlayerPrefs.GetInt("mapStatus_")].y,carSpawnPoints[PlayerPrefs.GetInt("mapStatus_")].z);
		
		// Side must be exactly "Blue" or "Red"; any other string creates nothing.
		if(Side == "Blue"){
		
			// The previous car, if any, is destroyed, so there is one car per side and Car_1
			// points at the newest clone.
			if(Car_1){
				Destroy(Car_1);
			}
				
			GameObject raceCar = Instantiate(stockBlueCars[carID], pos, Quaternion.identity) as GameObject;
			raceCar.SetActive(true);

			Car_1 = raceCar;
			
			Car_1.name = "RaceCar_1";
			// The button is cleared first so a clone never keeps its prefab's reference; the blue
			// car gets a button only when _1player is false and _2players is true.
			Car_1.GetComponent<CarController2D>().thisJumpButton = null;
			
			if(!_1player && _2players){
				Car_1.GetComponent<CarController2D>().thisJumpButton = twoPlayersBlueJumpButton;
			}
			
		}else if(Side == "Red"){
			
			if(Car_2){
				Destroy(Car_2);
			}
			
			GameObject raceCar = Instantiate(stockRedCars[carID], pos2, Quaternion.identity) as GameObject;
			raceCar.SetActive(true);

			Car_2 = raceCar;
			
			Car_2.name = "RaceCar_2";
			// The red car gets the one-player button when only _1player is set and the two-player
			// red button when only _2players is set; when both flags are equal it keeps null.
			Car_2.GetComponent<CarController2D>().thisJumpButton = null;
			
			if(_1player && !_2players){
				Car_2.GetComponent<CarController2D>().thisJumpButton = oneplayerRedJumpButton;
			}
			
			if(!_1player && _2players){
				Car_2.GetComponent<CarController2D>().thisJumpButton = twoPlayersRedJumpButton;
			}
			
		}	
	}

	#region --MISC STUFF--

	/// <summary>
	/// Makes the same two calls as spawnCars, blue first and then red, and each call replaces any
	/// existing car on that side.
	/// </summary>
	public void initsStartAICars(int car1_ID,int car2_ID){
		createCar("Blue",car1_ID);
		createCar("Red",car2_ID);
	}

	public void spawnCars(int car1_ID,int car2_ID){
		createCar("Blue",car1_ID);
		createCar("Red",car2_ID);
	}
	
	/// <summary>
	/// Resets the scene before a map is chosen: hides every map, parks every shooter at world
	/// position (10000, 10000, 10000) and clears the Kale references so none point into a hidden
	/// map.
	/// </summary>
	public void mapDisabler(){
		for(int i = 0; i < mapList.Length; i++){
			mapList[i].SetActive(false);
		}
		
		for(int i = 0; i < shooterLefts.Length; i++){
			shooterLefts[i].transform.position = new Vector3(10000f,10000f,10000f);
		}
		
		for(int i = 0; i < shooterRights.Length; i++){
			shooterRights[i].transform.position = new Vector3(10000f,10000f,10000f);
		}
		
		Kale_1 = null;
		Kale_2 = null;
	}

	#endregion

	public void matchSettingsInitialize(){

		// powerups?
		if(PlayerPrefs.GetInt("powerUpStatus_") == 0){
			powerUps = true;
		}else if(PlayerPrefs.GetInt("powerUpStatus_") == 1){
			powerUps = false;
		}

		// weather
		
		if(PlayerPrefs.GetInt("weatherStatus_") == 0){
			weatherStatus_ = "";
			for(int i = 0; i < weatherSourceObjs.Length; i++){
				weatherSourceObjs[i].SetActive(false);
			}
		}else if(PlayerPrefs.GetInt("weatherStatus_") == 1){
			weatherStatus_ = "rain";
			for(int i = 0; i < weatherSourceObjs.Length; i++){
				weatherSourceObjs[i].SetActive(false);
			}
			weatherSourceObjs[0].SetActive(true);
		}else if(PlayerPrefs.GetInt("weatherStatus_") == 2){
			weatherStatus_ = "snow";
			for(int i = 0; i < weatherSourceObjs.Length; i++){
				weatherSourceObjs[i].SetActive(false);
			}
			weatherSourceObjs[1].SetActive(true);
		}else if(PlayerPrefs.GetInt("weatherStatus_") == 3){
			weatherStatus_ = "snow";
			for(int i = 0; i < weatherSourceObjs.Length; i++){
				weatherSourceObjs[i].SetActive(false);
			}
			weatherSourceObjs[2].SetActive(true);
		}else if(PlayerPrefs.GetInt("weatherStatus_") == 4){
			weatherStatus_ = "snow";
			for(int i = 0; i < weatherSourceObjs.Length; i++){
				weatherSourceObjs[i].SetActive(false);
			}
			weatherSourceObjs[3].SetActive(true);
		}
		
	}

	/// <summary>
	/// Picks the arena from the saved mapStatus_ (0 to 5): resets through mapDisabler, shows
	/// mapList[n], returns shooter pair n to the position Awake recorded, and finds Kale_1 and
	/// Kale_2 under that map. A value outside 0 to 5 skips all of this, so the previous map and
	/// Kale references stay in place.
	/// </summary>
	public void matchSettingsBGinit(){

		if(PlayerPrefs.GetInt("mapStatus_") == 0){
			MapStatus_ = "ARENA 1";
			mapDisabler();
			mapList[0].SetActive(true);

			shooterLefts[0].transform.localPosition = shooterLeftsPos[0];
			shooterRights[0].transform.localPosition = shooterRightsPos[0];

			Kale_1 = mapList[0].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[0].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 1){
			MapStatus_ = "ARENA 2";
			mapDisabler();
			mapList[1].SetActive(true);

			shooterLefts[1].transform.localPosition = shooterLeftsPos[1];
			shooterRights[1].transform.localPosition = shooterRightsPos[1];

			Kale_1 = mapList[1].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[1].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 2){
			MapStatus_ = "ARENA 3";
			mapDisabler();
			mapList[2].SetActive(true);

			shooterLefts[2].transform.localPosition = shooterLeftsPos[2];
			shooterRights[2].transform.localPosition = shooterRightsPos[2];

			Kale_1 = mapList[2].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[2].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 3){
			MapStatus_ = "ARENA 4";
			mapDisabler();
			mapList[3].SetActive(true);
			
			// Kale_1 and Kale_2 must be found before their Rigidbody2D is read. Maps 3 and 4 shift
			// each one's center of mass 2.5 units along x, in opposite directions, and the two
			// maps mirror each other (map 3: +2.5 and -2.5; map 4: -2.5 and +2.5).
			Kale_1 = mapList[3].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[3].transform.FindChild("Kale_2").gameObject;
			shooterLefts[3].transform.localPosition = shooterLeftsPos[3];
			shooterRights[3].transform.localPosition = shooterRightsPos[3];
			
			Kale_1.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(2.5f,0);
			Kale_2.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(-2.5f,0);
			
		}else if(PlayerPrefs.GetInt("mapStatus_") == 4){
			MapStatus_ = "ARENA 5";
			mapDisabler();
			mapList[4].SetActive(true);

			Kale_1 = mapList[4].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[4].transform.FindChild("Kale_2").gameObject;
			shooterLefts[4].transform.localPosition = shooterLeftsPos[4];
			shooterRights[4].transform.localPosition = shooterRightsPos[4];

			Kale_1.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(-2.5f,0);
			Kale_2.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(2.5f,0);

		}else if(PlayerPrefs.GetInt("mapStatus_") == 5){
			MapStatus_ = "ARENA 6";
			mapDisabler();
			mapList[5].SetActive(true);
			shooterLefts[5].transform.localPosition = shooterLeftsPos[5];
			shooterRights[5].transform.localPosition = shooterRightsPos[5];

			Kale_1 = mapList[5].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[5].transform.FindChild("Kale_2").gameObject;
		}

	}
	/// <summary>
	/// Runs the same per-map steps as matchSettingsBGinit, with the same mapStatus_ cases and
	/// center-of-mass offsets.
	/// </summary>
	public void matchSettingsBGinitLeft(){
		if(PlayerPrefs.GetInt("mapStatus_") == 0){
			MapStatus_ = "ARENA 1";
			mapDisabler();
			mapList[0].SetActive(true);
			
			shooterLefts[0].transform.localPosition = shooterLeftsPos[0];
			shooterRights[0].transform.localPosition = shooterRightsPos[0];
			
			Kale_1 = mapList[0].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[0].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 1){
			MapStatus_ = "ARENA 2";
			mapDisabler();
			mapList[1].SetActive(true);
			
			shooterLefts[1].transform.localPosition = shooterLeftsPos[1];
			shooterRights[1].transform.localPosition = shooterRightsPos[1];
			
			Kale_1 = mapList[1].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[1].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 2){
			MapStatus_ = "ARENA 3";
			mapDisabler();
			mapList[2].SetActive(true);
			
			shooterLefts[2].transform.localPosition = shooterLeftsPos[2];
			shooterRights[2].transform.localPosition = shooterRightsPos[2];
			
			Kale_1 = mapList[2].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[2].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 3){
			MapStatus_ = "ARENA 4";
			mapDisabler();
			mapList[3].SetActive(true);
			
			Kale_1 = mapList[3].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[3].transform.FindChild("Kale_2").gameObject;
			shooterLefts[3].transform.localPosition = shooterLeftsPos[3];
			shooterRights[3].transform.localPosition = shooterRightsPos[3];
			
			Kale_1.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(2.5f,0);
			Kale_2.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(-2.5f,0);
			
		}else if(PlayerPrefs.GetInt("mapStatus_") == 4){
			MapStatus_ = "ARENA 5";
			mapDisabler();
			mapList[4].SetActive(true);
			
			Kale_1 = mapList[4].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[4].transform.FindChild("Kale_2").gameObject;
			shooterLefts[4].transform.localPosition = shooterLeftsPos[4];
			shooterRights[4].transform.localPosition = shooterRightsPos[4];
			
			Kale_1.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(-2.5f,0);
			Kale_2.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(2.5f,0);
			
		}else if(PlayerPrefs.GetInt("mapStatus_") == 5){
			MapStatus_ = "ARENA 6";
			mapDisabler();
			mapList[5].SetActive(true);
			shooterLefts[5].transform.localPosition = shooterLeftsPos[5];
			shooterRights[5].transform.localPosition = shooterRightsPos[5];
			
			Kale_1 = mapList[5].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[5].transform.FindChild("Kale_2").gameObject;
		}
	}
	/// <summary>
	/// Runs the same per-map steps as matchSettingsBGinit, with the same mapStatus_ cases and
	/// center-of-mass offsets.
	/// </summary>
	public void matchSettingsBGinitRight(){
		if(PlayerPrefs.GetInt("mapStatus_") == 0){
			MapStatus_ = "ARENA 1";
			mapDisabler();
			mapList[0].SetActive(true);
			
			shooterLefts[0].transform.localPosition = shooterLeftsPos[0];
			shooterRights[0].transform.localPosition = shooterRightsPos[0];
			
			Kale_1 = mapList[0].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[0].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 1){
			MapStatus_ = "ARENA 2";
			mapDisabler();
			mapList[1].SetActive(true);
			
			shooterLefts[1].transform.localPosition = shooterLeftsPos[1];
			shooterRights[1].transform.localPosition = shooterRightsPos[1];
			
			Kale_1 = mapList[1].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[1].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 2){
			MapStatus_ = "ARENA 3";
			mapDisabler();
			mapList[2].SetActive(true);
			
			shooterLefts[2].transform.localPosition = shooterLeftsPos[2];
			shooterRights[2].transform.localPosition = shooterRightsPos[2];
			
			Kale_1 = mapList[2].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[2].transform.FindChild("Kale_2").gameObject;
		}else if(PlayerPrefs.GetInt("mapStatus_") == 3){
			MapStatus_ = "ARENA 4";
			mapDisabler();
			mapList[3].SetActive(true);
			
			Kale_1 = mapList[3].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[3].transform.FindChild("Kale_2").gameObject;
			shooterLefts[3].transform.localPosition = shooterLeftsPos[3];
			shooterRights[3].transform.localPosition = shooterRightsPos[3];
			
			Kale_1.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(2.5f,0);
			Kale_2.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(-2.5f,0);
			
		}else if(PlayerPrefs.GetInt("mapStatus_") == 4){
			MapStatus_ = "ARENA 5";
			mapDisabler();
			mapList[4].SetActive(true);
			
			Kale_1 = mapList[4].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[4].transform.FindChild("Kale_2").gameObject;
			shooterLefts[4].transform.localPosition = shooterLeftsPos[4];
			shooterRights[4].transform.localPosition = shooterRightsPos[4];
			
			Kale_1.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(-2.5f,0);
			Kale_2.GetComponent<Rigidbody2D>().centerOfMass = new Vector2(2.5f,0);
			
		}else if(PlayerPrefs.GetInt("mapStatus_") == 5){
			MapStatus_ = "ARENA 6";
			mapDisabler();
			mapList[5].SetActive(true);
			shooterLefts[5].transform.localPosition = shooterLeftsPos[5];
			shooterRights[5].transform.localPosition = shooterRightsPos[5];
			
			Kale_1 = mapList[5].transform.FindChild("Kale_1").gameObject;
			Kale_2 = mapList[5].transform.FindChild("Kale_2").gameObject;
		}
	}
	
	/// <summary>
	/// Every left cover gets the same local position and every right cover gets the other one; an
	/// empty array simply skips its loop.
	/// </summary>
	public void repositionEdgeCovers(Vector3 leftposition,Vector3 rightPosition){
		for(int i = 0; i<edgeCoversLeft.Length; i++){
			edgeCoversLeft[i].transform.localPosition = leftposition;
		}
		for(int i = 0; i<edgeCoversRight.Length; i++){
			edgeCoversRight[i].transform.localPosition = rightPosition;
		}
	}

	/// <summary>
	/// Initializes Unity Ads once if the platform supports it, then polls every 0.5 s until the SDK
	/// is initialized and the default placement reports ready. Callers get only the finished wait,
	/// with no result value.
	/// </summary>
	public IEnumerator requestVideoAds(){
		if (Advertisement.isSupported) {
			if (!Advertisement.isInitialized) {
				Advertisement.Initialize (gameId, enableTestMode);
			}
		}
		while (!Advertisement.isInitialized || !Advertisement.IsReady()) {
			yield return new WaitForSeconds(0.5f);
		}
	}
	
	public void video_reklam_izle (){
		// Check if UnityAds ready before calling Show method:
		if (Advertisement.IsReady("interstitial"))
		{
			Advertisement.Show();
		}
	}
	
	/// <summary>
	/// The gold panels' watch-video button: a finished rewarded video pays through HandleShowResult.
	/// </summary>
	public void rewardedVideo_izle (){
		// When the placement is not ready, nothing is shown and HandleShowResult never runs, so
		// the gold panels stay open.
		if (Advertisement.IsReady("rewardedVideo"))
		{
			Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = HandleShowResult });
		}
	}
	
	/// <summary>
	/// Pays the reward in ten steps of 12 gold, 120 in all. Each step is saved to currentGold_
	/// before its 0.2 s wait, so gold already added is kept even if the routine stops partway.
	/// After each wait, every gold label shows the new total: starting from 50, the labels read 62,
	/// 74 and so on up to 170.
	/// </summary>
	IEnumerator SuccessVideo_ClaimGold(){
		yield return new WaitForSeconds(0.1f);

		// Needs a scene object named effectSource with an effectController, and a Customization
		// component on this same GameObject.
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();

		
		for(int i = 0; i < 10; i++){
			PlayerPrefs.SetInt("currentGold_",PlayerPrefs.GetInt("currentGold_") + 12);
			yield return new WaitForSeconds(0.2f);
			for(int j = 0; j< gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
				
				// The extra bigwingold call happens while label index 5 is updated, so it occurs
				// only when there are at least six labels.
				if(j == 5){
					
					GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
				}
				gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
			}


		}
	
	}
	
	/// <summary>
	/// Every outcome calls insuffGold_formClose, insuffGoldClose and inGoldPanelClose. Only
	/// Finished starts the payout coroutine, which keeps running after the panels close because it
	/// belongs to this component.
	/// </summary>
	void HandleShowResult (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("Video completed. User rewarded " + 10 + " credits.");
			StartCoroutine(SuccessVideo_ClaimGold());
			insuffGold_formClose();
			insuffGoldClose();
			inGoldPanelClose();
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			insuffGold_formClose();
			insuffGoldClose();
			inGoldPanelClose();
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			insuffGold_formClose();
			insuffGoldClose();
			inGoldPanelClose();
			break;
		}
	}


	#region -- ESC BUTTON STATUS CONTROLS

	public void escapeButtonStatusEnable(){
		escapeButtonStatusEnabled = true;
	}
	public void escapeButtonStatusDisable(){
		escapeButtonStatusEnabled = false;
	}

	#endregion



	/// <summary>
	/// Deactivates g after a 0.3 s delay rather than at once; g must still exist when the delay
	/// ends.
	/// </summary>
	IEnumerator panelDeaktif(GameObject g){
		yield return new WaitForSeconds(0.3f);
		g.SetActive(false);
	}

	/// <summary>
	/// Slides the musicByComposer object, found by name before each tween, to local y = -310 over 2
	/// s with easeCurveIn. It stays there about 4 s more, since the 6 s wait includes the 2 s
	/// slide, then moves to y = -440 over 2 s with easeCurveOut.
	/// </summary>
	IEnumerator musicByRoutin(){
		yield return new WaitForSeconds(0.1f);
		TweenPosition mscby = TweenPosition.Begin(GameObject.Find("musicByComposer"),2f,new Vector3(0,-310,0));
		mscby.animationCurve = easeCurveIn;
		yield return new WaitForSeconds(6f);
		TweenPosition mscby2 = TweenPosition.Begin(GameObject.Find("musicByComposer"),2f,new Vector3(0,-440,0));
		mscby2.animationCurve = easeCurveOut;
	}


}
