/*
 * Runs the tournament bracket screen and a set of modal menu panels, with all tournament progress
 * kept in PlayerPrefs. The tournament_1/2/3 entry points check an unlock key and the gold balance,
 * then take the entry fee and set is_in_tournament and whichTournament. They then open country
 * selection, or go straight to FixturStarting once a country has been chosen. FixturStarting reads
 * whichTournament, tournamentMatchStatus and the per-match status keys to fill the prize labels,
 * place the flags and start the matching animation coroutines. Each open/close pair sets or clears
 * a bool flag and fades the panel's alpha to 1 or 0; closing also hands the panel to panelDeaktif.
 */
using UnityEngine;
using System;
using System.Text;

public partial class MainScript : MonoBehaviour {

	/// <summary>
	/// Expects currentCountry, oppCountry_id1..3 and whichTournament to be stored already.
	/// FixturOpen runs first and hides every result, reward and start button before the branches
	/// below start their coroutines.
	/// </summary>
	public void FixturStarting(){
		FixturOpen ();


		// Champion and runner-up prize labels and the cup tint depend on the tier. If
		// whichTournament is not 1, 2 or 3, the labels and colour keep whatever they last showed.
		if (PlayerPrefs.GetInt ("whichTournament") == 1) {
			champLabel.GetComponent <UILabel>().text="250";
			runnerupLabel.GetComponent <UILabel>().text="100";
			fixCupSprite.GetComponent <UISprite>().color=new Color(0.7294118f,0.49019608f,0.07058824f,1f);
		} else if(PlayerPrefs.GetInt ("whichTournament") == 2){
			champLabel.GetComponent <UILabel>().text="600";
			runnerupLabel.GetComponent <UILabel>().text="300";
			fixCupSprite.GetComponent <UISprite>().color=new Color(0.9843137f,0.9843137f,0.9843137f,1f);
		} else if(PlayerPrefs.GetInt ("whichTournament") == 3){
			champLabel.GetComponent <UILabel>().text="1500";
			runnerupLabel.GetComponent <UILabel>().text="800";
			fixCupSprite.GetComponent <UISprite>().color=new Color(0.8627451f,1f,0f,1f);
		}

		// Tweens all four flag rows to local position (0,1,0) over 0.01 s, which resets them
		// almost at once before the bracket coroutines move them.
		TweenPosition.Begin (cflag_rows [0], 0.01f, new Vector3 (0, 1, 0));
		TweenPosition.Begin (cflag_rows [1], 0.01f, new Vector3 (0, 1, 0));
		TweenPosition.Begin (cflag_rows [2], 0.01f, new Vector3 (0, 1, 0));
		TweenPosition.Begin (cflag_rows [3], 0.01f, new Vector3 (0, 1, 0));

		// Row 0 is the player's own flag, taken straight from currentCountry. Rows 1 to 3 index
		// countriesIOC by the stored opponent ids, so each id must be a valid index into that
		// array.
		cflag_rows [0].GetComponent<UISprite> ().spriteName = PlayerPrefs.GetString ("currentCountry");
		cflag_rows [1].GetComponent<UISprite> ().spriteName = countriesIOC [PlayerPrefs.GetInt ("oppCountry_id1")];
		cflag_rows [2].GetComponent<UISprite> ().spriteName = countriesIOC [PlayerPrefs.GetInt ("oppCountry_id2")];
		cflag_rows [3].GetComponent<UISprite> ().spriteName = countriesIOC [PlayerPrefs.GetInt ("oppCountry_id3")];


		// Status 0 means no match has been played yet. Only the player's row and row 1 are
		// started, followed by startNumeratorFor1.
		if (PlayerPrefs.GetInt ("tournamentMatchStatus") == 0) 
		{
			StartCoroutine ("flagMove1UpLeft",cflag_rows[0]);
			StartCoroutine ("flagMove1UpRight",cflag_rows[1]);
			StartCoroutine (startNumeratorFor1 ());
		}
		else if (PlayerPrefs.GetInt ("tournamentMatchStatus") != 0 && PlayerPrefs.GetInt ("tournamentMatchStatus") == 1)
		{
			// After the first match, a win moves row 0 forward. sagAltKazanan picks the finalist
			// from the other pair: 0 moves row 2, and any other value moves row 3.
			if (PlayerPrefs.GetInt ("tournament_firstMatch_Status") == 1) 
			{
				StartCoroutine ("flagMove1UpRightWinFirst",cflag_rows[0]);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMove1UpRightWinFirst", cflag_rows[2]);
				} else {
					StartCoroutine ("flagMove1UpLeftWinFirst", cflag_rows[3]);
				}

				StartCoroutine (startNumeratorFor2 ());
			}
			else 
			{
				// lose 1
				if (PlayerPrefs.GetInt ("whichTournament")==1) 
				{
					// Tiers 1 and 2 pay one tenth of the champion prize set above (25, 60); tier
					// 3 pays 200, not 150, so each tier's values must be edited separately.
					getRewardText_afterEndTournamentFirstLoss.GetComponent<UILabel>().text="25";
					getRewardText.GetComponent<UILabel>().text="25";
				} 
				else if(PlayerPrefs.GetInt ("whichTournament")==2)
				{
					getRewardText_afterEndTournamentFirstLoss.GetComponent<UILabel>().text="60";
					getRewardText.GetComponent<UILabel>().text="60";
				}
				else if(PlayerPrefs.GetInt ("whichTournament")==3)
				{
					getRewardText_afterEndTournamentFirstLoss.GetComponent<UILabel>().text="200";
					getRewardText.GetComponent<UILabel>().text="200";
				}

				// On a first-match loss, row 1 advances in place of the player's row 0. The other
				// pair's finalist is chosen by the same sagAltKazanan rule.
				StartCoroutine ("flagMove1UpLeftWinFirst",cflag_rows[1]);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMove1UpRightWinFirst", cflag_rows[2]);
				} else {
					StartCoroutine ("flagMove1UpLeftWinFirst", cflag_rows[3]);
				}

				// With int arguments, Random.Range(0, 2) returns 0 or 1. A 0 makes row 1 win
				// through flagMoveWin2. A 1 makes the other pair's finalist win (row 2 if
				// sagAltKazanan is 0, else row 3). The draw is made on every call, so reopening
				// the bracket can show a different winner.
				int _gecisNo=UnityEngine.Random.Range (0, 2);
				if (_gecisNo == 0) {
					StartCoroutine("flagMoveWin2",cflag_rows[1]);
				}else if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMoveWin3", cflag_rows[2]);
				} else {
					StartCoroutine ("flagMoveWin4", cflag_rows[3]);
				}



			}
		}
		else if (PlayerPrefs.GetInt ("tournamentMatchStatus") != 0 && PlayerPrefs.GetInt ("tournamentMatchStatus") == 2)
		{
			// A second-match win sets tournament_Ncompleted_1time for the current tier.
			// tournament_2 and tournament_3 check these keys to unlock: winning tier 1 opens tier
			// 2, and winning tier 2 opens tier 3. The reward shown equals the champion prize set
			// at the top.
			if (PlayerPrefs.GetInt ("tournament_secondMatch_Status") == 1) {
				//win
				if (PlayerPrefs.GetInt ("whichTournament") == 1) 
				{
					PlayerPrefs.SetInt ("tournament_1completed_1time", 1);
					getRewardText_afterEndTournament.GetComponent<UILabel>().text="250";
					getRewardText.GetComponent<UILabel>().text="250";
					print("1 - 250");
				} 
				else if(PlayerPrefs.GetInt ("whichTournament")==2)
				{
					PlayerPrefs.SetInt ("tournament_2completed_1time", 1);
					getRewardText_afterEndTournament.GetComponent<UILabel>().text="600";
					getRewardText.GetComponent<UILabel>().text="600";
					print("2 - 600");
				}
				else if(PlayerPrefs.GetInt ("whichTournament")==3)
				{
					PlayerPrefs.SetInt ("tournament_3completed_1time", 1);
					getRewardText_afterEndTournament.GetComponent<UILabel>().text="1500";
					getRewardText.GetComponent<UILabel>().text="1500";
					print("3 - 1500");
				}

				StartCoroutine ("flagMove1UpRightWinFirst",cflag_rows[0]);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMove1UpRightWinFirst", cflag_rows[2]);
				} else {
					StartCoroutine ("flagMove1UpLeftWinFirst", cflag_rows[3]);
				}

				// Row 0 is both moved into the final slot and started on the winner animation.
				StartCoroutine("flagMoveWin1",cflag_rows[0]);

			} else 
			{
				//lose 2
				if (PlayerPrefs.GetInt ("whichTournament")==1) 
				{
					// A second-match loss pays the runner-up prize from the top labels: 100, 300
					// or 800 for tiers 1 to 3.
					getRewardText_afterEndTournamentSecLoss.GetComponent<UILabel>().text="100";
					getRewardText.GetComponent<UILabel>().text="100";
				} 
				else if(PlayerPrefs.GetInt ("whichTournament")==2)
				{
					getRewardText_afterEndTournamentSecLoss.GetComponent<UILabel>().text="300";
					getRewardText.GetComponent<UILabel>().text="300";
				}
				else if(PlayerPrefs.GetInt ("whichTournament")==3)
				{
					getRewardText_afterEndTournamentSecLoss.GetComponent<UILabel>().text="800";
					getRewardText.GetComponent<UILabel>().text="800";
				}

				StartCoroutine ("flagMove1UpRightWinFirst",cflag_rows[0]);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMove1UpRightWinFirst", cflag_rows[2]);
				} else {
					StartCoroutine ("flagMove1UpLeftWinFirst", cflag_rows[3]);
				}

				// After a final loss, the winner is always the other pair's finalist, chosen by
				// the same sagAltKazanan value used just above.
				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMoveWin3", cflag_rows[2]);
				} else {
					StartCoroutine ("flagMoveWin4", cflag_rows[3]);
				}
			}
		}
	}


	/// <summary>
	/// Closes the bracket and hands control back to the tournament mode screen through
	/// MainMenuScript.playerTournamentMode.
	/// </summary>
	public void fixturBack()
	{
		FixturClose ();
		GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().playerTournamentMode();
	}





	/// <summary>
	/// Turns off every result, reward and start button, so later steps must switch on only the ones
	/// that apply. It then shows the panel and fades it in over 0.3 s.
	/// </summary>
	public void FixturOpen()
	{
		fiksturbackbuttonOpen ();
		backMenuButtonAfterWin.SetActive (false);
		startSecondMatchAfterFirstWininTournament.SetActive(false);
		getRewardAfterFirstLoseinTournament.SetActive(false);
		getRewardAfterSecondWininTournament.SetActive(false);
		getRewardAfterSecondLoseinTournament.SetActive(false);
		fiksturStartbuttonMatch1.SetActive(false);
		fiksturStartbuttonMatch2.SetActive(false);
		getRewardButton.SetActive(false);
		inFixtureOpenFlag = true;

		fixturPanel.SetActive (true);
		TweenAlpha.Begin (fixturPanel, 0.3f, 1);
	}
	/// <summary>
	/// SetActive(false) is not called here. The panel is passed to the panelDeaktif coroutine while
	/// its alpha fades to 0 over 0.3 s.
	/// </summary>
	public void FixturClose()
	{
		getRewardButton.SetActive(false);
		fiksturStartbuttonMatch1.SetActive(false);
		fiksturStartbuttonMatch2.SetActive(false);
		inFixtureOpenFlag = false;
		StartCoroutine ("panelDeaktif",fixturPanel);
		TweenAlpha.Begin (fixturPanel, 0.3f, 0);
	}
	/// <summary>
	/// Also starts the requestVideoAds coroutine each time the panel opens.
	/// </summary>
	public void insuffGoldOpen()
	{
		StartCoroutine (requestVideoAds ());
		insufficientGoldOpenFlag = true;
		insuffPanel.SetActive (true);
		TweenAlpha.Begin (insuffPanel, 0.3f, 1);
	}
	public void insuffGoldClose()
	{
		insufficientGoldOpenFlag = false;
		StartCoroutine ("panelDeaktif",insuffPanel);
		TweenAlpha.Begin (insuffPanel, 0.3f, 0);
	}

	/// <summary>
	/// Moves the four customization dummies and every dummiesForMPEnd entry to (1000,1000,1000),
	/// out of the way while this panel is up. insuffGold_formClose puts them back.
	/// </summary>
	public void insuffGold_formOpen()
	{
		StartCoroutine (requestVideoAds ());
		insufficientGoldFormOpenFlag = true;
		insuffGoldinFormPanel.SetActive (true);
		TweenAlpha.Begin (insuffGoldinFormPanel, 0.3f, 1);

		Vector3 pos=new Vector3(1000f,1000f,1000f);
		this.gameObject.GetComponent<Customization> ().dummybluepivot.transform.position = pos;
		this.gameObject.GetComponent<Customization> ().dummyblueguard.transform.position = pos;
		this.gameObject.GetComponent<Customization> ().dummyredpivot.transform.position = pos;
		this.gameObject.GetComponent<Customization> ().dummyredguard.transform.position = pos;

		for (int i=0;i<dummiesForMPEnd.Length;i++) 
		{
			dummiesForMPEnd [i].transform.position = pos;
		}
	}
	/// <summary>
	/// Restores the dummies from startDummyPositions: indices 0 to 3 for the four named dummies and
	/// 4+i for dummiesForMPEnd[i]. The array therefore needs at least 4 + dummiesForMPEnd.Length
	/// entries; with 3 extra dummies it needs 7.
	/// </summary>
	public void insuffGold_formClose()
	{
		insufficientGoldFormOpenFlag = false;
		StartCoroutine ("panelDeaktif",insuffGoldinFormPanel);
		TweenAlpha.Begin (insuffGoldinFormPanel, 0.3f, 0);
		this.gameObject.GetComponent<Customization> ().dummybluepivot.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [0];
		this.gameObject.GetComponent<Customization> ().dummyblueguard.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [1];
		this.gameObject.GetComponent<Customization> ().dummyredpivot.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [2];
		this.gameObject.GetComponent<Customization> ().dummyredguard.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [3];
		for (int i=0;i<dummiesForMPEnd.Length;i++) 
		{
			dummiesForMPEnd [i].transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [4+i];
		}
	}



	/// <summary>
	/// Besides showing the panel, this calls dailyAc on MainMenuScript. The matching close fades
	/// out in 0.2 s rather than 0.3 s.
	/// </summary>
	public void dailyRewPanelOpen()
	{
		dailyRewardOpenFlag = true;
		dailyRewPanel.SetActive (true);
		TweenAlpha.Begin (dailyRewPanel, 0.3f, 1);

		GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().dailyAc();
	}
	public void dailyRewPanelClose()
	{
		dailyRewardOpenFlag = false;
		StartCoroutine ("panelDeaktif",dailyRewPanel);
		TweenAlpha.Begin (dailyRewPanel, 0.2f, 0);
	}



	public void youCantRestartOpen()
	{
		youcantrestartFlag = true;
		youcantrestartPanel.SetActive (true);
		TweenAlpha.Begin (youcantrestartPanel, 0.3f, 1);
	}
	public void youCantRestartClose()
	{
		youcantrestartFlag = false;
		StartCoroutine ("panelDeaktif",youcantrestartPanel);
		TweenAlpha.Begin (youcantrestartPanel, 0.3f, 0);
	}

	public void amateurNeedOpen()
	{
		inNeedCompleteAmateur = true;
		needAmateurPanel.SetActive (true);
		TweenAlpha.Begin (needAmateurPanel, 0.3f, 1);

	}
	public void amateurNeedClose()
	{
		StartCoroutine ("panelDeaktif",needAmateurPanel);
		inNeedCompleteAmateur = false;
		TweenAlpha.Begin (needAmateurPanel, 0.3f, 0);

	}


	public void firstRegisterOpen()
	{
		firstRegistertoMultiplayer = true;
		firstRegisterScreenPanel.SetActive (true);
		TweenAlpha.Begin (firstRegisterScreenPanel, 0.3f, 1);

	}
	public void firstRegisterClose()
	{
		StartCoroutine ("panelDeaktif",firstRegisterScreenPanel);
		firstRegistertoMultiplayer = false;
		TweenAlpha.Begin (firstRegisterScreenPanel, 0.3f, 0);

	}

	/// <summary>
	/// Gives a void entry point that starts the requestVideoAds coroutine.
	/// </summary>
	public void requestVideoAdsFunc()
	{
		StartCoroutine (requestVideoAds ());
	}


	/// <summary>
	/// Works like insuffGold_formOpen: it requests video ads and parks all dummies at
	/// (1000,1000,1000) until inGoldPanelClose restores them from startDummyPositions.
	/// </summary>
	public void inGoldPanelOpen()
	{
		StartCoroutine (requestVideoAds ());
		inClickGoldOpenFlag = true;
		clickGoldPanel.SetActive (true);
		TweenAlpha.Begin (clickGoldPanel, 0.3f, 1);

		Vector3 pos=new Vector3(1000f,1000f,1000f);
		this.gameObject.GetComponent<Customization> ().dummybluepivot.transform.position = pos;
		this.gameObject.GetComponent<Customization> ().dummyblueguard.transform.position = pos;
		this.gameObject.GetComponent<Customization> ().dummyredpivot.transform.position = pos;
		this.gameObject.GetComponent<Customization> ().dummyredguard.transform.position = pos;

		for (int i=0;i<dummiesForMPEnd.Length;i++) 
		{
			dummiesForMPEnd [i].transform.position = pos;
		}

	}
	/// <summary>
	/// Uses the same index layout as insuffGold_formClose: startDummyPositions[0..3] for the named
	/// dummies, then 4+i for each dummiesForMPEnd entry.
	/// </summary>
	public void inGoldPanelClose()
	{
		StartCoroutine ("panelDeaktif",clickGoldPanel);
		inClickGoldOpenFlag = false;
		TweenAlpha.Begin (clickGoldPanel, 0.3f, 0);
		this.gameObject.GetComponent<Customization> ().dummybluepivot.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [0];
		this.gameObject.GetComponent<Customization> ().dummyblueguard.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [1];
		this.gameObject.GetComponent<Customization> ().dummyredpivot.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [2];
		this.gameObject.GetComponent<Customization> ().dummyredguard.transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [3];

		for (int i=0;i<dummiesForMPEnd.Length;i++) 
		{
			dummiesForMPEnd [i].transform.position = this.gameObject.GetComponent<Customization> ().startDummyPositions [4+i];
		}
	}

	public void tournamentSureQuitOpen()
	{
		tournamentSureQuitFlag = true;
		tournamentSurePanel.SetActive (true);
		TweenAlpha.Begin (tournamentSurePanel , 0.3f, 1);
	}
	public void tournamentSureQuitClose()
	{
		StartCoroutine ("panelDeaktif",tournamentSurePanel);
		tournamentSureQuitFlag = false;
		TweenAlpha.Begin (tournamentSurePanel, 0.3f, 0);
	}
	/// <summary>
	/// Closes the confirmation and the in-game panel, fades the main menu back in, and runs every
	/// *Out method so no control layout stays on screen. It then resets match state through
	/// resetAllVariablesForQuit.
	/// </summary>
	public void tournamentSureQuitCloseLEAVEGAME(){
	StartCoroutine ("panelDeaktif",tournamentSurePanel);
		tournamentSureQuitFlag = false;
		TweenAlpha.Begin (tournamentSurePanel, 0.3f, 0);

		StartCoroutine ("panelDeaktif",ingamePanel);
		// turnedMenuCount goes up by one only when macBittimi is false.
		if (macBittimi == false) {
			PlayerPrefs.SetInt ("turnedMenuCount", PlayerPrefs.GetInt ("turnedMenuCount") + 1);
		}

		GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().showIntAd ();
		TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.55f, 1);
		returnMenu_inGameWidgetsOutFunction ();
		oneplayer_onebuttonOut ();
		oneplayer_twobuttonsOut ();
		twoplayers_onebuttonOut ();
		twoplayers_twobuttonsOut ();
		penaltyMode_oneButtonOut ();
		multiplayer_red_onebuttonOut ();
		multiplayer_red_twobuttonsOut ();
		multiplayer_blue_onebuttonOut ();
		multiplayer_blue_twobuttonsOut ();
		cpuvscpuOut ();

		resetAllVariablesForQuit ();
		// Each condition is checked only if the one before it passed. Everyplay.IsRecording is
		// therefore called only when replayMode is true and an Everyplay object exists. Recording
		// is stopped only when isMultiplayer_ is 0.
		if (replayMode == true && GameObject.Find ("Everyplay") && Everyplay.IsRecording () == true && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
		}
	}



	/// <summary>
	/// Puts car 1 back at (-12, -3) with the z of BluePlayer1SpawnPoint and zero rotation. It
	/// zeroes linear and angular velocity on the body, both wheel pivots and both wheels, so no
	/// motion carries into the next round.
	/// </summary>
	public void araba1reset()
	{
		Car_1.gameObject.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		Car_1.gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0;
		Car_1.gameObject.transform.position = new Vector3 (-12, -3, GameObject.Find("BluePlayer1SpawnPoint").gameObject.transform.position.z);
		Car_1.gameObject.transform.rotation = Quaternion.Euler(0,0,0);
		Car_1.gameObject.transform.FindChild ("BackWheelPivot").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_1.gameObject.transform.FindChild ("FrontWheelPivot").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_1.gameObject.transform.FindChild ("BackWheelPivot").GetComponent<Rigidbody2D> ().angularVelocity = 0;
		Car_1.gameObject.transform.FindChild ("FrontWheelPivot").GetComponent<Rigidbody2D> ().angularVelocity = 0;

		Car_1.gameObject.transform.FindChild ("BackWheelPivot").gameObject.transform.FindChild ("BackWheel").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_1.gameObject.transform.FindChild ("FrontWheelPivot").gameObject.transform.FindChild ("FrontWheel").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_1.gameObject.transform.FindChild ("BackWheelPivot").gameObject.transform.FindChild ("BackWheel").GetComponent<Rigidbody2D> ().angularVelocity = 0;
		Car_1.gameObject.transform.FindChild ("FrontWheelPivot").gameObject.transform.FindChild ("FrontWheel").GetComponent<Rigidbody2D> ().angularVelocity = 0;


		// Sets six bool flags on CarController2D to false, so the controller restarts with none of
		// them set.
		Car_1.gameObject.GetComponent<CarController2D> ().ontekeryerdemi = false;
		Car_1.gameObject.GetComponent<CarController2D> ().arkatekeryerdemi = false;
		Car_1.gameObject.GetComponent<CarController2D> ().arac1_sagbutonbasilimi = false;
		Car_1.gameObject.GetComponent<CarController2D> ().arac1_solbutonbasilimi = false;
		Car_1.gameObject.GetComponent<CarController2D> ().firstHitGround = false;
		Car_1.gameObject.GetComponent<CarController2D> ().carFirstHitGround = false;

	}

	/// <summary>
	/// Mirrors araba1reset for car 2: x is +12 instead of -12, the z comes from
	/// RedPlayer1SpawnPoint, and the button flags cleared are the arac2_ pair.
	/// </summary>
	public void araba2reset()
	{
		Car_2.gameObject.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		Car_2.gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0;
		Car_2.gameObject.transform.position = new Vector3 (12, -3, GameObject.Find("RedPlayer1SpawnPoint").gameObject.transform.position.z);
		Car_2.gameObject.transform.rotation = Quaternion.Euler(0,0,0);
		Car_2.gameObject.transform.FindChild ("BackWheelPivot").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_2.gameObject.transform.FindChild ("FrontWheelPivot").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_2.gameObject.transform.FindChild ("BackWheelPivot").GetComponent<Rigidbody2D> ().angularVelocity = 0;
		Car_2.gameObject.transform.FindChild ("FrontWheelPivot").GetComponent<Rigidbody2D> ().angularVelocity = 0;

		Car_2.gameObject.transform.FindChild ("BackWheelPivot").gameObject.transform.FindChild ("BackWheel").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_2.gameObject.transform.FindChild ("FrontWheelPivot").gameObject.transform.FindChild ("FrontWheel").GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		Car_2.gameObject.transform.FindChild ("BackWheelPivot").gameObject.transform.FindChild ("BackWheel").GetComponent<Rigidbody2D> ().angularVelocity = 0;
		Car_2.gameObject.transform.FindChild ("FrontWheelPivot").gameObject.transform.FindChild ("FrontWheel").GetComponent<Rigidbody2D> ().angularVelocity = 0;


		Car_2.gameObject.GetComponent<CarController2D> ().ontekeryerdemi = false;
		Car_2.gameObject.GetComponent<CarController2D> ().arkatekeryerdemi = false;
		Car_2.gameObject.GetComponent<CarController2D> ().arac2_sagbutonbasilimi = false;
		Car_2.gameObject.GetComponent<CarController2D> ().arac2_solbutonbasilimi = false;
		Car_2.gameObject.GetComponent<CarController2D> ().firstHitGround = false;
		Car_2.gameObject.GetComponent<CarController2D> ().carFirstHitGround = false;


	}

	/// <summary>
	/// Shown by tournament_3 when tournament_2completed_1time is not 1.
	/// </summary>
	public void seniorNeedOpen()
	{
		inNeedCompleteSenior = true;
		needSeniorPanel.SetActive (true);
		TweenAlpha.Begin (needSeniorPanel, 0.3f, 1);

	}
	public void seniorNeedClose()
	{
		StartCoroutine ("panelDeaktif",needSeniorPanel);
		inNeedCompleteSenior = false;
		TweenAlpha.Begin (needSeniorPanel, 0.3f, 0);
	}

	public void chooseCountryOpen()
	{
		inSelectCountryOpenFlag = true;
		countrypickPanel.SetActive (true);
		TweenAlpha.Begin (countrypickPanel, 0.3f, 1);

	}
	public void chooseCountryClose()
	{
		StartCoroutine ("panelDeaktif",countrypickPanel);
		inSelectCountryOpenFlag = false;
		TweenAlpha.Begin (countrypickPanel, 0.3f, 0);

	}



	/// <summary>
	/// Tier 1 has no unlock check. A fresh entry costs 100 gold and needs at least 100; for
	/// example, 250 gold drops to 150 and every gold label is rewritten. Resuming with
	/// is_in_tournament at 1 costs nothing. Any other is_in_tournament value does nothing.
	/// </summary>
	public void tournament_1()
	{
		if (PlayerPrefs.GetInt ("is_in_tournament") == 0) 
		{
			if (PlayerPrefs.GetInt ("currentGold_") >= 100) 
			{
				GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().coin_spending ();
				chooseCountryOpen ();
				GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
				PlayerPrefs.SetInt ("currentGold_",PlayerPrefs.GetInt ("currentGold_")-100);

				// Every label in Customization.goldBarLabels gets the new balance, so all gold
				// displays agree.
				for (int i = 0; i < this.gameObject.GetComponent<Customization> ().goldBarLabels.Length; i++) {
					this.gameObject.GetComponent<Customization> ().goldBarLabels [i].gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ();
				}
				// The tournament flag and tier are stored before tournamentCheck runs.
				PlayerPrefs.SetInt ("is_in_tournament",1);
				PlayerPrefs.SetInt ("whichTournament",1);
				tournamentCheck ();
			}
			else // insuff gold
			{
				insuffGoldOpen ();
			}

		} 
		else if (PlayerPrefs.GetInt ("is_in_tournament") == 1) 
		{
			// When a country is already chosen, country selection is skipped and the bracket opens
			// straight away with its stored state.
			if (PlayerPrefs.GetInt ("CountrySelected") == 1) //sonradan girdin fikstur acildi
			{
				print ("sonradan girdin fikstur acildi");
				GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
				FixturStarting ();
			} 
			else 
			{
				GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
				chooseCountryOpen (); // secmediysen
			}
		}
	}
	/// <summary>
	/// Locked until tournament_1completed_1time is 1; otherwise the amateur-needed panel opens. The
	/// entry fee is 300. is_in_tournament is one key for all tiers, so the resume branch shows the
	/// bracket of whichever tier whichTournament holds.
	/// </summary>
	public void tournament_2()
	{
		if (PlayerPrefs.GetInt ("tournament_1completed_1time") == 1) {

			if (PlayerPrefs.GetInt ("is_in_tournament") == 0) {
				if (PlayerPrefs.GetInt ("currentGold_") >= 300) {
					GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().coin_spending ();
					chooseCountryOpen ();
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
					PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_") - 300);
				
					for (int i = 0; i < this.gameObject.GetComponent<Customization> ().goldBarLabels.Length; i++) {
						this.gameObject.GetComponent<Customization> ().goldBarLabels [i].gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ();
					}
					PlayerPrefs.SetInt ("is_in_tournament", 1);
					PlayerPrefs.SetInt ("whichTournament", 2);
					tournamentCheck ();
				} else {
					insuffGoldOpen ();
				}

			} else if (PlayerPrefs.GetInt ("is_in_tournament") == 1) {
				if (PlayerPrefs.GetInt ("CountrySelected") == 1) //sonradan girdin fikstur acildi
				{
					print ("sonradan girdin fikstur acildi");
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
					FixturStarting ();
				} else {
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
					chooseCountryOpen (); // secmediysen
				}
			}
		} 
		else 
		{
			print ("amateur tamamla");
			amateurNeedOpen ();
		}
	}
	/// <summary>
	/// Locked until tournament_2completed_1time is 1, and the entry fee is 800. Otherwise it
	/// follows tournament_2 step for step, including the shared is_in_tournament resume path.
	/// </summary>
	public void tournament_3()
	{
		if (PlayerPrefs.GetInt ("tournament_2completed_1time") == 1) {

			if (PlayerPrefs.GetInt ("is_in_tournament") == 0) {
				if (PlayerPrefs.GetInt ("currentGold_") >= 800) {
					GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().coin_spending ();
					chooseCountryOpen ();
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
					PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_") - 800);
				
					for (int i = 0; i < this.gameObject.GetComponent<Customization> ().goldBarLabels.Length; i++) {
						this.gameObject.GetComponent<Customization> ().goldBarLabels [i].gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ();
					}
					PlayerPrefs.SetInt ("is_in_tournament", 1);
					PlayerPrefs.SetInt ("whichTournament", 3);
					tournamentCheck ();
				} else {
					insuffGoldOpen ();
				}

			} else if (PlayerPrefs.GetInt ("is_in_tournament") == 1) {
				if (PlayerPrefs.GetInt ("CountrySelected") == 1) //sonradan girdin fikstur acildi
				{
					print ("sonradan girdin fikstur acildi");
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
					FixturStarting ();
				} else {
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
					chooseCountryOpen (); // secmediysen
				}
			}
		} 
		else 
		{
			print ("senior tamamla");
			seniorNeedOpen ();
		}

	}



}
