/*
 * Tests the menu's other modes and screens. Menu launches, waits and closes the daily panel, and
 * Start taps a mode through match settings to a started game with both cars on the ground. Each
 * test then taps buttons, presses keys or loads the level again. It checks labels, widget alpha,
 * PlayerPrefs, Time.timeScale, sprites and Engine.QuitRequested.
 */
using UnityEngine;
using Xunit;

/// <summary>The menu's other modes, match settings, outfits, pause, leaving, rematch, Escape, settings, debug keys.</summary>
public class MenuTests
{
	static Play Menu()
	{
		var play = new Play();
		// Closing the daily panel first lets later taps reach the menu.
		play.Run("wait 1", "tap MainMenuButtonsPanel closeDailyFull", "wait 0.5");
		return play;
	}

	static void Start(Play play, string how)
	{
		// Both cars are grounded at the end, so the driving checks can start at once.
		play.Run("tap MainMenuButtonsPanel " + how, "wait 0.5", "tap MainMenuButtonsPanel readyToGoMatchSettingsScreen", "wait 0.5",
			"tap MainMenuButtonsPanel StartAfterMatchSettings", "wait 2", "hit RaceCar_1 Ground", "hit RaceCar_2 Ground");
	}

	[Fact]
	public void TwoPlayersDriveBothCarsByTheirButtons()
	{
		using (var play = Menu())
		{
			Start(play, "twoPlayerStart");
			Assert.Equal("RED TEAM", play.Label("playerinfo_Red"));
			Assert.Equal("BLUE TEAM", play.Label("playerinfo_Blue"));
			Assert.True(play.M._2players);
			// Each team's mode1 hold is tapped: blue sets car 1 to 1 and red sets car 2 to -1.
			play.Run("tap ControlButtonsPanel twoplayersBlue_twobuttonsmode1KickHold", "tap ControlButtonsPanel twoplayersRed_twobuttonsmode1KickHold", "wait 0.5");
			Assert.Equal(1, play.Car(1).hor);
			Assert.Equal(-1, play.Car(2).hor);
		}
	}

	[Fact]
	public void CpuAgainstCpuDrivesBothCars()
	{
		using (var play = Menu())
		{
			Start(play, "cpuvscpuPlayerStart");
			Assert.Equal("CPU", play.Label("playerinfo_Red"));
			Assert.Equal("CPU", play.Label("playerinfo_Blue"));
			play.Run("wait 0.5");
			// With no buttons tapped, half a second of CPU driving must move both cars.
			Assert.True(play.Car(1).hor != 0 && play.Car(2).hor != 0);
		}
	}

	[Fact]
	public void PenaltyModeShowsItsControls()
	{
		using (var play = Menu())
		{
			play.Run("tap MainMenuButtonsPanel penaltyMode", "wait 0.5");
			Assert.True(play.M._penaltymode);
			// Alpha 1 on the penalty controls and 0 on the main menu panel show that the screens
			// have switched.
			Assert.Equal(1, Host.Find("penaltyMode_oneButtonMode").GetComponent<UIWidget>().alpha);
			Assert.Equal(0, Host.Find("MainMenuButtonsPanel").GetComponent<UIWidget>().alpha);
		}
	}

	[Fact]
	public void MatchSettingsStepAndSetUpTheArena()
	{
		using (var play = Menu())
		{
			play.Run("tap MainObj powerUpButtonRight", "tap MainObj WeatherButtonRight", "tap MainObj WeatherButtonRight",
				"tap MainObj WeatherButtonLeft", "tap MainObj backgroundButtonLeft");
			// The power-up setting is stored as 1, and the powerUps flag reads false.
			Assert.Equal(1, PlayerPrefs.GetInt("powerUpStatus_"));
			Assert.False(play.M.powerUps);
			// Weather goes right twice and left once, a net single step right, which gives RAIN
			// and the first weather source.
			Assert.Equal("RAIN", play.M.GetComponent<Customization>().weatherTexts[0].GetComponent<UILabel>().text);
			Assert.True(play.M.weatherSourceObjs[0].activeSelf && !play.M.weatherSourceObjs[1].activeSelf);
			// One step left on the background gives map index 5, shown as ARENA 6, one above the
			// index.
			Assert.Equal(5, PlayerPrefs.GetInt("mapStatus_"));
			Assert.Equal("ARENA 6", play.M.MapStatus_);
			Assert.True(play.M.mapList[5].activeSelf && !play.M.mapList[0].activeSelf);
			// Kale_1 is moved under the chosen map, so the map's transform becomes its parent.
			Assert.Same(play.M.mapList[5].transform, play.M.Kale_1.transform.parent);
		}
	}

	[Fact]
	public void OutfitButtonsStepThroughTheSpritesAndTheNextLaunchWearsThem()
	{
		using (var play = Menu())
		{
			Customization c = play.M.GetComponent<Customization>();
			play.Run("tap MainObj redHairChangeRightButton");
			Assert.Equal(1, PlayerPrefs.GetInt("red1hair"));
			Assert.Same(c.hairs[1], GameObject.FindWithTag("red1Hair").GetComponent<SpriteRenderer>().sprite);
			play.Run("tap MainObj blueShoesChangeLeftButton");
			// A single step left gives the last shoe index, shoes.Length - 1.
			Assert.Equal(c.shoes.Length - 1, PlayerPrefs.GetInt("blue1shoes"));
			// The next launch dresses the drivers in what was saved.
			Application.LoadLevel(0);
			// LoadLevel(0) loads the scene again; after one second the saved outfit prefs have
			// been applied.
			play.Run("wait 1");
			// The result of show ends in the sprite's name, which is hairs1 for the hair index 1
			// saved above.
			Assert.EndsWith(" sprite hairs1", play.Run("show red1Hair"));
			Assert.EndsWith(" sprite shoes" + (c.shoes.Length - 1), play.Run("show blue2Shoes1"));
		}
	}

