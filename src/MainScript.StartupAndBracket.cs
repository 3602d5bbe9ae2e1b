/*
 * Handles startup and reset for the main controller and drives the single-player tournament
 * bracket. Start clears the in-memory flags and the persisted match keys, then launches startInit.
 * After a short wait, startInit applies the saved settings, the tournament UI state, the goal
 * limit, the AI cars, the sky and the daily reward. The two reset methods run before a quit or a
 * new match. The bracket runs pickCountry, then fiksturstartmatch1 or fiksturstartmatch2, then
 * getRewardClaimTournament, and each step hands state to the next through PlayerPrefs keys such as
 * is_in_tournament, whichTournament and the oppCountry_id keys.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class MainScript : MonoBehaviour {

    /// <summary>
    /// Resets every gameplay and overlay flag to its idle value before any menu logic runs. The
    /// flags are set synchronously here, while the settings that depend on PlayerPrefs and on scene
    /// lookups are applied later in startInit.
    /// </summary>
    private void Start() {

        // Editor and Android get the same id string and iPhone gets its own, while any other
        // platform leaves gameId at whatever value it already had.
        if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor) {
            gameId = "YOUR_ADS_GAME_ID_ANDROID";
        }
        if (Application.platform == RuntimePlatform.Android) {
            gameId = "YOUR_ADS_GAME_ID_ANDROID";
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            gameId = "YOUR_ADS_GAME_ID_IOS";
        }
        // This only schedules the layer change, because topPasifNum applies it 0.5 seconds later,
        // not in this frame.
        topPasifles();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        _1player = false;
        _cpuvscpumode = false;
        _2players = false;
        _penaltymode = false;
        oneButtonMode = false;
        replayMode = false;
        powerUps = false;
        redCostimizeEnable = false;
        matchSettingsEnable = false;
        escCanClickable = true;
        multiRematchSpamFlag = true;
        mpRoomEnterSpamFlag = true;
        playersUpdateReset = false;
        blueCostimizeEnable = false;
        firstRegistertoMultiplayer = false;
        gameEndFlag = false;
        cpuMode = false;
        sira_Red = false;
        escapeButtonStatusEnabled = true;
        tournamentSureQuitFlag = false;
        dailyRewardOpenFlag = false;
        dailyRewardcanClosable = true;
        goalWidgetEnable = false;
        stoppedFlag = false;
        youcantrestartFlag = false;
        settingsOpenFlag = false;
        leaderBoardFullFlag = false;
        multiRematchRequestFlag = false;
        canClaimGold = true;
        insufficientGoldOpenFlag = false;
        insufficientGoldFormOpenFlag = false;
        multiplayerOpenFlag = false;
        tournamentOpenFlag = false;
        inFixtureOpenFlag = false;
        inSelectCountryOpenFlag = false;
        connectionErrorOpenFlag = false;
        canClickBack = true;
        // PlayerPrefs survive between launches, so a session that ended mid-match could leave
        // these keys at 1. Zeroing them here stops a new launch from behaving as a multiplayer or
        // tournament match.
        PlayerPrefs.SetInt("isMultiplayer_", 0);
        PlayerPrefs.SetInt("isThisTournamentMatch", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);
        firstconnectionErrorOpenFlag = false;
        serverErrorOccurred = false;
        joinRoomFlag = false;
        inBigLeaderBoardFlag = false;
        inMultiOppSearching = false;
        macBittimi = false;
        areyousureexitPanel = false;
        quitFlag = false;
        canGoal = true;
        everyPlayButtonOnRight = true;
        canAutTrig = true;
        endlessMode = false;
        // These cached x positions need backButtons to have at least one element, and
        // settingsButtonShadow to be assigned, when Start runs.
        currentBackButtonPositionX = backButtons[0].gameObject.transform.localPosition.x;
        currentBackButtonShadowPositionX = settingsButtonShadow.gameObject.transform.localPosition.x;

        // startInit is started by name, so it can be cancelled with StopCoroutine("startInit").
        // Its WaitForSeconds runs in scaled time, so the timeScale set next controls when it
        // resumes: 0.1 s at a timeScale of 0.5 takes 0.2 s of real time, and a timeScale of 0
        // would keep it suspended.
        StartCoroutine("startInit");
        Time.timeScale = _timeScale;
    }
    /// <summary>
    /// Waits 0.5 s of scaled time and then puts _Top on layer 20. If topAktifles and topPasifles
    /// are both called within that window, both use the same delay, so the later call finishes last
    /// and its layer stays.
    /// </summary>
    IEnumerator topAktifNum() {
        yield return new WaitForSeconds(0.5f);
        _Top.layer = 20;
    }

    IEnumerator topPasifNum() {
        yield return new WaitForSeconds(0.5f);
        _Top.layer = 14;
    }

    /// <summary>
    /// Both wrappers let other scripts and UI events change the layer of _Top without starting a
    /// coroutine themselves.
    /// </summary>
    public void topAktifles() {
        StartCoroutine(topAktifNum());
    }
    public void topPasifles() {
        StartCoroutine(topPasifNum());
    }
    /// <summary>
    /// Returns everything to the main-menu state. Besides the per-match counters, it clears the
    /// mode flags, the player info text, the opponent slots, the goal objects and the power-up
    /// state. It reads u.lastHit, and u is assigned from activeTop in startInit.
    /// </summary>
    public void resetAllVariablesForQuit() {
        _1player = false;
        _cpuvscpumode = false;
        _2players = false;
        _penaltymode = false;
        canGoal = true;
        canAutTrig = true;
        goalWidgetEnable = false;
        gameEndFlag = false;
        quitFlag = false;
        redCostimizeEnable = false;
        matchSettingsEnable = false;
        escCanClickable = true;
        multiRematchSpamFlag = true;
        mpRoomEnterSpamFlag = true;
        blueCostimizeEnable = false;
        cpuMode = false;
        powerUps = false;
        topPasifles();
        stoppedFlag = false;
        canClickBack = true;
        settingsOpenFlag = false;
        leaderBoardFullFlag = false;
        multiRematchRequestFlag = false;
        multiplayerOpenFlag = false;
        connectionErrorOpenFlag = false;
        PlayerPrefs.SetInt("isMultiplayer_", 0);
        PlayerPrefs.SetInt("isThisTournamentMatch", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);
        firstconnectionErrorOpenFlag = false;
        serverErrorOccurred = false;
        joinRoomFlag = false;
        inBigLeaderBoardFlag = false;
        macBittimi = false;
        areyousureexitPanel = false;
        blueTeamScore = 0;
        redTeamScore = 0;

        totalGoalCount = 0;
        totalBoundCount = 0;
        redTeamNearGoal = 0;
        blueTeamNearGoal = 0;
        redTeamTotalKick = 0;
        blueTeamTotalKick = 0;
        u.lastHit = "";

        // Each element of both score label arrays must carry a UILabel, because GetComponent
        // returns null otherwise and the text assignment throws.
        for (var a = 0; a < blueScoreStatusLabel.Length; a++) {
            blueScoreStatusLabel[a].gameObject.GetComponent<UILabel>().text = "0";
        }
        for (var a = 0; a < redScoreStatusLabel.Length; a++) {
            redScoreStatusLabel[a].gameObject.GetComponent<UILabel>().text = "0";
        }
        // GameObject.Find only returns active objects, so playerinfo_Red and playerinfo_Blue must
        // be active in the scene at this point.
        GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = "";
        GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = "";

        // Clears every slot of the opponent arrays on the Online object.
        for (var a = 0; a < ApiClass_.opponentSlots; a++) {
            GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[a] = "";
            GameObject.Find("Online").GetComponent<ApiClass_>().opponentId[a] = "";
            GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[a] = "";
        }
        // Cleanup that reaches beyond this script runs last, after all fields are cleared.
        // activeTop must carry a powerUps_ component for both calls.
        Kale_OutFunction();
        activeTop.GetComponent<powerUps_>().fullReset();
        activeTop.GetComponent<powerUps_>().stoppowerUpSpawn();
    }
    /// <summary>
    /// Resets counters and overlay flags between matches but leaves _1player, _2players, cpuMode
    /// and powerUps alone, so the chosen mode carries into the next match. Instead of clearing the
    /// player info labels, it fades them back to full opacity.
    /// </summary>
    public void resetAllVariablesForStart() {
        canGoal = true;
        canAutTrig = true;
        stoppedFlag = false;
        settingsOpenFlag = false;
        leaderBoardFullFlag = false;
        multiRematchRequestFlag = false;
        multiplayerOpenFlag = false;
        connectionErrorOpenFlag = false;
        firstconnectionErrorOpenFlag = false;
        serverErrorOccurred = false;
        joinRoomFlag = false;
        inBigLeaderBoardFlag = false;
        inMultiOppSearching = false;
        areyousureexitPanel = false;
        gameEndFlag = false;
        quitFlag = false;
        macBittimi = false;
        redCostimizeEnable = false;
        matchSettingsEnable = false;
        escCanClickable = true;
        multiRematchSpamFlag = true;
        mpRoomEnterSpamFlag = true;
        blueCostimizeEnable = false;
        goalWidgetEnable = false;
        canClickBack = true;
        u.lastHit = "";
        blueTeamScore = 0;
        redTeamScore = 0;
        totalGoalCount = 0;
        totalBoundCount = 0;
        redTeamNearGoal = 0;
        blueTeamNearGoal = 0;
        redTeamTotalKick = 0;
        blueTeamTotalKick = 0;
        for (var a = 0; a < blueScoreStatusLabel.Length; a++) {
            blueScoreStatusLabel[a].gameObject.GetComponent<UILabel>().text = "0";
        }
        for (var a = 0; a < redScoreStatusLabel.Length; a++) {
            redScoreStatusLabel[a].gameObject.GetComponent<UILabel>().text = "0";
        }
        // Fades each label to alpha 1 over 0.05 s. Find again needs both objects to be active.
        TweenAlpha.Begin(GameObject.Find("playerinfo_Blue"), 0.05f, 1);
        TweenAlpha.Begin(GameObject.Find("playerinfo_Red"), 0.05f, 1);
    }
    /// <summary>
    /// Reads is_in_tournament and whichTournament twice: the first pass sets the in-progress
    /// indicators and the second sets the three cup buttons. Index 3 of inProgressTournament is
    /// shown for any of tournaments 1 to 3, and indexes 0 to 2 mark which one. For example,
    /// is_in_tournament = 1 and whichTournament = 2 show indicators 1 and 3, leave cup2 clickable
    /// at alpha 1, and dim cup1 and cup3 to alpha 0.3 with their colliders off. If is_in_tournament
    /// is nonzero but whichTournament is not 1, 2 or 3, no branch matches and the indicators and
    /// cups keep their previous state.
    /// </summary>
    void tournamentCheck() {
        if (PlayerPrefs.GetInt("is_in_tournament") != 0) {
            if (PlayerPrefs.GetInt("whichTournament") == 1) {
                inProgressTournament[0].SetActive(true);
                inProgressTournament[1].SetActive(false);
                inProgressTournament[2].SetActive(false);
                inProgressTournament[3].SetActive(true);
            } else if (PlayerPrefs.GetInt("whichTournament") == 2) {
                inProgressTournament[0].SetActive(false);
                inProgressTournament[1].SetActive(true);
                inProgressTournament[2].SetActive(false);
                inProgressTournament[3].SetActive(true);
            } else if (PlayerPrefs.GetInt("whichTournament") == 3) {
                inProgressTournament[0].SetActive(false);
                inProgressTournament[1].SetActive(false);
                inProgressTournament[2].SetActive(true);
                inProgressTournament[3].SetActive(true);
            }

        } else if (PlayerPrefs.GetInt("is_in_tournament") == 0) {
            inProgressTournament[0].SetActive(false);
            inProgressTournament[1].SetActive(false);
            inProgressTournament[2].SetActive(false);
            inProgressTournament[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("is_in_tournament") != 0) {
            if (PlayerPrefs.GetInt("whichTournament") == 1) {
                // The cups are reached through the MainScript on the object named MainObj rather
                // than this instance's own fields. Each cup keeps its RGB, and only the alpha
                // switches between 1 when it can be clicked and 0.3 when it is locked.
                GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<UISprite>().color = new Vector4(0.807843137f, 0.807843137f, 0.807843137f, 1f);
                GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<UISprite>().color = new Vector4(0.89803921595f, 0.17254901999999995f, 0.17254901999999995f, 0.3f);
                GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<UISprite>().color = new Vector4(1.00f, 0.807843137f, 0.00f, 0.3f);
            } else if (PlayerPrefs.GetInt("whichTournament") == 2) {
                GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<UISprite>().color = new Vector4(0.807843137f, 0.807843137f, 0.807843137f, 0.3f);

                GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<UISprite>().color = new Vector4(0.89803921595f, 0.17254901999999995f, 0.17254901999999995f, 1f);
                GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<UISprite>().color = new Vector4(1.00f, 0.807843137f, 0.00f, 0.3f);

            } else if (PlayerPrefs.GetInt("whichTournament") == 3) {
                GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<UISprite>().color = new Vector4(0.807843137f, 0.807843137f, 0.807843137f, 0.3f);

                GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<UISprite>().color = new Vector4(0.89803921595f, 0.17254901999999995f, 0.17254901999999995f, 0.3f);
                GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<UISprite>().color = new Vector4(1.00f, 0.807843137f, 0.00f, 1f);

            }
        } else {
            // With no tournament running, every cup is clickable at full alpha, so any tournament
            // can be started.
            GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("MainObj").GetComponent<MainScript>().cup1.GetComponent<UISprite>().color = new Vector4(0.807843137f, 0.807843137f, 0.807843137f, 1f);
            GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("MainObj").GetComponent<MainScript>().cup2.GetComponent<UISprite>().color = new Vector4(0.89803921595f, 0.17254901999999995f, 0.17254901999999995f, 1f);
            GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("MainObj").GetComponent<MainScript>().cup3.GetComponent<UISprite>().color = new Vector4(1.00f, 0.807843137f, 0.00f, 1f);

        }

    }
    /// <summary>
    /// Applies the saved settings after a 0.1 s scaled wait. When a toggle is in its non-default
    /// state, its sprite is hidden at alpha 0 and grown by adding 1 on each axis. A sprite at scale
    /// 1 becomes scale 2, which matches the off state the endless toggle tweens to.
    /// </summary>
    IEnumerator startInit() {
        yield return new WaitForSeconds(0.1f);
        tournamentCheck();
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install lands here. It writes
        // the defaults once: two-button mode off, replays on, and music on (status 0).
        if (PlayerPrefs.GetInt("firstStartStatus") == 0) {
            PlayerPrefs.SetInt("twoButtonsToggleStatus", 0);
            PlayerPrefs.SetInt("replaysToggleStatus", 1);
            PlayerPrefs.SetInt("musicToggleStatus", 0);
            PlayerPrefs.SetInt("firstStartStatus", 1);
        }

        // Music uses 0 for on. The sprite growth is additive, so the sprite only gets the intended
        // size because this block runs once per startInit.
        if (PlayerPrefs.GetInt("musicToggleStatus") == 0) {
            GameObject.Find("musicSource").gameObject.GetComponent<AudioSource>().enabled = true;
        } else {
            GameObject.Find("musicSource").gameObject.GetComponent<AudioSource>().enabled = false;
            GameObject.Find("musicToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0;
            GameObject.Find("musicToggleSprite").gameObject.transform.localScale += new Vector3(1, 1, 1);

        }

        // The first-start block never writes effectToggleStatus, so a missing key reads 0 and both
        // effect sources stay enabled.
        if (PlayerPrefs.GetInt("effectToggleStatus") == 0) {
            GameObject.Find("effectSource").gameObject.GetComponent<AudioSource>().enabled = true;
            GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = true;
        } else {
            GameObject.Find("effectSource").gameObject.GetComponent<AudioSource>().enabled = false;
            GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = false;
            GameObject.Find("effectsToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0;
            GameObject.Find("effectsToggleSprite").gameObject.transform.localScale += new Vector3(1, 1, 1);
        }

        // Replays use the opposite polarity from music and effects: 1 means on, and the
        // first-start default writes 1.
        if (PlayerPrefs.GetInt("replaysToggleStatus") == 1) {
            replayMode = true;
        } else {
            GameObject.Find("replaysToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0;
            GameObject.Find("replaysToggleSprite").gameObject.transform.localScale += new Vector3(1, 1, 1);
            replayMode = false;
        }

        // A nonzero twoButtonsToggleStatus sets oneButtonMode to true, and 0 sets it to false.
        if (PlayerPrefs.GetInt("twoButtonsToggleStatus") == 0) {
            oneButtonMode = false;
        } else {
            GameObject.Find("twoButtonsToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0;
            GameObject.Find("twoButtonsToggleSprite").gameObject.transform.localScale += new Vector3(1, 1, 1);
            oneButtonMode = true;
        }

        // The endless toggle is animated over 0.1 s instead of being set directly. Off tweens the
        // sprite to scale 2 and alpha 0, and on tweens it back to scale 1 and alpha 1.
        if (PlayerPrefs.GetInt("endlessToggleStatus") == 0) {
            endlessMode = false;
            TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, new Vector3(2, 2, 2));
            TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, 0);
        } else {
            TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, new Vector3(1, 1, 1));
            TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, 1);
            endlessMode = true;
        }

        // This only hides the button, and nothing in this method shows it again.
        if (PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") == 1) {
            everyplayOpenButtoninSetMenu.gameObject.SetActive(false);
        }
        // u is cached from activeTop here, and both reset methods later write u.lastHit through
        // it.
        u = activeTop.gameObject.GetComponent<powerUps_>();

        // The goal limit is 5 per match normally and 500 in endless mode.
        if (endlessMode) {
            goalThreshold = 500;
        } else {
            goalThreshold = 5;
        }
        // The int overload of Random.Range excludes its maximum, so a list of 8 dummy cars gives
        // two independent indexes from 0 to 7. The two picks can be the same car.
        initsStartAICars(Random.Range(0, GetComponent<Customization>().dummyCarListMain.Length), Random.Range(0, GetComponent<Customization>().dummyCarListMain.Length));
        // panelDeaktif is started by name with settingsPanel as its argument.
        StartCoroutine("panelDeaktif", settingsPanel);
        // Random.Range(0, 3) returns 0, 1 or 2.
        setSky(Random.Range(0, 3));
        // The daily reward opens on the first launch of each calendar day.
        if (PlayerPrefs.GetString("dailyRewardDate") != System.DateTime.Now.ToString("yyyy-MM-dd")) {
            // The local date is saved before the panel opens, so a second startInit on the same
            // day sees a match and does not open the panel again.
            PlayerPrefs.SetString("dailyRewardDate", System.DateTime.Now.ToString("yyyy-MM-dd"));
            dailyRewPanelOpen();
        }
    }
    /// <summary>
    /// Saves the picked country's GameObject name, finds its index in countriesIOC, then draws
    /// three opponent ids from 0 to 15 that differ from the player and from each other. The loop
    /// does not break, so if the name appears more than once, the last matching index is stored. If
    /// the name is not found, currentCountry_id keeps its previously stored value.
    /// </summary>
    public void pickCountry(GameObject c_ioc) {
        PlayerPrefs.SetString("currentCountry", c_ioc.name);
        PlayerPrefs.SetInt("CountrySelected", 1);
        chooseCountryClose();
        {
            print("ilk girdin fikstur acildi");
            PlayerPrefs.GetString("currentCountry");
            int currentCountry_id;
            for (var i = 0; i < countriesIOC.Count; i++) {
                if (countriesIOC[i] == PlayerPrefs.GetString("currentCountry")) {
                    PlayerPrefs.SetInt("currentCountry_id", i);
                }
            }
            currentCountry_id = PlayerPrefs.GetInt("currentCountry_id");
            // Rejection sampling: a draw that collides is simply repeated. For example, with a
            // current id of 4, drawing 4 retries, and a following 7 becomes opponent 1. Opponent 2
            // then rejects both 4 and 7. At most 3 of the 16 values are excluded, so each loop
            // ends quickly in practice.
            int oppCountry_id1 = Random.Range(0, 16);
            while (oppCountry_id1 == currentCountry_id) {
                oppCountry_id1 = Random.Range(0, 16);
            }
            PlayerPrefs.SetInt("oppCountry_id1", oppCountry_id1);
            int oppCountry_id2 = Random.Range(0, 16);
            while (oppCountry_id2 == currentCountry_id || oppCountry_id2 == oppCountry_id1) {
                oppCountry_id2 = Random.Range(0, 16);
            }
            PlayerPrefs.SetInt("oppCountry_id2", oppCountry_id2);
            int oppCountry_id3 = Random.Range(0, 16);
            while (oppCountry_id3 == currentCountry_id || oppCountry_id3 == oppCountry_id2 || oppCountry_id3 == oppCountry_id1) {
                oppCountry_id3 = Random.Range(0, 16);
            }
            PlayerPrefs.SetInt("oppCountry_id3", oppCountry_id3);

            // The fixture is opened only after all four country keys are saved.
            FixturStarting();
        }
    }
    /// <summary>
    /// Shows the first match's start button after 1 s and the second's after 2.5 s, both in scaled
    /// time.
    /// </summary>
    IEnumerator startNumeratorFor1() {
        yield return new WaitForSeconds(1.0f);
        fiksturStartbuttonMatch1.SetActive(true);
    }
    IEnumerator startNumeratorFor2() {
        yield return new WaitForSeconds(2.5f);
        fiksturStartbuttonMatch2.SetActive(true);
    }
    /// <summary>
    /// Waits 0.5 s, then tweens the flag's local position to (0, 36) over 0.5 s. The Left and Right
    /// variants have the same body.
    /// </summary>
    IEnumerator flagMove1UpLeft(GameObject g) {
        yield return new WaitForSeconds(0.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(0f, 36f, 0f));
        yield return new WaitForSeconds(0.5f);
    }
    IEnumerator flagMove1UpRight(GameObject g) {
        yield return new WaitForSeconds(0.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(0f, 36f, 0f));
        yield return new WaitForSeconds(0.5f);
    }
    /// <summary>
    /// Tweens start at 0.5 s, 2.0 s and 3.5 s. The flag rises to y = 36, slides to x = -29.5, then
    /// rises to y = 60. The Right variant follows the same timeline with x = 28.
    /// </summary>
    IEnumerator flagMove1UpLeftWinFirst(GameObject g) {
        yield return new WaitForSeconds(0.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(0f, 36f, 0f));
        yield return new WaitForSeconds(1.5f);
        TweenPosition.Begin(g, 1f, new Vector3(-29.5f, 36f, 0f));
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForSeconds(1f);
        TweenPosition.Begin(g, 0.5f, new Vector3(-29.5f, 60f, 0f));
        yield return new WaitForSeconds(1.5f);
    }
    IEnumerator flagMove1UpRightWinFirst(GameObject g) {
        yield return new WaitForSeconds(0.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(0f, 36f, 0f));
        yield return new WaitForSeconds(1.5f);
        TweenPosition.Begin(g, 1f, new Vector3(28f, 36f, 0f));
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForSeconds(1f);
        TweenPosition.Begin(g, 0.5f, new Vector3(28f, 60f, 0f));
        yield return new WaitForSeconds(1.5f);
    }
    /// <summary>
    /// Each Win variant waits 4.5 s, slides to its own x at y = 60, rises to y = 100 after 1.5 s,
    /// and shows the reward button 1 s later, which is 7 s after the start. The x targets are 127,
    /// 70, -70 and -128 for variants 1 to 4.
    /// </summary>
    IEnumerator flagMoveWin1(GameObject g) {
        yield return new WaitForSeconds(4.5f);
        TweenPosition.Begin(g, 1f, new Vector3(127f, 60f, 0f));
        yield return new WaitForSeconds(1.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(127f, 100f, 0f));
        yield return new WaitForSeconds(1f);
        getRewardButton.SetActive(true);
    }
    IEnumerator flagMoveWin2(GameObject g) {
        yield return new WaitForSeconds(4.5f);
        TweenPosition.Begin(g, 1f, new Vector3(70f, 60f, 0f));
        yield return new WaitForSeconds(1.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(70f, 100f, 0f));
        yield return new WaitForSeconds(1f);
        getRewardButton.SetActive(true);
    }
    IEnumerator flagMoveWin3(GameObject g) {
        yield return new WaitForSeconds(4.5f);
        TweenPosition.Begin(g, 1f, new Vector3(-70f, 60f, 0f));
        yield return new WaitForSeconds(1.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(-70f, 100f, 0f));
        yield return new WaitForSeconds(1f);
        getRewardButton.SetActive(true);
    }
    IEnumerator flagMoveWin4(GameObject g) {
        yield return new WaitForSeconds(4.5f);
        TweenPosition.Begin(g, 1f, new Vector3(-128f, 60f, 0f));
        yield return new WaitForSeconds(1.5f);
        TweenPosition.Begin(g, 0.5f, new Vector3(-128f, 100f, 0f));
        yield return new WaitForSeconds(1f);
        getRewardButton.SetActive(true);
    }
    /// <summary>
    /// Marks the game as the first tournament match and clears the second-match flag. It then draws
    /// sagAltKazanan as 0 or 1, since the max of 2 is excluded, closes the fixture, and starts a
    /// one-player match through the MainMenuScript on MainMenuButtonsPanel.
    /// </summary>
    public void fiksturstartmatch1() {
        PlayerPrefs.SetInt("isThisTournamentMatch", 1);
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 1);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);
        int sagAltKazanan = Random.Range(0, 2);
        PlayerPrefs.SetInt("sagAltKazanan", sagAltKazanan);
        FixturClose();
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayerStart();
    }
    /// <summary>
    /// Same as the first match but with the match flags swapped. It does not redraw sagAltKazanan,
    /// so the value stored by fiksturstartmatch1 is kept.
    /// </summary>
    public void fiksturstartmatch2() {
        PlayerPrefs.SetInt("isThisTournamentMatch", 1);
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 1);
        FixturClose();
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayerStart();
    }
    /// <summary>
    /// After 1 s, zeroes every tournament key and clears the country, hides the bracket buttons and
    /// indicators, and closes the fixture. The next tournamentCheck then sees no tournament and
    /// unlocks all three cups.
    /// </summary>
    IEnumerator successendTournament() {
        yield return new WaitForSeconds(1f);
        getRewardButton.SetActive(false);

        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        PlayerPrefs.SetInt("is_in_tournament", 0);
        PlayerPrefs.SetInt("isThisTournamentMatch", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);
        PlayerPrefs.SetInt("tournamentMatchStatus", 0);
        PlayerPrefs.SetInt("whichTournament", 0);
        PlayerPrefs.SetInt("sagAltKazanan", 0);
        PlayerPrefs.SetInt("tournamentMatchStatus", 0);
        PlayerPrefs.SetString("currentCountry", "");
        PlayerPrefs.SetInt("CountrySelected", 0);
        PlayerPrefs.SetInt("currentCountry_id", 0);
        PlayerPrefs.SetInt("oppCountry_id1", 0);
        PlayerPrefs.SetInt("oppCountry_id2", 0);
        PlayerPrefs.SetInt("oppCountry_id3", 0);

        PlayerPrefs.SetInt("tournament_firstMatch_Status", 0);
        PlayerPrefs.SetInt("tournament_secondMatch_Status", 0);

        inProgressTournament[0].SetActive(false);
        inProgressTournament[1].SetActive(false);
        inProgressTournament[2].SetActive(false);
        inProgressTournament[3].SetActive(false);
        FixturClose();
    }
    /// <summary>
    /// canClaimGold is set to false right away, so repeated clicks in the same session do nothing
    /// until canClaimGoldStatusChanger changes it. The reward comes from the label text: "250"
    /// gives 250. int.Parse throws on text such as "1,000", and in that case canClaimGold is
    /// already false and neither the gold animation nor successendTournament starts.
    /// </summary>
    public void getRewardClaimTournament() {
        if (canClaimGold) {
            StartCoroutine(canClaimGoldStatusChanger());
            canClaimGold = false;
            int rewardGold;
            rewardGold = int.Parse(getRewardText.GetComponent<UILabel>().text);
            // gainGoldAnimTournament is started by name, with the parsed amount as its argument.
            StartCoroutine("gainGoldAnimTournament", rewardGold);

            StartCoroutine(successendTournament());
        }
    }
}
