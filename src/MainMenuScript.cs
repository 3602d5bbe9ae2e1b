/*
 * Runs the main menu and the match start flow for a game with red and blue sides. Menu buttons
 * open a customization panel and pick a start mode. A later start button then spawns the cars and
 * switches the shared MainScript and Customization components on "MainObj" into that mode. Most
 * state lives in those components and in PlayerPrefs keys such as isMultiplayer_, currentSide and
 * the sira_* values, which this class reads and writes instead of holding itself. The expected
 * order is a *Start method, then readyToGoMatchSettingsScreen, then StartAfterMatchSettings, which
 * calls onePlayergo or twoPlayersgo and then spawnCars. Alongside this it runs the daily reward
 * claim sequence, the tournament cup picker, timed side arrows and an endless coin sprite loop.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

/// <summary>
/// Almost every handler looks up MainObj by name with GameObject.Find each time it needs it, so
/// MainObj must exist and be active whenever a handler runs; only some methods use the cached m
/// field instead.
/// </summary>
public class MainMenuScript : MonoBehaviour {
	/// <summary>
	/// Activated and faded in to alpha 1 over 0.1 seconds by each of the *Start methods before
	/// customization opens.
	/// </summary>
	public GameObject blueCustPanel;
	public GameObject redCustPanel;
	/// <summary>
	/// The seven coin objects are animated in lockstep by goldSpriteTurner; each needs a UISprite
	/// whose atlas holds frames gold1 to gold8.
	/// </summary>
	public GameObject goldSpriteObj;
	public GameObject goldSpriteObj2;
	public GameObject goldSpriteObj3;
	public GameObject goldSpriteObj4;
	public GameObject goldSpriteObj5;
	public GameObject goldSpriteObj6;
	public GameObject goldSpriteObj7;
	public GameObject MatchSettingsPanel;
	/// <summary>
	/// Only one of the two start buttons is left active: the 1 player one by onePlayerStart, the 2
	/// players one by twoPlayerStart and cpuvscpuPlayerStart.
	/// </summary>
	public GameObject _1playerStartButton;
	public GameObject _2playersStartButton;
	public GameObject tournamentPanel;
	/// <summary>
	/// Must carry a CanvasGroup; its alpha is tweened with DOTween and its interactable flag gates
	/// input around the daily reward panel.
	/// </summary>
	public GameObject Canvas;
	/// <summary>
	/// Both labels receive the same NGUI markup text when a reward is claimed.
	/// </summary>
	public GameObject dailyrewLabelAmounthtext1,dailyrewLabelAmounthtext2;
	/// <summary>
	/// Amount handed to claimclaim by claimDailyReward; nothing in this class assigns it.
	/// </summary>
	public int dailyRewardGold;

	/// <summary>
	/// Overwritten in Start by the MainScript found on MainObj, so any inspector value is replaced.
	/// </summary>
	public MainScript m;
	
	/// <summary>
	/// Read in StartAfterMatchSettings for currentStartStatus; nothing in this class assigns it, so
	/// it has to be set in the inspector.
	/// </summary>
	public Customization c;
	
	private Tween t1,t2,t3,t4,t5,t6,t7,t8,t9,t10;	
	
	/// <summary>
	/// Given to the cars' thisJumpButton in StartAfterMatchSettings: the two 2-player buttons in 2
	/// player mode, red1JumpButton for the human's car in 1 player mode.
	/// </summary>
	public GameObject blue2JumpButton, red2JumpButton, red1JumpButton;
	
	/// <summary>
	/// True means the button may act; each flag is cleared for 1.5 seconds after an accepted press
	/// by its own coroutine, which drops rapid repeat presses.
	/// </summary>
	bool startMatchButtonSpamFlag = true;
	bool readyToGoButtonSpamFlag = true;


	/// <summary>
	/// The fade takes 0.35 seconds, but input is blocked at once, then MainScript is told the daily
	/// reward panel closed.
	/// </summary>
	public void closeDailyFull(){
		Canvas.GetComponent<CanvasGroup> ().DOFade (0,0.35f).SetEase(Ease.Linear);
		Canvas.GetComponent<CanvasGroup> ().interactable = false;
		GameObject.Find ("MainObj").GetComponent<MainScript> ().dailyRewPanelClose ();
	}

	/// <summary>
	/// Reverses closeDailyFull with a shorter 0.25 second fade; input comes back immediately,
	/// before the fade ends.
	/// </summary>
	public void dailyAc(){
		Canvas.GetComponent<CanvasGroup> ().DOFade (1,0.25f).SetEase(Ease.Linear);
		Canvas.GetComponent<CanvasGroup> ().interactable = true;


	}
	
	/// <summary>
	/// Claim sequence of about 1.75 seconds. At 0 it blocks closing, starts a 0.25 s fade out and
	/// writes the amount into both labels. At 0.25 s it starts MainScript's gainGoldAnimDailyRew
	/// with the amount, and at 1.5 s it fades back in. At 1.75 s closing is allowed again. With
	/// GoldAmounth 50 both labels read YOU GOT 50 COINS!!!, with the number wrapped in an NGUI
	/// colour tag that [-] closes.
	/// </summary>
	public IEnumerator claimclaim(int GoldAmounth){
		
		GameObject.Find ("MainObj").GetComponent<MainScript> ().dailyRewardcanClosable = false;
		Canvas.GetComponent<CanvasGroup>().DOFade(0,0.25f).SetEase(Ease.Linear);
		dailyrewLabelAmounthtext1.GetComponent<UILabel> ().text = "YOU GOT [FFff00]" + GoldAmounth + " [-]COINS!!!";
		dailyrewLabelAmounthtext2.GetComponent<UILabel> ().text = "YOU GOT [FFff00]" + GoldAmounth + " [-]COINS!!!";
		yield return new WaitForSeconds(0.25f);
		// Started by string name on MainScript, so the coroutine runs on MainObj rather than here;
		// the name must match a coroutine method there.
		GameObject.Find ("MainObj").GetComponent<MainScript> ().StartCoroutine("gainGoldAnimDailyRew",GoldAmounth);
		yield return new WaitForSeconds(1.25f);
		Canvas.GetComponent<CanvasGroup>().DOFade(1,0.25f).SetEase(Ease.Linear);
		yield return new WaitForSeconds(0.25f);
		
		GameObject.Find ("MainObj").GetComponent<MainScript> ().dailyRewardcanClosable = true;
	}

	/// <summary>
	/// The daily reward panel's claim button.
	/// </summary>
	public void claimDailyReward(){
		// The amount is read when the button is pressed and passed by value, so changing
		// dailyRewardGold mid-sequence does not change the labels or the animation.
		StartCoroutine(claimclaim(dailyRewardGold));
	}

	public void blueRandomCust(){
	}

	public void blueRandomCust_Tournament(){
	}


	/// <summary>
	/// Holds readyToGoButtonSpamFlag false for 1.5 seconds of scaled time; WaitForSeconds stalls
	/// while Time.timeScale is 0.
	/// </summary>
	IEnumerator readyToGoMatchSettingsScreenSpamFlagNum(){
		readyToGoButtonSpamFlag = false;
		yield return new WaitForSeconds (1.5f);
		readyToGoButtonSpamFlag = true;
	}
	

	/// <summary>
	/// Only single player (isMultiplayer_ 0) closes customization and slides the match settings
	/// panel in. The 1.5 second lock starts in either case, so a multiplayer press still blocks
	/// repeats.
	/// </summary>
	public void readyToGoMatchSettingsScreen(){
		if (readyToGoButtonSpamFlag) {
			if(PlayerPrefs.GetInt("isMultiplayer_") == 0){GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();
			GameObject.Find ("MainObj").GetComponent<Customization> ().MatchSettingsPanelPanelIn ();
			}

			StartCoroutine("readyToGoMatchSettingsScreenSpamFlagNum");
		}
	}
	


	/// <summary>
	/// Sets up a match against a CPU. isMultiplayer_ 0 is the plain 1 player path; isMultiplayer_ 1
	/// uses currentSide to put the human on red (0) or blue (1). Each of these branches ends by
	/// setting _1player true, _2players and _penaltymode false, then calling newRound and
	/// Kale_InFunction and setting cpuMode true. Any other isMultiplayer_ or currentSide value runs
	/// only the common steps at the start and end.
	/// </summary>
	public void onePlayergo(){
		GameObject.Find ("MainObj").GetComponent<Customization> ().MatchSettingsPanelPanelOut ();
		GameObject.Find ("MainObj").GetComponent<MainScript> ().topAktifles ();
		// fpsCheckStart is started by name on the FPSDisplay of Main Camera, so it runs on that
		// object.
		GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay> ().StartCoroutine ("fpsCheckStart");
		
		
		
		
		if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {


			// In single player the endless handling runs only for tournament matches, while in
			// multiplayer it runs whenever endlessMode is true. In both, settingsPanel is active
			// only for the duration of endlessToggleFunction and is hidden again right after.
			if(PlayerPrefs.GetInt("isThisTournamentMatch")==1){
				if(GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessMode){
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive(true);
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessToggleFunction();
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive(false);
				}
			}else{

			}
			

			GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();    
			GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
			

			
			// Fades the main menu buttons to alpha 0 over 0.1 seconds; turnToMainMenu fades them
			// back to 1.
			TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 0.0f);
			// oneButtonMode picks which control layout MainScript brings in.
			if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneplayer_onebuttonIn();
			} else {
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneplayer_twobuttonsIn();
			}
			
			
			
			// The mode flags are set before newRound and Kale_InFunction run, so anything those
			// calls read from them already reflects 1 player mode with penalty mode off.
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._1player = true;
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._2players = false;
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().newRound();
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().Kale_InFunction();
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode = true;
			
			
			
			
			// tournamentMatchStatus becomes 1 when only turnuvaReadymatch1Start is 1, and 2 when
			// only turnuvaReadymatch2Start is 1. If both or neither are 1, the stored status is
			// left unchanged: flags 1 and 0 give 1, flags 1 and 1 change nothing.
			if (PlayerPrefs.GetInt ("turnuvaReadymatch1Start") == 1 && PlayerPrefs.GetInt ("turnuvaReadymatch2Start") == 0) {
				PlayerPrefs.SetInt ("tournamentMatchStatus", 1);
			}else if(PlayerPrefs.GetInt ("turnuvaReadymatch2Start") == 1 && PlayerPrefs.GetInt ("turnuvaReadymatch1Start") == 0){
				PlayerPrefs.SetInt ("tournamentMatchStatus", 2);
			}
			
			// Here a value of 0 picks blueRandomCust and any other value picks the tournament
			// variant, whereas the endless check above needs exactly 1.
			if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 0) {
				print ("blueRandomCust");
				
				blueRandomCust ();
			} else {
				print ("blueRandomCust Tournament");
				
				
				blueRandomCust_Tournament ();
			}
		} else if (PlayerPrefs.GetInt ("isMultiplayer_") == 1) {


			if(GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessMode){
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive(true);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessToggleFunction();
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive(false);
			}

			// currentSide 0 puts the human on red and closes customization; currentSide 1 brings
			// in the blue layout and does not call successcloseCustomize.
			if (PlayerPrefs.GetInt ("currentSide") == 0) {
				GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();
				
				GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();

				TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 0.0f);
				if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_red_onebuttonIn();
				} else {
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_red_twobuttonsIn();
				}
				
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._1player = true;
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._2players = false;

				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().newRound();
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().Kale_InFunction();
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode = true;
				
				
			} else if (PlayerPrefs.GetInt ("currentSide") == 1) {
				GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
			
				TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 0.0f);

				if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_blue_onebuttonIn();
				} else {
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_blue_twobuttonsIn();
				}
				
				
				
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._1player = true;
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._2players = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().newRound();
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().Kale_InFunction();
				GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode = true;
				
				
			}
		}
		
		
		
		
		// Both kick releases run after every branch, including when isMultiplayer_ matched neither
		// case.
		GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
		GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
		
		
	}

	
	/// <summary>
	/// Prepares a 1 player start after asking MainScript for video ads. It marks currentStartStatus
	/// "1", so StartAfterMatchSettings later routes to onePlayergo, and sets sira_customizePanel to
	/// 0. It copies the blue and red pivot values into their sira_*2 keys, then opens customization
	/// with only the 1 player start button active.
	/// </summary>
	public void onePlayerStart(){
		GameObject.Find ("MainObj").GetComponent<MainScript> ().requestVideoAdsFunc ();
		
		GameObject.Find("MainObj").GetComponent<Customization> ().currentStartStatus = "1";
		
		PlayerPrefs.SetInt ("sira_customizePanel", 0);
		
		PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
		PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
		
		blueCustPanel.SetActive(true);
		TweenAlpha.Begin(blueCustPanel, 0.1f, 1.0f);
		GameObject.Find("MainObj").GetComponent<Customization>().openCustomize();
		_1playerStartButton.SetActive(true);
		_2playersStartButton.SetActive(false);
	}

	/// <summary>
	/// Starts a 2 player match unless MainScript._cpuvscpumode is set; in that case everything
	/// after MatchSettingsPanelPanelOut is handed to cpuvscpuPlayersgo. Unlike onePlayergo it
	/// leaves cpuMode untouched and reads no PlayerPrefs.
	/// </summary>
	public void twoPlayersgo(){
		GameObject.Find ("MainObj").GetComponent<Customization> ().MatchSettingsPanelPanelOut ();
	
		if(!GameObject.Find ("MainObj").GetComponent<MainScript>()._cpuvscpumode){
			GameObject.Find ("MainObj").GetComponent<MainScript> ().topAktifles ();
			GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay> ().StartCoroutine ("fpsCheckStart");
		GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();
		GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
		

		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 0.0f);
		

		if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().twoplayers_onebuttonIn ();
		} else {
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().twoplayers_twobuttonsIn ();
		}
		
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._2players = true;
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._1player = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().newRound();
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().Kale_InFunction();
		GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
		GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
		}else{
			cpuvscpuPlayersgo();
		}
	}

	/// <summary>
	/// Restarts the arrow timer. The running arrowActivator is stopped by name, which works because
	/// it is always started with the same string. All four icons are cleared, then a fresh 5 second
	/// showing begins for team. Calling this again within 5 seconds therefore resets the timer
	/// instead of stacking two showings.
	/// </summary>
	public void arrowActivatorTrig(int team){
		StopCoroutine ("arrowActivator");
		
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
		
		
		StartCoroutine ("arrowActivator",team);
	}

	/// <summary>
	/// Stops the arrow timer and hides all four icons at once.
	/// </summary>
	public void arrowActivatorStop(int team){
		StopCoroutine ("arrowActivator");
		
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);

	}

	/// <summary>
	/// Team 0 lights arrowIcons 0 and 1, team 1 lights 2 and 3, team 2 lights all four, and any
	/// other value lights none. After 5 seconds all four are hidden, so arrowIcons must hold at
	/// least four entries.
	/// </summary>
	IEnumerator arrowActivator(int Whichteam){
		if (Whichteam == 0) {
			
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
		} else if (Whichteam == 1) {
			
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
		}else if(Whichteam==2){
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (true);
			GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (true);
		}
		
		yield return new WaitForSeconds (5.0f);
		
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
	}

	/// <summary>
	/// Holds startMatchButtonSpamFlag false for 1.5 seconds; WaitForSeconds uses scaled time, so a
	/// Time.timeScale of 0 keeps the start button locked.
	/// </summary>
	IEnumerator StartAfterMatchSettingsSpamFlagNum(){
		startMatchButtonSpamFlag = false;
		yield return new WaitForSeconds (1.5f);
		startMatchButtonSpamFlag = true;
	}



	/// <summary>
	/// Start button of the match settings screen. It acts only when the lock is open and
	/// MainScript.matchSettingsEnable is true, and only then starts a new lock. It initialises the
	/// settings and runs onePlayergo or twoPlayersgo based on currentStartStatus. It then labels
	/// both sides, assigns jump buttons, shows the side arrows and finally calls spawnCars with the
	/// blue and red car indices.
	/// </summary>
	public void StartAfterMatchSettings(){

	
		if (startMatchButtonSpamFlag) {
			if(GameObject.Find ("MainObj").GetComponent<MainScript>().matchSettingsEnable){
				
		GameObject.Find ("MainObj").GetComponent<MainScript> ().matchSettingsInitialize ();
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().matchSettingsBGinit ();
		
		
		// rastgele is the blue side's car index and rastgele2 the red side's, the first and second
		// arguments of spawnCars; both stay 0 if currentStartStatus is neither "1" nor "2".
		int rastgele = 0;
		int rastgele2 = 0;
		

		
		if (c.currentStartStatus == "1") {
			onePlayergo ();
				// In 1 player mode the blue CPU car is a random entry of dummyCarListMain.
				// Random.Range with int bounds excludes the upper bound, so a list of 5 gives 0 to
				// 4. The red car keeps the saved sira_redpivot.
				rastgele = Random.Range (0, m.GetComponent<Customization>().dummyCarListMain.Length);
				rastgele2 = PlayerPrefs.GetInt ("sira_redpivot");
		} else if (c.currentStartStatus == "2") {
			twoPlayersgo ();
				rastgele = PlayerPrefs.GetInt ("sira_bluepivot");
				rastgele2 = PlayerPrefs.GetInt ("sira_redpivot");
			
		}
		
		// Labels, arrows and jump buttons are set up here only when isMultiplayer_ is 0; spawnCars
		// below runs either way.
		if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			if(!GameObject.Find ("MainObj").GetComponent<MainScript>()._cpuvscpumode){
			if(c.currentStartStatus == "1"){
			// An empty saved nickname shows YOU instead; either way the red label names the human,
			// blue reads CPU, and arrows for team 1 (icons 2 and 3) are shown.
			if(PlayerPrefs.GetString("myUserNickName") != string.Empty){
					GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetString("myUserNickName");
					GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
				arrowActivatorTrig(1);
			}else{
				GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "YOU";
				GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
				arrowActivatorTrig(1);
			}
				// Car_1, the blue car, gets no jump button in 1 player mode, matching the CPU
				// label on the blue side; Car_2 gets the single player red button.
				m.Car_1.GetComponent<CarController2D>().thisJumpButton = null;
				m.Car_2.GetComponent<CarController2D>().thisJumpButton = red1JumpButton;
			}else if(c.currentStartStatus == "2"){
				GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "RED TEAM";
				GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "BLUE TEAM";
				arrowActivatorTrig(2);
				m.Car_1.GetComponent<CarController2D> ().thisJumpButton = blue2JumpButton;
				m.Car_2.GetComponent<CarController2D> ().thisJumpButton = red2JumpButton;
			}
			}else{
				GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "CPU";
				GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
			}
		} else if (PlayerPrefs.GetInt ("isMultiplayer_") == 1) {
			
		}
	
		
		
		m.spawnCars (rastgele, rastgele2);
		
		StartCoroutine("StartAfterMatchSettingsSpamFlagNum");
		
			}}
		
	}

	/// <summary>
	/// Loads the four saved sira_* choices from PlayerPrefs into Customization, assigning the
	/// fields before the matching *Start calls run. It marks currentStartStatus "2", so
	/// StartAfterMatchSettings routes to twoPlayersgo, and sets sira_customizePanel to 2. It then
	/// copies all four values into their sira_*2 keys and opens customization with only the 2
	/// players start button.
	/// </summary>
	public void twoPlayerStart(){
		GameObject.Find ("MainObj").GetComponent<MainScript> ().requestVideoAdsFunc ();
		
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_bluepivot = PlayerPrefs.GetInt ("sira_bluepivot");
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_blueguard = PlayerPrefs.GetInt ("sira_blueguard");
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redpivot = PlayerPrefs.GetInt ("sira_redpivot");
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redguard = PlayerPrefs.GetInt ("sira_redguard");
		
		GameObject.Find ("MainObj").GetComponent<Customization> ().bluepivotStart ();
		GameObject.Find ("MainObj").GetComponent<Customization> ().blueguardStart ();
		GameObject.Find ("MainObj").GetComponent<Customization> ().redpivotStart ();
		GameObject.Find ("MainObj").GetComponent<Customization> ().redguardStart ();
		
		GameObject.Find("MainObj").GetComponent<Customization>().currentStartStatus = "2";
		PlayerPrefs.SetInt ("sira_customizePanel", 2);
		
		PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
		PlayerPrefs.SetInt ("sira_blueguard2", PlayerPrefs.GetInt ("sira_blueguard"));
		PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
		PlayerPrefs.SetInt ("sira_redguard2", PlayerPrefs.GetInt ("sira_redguard"));
		
		
		blueCustPanel.SetActive(true);
		TweenAlpha.Begin(blueCustPanel, 0.1f, 1.0f);
		GameObject.Find("MainObj").GetComponent<Customization>().openCustomize();
		_1playerStartButton.SetActive(false);
		_2playersStartButton.SetActive(true);
	}

	/// <summary>
	/// Starts a CPU against CPU match and is reached through twoPlayersgo when _cpuvscpumode is
	/// set. It clears _1player and _2players, sets _cpuvscpumode and cpuMode true, calls newRound
	/// and Kale_InFunction, and then releases both kick inputs like the other start paths.
	/// </summary>
	public void cpuvscpuPlayersgo(){
		
		GameObject.Find ("MainObj").GetComponent<MainScript> ().requestVideoAdsFunc ();
		GameObject.Find ("MainObj").GetComponent<MainScript> ().topAktifles ();
		GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay> ().StartCoroutine ("fpsCheckStart");
		GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();
		GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
		
		
		
		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 0.0f);
		
		
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().cpuvscpuIn ();
	
		
		GameObject.Find("MainObj").GetComponent<MainScript>()._2players = false;
		GameObject.Find("MainObj").GetComponent<MainScript>()._1player = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._cpuvscpumode = true;
		
		GameObject.Find("MainObj").GetComponent<MainScript>().cpuMode = true;
		
		GameObject.Find("MainObj").GetComponent<MainScript>().newRound();
		
		GameObject.Find("MainObj").GetComponent<MainScript>().Kale_InFunction();
		GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
		GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
	}

	/// <summary>
	/// Uses the same customization setup as twoPlayerStart, without requesting video ads, and also
	/// sets _cpuvscpumode true with both player flags off. Because currentStartStatus is "2", the
	/// later start button calls twoPlayersgo, which sees _cpuvscpumode and goes to
	/// cpuvscpuPlayersgo. Nothing in this class sets _cpuvscpumode back to false.
	/// </summary>
	public void cpuvscpuPlayerStart(){
		
		
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_bluepivot = PlayerPrefs.GetInt ("sira_bluepivot");
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_blueguard = PlayerPrefs.GetInt ("sira_blueguard");
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redpivot = PlayerPrefs.GetInt ("sira_redpivot");
		GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redguard = PlayerPrefs.GetInt ("sira_redguard");
		
		GameObject.Find ("MainObj").GetComponent<Customization> ().bluepivotStart ();
		GameObject.Find ("MainObj").GetComponent<Customization> ().blueguardStart ();
		GameObject.Find ("MainObj").GetComponent<Customization> ().redpivotStart ();
		GameObject.Find ("MainObj").GetComponent<Customization> ().redguardStart ();
		
		GameObject.Find("MainObj").GetComponent<Customization>().currentStartStatus = "2";
		PlayerPrefs.SetInt ("sira_customizePanel", 2);
		
		PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
		PlayerPrefs.SetInt ("sira_blueguard2", PlayerPrefs.GetInt ("sira_blueguard"));
		PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
		PlayerPrefs.SetInt ("sira_redguard2", PlayerPrefs.GetInt ("sira_redguard"));
		
		
		blueCustPanel.SetActive(true);
		TweenAlpha.Begin(blueCustPanel, 0.1f, 1.0f);
		GameObject.Find("MainObj").GetComponent<Customization>().openCustomize();
		
		
		_1playerStartButton.SetActive(false);
		_2playersStartButton.SetActive(true);
		
		GameObject.Find("MainObj").GetComponent<MainScript>()._2players = false;
		GameObject.Find("MainObj").GetComponent<MainScript>()._1player = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._cpuvscpumode = true;
		
		
		
		
	}

	/// <summary>
	/// Opens the tournament chooser and sets tournamentOpenFlag. When is_in_tournament is non-zero,
	/// only the cup whose number equals whichTournament keeps its collider and full alpha. The
	/// other two lose their colliders and drop to alpha 0.3, so whichTournament 2 leaves only cup2
	/// clickable. A value outside 1 to 3 leaves the cups as they were; with no tournament, all
	/// three are enabled at full alpha.
	/// </summary>
	public void playerTournamentMode(){

		tournamentPanel.SetActive(true);
		
		// GameObject.Find only returns active objects, so chooseTournamentPanel must be active
		// once tournamentPanel has been switched on.
		TweenAlpha.Begin(GameObject.Find ("chooseTournamentPanel"), 0.1f, 1.0f);
		
		GameObject.Find ("MainObj").GetComponent<MainScript> ().tournamentOpenFlag = true;
		
		if (PlayerPrefs.GetInt ("is_in_tournament") != 0) {
			if (PlayerPrefs.GetInt ("whichTournament") == 1) {
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = true;
				// Each cup keeps the same RGB in every branch; only the alpha changes between the
				// clickable state (1) and the dimmed state (0.3).
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color =new Color(206.0f / 255, 206.0f / 255, 206.0f / 255,1f);
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color =new Color(229.0f / 255, 44.0f / 255, 44.0f / 255,0.3f);
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color =new Color(255.0f / 255, 206.0f / 255, 0.0f / 255,0.3f);
				
			} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color =new Color(206.0f / 255, 206.0f / 255, 206.0f / 255,0.3f);
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color =new Color(229.0f / 255, 44.0f / 255, 44.0f / 255,1f);
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color =new Color(255.0f / 255, 206.0f / 255, 0.0f / 255,0.3f);
				
			} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color =new Color(206.0f / 255, 206.0f / 255, 206.0f / 255,0.3f);
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color =new Color(229.0f / 255, 44.0f / 255, 44.0f / 255,0.3f);
				
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color =new Color(255.0f / 255, 206.0f / 255, 0.0f / 255,1f);
				
			}
		} else {
			
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color =new Color(206.0f / 255, 206.0f / 255, 206.0f / 255,1f);
			
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color =new Color(229.0f / 255, 44.0f / 255, 44.0f / 255,1f);
			
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color =new Color(255.0f / 255, 206.0f / 255, 0.0f / 255,1f);
		}


	}

	/// <summary>
	/// The fade out and the delayed deactivation both take 0.1 seconds, so the panel is switched
	/// off once the fade has run; panelDeaktif is started by name with the panel as its argument.
	/// </summary>
	public void closeTournamentModeScreen(){
		StartCoroutine ("panelDeaktif",tournamentPanel);
		TweenAlpha.Begin(GameObject.Find ("chooseTournamentPanel"), 0.1f, 0.0f);
		GameObject.Find ("MainObj").GetComponent<MainScript> ().tournamentOpenFlag = false;
	}
	
	/// <summary>
	/// Deactivates g after 0.1 seconds of scaled time.
	/// </summary>
	IEnumerator panelDeaktif(GameObject g){
		yield return new WaitForSeconds (0.1f);
		g.SetActive (false);
	}



	/// <summary>
	/// Fades out the menu buttons, brings in the penalty one-button layout, and sets _penaltymode
	/// with both player flags off. Unlike the other start paths, it calls neither newRound nor
	/// Kale_InFunction.
	/// </summary>
	public void penaltyMode(){
		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 0.0f);
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().penaltyMode_oneButtonIn ();
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = true;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
	}
	
	/// <summary>
	/// Fades the menu buttons back to alpha 1 and clears the three mode flags; _cpuvscpumode and
	/// cpuMode are left as they are.
	/// </summary>
	public void turnToMainMenu(){
		
		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.1f, 1.0f);
		
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
		GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
	}

	/// <summary>
	/// MainObj has to exist here, since m is read by goldSpriteTurner and by
	/// StartAfterMatchSettings.
	/// </summary>
	void Start () {
		m = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>();
		StartCoroutine(goldSpriteTurner());
	}

	/// <summary>
	/// Self-restarting coin animation. Each pass waits to the end of the frame, then, while no 1 or
	/// 2 player match is flagged, steps all seven sprites through gold1 to gold8 at 0.1 seconds
	/// each, for a 0.8 second cycle. During a match a pass only waits that one frame, so the loop
	/// checks the flags every frame and resumes once both are false.
	/// </summary>
	IEnumerator goldSpriteTurner(){
		yield return new WaitForEndOfFrame ();

		float animTime = 0.1f;

		// Penalty and CPU against CPU modes clear both flags, so the coins keep animating in those
		// modes too.
		if(!m._1player && !m._2players){
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold1";
			yield return new WaitForSeconds (animTime);
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold2";
			yield return new WaitForSeconds (animTime);
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold3";
			yield return new WaitForSeconds (animTime);
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold4";
			yield return new WaitForSeconds (animTime);
			
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold5";
			yield return new WaitForSeconds (animTime);
			
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold6";
			yield return new WaitForSeconds (animTime);
			
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold7";
			yield return new WaitForSeconds (animTime);
			
			goldSpriteObj.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			goldSpriteObj2.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			goldSpriteObj3.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			goldSpriteObj4.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			goldSpriteObj5.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			goldSpriteObj6.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			goldSpriteObj7.gameObject.GetComponent<UISprite>().spriteName = "gold8";
			yield return new WaitForSeconds (animTime);
		}

		// A new coroutine is started for each pass and the current one ends right after, so only
		// one pass is live at a time; the end-of-frame wait at the top keeps a match-time pass
		// from restarting within the same frame.
		StartCoroutine(goldSpriteTurner());
	}
}
