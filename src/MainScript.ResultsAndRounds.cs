/*
 * Runs the end of a match and the gap between rounds: the tournament result screens, the reward
 * claims, closing the end-game UI, resetting the ball and goals, optional replay recording and the
 * red-goal sequence. The two tournament result methods write the stage outcome to PlayerPrefs and
 * put the tier's gold amounts into three UILabels. The claim methods later read the gold back from
 * those labels, so a result method must run before any claim. redGoal_InFunction scores the goal
 * and plays the celebration. It then either ends the match, which routes to the tournament, normal
 * or multiplayer win handler, or starts the next round with blue to move.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class MainScript : MonoBehaviour {

    /// <summary>
    /// Result screen for a tournament match on the blue-wins path. When the match is a tournament
    /// match, stage 1 stores 0 in tournament_firstMatch_Status. Stage 2 is handled only when that
    /// status is already 1, and then stores 0 in tournament_secondMatch_Status. Any other stage or
    /// status records nothing and shows no reward panel.
    /// </summary>
    public void blueWinsTournament_InFunction()
    {

// These three buttons are hidden here and again at the end, after the fixture calls, so the method
// always leaves them hidden.
fiksturStartbuttonMatch1.SetActive(false);
fiksturStartbuttonMatch2.SetActive(false);
getRewardButton.SetActive(false);

if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1)
	{
    if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1)
    {
PlayerPrefs.SetInt("tournament_firstMatch_Status",0);
print("ilk macdan gg");
	getRewardAfterFirstLoseinTournament.SetActive(true);
	}
    else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1)
    {
	PlayerPrefs.SetInt("tournament_secondMatch_Status",0);
	print("ikinci mac gg");
	getRewardAfterSecondLoseinTournament.SetActive(true);
	}
	}


// This runs for every tier value, even one outside 1 to 3.
GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().playerTournamentMode();

// Only tiers 1, 2 and 3 reopen the fixture and fill the reward labels. Any other value leaves the
// labels holding their earlier text. For example, tier 2 writes 60, 600 and 300, so a later claim
// after a first-stage loss reads 60.
if (PlayerPrefs.GetInt("whichTournament") == 1)
{
GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
FixturStarting();
fiksturbackbuttonClose();
afterrewCount1.GetComponent<UILabel>().text = "25";
afterrewCount2.GetComponent<UILabel>().text = "250";
afterrewCount3.GetComponent<UILabel>().text = "100";
}
else if (PlayerPrefs.GetInt("whichTournament") == 2){
GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
FixturStarting();
fiksturbackbuttonClose();
afterrewCount1.GetComponent<UILabel>().text = "60";
afterrewCount2.GetComponent<UILabel>().text = "600";
afterrewCount3.GetComponent<UILabel>().text = "300";
}
else if (PlayerPrefs.GetInt("whichTournament") == 3){
GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
FixturStarting();
fiksturbackbuttonClose();
afterrewCount1.GetComponent<UILabel>().text = "200";
afterrewCount2.GetComponent<UILabel>().text = "1500";
afterrewCount3.GetComponent<UILabel>().text = "800";
}

// The reward panel is activated again after closeTournamentModeScreen and FixturStarting have run,
// so it stays active once the fixture screen is rebuilt.
if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1)
	{
    if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1)
    {
	getRewardAfterFirstLoseinTournament.SetActive(true);
	}
    else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1)
    {
 	getRewardAfterSecondLoseinTournament.SetActive(true);
	}
	}



fiksturStartbuttonMatch1.SetActive(false);
fiksturStartbuttonMatch2.SetActive(false);
getRewardButton.SetActive(false);
	// The gold icon is reset to the "gold8" sprite on every call.
	GameObject.FindWithTag("goldSprite").gameObject.GetComponent<UISprite>().spriteName = "gold8";
    }



    /// <summary>
    /// Mirror of the blue-wins method for the red-wins path. Here the stage status is stored as 1,
    /// and the panels shown afterwards offer either the second match or the second-win reward.
    /// </summary>
    public void redWinsTournament_InFunction()
    {
     										fiksturStartbuttonMatch1.SetActive(false);
											fiksturStartbuttonMatch2.SetActive(false);
											getRewardButton.SetActive(false);
	if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1)
	{

	if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1)
		{
		// Storing 1 here is what lets stage 2 pass the tournament_firstMatch_Status == 1 test in
		// both result methods. With any other value, stage 2 records nothing.
		PlayerPrefs.SetInt("tournament_firstMatch_Status",1);
		print("ilk mac win");
		}
	else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1)
		{
		PlayerPrefs.SetInt("tournament_secondMatch_Status",1);
		print("ikinci mac win");
		}
	}


    GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().playerTournamentMode();

    // The reward labels are set for the tier as on the loss path; the reward after a second win
    // comes from afterrewCount2.
    if (PlayerPrefs.GetInt("whichTournament") == 1)
	    {
	    GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
	    FixturStarting();
		fiksturbackbuttonClose();
		afterrewCount1.GetComponent<UILabel>().text = "25";
		afterrewCount2.GetComponent<UILabel>().text = "250";
		afterrewCount3.GetComponent<UILabel>().text = "100";
		   }
        else if (PlayerPrefs.GetInt("whichTournament") == 2){
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
        FixturStarting();
		fiksturbackbuttonClose();
		afterrewCount1.GetComponent<UILabel>().text = "60";
		afterrewCount2.GetComponent<UILabel>().text = "600";
		afterrewCount3.GetComponent<UILabel>().text = "300";
        }
        else if (PlayerPrefs.GetInt("whichTournament") == 3){
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
        FixturStarting();
		fiksturbackbuttonClose();
		afterrewCount1.GetComponent<UILabel>().text = "200";
		afterrewCount2.GetComponent<UILabel>().text = "1500";
		afterrewCount3.GetComponent<UILabel>().text = "800";
        }

    if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1)
	{
    if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1)
    {
	// After a first-stage win, the player can either start match 2 or go back to the menu.
	startSecondMatchAfterFirstWininTournament.SetActive(true);
    backMenuButtonAfterWin.SetActive(true);

	}
    else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1)
    {
   	getRewardAfterSecondWininTournament.SetActive(true);

	}
	}


fiksturStartbuttonMatch1.SetActive(false);
fiksturStartbuttonMatch2.SetActive(false);
getRewardButton.SetActive(false);
	GameObject.FindWithTag("goldSprite").gameObject.GetComponent<UISprite>().spriteName = "gold8";
    }

    /// <summary>
    /// Shared ending for all three reward claims. It waits 1 second, starts successendTournament,
    /// then waits another second. Both waits use scaled time, so they run longer when
    /// Time.timeScale is below 1.
    /// </summary>
    IEnumerator succTourAfterLossSec()
    {
    yield return new WaitForSeconds(1f);
    StartCoroutine(successendTournament());
    yield return new WaitForSeconds(1f);

    // Clearing the flag before returning to the menu sends later goals down the non-tournament
    // branches of redGoal_InFunction.
    PlayerPrefs.SetInt("isThisTournamentMatch",0);
    returnMenuinGameAfterTournamentEnds();

    }
    /// <summary>
    /// Leaves the game screen, then starts match 2 after 0.15 seconds of scaled time, once the menu
    /// transition has begun.
    /// </summary>
    IEnumerator succTourAfterWinFirst()
    {
     backMenuafterWinGameButtonFunc();
     yield return new WaitForSeconds(.15f);
     fiksturstartmatch2();
    }
    public void startSecondMatchAfterFirstWin()
    {
      StartCoroutine(succTourAfterWinFirst());
    }

    /// <summary>
    /// Claim after a first-stage loss. canClaimGold is cleared before any work, so repeat taps do
    /// nothing until canClaimGoldStatusChanger or other code sets it again. The amount is parsed
    /// from afterrewCount1, for example 200 for tier 3. int.Parse throws a FormatException if the
    /// label text is not an integer.
    /// </summary>
    public void getRewardAfterFirstLose()
    {
    if (canClaimGold)
    {
    StartCoroutine(canClaimGoldStatusChanger());
    canClaimGold = false;
    int rewardGold ;
	rewardGold = int.Parse(afterrewCount1.GetComponent<UILabel>().text);
	// The coroutine is started by name, which lets it be stopped with StopCoroutine using the same
	// string. The gold amount is passed as its single argument.
	StartCoroutine("gainGoldAnimAfterTournamentMatch",rewardGold);
	StartCoroutine(succTourAfterLossSec());

    }

    }
    /// <summary>
    /// Claim after a second-stage win, guarded the same way. For tier 1 it reads 250 from
    /// afterrewCount2.
    /// </summary>
    public void getRewardAfterSecondWin()
    {
    if (canClaimGold)
    {
    StartCoroutine(canClaimGoldStatusChanger());
    canClaimGold = false;
    int rewardGold ;
	rewardGold = int.Parse(afterrewCount2.GetComponent<UILabel>().text);
	StartCoroutine("gainGoldAnimAfterTournamentMatch",rewardGold);
	StartCoroutine(succTourAfterLossSec());

    }

    }

    /// <summary>
    /// Claim after a second-stage loss. For tier 1 it reads 100 from afterrewCount3.
    /// </summary>
    public void getRewardAfterSecondLose()
    {
    if (canClaimGold)
    {
    StartCoroutine(canClaimGoldStatusChanger());
    canClaimGold = false;
    int rewardGold ;
	rewardGold = int.Parse(afterrewCount3.GetComponent<UILabel>().text);
	StartCoroutine("gainGoldAnimAfterTournamentMatch",rewardGold);
	StartCoroutine(succTourAfterLossSec());

    }

    }
    /// <summary>
    /// The back button is shown by enabling its collider and making its sprite fully opaque.
    /// </summary>
    public void fiksturbackbuttonOpen()
    {
   	fiksturbackButton.GetComponent<BoxCollider>().enabled = true;
	fiksturbackButton.GetComponent<UISprite>().color = new Vector4(1f, 1f, 1f, 1f);

    }
    /// <summary>
    /// Hides the back button. Alpha 0 makes it invisible, and the disabled collider stops it from
    /// receiving taps while hidden.
    /// </summary>
    public void fiksturbackbuttonClose()
    {
   	fiksturbackButton.GetComponent<BoxCollider>().enabled = false;
	fiksturbackButton.GetComponent<UISprite>().color = new Vector4(1f,1f,1f,0f);
}

	/// <summary>
	/// Leaves the game screen for the menu. It hides the in-game panel by name and fades the main
	/// menu panel to alpha 1 over 0.55 seconds. It then moves out every control-button layout,
	/// whichever mode was played, resets the quit-time variables, stops any replay recording and
	/// closes the fixture.
	/// </summary>
	public void backMenuafterWinGameButtonFunc ()
	{
	StartCoroutine("panelDeaktif", ingamePanel);
	TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.55f, 1f);

	returnMenu_inGameWidgetsOutFunction ();
	oneplayer_onebuttonOut();
	oneplayer_twobuttonsOut();
	twoplayers_onebuttonOut();
	twoplayers_twobuttonsOut();
	penaltyMode_oneButtonOut();
	multiplayer_red_onebuttonOut();
	multiplayer_red_twobuttonsOut();
    multiplayer_blue_onebuttonOut();
	multiplayer_blue_twobuttonsOut();
	cpuvscpuOut();
		resetAllVariablesForQuit ();
	
		// Recording is stopped only when replays are on, the Everyplay object exists, it is
		// recording and the game is single player.
		if (replayMode && GameObject.Find ("Everyplay") && Everyplay.IsRecording() && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
		backButtonOutFunction();
     	    FixturClose();

	}


	/// <summary>
	/// Closes the end-game screen and returns to the menu. The time scale is restored first. The
	/// panel fades out over 0.3 seconds, and the banners and buttons slide up off screen over 0.4
	/// seconds with easeCurveOut.
	/// </summary>
	public void whoWins_OutFunction ()
	{
		Time.timeScale = _timeScale;
		TweenAlpha.Begin (GameObject.Find ("EndGamePanel").gameObject, 0.3f, 0);

		TweenPosition tweenPostBlue = TweenPosition.Begin (GameObject.Find ("BlueWins"), 0.4f, new Vector3 (0, 700, 0));
		tweenPostBlue.animationCurve = easeCurveOut;

		TweenPosition tweenPostRed = TweenPosition.Begin (GameObject.Find ("RedWins"), 0.4f, new Vector3 (0, 700, 0));
		tweenPostRed.animationCurve = easeCurveOut;

		TweenPosition tweenPostMenu = TweenPosition.Begin (GameObject.Find ("menuButtonEndGame"), 0.4f, new Vector3 (0, 803, 0));
		tweenPostMenu.animationCurve = easeCurveOut;

		TweenPosition tweenPostRematch = TweenPosition.Begin (GameObject.Find ("rematchButtonEndGame"), 0.4f, new Vector3 (0, 603, 0));
		tweenPostRematch.animationCurve = easeCurveOut;

		TweenPosition tweenPostFBshare = TweenPosition.Begin (GameObject.Find ("fbShareButtonEndGame"), 0.4f, new Vector3 (0, 701, 0));
		tweenPostFBshare.animationCurve = easeCurveOut;

		returnMenuinGame ();
		backButtonInFunction();

		if (replayMode && GameObject.Find ("Everyplay") && Everyplay.IsRecording() && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
	}

	/// <summary>
	/// Same tweens as whoWins_OutFunction for a rematch. It does not return to the menu and does
	/// not stop recording.
	/// </summary>
	public void whoWins_OutFunctionforRematch ()
	{
		Time.timeScale = _timeScale;
		TweenAlpha.Begin (GameObject.Find ("EndGamePanel").gameObject, 0.3f, 0);
		
		TweenPosition tweenPostBlue = TweenPosition.Begin (GameObject.Find ("BlueWins"), 0.4f, new Vector3 (0, 700, 0));
		tweenPostBlue.animationCurve = easeCurveOut;
		
		TweenPosition tweenPostRed = TweenPosition.Begin (GameObject.Find ("RedWins"), 0.4f, new Vector3 (0, 700, 0));
		tweenPostRed.animationCurve = easeCurveOut;
		
		TweenPosition tweenPostMenu = TweenPosition.Begin (GameObject.Find ("menuButtonEndGame"), 0.4f, new Vector3 (0, 803, 0));
		tweenPostMenu.animationCurve = easeCurveOut;
		
		TweenPosition tweenPostRematch = TweenPosition.Begin (GameObject.Find ("rematchButtonEndGame"), 0.4f, new Vector3 (0, 603, 0));
		tweenPostRematch.animationCurve = easeCurveOut;
		
		TweenPosition tweenPostFBshare = TweenPosition.Begin (GameObject.Find ("fbShareButtonEndGame"), 0.4f, new Vector3 (0, 701, 0));
		tweenPostFBshare.animationCurve = easeCurveOut;
		backButtonInFunction ();
	}

	/// <summary>
	/// Puts the ball back for a blue turn. sira_Red changes at once, but the physics reset waits
	/// 0.1 seconds of scaled time.
	/// </summary>
	public IEnumerator topResetforBlue ()
	{
		sira_Red = false;
		yield return new WaitForSeconds (0.1f);
		// Turning the body kinematic and back again, then clearing rotation and both velocities,
		// makes the ball start each round still and upright.
		_Top.gameObject.GetComponent<Rigidbody2D> ().isKinematic = true;
		_Top.gameObject.GetComponent<Rigidbody2D> ().isKinematic = false;
		_Top.gameObject.transform.eulerAngles = Vector3.zero;
		_Top.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;		_Top.gameObject.GetComponent<Rigidbody2D> ().angularVelocity = 0;
		_Top.gameObject.GetComponent<ballStart> ().stopFade ();
		_Top.gameObject.GetComponent<ballStart> ().startFade ();
		// The position is set on activeTop, while the physics changes above act on _Top.
		activeTop.gameObject.transform.position = new Vector3 (0, -1, 0);
	}


	/// <summary>
	/// Same reset as topResetforBlue, except it gives the turn to red.
	/// </summary>
	public IEnumerator topResetforRed ()
	{
		sira_Red = true;
		yield return new WaitForSeconds (0.1f);
		_Top.gameObject.GetComponent<Rigidbody2D> ().isKinematic = true;
		_Top.gameObject.GetComponent<Rigidbody2D> ().isKinematic = false;
		_Top.gameObject.transform.eulerAngles = Vector3.zero;
		_Top.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;		_Top.gameObject.GetComponent<Rigidbody2D> ().angularVelocity = 0;
		_Top.gameObject.GetComponent<ballStart> ().stopFade ();
		_Top.gameObject.GetComponent<ballStart> ().startFade ();
		activeTop.gameObject.transform.position = new Vector3 (0, -1, 0);
	}


	/// <summary>
	/// Moves both goals to scene objects found by name. GameObject.Find returns null when no active
	/// object has that name, which would make the next access throw.
	/// </summary>
	public void Kale_InFunction ()
	{
					
		blueKale.gameObject.transform.position = GameObject.Find ("BlueKaleSpawnPoint").gameObject.transform.position;

		redKale.gameObject.transform.position = GameObject.Find ("RedKaleSpawnPoint").gameObject.transform.position;
	
	}

	/// <summary>
	/// Moves the goals and the ball to their off-screen markers by name, then moves the players
	/// out.
	/// </summary>
	public void Kale_OutFunction ()
	{
		blueKale.gameObject.transform.position = GameObject.Find ("BlueKaleOutPoint").gameObject.transform.position;
		redKale.gameObject.transform.position = GameObject.Find ("RedKaleOutPoint").gameObject.transform.position;
		
		_Top.gameObject.transform.position = GameObject.Find ("BallOutPoint").gameObject.transform.position;
		playersOut ();

	}



	/// <summary>
	/// Full start of a round. Power-ups are reset and spawning is stopped, then restarted only when
	/// powerUps is on. Any recording is stopped before the variables, players and ball are reset,
	/// and a new recording starts afterwards. The start check does not test IsRecording.
	/// </summary>
	public void newRound ()
        {                

                activeTop.GetComponent <powerUps_>().fullReset();
                activeTop.GetComponent <powerUps_>().stoppowerUpSpawn();
                if (powerUps)
                        {
                        activeTop.GetComponent <powerUps_>().startpowerUpSpawn();
                        }

		if (replayMode && GameObject.Find("Everyplay") && Everyplay.IsRecording () && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
		resetAllVariablesForStart ();
		playersReset ();
				
				StartCoroutine (topResetforRed ());

		if (replayMode && GameObject.Find("Everyplay")&& PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StartRecording ();

		}
	}

	/// <summary>
	/// Lighter than newRound: it skips resetAllVariablesForStart and does not restart power-up
	/// spawning. It deletes the power-ups on the field and hands the ball to red.
	/// </summary>
	public void nextRoundforRed ()
	{
		
		activeTop.GetComponent <powerUps_>().fullReset();
                activeTop.GetComponent <powerUps_>().deleteCurrentPowerUps();
		
		if (replayMode && GameObject.Find("Everyplay") && Everyplay.IsRecording () && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
		playersReset ();
		
		StartCoroutine (topResetforRed ());
		
		if (replayMode && GameObject.Find("Everyplay")&& PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StartRecording ();	
		}
	}

	/// <summary>
	/// Same as nextRoundforRed, but the ball reset gives the turn to blue.
	/// </summary>
	public void nextRoundforBlue ()
	{
		activeTop.GetComponent <powerUps_>().fullReset();
                activeTop.GetComponent <powerUps_>().deleteCurrentPowerUps();
		
		if (replayMode && GameObject.Find("Everyplay") && Everyplay.IsRecording () && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
		playersReset ();
		StartCoroutine (topResetforBlue ());
		
		if (replayMode && GameObject.Find("Everyplay")&& PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StartRecording ();	
		}
	}
	
	/// <summary>
	/// Replay actions run only in single player with replays on and the Everyplay object present.
	/// </summary>
	public void watchGoal ()
	{
		if (replayMode && GameObject.Find ("Everyplay") && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().WatchGoal ();
		}
	}

	public void openEveryPlay ()
	{
		if (replayMode && GameObject.Find ("Everyplay") && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().OpenEveryPlayPanel ();
		}
	}
	
	/// <summary>
	/// The simulated kick runs only in single player.
	/// </summary>
	public void fakeBotJumperAfterSingle ()
	{
		if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			StartCoroutine("fakeBotJumperAfterSingleNum");
		}

	}

	/// <summary>
	/// Fakes button presses after a goal. It first waits a random 0.3 to 1.5 seconds of scaled
	/// time.
	/// </summary>
	IEnumerator fakeBotJumperAfterSingleNum ()
	{
		yield return new WaitForSeconds(Random.Range (0.3f, 1.5f));
		// The mode flag is read from the MainScript on the object named MainObj, not from this
		// instance.
		if (!GameObject.Find("MainObj").GetComponent<MainScript>()._cpuvscpumode) {

			// Outside CPU-vs-CPU mode, blue kicks only when sira_customizePanel is 0 or 1 and a
			// nickname is stored. The key is held for 0 to 0.32 seconds.
			if (PlayerPrefs.GetInt ("sira_customizePanel") == 0 || PlayerPrefs.GetInt ("sira_customizePanel") == 1) {
				if (PlayerPrefs.GetString ("myUserNickName") != string.Empty) {
					GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickHold ();
					yield return new WaitForSeconds (Random.Range (0.0f, 0.32f));
					GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickRelease ();
				}
			}
		} else {
			// The integer form of Random.Range excludes its upper bound, so x is 0 or 1. This
			// picks which side kicks first. The other side kicks after a gap of 0.1 to 0.42
			// seconds.
			int x = Random.Range(0,2);
			if(x == 0)
			{
						GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickHold ();
					yield return new WaitForSeconds (Random.Range (0.0f, 0.32f));
					GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickRelease ();
							yield return new WaitForSeconds (Random.Range (0.1f, 0.42f));
			GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickHold ();
					yield return new WaitForSeconds (Random.Range (0.0f, 0.32f));
					GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickRelease ();
			}
			else if(x == 1)
			{
						GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickHold ();
					yield return new WaitForSeconds (Random.Range (0.0f, 0.32f));
					GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickRelease ();
							yield return new WaitForSeconds (Random.Range (0.1f, 0.42f));
			GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickHold ();
					yield return new WaitForSeconds (Random.Range (0.0f, 0.32f));
					GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickRelease ();
			}

		}
		yield return new WaitForSeconds(0.5f);
	}
	
	/// <summary>
	/// Coroutine for a red goal. It celebrates, updates the score, slows time, shows the goal
	/// banner, then decides whether the match ends or the next round starts.
	/// </summary>
	public  IEnumerator redGoal_InFunction()
	{
		goalCheer ("Red");
		redGoalCelebrate();
		fakeBotJumperAfterSingle();
		GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay>().ShakeCam();
		// goalWidgetEnable stays true for the whole celebration and is cleared at the end of this
		// coroutine.
		goalWidgetEnable = true;

		
		// The replay button slides into view unless the EVERYPLAYFULLCLOSE pref is 1.
		if (replayMode && PlayerPrefs.GetInt ("isMultiplayer_") == 0 && PlayerPrefs.GetInt ("EVERYPLAYFULLCLOSE") != 1) {
			TweenPosition tweenPosReplayButton = TweenPosition.Begin (GameObject.Find ("replayButton"), 0.6f, new Vector3 (0, -250, 0));
			tweenPosReplayButton.animationCurve = easeCurveIn;
		}
		
		// These tests run before the score is incremented, so redTeamScore + 1 is the score after
		// this goal. For example, with goalThreshold 5 and a score of 4, the second branch plays
		// MacBitti and sets macBittimi. In endless mode when score + 1 equals the threshold, none
		// of the three branches runs.
		if (!endlessMode && redTeamScore + 1 != goalThreshold) {
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayBasket ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayGolAlkis ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayGoalHorn ();

		} else if (!endlessMode && redTeamScore + 1 == goalThreshold) {
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayBasket ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayGolAlkis ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayGoalHorn ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().MacBitti ();
			macBittimi = true;

		} else if (endlessMode && redTeamScore + 1 != goalThreshold) {
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayBasket ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayGolAlkis ();
			GameObject.Find ("effectSourceBall").gameObject.GetComponent<effectControllerBall> ().PlayGoalHorn ();
		}
		redTeamScore++;
		// The new score is saved to PlayerPrefs straight away, and every red score label is
		// updated.
		PlayerPrefs.SetInt ("redScorePref", redTeamScore);
		totalGoalCount++;
		
		for (int i = 0; i < redScoreStatusLabel.Length; i++)
			redScoreStatusLabel [i].gameObject.GetComponent<UILabel> ().text = redTeamScore.ToString ();

		// Back navigation is blocked during the celebration. The button comes back after the
		// banner closes.
		backButtonOutFunction();
		canClickBack = false;
		// Quarter-speed slow motion; for example, a _timeScale of 1 becomes 0.25. WaitForSeconds
		// uses scaled time, so the 1-second wait below lasts about 4 real seconds.
		Time.timeScale = _timeScale / 4;
		GameObject.Find ("goalSprite").gameObject.GetComponent<UISprite> ().spriteName = "redGoal";
		
		TweenAlpha.Begin (GameObject.Find ("GoalPanel").gameObject, 0.1f, 1);
			TweenScale.Begin (GameObject.Find ("goalSprite").gameObject, 0.2f, new Vector3 (0.8481383f, 1.9141530f, 0.7117156f));
				
		yield return new WaitForSeconds (1f);
		TweenScale.Begin (GameObject.Find ("goalSprite").gameObject, 0.2f, new Vector3 (0f, 0f, 0f));

		TweenAlpha.Begin (GameObject.Find ("GoalPanel").gameObject, 0.1f, 0);

		if (replayMode && GameObject.Find ("Everyplay") && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
		
		// The replay button leaves to the right and to the left in turn. The flag flips on each
		// goal, so consecutive goals alternate sides.
		if (replayMode && everyPlayButtonOnRight && PlayerPrefs.GetInt ("isMultiplayer_") == 0 && PlayerPrefs.GetInt ("EVERYPLAYFULLCLOSE") != 1) {
			TweenPosition tweenPosReplayButton = TweenPosition.Begin (GameObject.Find ("replayButton"), 0.6f, new Vector3 (1200, -250, 0));
			tweenPosReplayButton.animationCurve = easeCurveOut;
			everyPlayButtonOnRight = false;

		} else if (replayMode && !everyPlayButtonOnRight && PlayerPrefs.GetInt ("isMultiplayer_") == 0 && PlayerPrefs.GetInt ("EVERYPLAYFULLCLOSE") != 1) {
			TweenPosition tweenPosReplayButtonLeft = TweenPosition.Begin (GameObject.Find ("replayButton"), 0.6f, new Vector3 (-1200, -250, 0));
			tweenPosReplayButtonLeft.animationCurve = easeCurveOut;
			everyPlayButtonOnRight = true;
		}

		// Time is still at quarter speed here, so this wait lasts about 1 real second. Normal
		// speed is restored after it.
		yield return new WaitForSeconds (0.25f);
		backButtonInFunction();
		Time.timeScale = _timeScale;
		if (!endlessMode) {
			// When the match is won, the played-game count goes up and the end flag is set. Single
			// player then routes to the normal or tournament win screen by isThisTournamentMatch,
			// and power-up spawning stops in both cases.
			if (redTeamScore == goalThreshold) {
				PlayerPrefs.SetInt("playedGameCount",PlayerPrefs.GetInt("playedGameCount") + 1);
				StartCoroutine (gameAndAdsinComing ());
				gameEndFlag = true;

					if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
					if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 0) {
						redWins_InFunction ();
						activeTop.GetComponent<powerUps_>().stoppowerUpSpawn();
						} else {
						redWinsTournament_InFunction();
                        activeTop.GetComponent<powerUps_>().stoppowerUpSpawn();
						}
					

					// The tournament flag is still 1 here, because it is cleared only after a
					// reward claim. So the fixed 50-gold award goes only to non-tournament
					// one-player games.
					if (_1player && !_2players && PlayerPrefs.GetInt("isThisTournamentMatch") == 0) {
						StartCoroutine("gainGoldAnim",50);
					}
				}

				// Multiplayer ends through MultiEnds_InFunction(0) instead of the single-player
				// screens.
				if (PlayerPrefs.GetInt ("isMultiplayer_") == 1) {
					MultiEnds_InFunction (0);
				}

				
			} else {
				// After a red goal, blue gets the next turn.
				sira_Red = false;
				nextRoundforBlue ();
			}
		} else if (redTeamScore == goalThreshold) {
			StartCoroutine (gameAndAdsinComing ());
			gameEndFlag = true;
			redWins_InFunction ();
		} else {
			// Below the threshold in endless mode, every seventh red goal (7, 14, 21, ...) starts
			// the endless ad coroutine before the next round.
			if (redTeamScore % 7 == 0) {
                StartCoroutine(gameAndAdsinComingEndless());
			}
			nextRoundforBlue ();
		}
		goalWidgetEnable = false;
		
		Debug.Log ("red goal");
	}


	/// <summary>
	/// Starts goalCheerNum by name, which allows it to be stopped with
	/// StopCoroutine("goalCheerNum").
	/// </summary>
	public void goalCheer (string Side)
	{
		StartCoroutine ("goalCheerNum");
	}
}