	[Fact]
	public void PauseStopsTimeAndLeavingReturnsToTheMenu()
	{
		using (var play = Menu())
		{
			Start(play, "onePlayerStart");
			play.Run("key Escape", "wait 0.5");
			// Escape pauses the game: timeScale is 0 and the in-game panel is fully shown.
			Assert.Equal(0, Time.timeScale);
			Assert.Equal(1, Host.Find("InGamePanel").GetComponent<UIWidget>().alpha);
			play.Run("tap MainObj contiuneFunction", "wait 0.5");
			// Continue sets timeScale back to 1.
			Assert.Equal(1, Time.timeScale);
			// Stop, then return to the menu, ends the one-player mode with timeScale back at 1.
			play.Run("tap MainObj stopFunction", "wait 0.5", "tap MainObj returnMenuinGame", "wait 1");
			Assert.False(play.M._1player);
			Assert.Equal(1, Time.timeScale);
			Assert.Equal(1, Host.Find("MainMenuButtonsPanel").GetComponent<UIWidget>().alpha);
			// The one-player controls are hidden again.
			Assert.Equal(0, Host.Find("onePlayer_twoButtonsMode").GetComponent<UIWidget>().alpha);
		}
	}

	[Fact]
	public void ARematchStartsAgainFromNilButNotInATournament()
	{
		using (var play = Menu())
		{
			Start(play, "onePlayerStart");
			play.Run("enter Top1 BluePota", "wait 7", "leave Top1 BluePota", "tap MainObj stopFunction", "wait 0.5",
				"tap MainObj rematchButtonFunction_InGame", "wait 1");
			// The rematch resets the red goal scored above, in the field and in the label.
			Assert.Equal(0, play.M.redTeamScore);
			Assert.Equal("0", play.M.redScoreStatusLabel[0].GetComponent<UILabel>().text);
			// The tournament flag is set straight in PlayerPrefs, so the next rematch is refused
			// and youcantrestartFlag is set.
			PlayerPrefs.SetInt("isThisTournamentMatch", 1);
			play.Run("tap MainObj stopFunction", "wait 0.5", "tap MainObj rematchButtonFunction_InGame", "wait 0.5");
			Assert.True(play.M.youcantrestartFlag);
		}
	}

	[Fact]
	public void EscapeClosesTheTopPanelThenCountsDownToQuit()
	{
		using (var play = Menu())
		{
			play.Run("tap MainObj settingsMenuIn", "wait 0.5", "key Escape", "wait 0.5");
			// The first Escape only closes the open settings panel.
			Assert.False(play.M.settingsPanel.activeSelf);
			play.Run("key Escape", "wait 0.2");
			// With no panel open, Escape starts a countdown: 3 after 0.2 s, then 2 after 1.7 s in
			// all.
			Assert.Equal("3", play.Label("quittimercounter"));
			play.Run("wait 1.5");
			Assert.Equal("2", play.Label("quittimercounter"));
			Assert.False(Engine.QuitRequested);
			play.Run("key Escape");
			// A further Escape during the countdown requests quit.
			Assert.True(Engine.QuitRequested);
		}
	}

	[Fact]
	public void SettingsTogglesSwitchSoundAndKeepTheirKeys()
	{
		using (var play = Menu())
		{
			// A fresh install starts with the music on.
			AudioSource music = Host.Find("musicSource").GetComponent<AudioSource>();
			Assert.True(music.enabled);
			play.Run("tap MainObj settingsMenuIn", "wait 0.5", "tap MainObj musicToggleFunction", "tap MainObj effectToggleFunction", "wait 0.5");
			// A status of 1 here goes with the source being disabled, so 1 means off.
			Assert.Equal(1, PlayerPrefs.GetInt("musicToggleStatus"));
			Assert.False(music.enabled);
			Assert.Equal(1, PlayerPrefs.GetInt("effectToggleStatus"));
			Assert.False(Host.Find("effectSource").GetComponent<AudioSource>().enabled);
		}
	}

	[Fact]
	public void DebugKeysLiftAndMoveTheBallAndWipeThePrefs()
	{
		using (var play = Menu())
		{
			Rigidbody2D ball = play.M.activeTop.GetComponent<Rigidbody2D>();
			play.Run("key G");
			// G gives the ball an upward velocity.
			Assert.True(ball.velocity.y > 0);
			play.Run("key O");
			// O moves the ball to x ≈ -13.26, checked to one decimal place.
			Assert.Equal(-13.26f, play.M.activeTop.transform.position.x, 1);
			play.Run("key KeypadPlus");
			// KeypadPlus wipes the prefs, so even firstStartStatus is gone.
			Assert.False(PlayerPrefs.HasKey("firstStartStatus"));
		}
	}
}
