/*
 * Runs the goal, out and gold-reward sequences for MainScript, plus the sky setup and the light
 * and crowd flashes. When blue scores, blueGoal_InFunction plays sounds, adds to the score and
 * saves it, slows time while the goal panel shows, and then ends the match or passes the turn to
 * red. The out coroutines show an out panel and then hand over the next round. Each gold coroutine
 * adds its amount to the saved "currentGold_" total first, then tweens reward sprites into place
 * and refreshes every gold label. These steps share the class fields for scores, modes, flags and
 * scene objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public partial class MainScript : MonoBehaviour
{

	/// <summary>
	/// Blinks every light-cheer object six times, 0.1s on and 0.1s off, about 1.1s of scaled time
	/// in total. All the objects end inactive.
	/// </summary>
	IEnumerator goalCheerNum()
	{
		float waitTime = 0.1f;
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(false);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(false);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(false);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(false);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(false);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(waitTime);
		for (int i = 0; i < lightCheerObjs.Length; i++)
		{
			lightCheerObjs[i].gameObject.SetActive(false);
		}
	}

	public void setSky(int skyID)
	{
		// Each colour's RGB is a 0–255 value divided by 255 to fit Unity's 0–1 range.
		Vector4 colorGunduz = new Vector4(150f / 255f, 237f / 255f, 1, 1f / 51f);
		Vector4 colorGunBatimi = new Vector4(1, 122f / 255f, 87f / 255f, 1f / 51f);
		Vector4 colorGece = new Vector4(33f / 255f, 51f / 255f, 95f / 255f, 1f / 51f);

		// Only skyID 0, 1 or 2 changes the camera background and the spotlight sprites; any other
		// value leaves both as they were.
		if (skyID == 0)
		{
			GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().backgroundColor = colorGunduz;
			for (int i = 0; i < spotlightMainList.Length; i++)
			{
				spotlightMainList[i].GetComponent<SpriteRenderer>().sprite = spotSpriteGunduz;
			}
		}
		else if (skyID == 1)
		{
			GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().backgroundColor = colorGunBatimi;
			for (int i = 0; i < spotlightMainList.Length; i++)
			{
				spotlightMainList[i].GetComponent<SpriteRenderer>().sprite = spotSpriteGunBatimi;
			}
		}
		else if (skyID == 2)
		{
			GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().backgroundColor = colorGece;
			for (int i = 0; i < spotlightMainList.Length; i++)
			{
				spotlightMainList[i].GetComponent<SpriteRenderer>().sprite = spotSpriteGece;
			}
		}

		// The sky object whose index equals skyID is switched on and every other one is switched
		// off. For skyID 1 with three sky objects, only skyObjs[1] stays active. An out-of-range
		// ID switches them all off.
		for (int i = 0; i < skyObjs.Length; i++)
		{
			if (i == skyID) {
				skyObjs[i].SetActive(true);
			} else {
				skyObjs[i].SetActive(false);
			}
		}
	}

	void redGoalCelebrate()
	{
		crowdCelebrate();
		// Because the coroutine is started by name, it can also be stopped by name with
		// StopCoroutine.
		StartCoroutine("redGoalCelebrateNum");
	}

	public IEnumerator redGoalCelebrateNum () {
		redGoalFireworks.SetActive(true);
		// WaitForSeconds counts scaled time, so while a goal has time slowed this one second lasts
		// longer in real time.
		yield return new WaitForSeconds(1f);
		redGoalFireworks.SetActive(false);
	}

	void blueGoalCelebrate () {		
		crowdCelebrate();
		StartCoroutine("blueGoalCelebrateNum");
	}

	public IEnumerator blueGoalCelebrateNum () {
		blueGoalFireworks.SetActive(true);
		yield return new WaitForSeconds(1f);
		blueGoalFireworks.SetActive(false);
	}

	void crowdCelebrate() {
				StartCoroutine("crowdGoalCelebrateNum");
	}

	public IEnumerator crowdGoalCelebrateNum () {
		// Five on/off flashes of 0.3s each give nine waits, about 2.7 scaled seconds, and the
		// object ends inactive.
		float time = 0.3f;
		crowdFlashCelebObj.SetActive(true);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(false);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(true);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(false);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(true);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(false);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(true);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(false);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(true);
		yield return new WaitForSeconds(time);
		crowdFlashCelebObj.SetActive(false);
		}

	public IEnumerator blueGoal_InFunction()
	{
		goalCheer("Blue");
		blueGoalCelebrate();

		fakeBotJumperAfterSingle();
		GameObject.Find("Main Camera").gameObject.GetComponent<FPSDisplay>().ShakeCam();

		// Stays true for the whole sequence, through the slowed-time panel and the round decision,
		// until the final line resets it.
		goalWidgetEnable = true;

		// Slides the replay button into view at y −250; the button is moved off screen again after
		// the goal panel closes.
		if (replayMode && (PlayerPrefs.GetInt("isMultiplayer_") == 0) && (PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1))
		{
			TweenPosition tweenPosReplayButton = TweenPosition.Begin(GameObject.Find("replayButton"), 0.6f, new Vector3(0, -250, 0));
			tweenPosReplayButton.animationCurve = easeCurveIn;
		}




		// The branches check blueTeamScore + 1 because the score is incremented only after these
		// sounds play. In non-endless play, where Update sets goalThreshold to 3, a goal made at 2
		// points takes the second branch and plays the MacBitti sound.
		if (!endlessMode && blueTeamScore + 1 != goalThreshold)
		{
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayGolAlkis();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayGoalHorn();

		}
		else if (!endlessMode && blueTeamScore + 1 == goalThreshold)
		{
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayGolAlkis();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayGoalHorn();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().MacBitti();
		macBittimi = true;
		
		}
		else if (endlessMode && blueTeamScore + 1 != goalThreshold)
		{

		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayGolAlkis();
		GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayGoalHorn();
		}


		// The score is raised only after the sound choice, so every check from here on compares
		// the new score.
		blueTeamScore++;
		totalGoalCount++;
		// Saves the new score to PlayerPrefs as well as showing it on every blue score label.
		PlayerPrefs.SetInt("blueScorePref", blueTeamScore);
		for (int i = 0; i < blueScoreStatusLabel.Length; i++)
		{
			blueScoreStatusLabel[i].gameObject.GetComponent<UILabel>().text = blueTeamScore.ToString();
		}
		backButtonOutFunction();
		// Hiding the back button and blocking back clicks keeps the player from leaving
		// mid-sequence; both are restored after the slowed span.
		canClickBack = false;
		// A quarter of _timeScale makes each scaled second last four times as long in real time.
		// If _timeScale is 1, the 1s wait below takes about 4 real seconds.
		Time.timeScale = _timeScale / 4;
		GameObject.Find("goalSprite").gameObject.GetComponent<UISprite>().spriteName = "blueGoal";

		TweenAlpha.Begin(GameObject.Find("GoalPanel").gameObject, 0.1f, 1f);
		// The goal sprite scales up to this fixed non-uniform size and back to zero after the
		// wait; the panel fades in and out around it.
		TweenScale.Begin(GameObject.Find("goalSprite").gameObject, 0.2f, new Vector3(0.84813833f, 1.914153f, 0.7117156f));
		yield return new WaitForSeconds(1f);
		TweenScale.Begin(GameObject.Find("goalSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
		TweenAlpha.Begin(GameObject.Find("GoalPanel").gameObject, 0.1f, 0f);

		if (replayMode && GameObject.Find("Everyplay") && (PlayerPrefs.GetInt("isMultiplayer_") == 0))
		{
			GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
		}
		// The replay button exits to alternating sides: it leaves to x 1200 when the flag is set,
		// to x −1200 when it isn't, and the flag flips each time.
		if (replayMode && everyPlayButtonOnRight && (PlayerPrefs.GetInt("isMultiplayer_") == 0) && (PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1))
		{
			TweenPosition tweenPosReplayButton = TweenPosition.Begin(GameObject.Find("replayButton"), 0.85f, new Vector3(1200, -250, 0));
			tweenPosReplayButton.animationCurve = easeCurveOut;
			everyPlayButtonOnRight = false;
		}
		else if (replayMode && !everyPlayButtonOnRight && (PlayerPrefs.GetInt("isMultiplayer_") == 0) && (PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1))
		{
			TweenPosition tweenPosReplayButtonLeft = TweenPosition.Begin(GameObject.Find("replayButton"), 0.85f, new Vector3(-1200, -250, 0));
			tweenPosReplayButtonLeft.animationCurve = easeCurveOut;
			everyPlayButtonOnRight = true;
		}

		// This wait still runs at the reduced time scale, so the normal speed returns only after
		// it ends.
		yield return new WaitForSeconds(0.25f);
		backButtonInFunction();
		Time.timeScale = _timeScale;

		// Blue reached the goal-threshold
		if (!endlessMode)
		{
			if (blueTeamScore == goalThreshold)
			{
				// The played-game count is raised only when a non-endless match ends.
				PlayerPrefs.SetInt("playedGameCount", PlayerPrefs.GetInt("playedGameCount") + 1);	

							// The ad coroutine waits 0.05 scaled seconds, so gameEndFlag and the
							// win screen below are set up before the ad is requested.
							StartCoroutine (gameAndAdsinComing());
							gameEndFlag = true;

							// Single player branches on the saved tournament flag and stops
							// power-up spawning; multiplayer hands the result to
							// MultiEnds_InFunction with 1.
							if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
							{
								if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
								{
				blueWins_InFunction();
								activeTop.GetComponent<powerUps_>().stoppowerUpSpawn();
								} else
								{
								blueWinsTournament_InFunction();
								activeTop.GetComponent<powerUps_>().stoppowerUpSpawn();
								}
							}
							else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
							{

								MultiEnds_InFunction(1);
							}
					
			}
			else
			{
				// Marks that red takes the next turn before that round is started.
				sira_Red = true;
				nextRoundforRed(); // Red turn!
			}
		}
		else
		{
			if (blueTeamScore == goalThreshold)
			{
				StartCoroutine (gameAndAdsinComing());
				gameEndFlag = true;

				blueWins_InFunction(); // FINISH BLUE WIN
			}
			else
			{

				// Every seventh blue goal in endless mode starts an interstitial ad.
				if (blueTeamScore % 7 == 0)
				{
					StartCoroutine (gameAndAdsinComingEndless());
				}
				nextRoundforRed();
			}
		}



		// Clearing the flag last means it reads true during every wait above.
		goalWidgetEnable = false;
		Debug.Log("blue goal");
	}

	/// <summary>
	/// Waits 0.05 scaled seconds and then asks the adsManager on the PluginDeposu object to show an
	/// interstitial ad.
	/// </summary>
	IEnumerator gameAndAdsinComing() {
		yield return new WaitForSeconds(0.05f);
		GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
	}

	/// <summary>
	/// Does the same as gameAndAdsinComing; the endless-mode goal path starts this one.
	/// </summary>
	IEnumerator gameAndAdsinComingEndless() {
		yield return new WaitForSeconds(0.05f);
		GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
	}

	/// <summary>
	/// Handles an out by red: it shows the red out sprite, stops the replay recording when that
	/// applies, and starts red's next round. Unlike a goal, it changes neither scores nor time
	/// scale.
	/// </summary>
	public IEnumerator redAut_InFunction()
	{


		totalBoundCount++;
		backButtonOutFunction();

		GameObject.Find("autSprite").gameObject.GetComponent<UISprite>().spriteName = "redAut";
		TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 1f);
		TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(1f, 1f, 1f));
		// The panel stays up for 1.8 scaled seconds; then 1.1 more pass after it fades, before
		// recording stops and play resumes.
		yield return new WaitForSeconds(1.8f);
		TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
		TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 0f);

		yield return new WaitForSeconds(1.1f);
		if (replayMode && GameObject.Find("Everyplay") && (PlayerPrefs.GetInt("isMultiplayer_") == 0))
		{
			GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
		}


		backButtonInFunction();
		nextRoundforRed();
	}

	/// <summary>
	/// Works like redAut_InFunction with the blue out sprite, but hands the next round to blue.
	/// </summary>
	public IEnumerator blueAut_InFunction()
	{
		totalBoundCount++;
		backButtonOutFunction();
		GameObject.Find("autSprite").gameObject.GetComponent<UISprite>().spriteName = "blueAut";

		TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 1f);
		TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(1f, 1f, 1f));
		yield return new WaitForSeconds(1.8f);
		TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
		TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 0f);

		yield return new WaitForSeconds(1.1f);
		if (replayMode && GameObject.Find("Everyplay") && (PlayerPrefs.GetInt("isMultiplayer_") == 0))
		{
			GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
		}
		backButtonInFunction();

		nextRoundforBlue();
	}


	// Gold Bar code
	void gainGold(int amounth)
	{
	}

	/// <summary>
	/// Waits 0.65s, plays the win sound, and saves the gold before any tween. The three win sprites
	/// then snap to (−370, −310), grow one by one 0.1s apart, fly to (5, −7) and shrink one by one
	/// 0.15s apart.
	/// </summary>
	IEnumerator gainGoldAnim(int amounth)
	{
		yield return new WaitForSeconds(0.65f);
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		// The saved total changes here, before the animation plays, so stopping the coroutine
		// later still keeps the gold.
		PlayerPrefs.SetInt("currentGold_", (PlayerPrefs.GetInt("currentGold_") + amounth));

		// A 0.05s move works as a jump to the start point before the sprites are scaled up from
		// zero.
		TweenPosition.Begin(endGameWinSprite1, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(endGameWinSprite2, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(endGameWinSprite3, 0.05f, new Vector3(-370f, -310f, 0));
		yield return new WaitForSeconds(0.05f);
		TweenScale.Begin(endGameWinSprite1, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(endGameWinSprite2, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(endGameWinSprite3, 0.1f, Vector3.one);
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		TweenPosition.Begin(endGameWinSprite1, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(endGameWinSprite2, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(endGameWinSprite3, 0.5f, new Vector3(5f, -7f, 0));
		TweenScale.Begin(endGameWinSprite1, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);
		TweenScale.Begin(endGameWinSprite2, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);

		TweenScale.Begin(endGameWinSprite3, 0.65f, Vector3.zero);

		// Runs about 1.4 scaled seconds after the start (0.65 + 0.05 + 0.1 × 4 + 0.15 × 2), while
		// the last sprite is still shrinking. Each gold label then shows the saved total.
		for (int goldBarLabelCount = 0; goldBarLabelCount < gameObject.GetComponent<Customization>().goldBarLabels.Length; goldBarLabelCount++)
		{
			gameObject.GetComponent<Customization>().goldBarLabels[goldBarLabelCount].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
		}
	}

	/// <summary>
	/// Uses the same timing and positions as gainGoldAnim, but on the multiplayer end-screen
	/// sprites.
	/// </summary>
	IEnumerator gainGoldAnimMultiEnds(int amounth)
	{
		yield return new WaitForSeconds(0.65f);
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		PlayerPrefs.SetInt("currentGold_", (PlayerPrefs.GetInt("currentGold_") + amounth));

		TweenPosition.Begin(endGameMultiWinSprite1, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(endGameMultiWinSprite2, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(endGameMultiWinSprite3, 0.05f, new Vector3(-370f, -310f, 0));
		yield return new WaitForSeconds(0.05f);
		TweenScale.Begin(endGameMultiWinSprite1, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(endGameMultiWinSprite2, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(endGameMultiWinSprite3, 0.1f, Vector3.one);
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();

		TweenPosition.Begin(endGameMultiWinSprite1, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(endGameMultiWinSprite2, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(endGameMultiWinSprite3, 0.5f, new Vector3(5f, -7f, 0));
		
		TweenScale.Begin(endGameMultiWinSprite1, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);
		TweenScale.Begin(endGameMultiWinSprite2, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);

		TweenScale.Begin(endGameMultiWinSprite3, 0.65f, Vector3.zero);
		

		for (int goldBarLabelCount = 0; goldBarLabelCount < gameObject.GetComponent<Customization>().goldBarLabels.Length; goldBarLabelCount++)
		{
			gameObject.GetComponent<Customization>().goldBarLabels[goldBarLabelCount].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
		}
	}

	
	/// <summary>
	/// Starts without the 0.65s delay and animates a single sprite, starting from (−440, −310)
	/// instead of (−370, −310).
	/// </summary>
	public IEnumerator gainGoldAnimTournament(int amounth)
	{
				GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		// As in the other gold coroutines, the gold is saved before the animation.
		PlayerPrefs.SetInt("currentGold_", (PlayerPrefs.GetInt("currentGold_") + amounth));

		TweenPosition.Begin(tournamentgoldSpriteWin, 0.05f, new Vector3(-440f, -310f, 0));
		yield return new WaitForSeconds(0.05f);
		TweenScale.Begin(tournamentgoldSpriteWin, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(tournamentgoldSpriteWin, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(tournamentgoldSpriteWin, 0.65f, Vector3.zero);

		for (int goldBarLabelCount = 0; goldBarLabelCount < gameObject.GetComponent<Customization>().goldBarLabels.Length; goldBarLabelCount++)
		{
			gameObject.GetComponent<Customization>().goldBarLabels[goldBarLabelCount].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
		}
	}

	/// <summary>
	/// Animates like gainGoldAnim without the opening delay, using the daily-reward sprites. After
	/// the labels update it waits 1.25 scaled seconds, then closes the daily panel through the
	/// MainMenuScript on MainMenuButtonsPanel.
	/// </summary>
	public IEnumerator gainGoldAnimDailyRew(int amounth)
	{
				GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		PlayerPrefs.SetInt("currentGold_", (PlayerPrefs.GetInt("currentGold_") + amounth));

		TweenPosition.Begin(dailygoldSpriteWin, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(dailygoldSpriteWin2, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(dailygoldSpriteWin3, 0.05f, new Vector3(-370f, -310f, 0));
		yield return new WaitForSeconds(0.05f);
		TweenScale.Begin(dailygoldSpriteWin, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(dailygoldSpriteWin2, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(dailygoldSpriteWin3, 0.1f, Vector3.one);
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		TweenPosition.Begin(dailygoldSpriteWin, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(dailygoldSpriteWin2, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(dailygoldSpriteWin3, 0.5f, new Vector3(5f, -7f, 0));
		TweenScale.Begin(dailygoldSpriteWin, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);
		TweenScale.Begin(dailygoldSpriteWin2, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);
		TweenScale.Begin(dailygoldSpriteWin3, 0.65f, Vector3.zero);


		for (int goldBarLabelCount = 0; goldBarLabelCount < gameObject.GetComponent<Customization>().goldBarLabels.Length; goldBarLabelCount++)
		{
			gameObject.GetComponent<Customization>().goldBarLabels[goldBarLabelCount].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
		}
		// This pause lets the last sprite finish its 0.65s shrink before the panel closes.
		yield return new WaitForSeconds(1.25f);
		// close daily full
		GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeDailyFull();
	}

	/// <summary>
	/// Uses the same sequence as the daily reward on the rewAfterAfter sprites, but ends once the
	/// labels are updated and closes no panel.
	/// </summary>
	public IEnumerator gainGoldAnimAfterTournamentMatch(int amounth)
	{
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		PlayerPrefs.SetInt("currentGold_", (PlayerPrefs.GetInt("currentGold_") + amounth));

		TweenPosition.Begin(rewAfterAfter1, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(rewAfterAfter2, 0.05f, new Vector3(-370f, -310f, 0));
		TweenPosition.Begin(rewAfterAfter3, 0.05f, new Vector3(-370f, -310f, 0));
		yield return new WaitForSeconds(0.05f);
		TweenScale.Begin(rewAfterAfter1, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(rewAfterAfter2, 0.1f, Vector3.one);
		yield return new WaitForSeconds(0.1f);
		TweenScale.Begin(rewAfterAfter3, 0.1f, Vector3.one);
		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		TweenPosition.Begin(rewAfterAfter1, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(rewAfterAfter2, 0.5f, new Vector3(5f, -7f, 0));
		yield return new WaitForSeconds(0.1f);
		TweenPosition.Begin(rewAfterAfter3, 0.5f, new Vector3(5f, -7f, 0));
		TweenScale.Begin(rewAfterAfter1, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);
		TweenScale.Begin(rewAfterAfter2, 0.65f, Vector3.zero);
		yield return new WaitForSeconds(0.15f);
		TweenScale.Begin(rewAfterAfter3, 0.65f, Vector3.zero);


		for (int goldBarLabelCount = 0; goldBarLabelCount < gameObject.GetComponent<Customization>().goldBarLabels.Length; goldBarLabelCount++)
		{
			gameObject.GetComponent<Customization>().goldBarLabels[goldBarLabelCount].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
		}
	}

	/// <summary>
	/// Sets canClaimGold to false for 3 scaled seconds, so a second claim can't start while one is
	/// animating. A faster or slower time scale shortens or stretches that span in real time.
	/// </summary>
	IEnumerator canClaimGoldStatusChanger()
	{
		canClaimGold = false;
		yield return new WaitForSeconds(3f);
		canClaimGold = true;
	}
}
