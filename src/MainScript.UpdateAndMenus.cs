/*
 * Handles per-frame input and the opening and closing of menus and in-game overlays for the
 * MainScript component. Update keeps a few scene objects in place, tints the replay button, and
 * sends the Escape key to the close method of the first panel whose flag is true in a fixed order;
 * if no panel flag is true, Escape either starts quitting or pauses and resumes a match. The panel
 * In/Out methods set those flags and fade named GameObjects with TweenAlpha, so a flag and its
 * panel must always change together. Pausing sets Time.timeScale to 0 and resuming restores
 * _timeScale, while menu-return and rematch methods build on these helpers plus newRound and
 * resetAllVariablesForQuit. Many branches read the PlayerPrefs keys "isMultiplayer_",
 * "isThisTournamentMatch", "sira_customizePanel" and "netStatus_".
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System;
using DG.Tweening;

public partial class MainScript : MonoBehaviour {

    /// <summary>
    /// Prepares both sides for a new round. It clears lastHit, clears the two first-hit flags on
    /// each areaEffector under BluePota and RedPota, starts the coroutine that calls both araba
    /// reset methods, and plays PlayDuduk on effectSource.
    /// </summary>
    public void playersReset()
    {
        u.lastHit = string.Empty;

        // Both the right and left first-hit flags are cleared on each effector, so neither side
        // carries a first hit into the next round; every line repeats its own GameObject.Find
        // lookup.
        GameObject.Find("BluePota").gameObject.transform.FindChild("areaEffectorLeft").GetComponent<areaEffector>().rightFirstHit_inNewRound = false;
        GameObject.Find("BluePota").gameObject.transform.FindChild("areaEffectorLeft").GetComponent<areaEffector>().leftFirstHit_inNewRound = false;

        GameObject.Find("RedPota").gameObject.transform.FindChild("areaEffectorRight").GetComponent<areaEffector>().rightFirstHit_inNewRound = false;
        GameObject.Find("RedPota").gameObject.transform.FindChild("areaEffectorRight").GetComponent<areaEffector>().leftFirstHit_inNewRound = false;
          
            StartCoroutine(playerresetupdatechanger());
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayDuduk();
           
    }

    /// <summary>
    /// araba1reset and araba2reset both run on the coroutine's first step, in the same frame it
    /// starts. No code follows the 0.05 s wait, so the wait only delays when the coroutine
    /// finishes.
    /// </summary>
    IEnumerator playerresetupdatechanger()
    {
       
        araba1reset();
        araba2reset();

        yield return new WaitForSeconds(0.05f);

        
    }

    public void playersOut()
    {
       
    }

    /// <summary>
    /// Runs once per frame. Every Escape, G, O and keypad-plus action comes from this method, and
    /// it also rewrites goalThreshold on each call.
    /// </summary>
    void Update()
    {

       

      
            // _Top is refreshed every frame, so the O-key move below always acts on the current
            // activeTop.
            _Top = activeTop;

            // Keypad plus erases every PlayerPrefs key. This includes the mode, tournament,
            // customize-panel and network-status keys read elsewhere in this file, so those reads
            // return their defaults afterwards.
            if (Input.GetKeyDown(KeyCode.KeypadPlus)) 
            {
                PlayerPrefs.DeleteAll();
            }  


            // GetKeyDown is true only on the frame the key is pressed, so each press of G adds one
            // upward force of 500 to activeTop's Rigidbody2D.
            if (Input.GetKeyDown(KeyCode.G))
            {
                activeTop.GetComponent<Rigidbody2D>().AddForce(new Vector2(0, 500f));
            }  
                


            if(playersUpdateReset)
            {
            }

            // In replay mode the button is tinted opaque RGB (0, 180, 253)/255. Otherwise it gets
            // alpha 0 and becomes invisible. Vector4 converts implicitly to Color here.
            if (replayMode)
            {
                GameObject.Find("everyPlayOpenButton").gameObject.GetComponent<UISprite>().color = new Vector4(0, 180 / 255f, 253 / 255f,1);
            }
            else
            {
                GameObject.Find("everyPlayOpenButton").gameObject.GetComponent<UISprite>().color = new Vector4(0, 0, 0,0);
            }

            Camera.main.OrthographicBounds();

            // The three saver objects are placed again every frame. The top one sits at (0,
            // saverTopPos). The side ones sit 15.4 above their spawn points, offset from the goal
            // x by −10.2 on the red side and −18 on the blue side. For example, with redKaleXPos
            // 20 and a red spawn y of −3, the right saver lands at (9.8, 12.4).
            GameObject.Find("BallSaverTop").gameObject.transform.position = new Vector3(0, saverTopPos, 0);
            GameObject.Find("BallSaverRight").gameObject.transform.position = new Vector3(redKaleXPos - 10.2f, GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position.y + 15.4f, GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position.z);
            GameObject.Find("BallSaverLeft").gameObject.transform.position = new Vector3(blueKaleXPos - 18, GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position.y + 15.4f, GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position.z);



               
            
            // O snaps _Top to the fixed point (−13.26, −2.05, 0).
            if (Input.GetKeyDown(KeyCode.O))
            {
                _Top.transform.position = new Vector3(-13.26f,-2.05f,0);
            }




            // All Escape handling is gated by escapeButtonStatusEnabled. The branches form one
            // else-if chain, so only the first true flag is handled on a frame. A true flag also
            // blocks every branch below it even when its key is not pressed. For example, with
            // settingsOpenFlag and multiplayerOpenFlag both true, Escape runs only
            // settingsMenuOut. A new panel branch must be placed at the right priority.
            if(escapeButtonStatusEnabled)
            {
               
                // The first-register prompt takes priority over every other panel and over
                // pause/quit.
                if (firstRegistertoMultiplayer)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        firstRegisterClose();

                        print("firstRegisterClose");
                    }

                }

                else if(inClickGoldOpenFlag)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        inGoldPanelClose();

                        print("inGoldPanelClose");
                    }

                }

                else if (insufficientGoldFormOpenFlag)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        insuffGold_formClose();

                        print("insuffGold_formClose");
                    }

                }

                else if(insufficientGoldOpenFlag)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        insuffGoldClose();

                        print("insuffGoldClose");
                    }

                }

                else if (dailyRewardOpenFlag && dailyRewardcanClosable)
                {

                    // This branch is taken only when dailyRewardcanClosable is also true. While
                    // the reward cannot be closed, Escape falls through to the branches below.
                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeDailyFull();

                        print("dailyRewardOpenFlag");
                    }

                }

                else if (youcantrestartFlag)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        youCantRestartClose();

                        print("youCantRestartClose");
                    }

                }
                  
                else if (tournamentSureQuitFlag)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        tournamentSureQuitClose();

                        print("tournamentSureQuitClose");
                    }

                }


                else if (inNeedCompleteAmateur && !_1player) 
                {

                    // The amateur, senior, fixture, country-select and tournament branches all
                    // require !_1player, so in one-player mode Escape skips them even when their
                    // flags are set.
                    if (Input.GetKeyDown(KeyCode.Escape))  
                    {

                        amateurNeedClose();

                        print("amateurNeedClose");
                    }
                }



                else if (inNeedCompleteSenior && !_1player)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {

                        seniorNeedClose();

                        print("seniorNeedClose");
                    }
                }



                else if (inFixtureOpenFlag && !_1player) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {

                        // After the fixture closes, playerTournamentMode on MainMenuScript runs in
                        // the same frame.
                        FixturClose();

                        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().playerTournamentMode();

                        print("FixturClose");  
                    }
                }

                else if (inSelectCountryOpenFlag && !_1player) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape))  
                    {

                        chooseCountryClose();

                        print("chooseCountryClose");
                    }
                }

                else if (tournamentOpenFlag && !_1player ) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {

                        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();

                        print("tournamentOpenFlag");
                    }

                }



                else if (redCostimizeEnable) 
                {

                    // Escape and Y are checked separately here. Escape calls closeCustomize and Y
                    // calls successcloseCustomize, and either can fire while the customize panel
                    // is open.
                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        this.gameObject.GetComponent<Customization>().closeCustomize();

                    }

                    if (Input.GetKeyDown(KeyCode.Y))
                    {
                        this.gameObject.GetComponent<Customization>().successcloseCustomize();

                    }

                }

                else if (matchSettingsEnable) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape))  
                    {

                        // Takes the same route-back choice as backButtonforMatchStartPanel, but
                        // through the Escape key.
                        this.gameObject.GetComponent<Customization>().MatchSettingsPanelPanelOut();



                        // Values 0 or 1 return to onePlayerStart and values 2 or 3 return to
                        // twoPlayerStart. A missing key reads as 0 and goes to onePlayerStart. Any
                        // other value calls neither method.
                        if (PlayerPrefs.GetInt("sira_customizePanel") == 0 || PlayerPrefs.GetInt("sira_customizePanel") == 1)
                        {
                            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayerStart();
                        }
                        else if (PlayerPrefs.GetInt("sira_customizePanel") == 2 || PlayerPrefs.GetInt("sira_customizePanel") == 3)
                        {
                            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().twoPlayerStart();
                        }
                    }

                }

                else if (settingsOpenFlag) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape))  
                    {

                        settingsMenuOut();
                       
                        
                    }
                }

                else if (leaderBoardFullFlag) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape)) 
                    {

                        leaderBoardFullMenuOut();


                    }
                }

                else if (multiRematchRequestFlag)  
                {

                    if (Input.GetKeyDown(KeyCode.Escape))  
                    {

                        RematchRequestMenuOut();


                    }
                }


                else if (multiplayerOpenFlag)  
                {

                    if (Input.GetKeyDown(KeyCode.Escape)) 
                    {

                        MuliplayerMenuOut();


                    }
                }

                else if (connectionErrorOpenFlag) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape)) 
                    {

                        // Escape on the network-error panel ends in connectionErrorFirstOut, which
                        // reloads build scene 0 instead of fading the panel.
                        connectionErrorFirstOut();
                    }
                }


                else if (firstconnectionErrorOpenFlag)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {

                        firstconnectionErrorFirstOut();
                    }
                }


                else if (serverErrorOccurred)
                {

                    if (Input.GetKeyDown(KeyCode.Escape))
                    {

                        serverErrorOccurredFirstOut();
                    }
                }

                else if (joinRoomFlag) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape)) 
                    {

                        // Leaving the join-room panel with Escape reopens the multiplayer menu
                        // through openRoomsButtonOut.
                        openRoomsButtonOut();
                    }
                }


            

                else if (areyousureexitPanel) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape)) 
                    {

                        areyousureexitButtonOut();
                    }

                }



                else if (inBigLeaderBoardFlag) 
                {

                    if (Input.GetKeyDown(KeyCode.Escape))  
                    {

                        openBigLeaderBoardButtonOut();
                    }
                }





                else if (!_1player && !_2players && !_penaltymode && !_cpuvscpumode) 
                {


                    // Applies when no match mode is active. The first Escape sets the
                    // quittimercounter label to "3" and starts quitFunction by name, and requires
                    // escCanClickable and !quitFlag. A later Escape while quitFlag is true calls
                    // Application.Quit.
                    if (Input.GetKeyDown(KeyCode.Escape) && !quitFlag && escCanClickable)
                    {
                        GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "3";
                        StartCoroutine("quitFunction");

                    }
                         
                    else if (Input.GetKeyDown(KeyCode.Escape) && quitFlag)
                    {
                        Application.Quit();
                        Debug.Log("App quit");
                    }

                }

                else if (_1player || _2players || _penaltymode || _cpuvscpumode) 
                {
                    // During any match mode, Escape pauses when stoppedFlag is false and resumes
                    // when it is true. Both are ignored while gameEndFlag or goalWidgetEnable is
                    // set.
                    if (Input.GetKeyDown(KeyCode.Escape) && !stoppedFlag && !gameEndFlag && !goalWidgetEnable)
                    {
                        stopFunction();
                    }

                    else if (Input.GetKeyDown(KeyCode.Escape) && stoppedFlag && !gameEndFlag && !goalWidgetEnable)
                    {
                        contiuneFunction();
                    }
                }



            }

        // Rewritten on every frame, so a change to endlessMode takes effect on the next Update.
        // Endless mode uses 500 and every other mode uses 3.
        if (endlessMode)
        {

            goalThreshold = 500;
        }


        else
        {

            goalThreshold = 3;

        }
    }

    /// <summary>
    /// Back button of the match-settings panel. It closes the panel through Customization and
    /// returns to the one- or two-player start depending on sira_customizePanel. It then clears
    /// matchSettingsEnable so Update's Escape chain stops routing to this panel.
    /// </summary>
    public void backButtonforMatchStartPanel()
    {
        this.gameObject.GetComponent<Customization>().MatchSettingsPanelPanelOut();


        if (PlayerPrefs.GetInt("sira_customizePanel") == 0 || PlayerPrefs.GetInt("sira_customizePanel") == 1)
        {
            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayerStart();
        }
        else if (PlayerPrefs.GetInt("sira_customizePanel") == 2 || PlayerPrefs.GetInt("sira_customizePanel") == 3)
        {
            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().twoPlayerStart();
        }

        matchSettingsEnable = false;  
    }

    /// <summary>
    /// Each In/Out helper in this group fades one named control-button group to alpha 1 or 0 over
    /// 0.1 s. They change only alpha and never the active state, and each call looks the object up
    /// by name again.
    /// </summary>
    public void multiplayer_red_onebuttonIn()
    {

        TweenAlpha.Begin(GameObject.Find("multiplayer_RedoneButtonMode"), 0.1f,1);


    }
    public void multiplayer_red_twobuttonsIn()
    {


        TweenAlpha.Begin(GameObject.Find("multiplayer_RedtwoButtonsMode"), 0.1f, 1);


    }

    public void multiplayer_blue_onebuttonIn()
    {

        TweenAlpha.Begin(GameObject.Find("multiplayer_BlueoneButtonMode"), 0.1f, 1);


    }


    public void multiplayer_blue_twobuttonsIn()
    {

        TweenAlpha.Begin(GameObject.Find("multiplayer_BluetwoButtonsMode"), 0.1f, 1);


    }

    public void multiplayer_red_onebuttonOut()
    {

        TweenAlpha.Begin(GameObject.Find("multiplayer_RedoneButtonMode"), 0.1f, 0);


    }
    public void multiplayer_red_twobuttonsOut()
    {


        TweenAlpha.Begin(GameObject.Find("multiplayer_RedtwoButtonsMode"), 0.1f, 0);


    }

    public void multiplayer_blue_onebuttonOut()
    {

        TweenAlpha.Begin(GameObject.Find("multiplayer_BlueoneButtonMode"), 0.1f, 0);


    }


    public void multiplayer_blue_twobuttonsOut()
    {

        TweenAlpha.Begin(GameObject.Find("multiplayer_BluetwoButtonsMode"), 0.1f, 0);


    }


    public void oneplayer_onebuttonIn()
    {

        // The one-player one-button group is shown only when isMultiplayer_ is 0. The matching Out
        // method hides it without this check.
        if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            TweenAlpha.Begin(GameObject.Find("onePlayer_oneButtonMode"), 0.1f, 1);
        }


    }

    public void oneplayer_onebuttonOut()
    {

        TweenAlpha.Begin(GameObject.Find("onePlayer_oneButtonMode"), 0.1f, 0);

    }


    public void oneplayer_twobuttonsIn()
    {


        TweenAlpha.Begin(GameObject.Find("onePlayer_twoButtonsMode"), 0.1f, 1);
    }


    public void oneplayer_twobuttonsOut()
    {

        TweenAlpha.Begin(GameObject.Find("onePlayer_twoButtonsMode"), 0.1f, 0);

    }



    public void twoplayers_onebuttonIn()
    {
        TweenAlpha.Begin(GameObject.Find("twoPlayers_oneButtonMode"), 0.1f, 1);

    }

    public void twoplayers_onebuttonOut()
    {

        TweenAlpha.Begin(GameObject.Find("twoPlayers_oneButtonMode"), 0.1f, 0);

    }


    public void twoplayers_twobuttonsIn()
    {

        TweenAlpha.Begin(GameObject.Find("twoPlayers_TwoButtonsMode"), 0.1f, 1);
    }


    public void twoplayers_twobuttonsOut()
    {
        TweenAlpha.Begin(GameObject.Find("twoPlayers_TwoButtonsMode"), 0.1f, 0);
    }



    public void cpuvscpuIn()
    {
        TweenAlpha.Begin(GameObject.Find("cpuvscpuModeButtons"), 0.1f, 1);
    }
    public void cpuvscpuOut()
    {
        TweenAlpha.Begin(GameObject.Find("cpuvscpuModeButtons"), 0.1f, 0);
    }


    public void penaltyMode_oneButtonIn()
    {
        TweenAlpha.Begin(GameObject.Find("penaltyMode_oneButtonMode"), 0.1f, 1);
    }
    public void penaltyMode_oneButtonOut()
    {
        TweenAlpha.Begin(GameObject.Find("penaltyMode_oneButtonMode"), 0.1f, 0);
    }


    /// <summary>
    /// Clears canClickBack. stopFunction then skips its pause block until backButtonInFunction sets
    /// the flag again.
    /// </summary>
    public void backButtonOutFunction()
    {


        canClickBack = false;
    }

    public void backButtonInFunction()
    {


        canClickBack = true;
    }

    public void updateMultiPanel()
    {

    }

    /// <summary>
    /// Pauses a match. ingamePanel is activated in every case. When isMultiplayer_ is 0 and
    /// canClickBack is true, time is frozen, the in-game panel fades in, all control groups and
    /// both player labels fade out, and the three buttons slide into view. When isMultiplayer_ is
    /// 1, only the exit-confirmation prompt opens and time keeps running.
    /// </summary>
    public void stopFunction()
    {
        ingamePanel.SetActive(true);

        if (PlayerPrefs.GetInt("isMultiplayer_") == 0 && canClickBack)
        {

            // Time.timeScale 0 stops scaled time, and contiuneFunction undoes it by restoring
            // _timeScale.
            Time.timeScale = 0;
            stoppedFlag = true;

            
            TweenAlpha.Begin(GameObject.Find("InGamePanel"), 0.4f, 1);
            // canClickBack is cleared here, so a second stopFunction call before resuming does
            // nothing beyond activating the panel again.
            backButtonOutFunction();


            // Every control group is hidden whatever the current mode, because only
            // contiuneFunction knows which group to bring back.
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



            // The resume, rematch and menu buttons slide to y = 97, 0 and −100, about 100 units
            // apart. contiuneFunction moves them back out to 537, 638 and 740.
            TweenPosition tweenPosResume =  TweenPosition.Begin(GameObject.Find("resumeButton"), 0.4f, new Vector3(0, 97, 0));
            tweenPosResume.animationCurve = easeCurveIn;


           TweenPosition tweenPosRematch =  TweenPosition.Begin(GameObject.Find("rematchButton"), 0.4f, new Vector3(0, 0, 0));
            tweenPosRematch.animationCurve = easeCurveIn;


          TweenPosition tweenPosMenu =  TweenPosition.Begin(GameObject.Find("menuButton"), 0.4f, new Vector3(0, -100, 0));
            tweenPosMenu.animationCurve = easeCurveIn;

            TweenAlpha.Begin(GameObject.Find("playerinfo_Blue"), 0.2f, 0);
            TweenAlpha.Begin(GameObject.Find("playerinfo_Red"), 0.2f, 0);



        }
        else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
        {

            areyousureexitButtonIn();

        }


         

        

    }



    /// <summary>
    /// Undoes stopFunction. It deactivates ingamePanel through panelDeaktif, restores time, clears
    /// stoppedFlag, re-enables canClickBack, and slides the buttons off screen. It then shows the
    /// control group matching the current mode and oneButtonMode, and fades the player labels back
    /// in.
    /// </summary>
    public void contiuneFunction()
    {

        StartCoroutine("panelDeaktif", ingamePanel);

        // _timeScale is restored instead of 1, so a game speed set elsewhere survives a pause.
        Time.timeScale = _timeScale;
        stoppedFlag = false;
        TweenAlpha.Begin(GameObject.Find("InGamePanel"), 0.3f, 0);

        backButtonInFunction();



        TweenPosition tweenPosResume = TweenPosition.Begin(GameObject.Find("resumeButton"), 0.4f, new Vector3(0, 537, 0));
        tweenPosResume.animationCurve = easeCurveOut;


        TweenPosition tweenPosRematch = TweenPosition.Begin(GameObject.Find("rematchButton"), 0.4f, new Vector3(0, 638, 0));
        tweenPosRematch.animationCurve = easeCurveOut;


        TweenPosition tweenPosMenu = TweenPosition.Begin(GameObject.Find("menuButton"), 0.4f, new Vector3(0, 740, 0));
        tweenPosMenu.animationCurve = easeCurveOut;

        // Each mode flag is tested in its own if statement rather than an else-if chain, so every
        // true flag brings back its own group. The multiplayer groups are never shown again by
        // this method.
        if (_1player && oneButtonMode)
        {
            oneplayer_onebuttonIn();
        }
        else if (_1player && !oneButtonMode)
        {
            oneplayer_twobuttonsIn();
        }


        if (_2players && oneButtonMode)
        {
            twoplayers_onebuttonIn();
        }
        else if (_2players && !oneButtonMode)
        {
            twoplayers_twobuttonsIn();
        }


        if (_penaltymode)
        {

            penaltyMode_oneButtonIn();
        }

        if (_cpuvscpumode)
        {



            cpuvscpuIn();
        }

        

        TweenAlpha.Begin(GameObject.Find("playerinfo_Blue"), 0.2f, 1f);

        TweenAlpha.Begin(GameObject.Find("playerinfo_Red"), 0.2f, 1f);



    }

    /// <summary>
    /// Hides the pause widgets when leaving a match for the menu. It restores time, fades the
    /// in-game panel, re-enables canClickBack and slides the buttons off screen. Unlike
    /// contiuneFunction, it leaves stoppedFlag unchanged, shows no control group and activates
    /// ingamePanel instead of deactivating it.
    /// </summary>
    public void returnMenu_inGameWidgetsOutFunction()
    {
        ingamePanel.SetActive(true);

        Time.timeScale = _timeScale;
       
        TweenAlpha.Begin(GameObject.Find("InGamePanel"), 0.35f, 0);

        backButtonInFunction();



        TweenPosition tweenPosResume = TweenPosition.Begin(GameObject.Find("resumeButton"), 0.4f, new Vector3(0, 537, 0));
        tweenPosResume.animationCurve = easeCurveOut;


        TweenPosition tweenPosRematch = TweenPosition.Begin(GameObject.Find("rematchButton"), 0.4f, new Vector3(0, 638, 0));
        tweenPosRematch.animationCurve = easeCurveOut;


        TweenPosition tweenPosMenu = TweenPosition.Begin(GameObject.Find("menuButton"), 0.4f, new Vector3(0, 740, 0));
        tweenPosMenu.animationCurve = easeCurveOut;
    }


    /// <summary>
    /// Menu return used after a tournament ends. It shows an interstitial ad, fades the main menu
    /// in, hides every control group and resets match variables. It has no tournament check and no
    /// turnedMenuCount update, unlike returnMenuinGame.
    /// </summary>
    public void returnMenuinGameAfterTournamentEnds()
    {
        GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
        TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.55f, 1);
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
        resetAllVariablesForQuit();




        // Recording is stopped only when replayMode is on, an Everyplay object is found, a
        // recording is running and isMultiplayer_ is 0. A missing object makes the Find test
        // false.
        if (replayMode && GameObject.Find("Everyplay") && Everyplay.IsRecording() && PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();

        }
    }
    /// <summary>
    /// Leaves a match for the main menu, but only when isThisTournamentMatch is 0. Inside a
    /// tournament it opens the tournament-quit prompt instead.
    /// </summary>
    public void returnMenuinGame()
    {
        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
        {
            StartCoroutine("panelDeaktif", ingamePanel);
            if (!macBittimi)
            {
                // Counted only while macBittimi is false. For example, a stored turnedMenuCount of
                // 4 becomes 5.
                PlayerPrefs.SetInt("turnedMenuCount", PlayerPrefs.GetInt("turnedMenuCount") + 1);
            }
            GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
            TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.55f, 1);
            returnMenu_inGameWidgetsOutFunction();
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
            resetAllVariablesForQuit();

            if (replayMode && GameObject.Find("Everyplay") && Everyplay.IsRecording() && PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();

            }


        }

        else
        {

            print("turnuvada cıkılamaz");
            tournamentSureQuitOpen();

        }


    }

    public void faceShare()
    {

    }

    /// <summary>
    /// Rematch from the pause panel. Both one-button kick inputs are released first so no kick
    /// stays held into the new round. Outside tournaments it closes the panels, resumes time, picks
    /// a sky, starts a new round and rewrites the player labels. In a tournament it only opens the
    /// cannot-restart prompt.
    /// </summary>
    public void rematchButtonFunction_InGame()
    {



        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();



        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
        {



            StartCoroutine("panelDeaktif", endgamePanel);
            StartCoroutine("panelDeaktif", ingamePanel);
            contiuneFunction();
            // The integer overload of Random.Range excludes its upper bound, so the sky index is
            // 0, 1 or 2.
            setSky(UnityEngine.Random.Range(0, 3));
            newRound();

            // For customize values 0 or 1, the red label shows the stored nickname, or "YOU" when
            // the nickname is empty or missing, and blue shows "CPU", with arrowActivatorTrig(1).
            // For values 2 or 3 the labels become the team names with arrowActivatorTrig(2). Any
            // other value leaves the labels as they were.
            if (PlayerPrefs.GetInt("sira_customizePanel") == 0 || PlayerPrefs.GetInt("sira_customizePanel") == 1)
            {
                if (PlayerPrefs.GetString("myUserNickName") != string.Empty)
                {
                    GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                    GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = "CPU";
                    GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().arrowActivatorTrig(1);

                }
                else
                {
                    GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = "YOU";
                    GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = "CPU";
                    GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().arrowActivatorTrig(1);

                }

            }
            else if (PlayerPrefs.GetInt("sira_customizePanel") == 2 || PlayerPrefs.GetInt("sira_customizePanel") == 3)
            {
                GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = "RED TEAM";
                GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = "BLUE TEAM";
                GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().arrowActivatorTrig(2);

            }






        }

        else
        {

            print("turnuvada rematch calısmaz");
            youCantRestartOpen();

        }
    }



    /// <summary>
    /// Rematch from the end-of-game panel. After the same kick release, it closes only
    /// endgamePanel, requests the next interstitial ad, runs whoWins_OutFunctionforRematch,
    /// re-enables canClickBack and starts a new round. Unlike the in-game version, it does not call
    /// contiuneFunction or rewrite the labels.
    /// </summary>
    public void rematchButtonFunction_EndGame()
    {



        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();




        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
        {


            StartCoroutine("panelDeaktif", endgamePanel);
            GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().requestIntAd();
            whoWins_OutFunctionforRematch();
            backButtonInFunction();
            newRound();

        }

        else
        {

            print("turnuvada rematch calısmaz");
            youCantRestartOpen();
        
        }


    }





    /// <summary>
    /// Opens the network-error panel when netStatus_ is not exactly "NetVerified".
    /// </summary>
    public void findMatchRoom1()
    {

        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {

        }

        else
        {
            connectionErrorFirstIn();

        }

    }



    /// <summary>
    /// The flag and the fade change together, so Update's Escape chain closes this prompt through
    /// areyousureexitButtonOut.
    /// </summary>
    public void areyousureexitButtonIn()
    {

        areyousureexitPanel = true;
        TweenAlpha.Begin(GameObject.Find("areyousureexit"), 0.3f, 1);


    }


    public void areyousureexitButtonOut()
    {

        areyousureexitPanel = false;
        TweenAlpha.Begin(GameObject.Find("areyousureexit"), 0.3f, 0);

    }

    /// <summary>
    /// When netStatus_ is "NetVerified", it closes the multiplayer menu, opens the join-room panel
    /// and asks ApiClass_ for the hourly online count. Otherwise it opens the network-error panel.
    /// </summary>
    public void openRoomsButtonIn()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {

            MuliplayerMenuOut();
            joinRoomFlag = true;
            TweenAlpha.Begin(GameObject.Find("joinRoomPanel"), 0.3f, 1);
            GameObject.Find("Online").GetComponent<ApiClass_>().getHourlyOnlineCount();
        }

        else
        {
            connectionErrorFirstIn();

        }

    }

    /// <summary>
    /// Fades the same startingMultiplayerMatch object that openStartMatchButtonIn uses. Only the
    /// flag it sets differs, so the Out methods of both fade that one object.
    /// </summary>
    public void openBigLeaderBoardButtonIn()
    {

        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {
            inBigLeaderBoardFlag = true;

            TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 1);

        }

        else
        {
            connectionErrorFirstIn();
        }


    }

    public void openBigLeaderBoardButtonOut()
    {

        inBigLeaderBoardFlag = false;
        TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 0);

    }

    /// <summary>
    /// Returns to the multiplayer menu. openRoomsButtonOutMulti below closes the join-room panel
    /// without reopening the menu.
    /// </summary>
    public void openRoomsButtonOut()
    {

        MuliplayerMenuIn();
        joinRoomFlag = false;
        TweenAlpha.Begin(GameObject.Find("joinRoomPanel"), 0.3f, 0);
    }




    public void openRoomsButtonOutMulti()
    {

        joinRoomFlag = false;
        TweenAlpha.Begin(GameObject.Find("joinRoomPanel"), 0.3f, 0);
    }


    public void openStartMatchButtonIn()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {

            inMultiOppSearching = true;
            TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 1);

        }
        else
        {
           
            connectionErrorFirstIn();

        }


    }

    public void openStartMatchButtonOut()
    {
        inMultiOppSearching = false;
        TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 0);


    }

    /// <summary>
    /// Acts only while canGoal is true on the MainScript of the object named MainObj. It reports
    /// endGameFunction(1) to ApiClass_, returns to the menu and closes the exit prompt. In a
    /// tournament, returnMenuinGame opens the tournament-quit prompt instead of returning.
    /// </summary>
    public void quitInMultiplayerGame()
    {

        if (GameObject.Find("MainObj").GetComponent<MainScript>().canGoal) 
        {
            GameObject.Find("Online").GetComponent<ApiClass_>().endGameFunction(1);
            returnMenuinGame();
            areyousureexitButtonOut();
        }



    }


    public void firstconnectionErrorFirstIn()
    {

        firstconnectionErrorOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("firstnetworkErrorPanel"), 0.3f, 1);
    }

    public void firstconnectionErrorFirstOut()
    {

        firstconnectionErrorOpenFlag = false;
        TweenAlpha.Begin(GameObject.Find("firstnetworkErrorPanel"), 0.3f, 0);


    }



    /// <summary>
    /// Each error panel pairs a flag with a fade, and Update's Escape chain reads that flag to pick
    /// the close method.
    /// </summary>
    public void serverErrorOccurredFirstIn()
    {

        serverErrorOccurred = true;
        TweenAlpha.Begin(GameObject.Find("ServerErrorOccurred"), 0.3f, 1);
    }

    public void serverErrorOccurredFirstOut()
    {

        serverErrorOccurred = false;
        TweenAlpha.Begin(GameObject.Find("ServerErrorOccurred"), 0.3f, 0);


    }

    public void connectionErrorFirstIn()
    {

        connectionErrorOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("networkErrorPanel"), 0.3f, 1);
    }

    /// <summary>
    /// Closing the network-error panel reloads build scene 0 rather than fading the panel or
    /// clearing connectionErrorOpenFlag.
    /// </summary>
    public void connectionErrorFirstOut()
    {

        Application.LoadLevel(0);


    }




    /// <summary>
    /// The panel is activated before the fade because GameObject.Find returns only active objects.
    /// The lookup of MultiplayerPanel can then succeed when it is, or lies under,
    /// MuliplayerMenuPanel.
    /// </summary>
    public void MuliplayerMenuIn()
    {

        MuliplayerMenuPanel.SetActive(true);
        multiplayerOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("MultiplayerPanel"), 0.3f, 1);

    }

    /// <summary>
    /// Deactivation is handed to the panelDeaktif coroutine, started by name, while the 0.3 s
    /// fade-out starts in the same call.
    /// </summary>
    public void MuliplayerMenuOut()
    {

        StartCoroutine("panelDeaktif", MuliplayerMenuPanel);
        multiplayerOpenFlag = false;
        TweenAlpha.Begin(GameObject.Find("MultiplayerPanel"), 0.3f, 0);
    }

    /// <summary>
    /// Follows the same activate-flag-fade order as MuliplayerMenuIn, with a shorter 0.1 s fade;
    /// settingsMenuOut is the Escape target for this panel.
    /// </summary>
    public void settingsMenuIn()
    {
        settingsPanel.SetActive(true);
        settingsOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("SettingsPanel"), 0.1f, 1);

    }

}
