/*
 * Drives the menu panels, the saved settings toggles, a quit countdown, short gameplay lockouts
 * and the end-of-match screens for local and online play. Panels open by activating them and
 * fading them in with TweenAlpha. They close by fading out and passing the panel to the
 * panelDeaktif coroutine, which is started by name. Each toggle flips an int key in PlayerPrefs,
 * animates its sprite and sets a field or an AudioSource to match. The online end screen, rematch
 * and next-match methods share the dummiesForMPEnd array. They read the player's and the
 * opponent's data from the ApiClass_ component on the "Online" object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;



public partial class MainScript : MonoBehaviour {

	/// <summary>
	/// Closes settings by starting panelDeaktif by name on the panel field, clearing
	/// settingsOpenFlag and fading the object named "SettingsPanel" to alpha 0 over 0.1s.
	/// </summary>
	public void settingsMenuOut(){
		
		StartCoroutine("panelDeaktif",settingsPanel);
		settingsOpenFlag = false;
		TweenAlpha.Begin(GameObject.Find("SettingsPanel"),0.1f,0f);

	}
	/// <summary>
	/// The panel is activated before GameObject.Find runs, because Find only returns active
	/// objects; reversing these lines would hand TweenAlpha a null target. After the fade-in
	/// starts, ApiClass_.LeaderBoardFullStart is asked to fill the board.
	/// </summary>
	public void leaderBoardFullMenuIn(){
		leaderBoardFullPanel.SetActive(true);

		leaderBoardFullFlag = true;
		TweenAlpha.Begin(GameObject.Find("LeaderBoardFull"),0.2f,1f);
		GameObject.Find("Online").GetComponent<ApiClass_>().LeaderBoardFullStart();

	}
	/// <summary>
	/// Mirrors leaderBoardFullMenuIn: hands the panel to panelDeaktif, clears the flag and fades it
	/// out over 0.2s.
	/// </summary>
	public void leaderBoardFullMenuOut(){

		StartCoroutine("panelDeaktif",leaderBoardFullPanel);

		leaderBoardFullFlag = false;
		TweenAlpha.Begin(GameObject.Find("LeaderBoardFull"),0.2f,0f);


	}
	
	/// <summary>
	/// Runs only while multiRematchSpamFlag is true and then clears that flag, so repeated incoming
	/// requests do not reopen the panel or call MultiRematchRequestIncoming again until something
	/// sets the flag back to true. It also hides the dummiesForMPEnd objects that
	/// MultiEnds_InFunction turned on.
	/// </summary>
	public void RematchRequestMenuIn(){
		if(multiRematchSpamFlag == true){
			MultiRematchRequestPanel.SetActive(true);

			multiRematchRequestFlag = true;
			TweenAlpha.Begin(GameObject.Find("RematchRequestPanel"),0.2f,1f);
			GameObject.Find("Online").GetComponent<ApiClass_>().MultiRematchRequestIncoming();

			multiRematchSpamFlag = false;
			for(int jf = 0;jf<dummiesForMPEnd.Length;jf++){
				dummiesForMPEnd[jf].SetActive(false);
			}
		}
		
	}
	/// <summary>
	/// Hides the rematch request panel with a 0.2s fade and clears multiRematchRequestFlag.
	/// </summary>
	public void RematchRequestMenuOut(){

		StartCoroutine("panelDeaktif",MultiRematchRequestPanel);

		multiRematchRequestFlag = false;
		TweenAlpha.Begin(GameObject.Find("RematchRequestPanel"),0.2f,0f);

	}
	
	/// <summary>
	/// In musicToggleStatus, 0 means music on and 1 means off. PlayerPrefs.GetInt returns 0 for a
	/// missing key, so on a fresh install the first press turns music off. Off scales the sprite to
	/// 2 and fades it to 0, and on restores scale 1 and alpha 1. The musicSource AudioSource is
	/// disabled or enabled to match.
	/// </summary>
	public void musicToggleFunction(){
		if(PlayerPrefs.GetInt("musicToggleStatus") == 0){
			
			
			PlayerPrefs.SetInt("musicToggleStatus",1);
			TweenScale.Begin(GameObject.Find("musicToggleSprite").gameObject,0.1f,new Vector3(2f,2f,2f));
			TweenAlpha.Begin(GameObject.Find("musicToggleSprite").gameObject,0.1f,0f);
			GameObject.Find("musicSource").gameObject.GetComponent<AudioSource>().enabled = false;
		}else{
			
			
			PlayerPrefs.SetInt("musicToggleStatus",0);
			TweenScale.Begin(GameObject.Find("musicToggleSprite").gameObject,0.1f,new Vector3(1f,1f,1f));
			TweenAlpha.Begin(GameObject.Find("musicToggleSprite").gameObject,0.1f,1f);
			GameObject.Find("musicSource").gameObject.GetComponent<AudioSource>().enabled = true;

		}
	}
	
	/// <summary>
	/// Uses the same encoding as music, with 0 meaning on. It switches both the effectSource and
	/// the effectSourceBall AudioSources, so every effect sound follows one key.
	/// </summary>
	public void effectToggleFunction(){
		if(PlayerPrefs.GetInt("effectToggleStatus") == 0){
			
			
			PlayerPrefs.SetInt("effectToggleStatus",1);
			TweenScale.Begin(GameObject.Find("effectsToggleSprite").gameObject,0.1f,new Vector3(2f,2f,2f));
			TweenAlpha.Begin(GameObject.Find("effectsToggleSprite").gameObject,0.1f,0f);
			GameObject.Find("effectSource").gameObject.GetComponent<AudioSource>().enabled = false;
			GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = false;
		}else{
			
			
			PlayerPrefs.SetInt("effectToggleStatus",0);
			TweenScale.Begin(GameObject.Find("effectsToggleSprite").gameObject,0.1f,new Vector3(1f,1f,1f));
			TweenAlpha.Begin(GameObject.Find("effectsToggleSprite").gameObject,0.1f,1f);
			GameObject.Find("effectSource").gameObject.GetComponent<AudioSource>().enabled = true;
			GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = true;

		}
	}
	
	/// <summary>
	/// Unlike music and effects, 1 means replays on here. A missing key reads as 0, so the first
	/// press turns replays on, showing the sprite and setting replayMode true. The sprite is
	/// hidden, at scale 2 and alpha 0, whenever replays are off.
	/// </summary>
	public void replaysToggleFunction(){
		if(PlayerPrefs.GetInt("replaysToggleStatus") == 1){

			PlayerPrefs.SetInt("replaysToggleStatus",0);
			TweenScale.Begin(GameObject.Find("replaysToggleSprite").gameObject,0.1f,new Vector3(2f,2f,2f));
			TweenAlpha.Begin(GameObject.Find("replaysToggleSprite").gameObject,0.1f,0f);
			replayMode = false;
		}else{
			
			PlayerPrefs.SetInt("replaysToggleStatus",1);
			TweenScale.Begin(GameObject.Find("replaysToggleSprite").gameObject,0.1f,new Vector3(1f,1f,1f));
			TweenAlpha.Begin(GameObject.Find("replaysToggleSprite").gameObject,0.1f,1f);
			replayMode = true;
			
		}
	}
	
	/// <summary>
	/// Status 1 means one-button mode. Switching to it hides the sprite (scale 2, alpha 0) and sets
	/// oneButtonMode true, while 0 shows the sprite and sets it false.
	/// </summary>
	public void twoButtonsToggleFunction(){
		if(PlayerPrefs.GetInt("twoButtonsToggleStatus") == 0){
			
			
			PlayerPrefs.SetInt("twoButtonsToggleStatus",1);
			TweenScale.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject,0.1f,new Vector3(2f,2f,2f));
			TweenAlpha.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject,0.1f,0f);
			oneButtonMode = true;
		}else{
			
			
			PlayerPrefs.SetInt("twoButtonsToggleStatus",0);
			TweenScale.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject,0.1f,new Vector3(1f,1f,1f));
			TweenAlpha.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject,0.1f,1f);
			oneButtonMode = false;
			
		}
	}
	
	/// <summary>
	/// Status 1 means endless mode on, and here the sprite is shown when the mode is on. From a
	/// missing key (0), the first press sets 1, shows the sprite at scale 1 and alpha 1, and sets
	/// endlessMode true.
	/// </summary>
	public void endlessToggleFunction(){
		if(PlayerPrefs.GetInt("endlessToggleStatus") == 0){
			
			
			PlayerPrefs.SetInt("endlessToggleStatus",1);
			TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject,0.1f,new Vector3(1f,1f,1f));
			TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject,0.1f,1f);
			endlessMode = true;
		}else{
			
			
			PlayerPrefs.SetInt("endlessToggleStatus",0);
			TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject,0.1f,new Vector3(2f,2f,2f));
			TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject,0.1f,0f);
			endlessMode = false;
			
		}
	}
	

	/// <summary>
	/// The quit panel timeline is as follows. It starts fading in over 0.3s and quitFlag becomes
	/// true. The label reads "2" at 1.4s, "1" at 3.4s and "0" at 5.4s. At 6.4s quitFlag returns to
	/// false and the panel fades out over 0.35s. The label is not set at the start, so it shows
	/// whatever text it held before "2" is written.
	/// </summary>
	IEnumerator quitFunction()
	{
		
		TweenAlpha.Begin(GameObject.Find("quitPanel").gameObject,0.3f,1f);
		quitFlag = true;
		
		yield return new WaitForSeconds(1.4f);
		
		GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "2";
		
		yield return new WaitForSeconds(2f);
		
		GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "1";
		
		yield return new WaitForSeconds(2f);
		
		GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "0";
		
		yield return new WaitForSeconds(1f);
		
		quitFlag = false;
		
		TweenAlpha.Begin(GameObject.Find("quitPanel").gameObject,0.35f,0f);
	}

	public void quitBackFunction(){
		// StopCoroutine with a string only stops coroutines that were started with the string
		// overload, so quitFunction must be launched as StartCoroutine("quitFunction") for this
		// cancel to take effect.
		StopCoroutine("quitFunction");
		TweenAlpha.Begin(GameObject.Find("quitPanel").gameObject,0.3f,0f);
		quitFlag = false;
		Debug.Log("quit iptal edildi");
	}

	public void goalFlagChangerTrigger(){
		StartCoroutine(goalFlagChanger());
	}
	
	/// <summary>
	/// Blocks goals for 2.3s. Overlapping calls each run their own coroutine, and the first one to
	/// finish sets canGoal true again. For example, with calls at t=0 and t=1, canGoal is true
	/// again at t=2.3, not t=3.3.
	/// </summary>
	public IEnumerator goalFlagChanger(){
		canGoal = false;
		
		yield return new WaitForSeconds(2.3f);
		
		canGoal = true;
	}
	
	
	public void autFlagChangerTrigger(){
		StartCoroutine(autFlagChanger());
	}
	
	/// <summary>
	/// Works like goalFlagChanger but holds canAutTrig false for 3.6s.
	/// </summary>
	public IEnumerator autFlagChanger(){
		canAutTrig = false;
		
		yield return new WaitForSeconds(3.6f);
		
		canAutTrig = true;
	}

	/// <summary>
	/// Activates the end panel before finding it by name, for the same reason as the leaderboard.
	/// The title slides to y=178 over 1s. The rematch, share and menu buttons slide to y=-44, -144
	/// and -244 over 0.9s, all on easeCurveIn.
	/// </summary>
	public void blueWins_InFunction(){
		endgamePanel.SetActive(true);
		TweenAlpha.Begin(GameObject.Find("EndGamePanel").gameObject,0.7f,1f);

		TweenPosition BlueWins = TweenPosition.Begin(GameObject.Find("BlueWins"),1f,new Vector3(0,178,0));
		BlueWins.animationCurve = easeCurveIn;

		TweenPosition Menu = TweenPosition.Begin(GameObject.Find("menuButtonEndGame"),0.9f,new Vector3(0,-244,0));
		Menu.animationCurve = easeCurveIn;
		TweenPosition Rematch = TweenPosition.Begin(GameObject.Find("rematchButtonEndGame"),0.9f,new Vector3(0,-44,0));
		Rematch.animationCurve = easeCurveIn;
		TweenPosition FBshare = TweenPosition.Begin(GameObject.Find("fbShareButtonEndGame"),0.9f,new Vector3(0,-144,0));
		FBshare.animationCurve = easeCurveIn;
		backButtonOutFunction();
	}
	
	/// <summary>
	/// Same layout as blueWins_InFunction, with the RedWins title in place of BlueWins.
	/// </summary>
	public void redWins_InFunction(){
		endgamePanel.SetActive(true);
		TweenAlpha.Begin(GameObject.Find("EndGamePanel").gameObject,0.7f,1f);
		
		TweenPosition RedWins = TweenPosition.Begin(GameObject.Find("RedWins"),1f,new Vector3(0,178,0));
		RedWins.animationCurve = easeCurveIn;
		
		TweenPosition Menu = TweenPosition.Begin(GameObject.Find("menuButtonEndGame"),0.9f,new Vector3(0,-244,0));
		Menu.animationCurve = easeCurveIn;
		TweenPosition Rematch = TweenPosition.Begin(GameObject.Find("rematchButtonEndGame"),0.9f,new Vector3(0,-44,0));
		Rematch.animationCurve = easeCurveIn;
		TweenPosition FBshare = TweenPosition.Begin(GameObject.Find("fbShareButtonEndGame"),0.9f,new Vector3(0,-144,0));
		FBshare.animationCurve = easeCurveIn;
		backButtonOutFunction();
	}

	/// <summary>
	/// Team 0 wins when winnerTeam is 0 and team 1 when it is 1. The result is VICTORY when
	/// winnerTeam equals the saved currentSide, and DEFEAT otherwise. Any other winnerTeam value
	/// leaves the screen untouched, and so does a currentSide other than 0 or 1 for the labels.
	/// Each label has a twin ending in "S" that receives the same text, though only the main status
	/// label gets recolored.
	/// </summary>
	public void MultiEnds_InFunction(int winnerTeam){

		// This call runs before winnerTeam is checked, so it happens for every value passed in.
		GameObject.Find("Online").GetComponent<ApiClass_>().endGameFunction(0);
	
		if(winnerTeam == 0){
			MultiEndGamePanel.SetActive(true);
			for(int g = 0;g<dummiesForMPEnd.Length;g++){
				dummiesForMPEnd[g].SetActive(true);
			}
			TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.7f,1f);
			backButtonOutFunction();

			// When currentSide is 0, the local player's nickname and rank go on the Right labels
			// and the opponent's on the Left. The score labels always show blueTeamScore on the
			// left and redTeamScore on the right, whichever side the player is on.
			if(PlayerPrefs.GetInt("currentSide") == 0){

				// The gold reward depends on the room: "1" gives 300, "2" gives 900 and "3" gives
				// 3000. Any other room id starts no gold animation, though the victory labels are
				// still written.
				if(PlayerPrefs.GetString("lastJoinedRoomId") == "1"){
					StartCoroutine("gainGoldAnimMultiEnds",300);
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "2"){
					StartCoroutine("gainGoldAnimMultiEnds",900);
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "3"){
					StartCoroutine("gainGoldAnimMultiEnds",3000);
				}
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "VICTORY";
				GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "VICTORY";
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(0,1f,0,1f);
				GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.15294118f, 0.9254902f, 0.09019608f, 1f);
				GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
				GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();


				GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				// The text uses NGUI color tags, so a score of 1200 shows as "1200" followed by "+
				// 25" in green. The rank change is only displayed here, and myCurrentlyScore is
				// not modified.
				GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[00ff00] + 25[-]";
				GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[00ff00] + 25[-]";
				
				
				// The opponent's name and score are looked up with selectedOpponentHomeArrayId, so
				// that index must be valid for both opponentName and opponentScores when the match
				// ends.
				GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[ff0000] - 25[-]";
				GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[ff0000] - 25[-]";
			}else if(PlayerPrefs.GetInt("currentSide") == 1){
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "DEFEAT";
				GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "DEFEAT";
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(1f,0,0,1f);
				GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.9137255f, 0.08627451f, 0.08627451f, 1f);
				GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
				GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();


				GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[ff0000] - 25[-]";
				GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[ff0000] - 25[-]";
				
				
				GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[00ff00] + 25[-]";
				GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[00ff00] + 25[-]";

			}
		}else if(winnerTeam == 1){
			MultiEndGamePanel.SetActive(true);
			for(int g = 0;g<dummiesForMPEnd.Length;g++){
				dummiesForMPEnd[g].SetActive(true);
			}
			TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.7f,1f);
			backButtonOutFunction();
			// For winnerTeam 1, side 0 is the losing side, and the layout matches the side-0
			// branch above with victory and defeat swapped.
			if(PlayerPrefs.GetInt("currentSide") == 0){
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "DEFEAT";
				GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "DEFEAT";
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(1f,0,0,1f);
				GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.9137255f, 0.08627451f, 0.08627451f, 1f);
				GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
				GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();


				GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[ff0000] - 25[-]";
				GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[ff0000] - 25[-]";
				
				
				GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[00ff00] + 25[-]";
				GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[00ff00] + 25[-]";
			}else if(PlayerPrefs.GetInt("currentSide") == 1){
				if(PlayerPrefs.GetString("lastJoinedRoomId") == "1"){
					StartCoroutine("gainGoldAnimMultiEnds",300);
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "2"){
					StartCoroutine("gainGoldAnimMultiEnds",900);
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "3"){
					StartCoroutine("gainGoldAnimMultiEnds",3000);
				}
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "VICTORY";
				GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "VICTORY";
				GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(0,1f,0,1f);
				GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.15294118f, 0.9254902f, 0.09019608f, 1f);
				GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
				GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();


				GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
				GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[00ff00] + 25[-]";
				GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString()+"[00ff00] + 25[-]";
				
				
				GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
				GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[ff0000] - 25[-]";
				GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId]+"[ff0000] - 25[-]";

			}
		}
	}
	/// <summary>
	/// Requeues the player into the room saved in lastJoinedRoomId if they hold enough gold. The
	/// thresholds are 10 for room "1", 350 for "2" and 1000 for "3". For example, room "2" with 349
	/// gold opens the gold panel and leaves the end screen up. An unknown room id does nothing.
	/// </summary>
	public void MultiGoNextMatch(){
	if(PlayerPrefs.GetString("lastJoinedRoomId") == "1"){
			// On success, the steps are: hide the end-screen dummies, return to the menu and
			// restore the back button, refresh status through updateLastInfoStatus, fade the
			// panel, then rejoin the room.
			if(PlayerPrefs.GetInt("currentGold_")>=10){
				for(int g = 0;g<dummiesForMPEnd.Length;g++){
				dummiesForMPEnd[g].SetActive(false);
				}
				returnMenuinGame();
				backButtonInFunction();	
				GameObject.Find("Online").GetComponent<ApiClass_>().updateLastInfoStatus();
				TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.3f,0f);
				// The room id was already matched by the outer branch, so only the mpRoom call for
				// that same room is reached.
				if(PlayerPrefs.GetString("lastJoinedRoomId") == "1"){
					GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_1();
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "2"){
					GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_2();
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "3"){
					GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_3();
				}
			}else{
			// Gold is below the room's threshold, so the gold panel opens instead and the end
			// panel stays open.
			inGoldPanelOpen();	
			}
		}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "2"){
			if(PlayerPrefs.GetInt("currentGold_")>=350){
			for(int g = 0;g<dummiesForMPEnd.Length;g++){
				dummiesForMPEnd[g].SetActive(false);
			}
			returnMenuinGame();
			backButtonInFunction();	
			GameObject.Find("Online").GetComponent<ApiClass_>().updateLastInfoStatus();
			TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.3f,0f);
			if(PlayerPrefs.GetString("lastJoinedRoomId") == "1"){
				GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_1();
			}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "2"){
				GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_2();
			}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "3"){
				GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_3();
			}
			}else{
			inGoldPanelOpen();	
			}
			
		}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "3"){
			if(PlayerPrefs.GetInt("currentGold_")>=1000){
				for(int g = 0;g<dummiesForMPEnd.Length;g++){
					dummiesForMPEnd[g].SetActive(false);
				}
				returnMenuinGame();
				backButtonInFunction();	
				GameObject.Find("Online").GetComponent<ApiClass_>().updateLastInfoStatus();
				TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.3f,0f);
				if(PlayerPrefs.GetString("lastJoinedRoomId") == "1"){
					GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_1();
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "2"){
					GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_2();
				}else if(PlayerPrefs.GetString("lastJoinedRoomId") == "3"){
					GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_3();
				}
			}else{
			inGoldPanelOpen();	
			}
		}
			
		
	}
	/// <summary>
	/// Leaves the online end screen without requeueing. It hides the dummies, returns to the menu,
	/// restores the back button and fades the panel. It then calls startFake on ApiClass_ rather
	/// than an mpRoom method.
	/// </summary>
	public void MultiEnds_OutFunction(){
		for(int g = 0;g<dummiesForMPEnd.Length;g++){
			dummiesForMPEnd[g].SetActive(false);
		}
		returnMenuinGame();
		backButtonInFunction();	
		TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.3f,0f);
		GameObject.Find("Online").GetComponent<ApiClass_>().startFake();
		// The panel is still active at this point, since only its fade has started, so
		// GameObject.Find can still locate it and pass it to panelDeaktif.
		StartCoroutine("panelDeaktif",GameObject.Find("MultiEndGamePanel"));
	}

}
