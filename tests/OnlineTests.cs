using System.Net.Http;
using UnityEngine;
using Xunit;

/// <summary>Online matches through ApiClass_ and the game-server stand-in.</summary>
public class OnlineTests
{
	/// <summary>Another device registers a player, who becomes the opponent.</summary>
	static void RegisterOpponent(Play play, string nick)
	{
		// The client is disposed as soon as the single registration request returns.
		using (var client = new HttpClient())
		{
			// Wait blocks until the server has answered, so the opponent exists before any menu
			// tap; the reply body is not used.
			client.GetStringAsync(play.Server.Url + "register?nick=" + nick).Wait();
		}
	}

	/// <summary>
	/// The caller owns the returned Play and must dispose it, which every test here does with
	/// using.
	/// </summary>
	static Play InRoom1()
	{
		var play = new Play();
		RegisterOpponent(play, "Ayla");
		// The waits let the menus open and the room join finish, and every later assertion assumes
		// the device is already inside room 1.
		play.Run("wait 1", "tap MainObj MuliplayerMenuIn", "tap MainObj openRoomsButtonIn", "wait 0.5",
			"tap Online mpRoom_1", "wait 2");
		return play;
	}

	[Fact]
	public void ARoom1WinShowsVictoryPaysGoldAndReportsThePoints()
	{
		using (var play = InRoom1())
		{
			Assert.Equal("NetVerified", PlayerPrefs.GetString("netStatus_"));
			Assert.Equal("2", play.Label("OnlineCountLabel_mp"));
			Assert.Equal(1, PlayerPrefs.GetInt("isMultiplayer_"));
			Assert.Equal(0, PlayerPrefs.GetInt("currentSide"));
			Assert.Equal("Ayla", play.Label("playerinfo_Blue"));
			int gold = play.Gold;
			// Each enter/wait/leave round is one goal for Red, and leaving the goal zone lets the
			// next entry count as a new goal.
			for (int goal = 0; goal < 5; goal++) play.Run("enter Top1 BluePota", "wait 4", "leave Top1 BluePota");
			play.Run("wait 2");
			Assert.Equal("VICTORY", play.Label("MpEndStatusText_"));
			Assert.Equal("Ayla", play.Label("EndMultiLeftNickSearchingPlayer_mp"));
			Assert.Equal(gold + 300, play.Gold);
			// Ayla shows 975 on the leaderboard, so a win moves the two scores 50 points apart.
			Assert.Equal(1025, Host.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore);
			play.Run("tap MainObj leaderBoardFullMenuIn", "wait 0.5");
			Assert.Equal("1", play.Label("LeaderBoardFullMyRank"));
			Assert.Equal("Ayla", play.Label("LeaderBoardFullNick_2"));
			Assert.Equal("975", play.Label("LeaderBoardFullScore_2"));
		}
	}

	[Fact]
	public void TheOnlinePlayerDrivesTheirSidesCarWhileAGoalCanBeScored()
	{
		using (var play = InRoom1())
		{
			play.Run("hit RaceCar_2 Ground");
			float x = play.Car(2).transform.position.x;
			play.Run("tap ControlButtonsPanel multiplayerRed_twobuttonsmode2KickHold", "wait 0.5");
			// Holding the kick button for half a second must move car 2 more than one unit right.
			Assert.True(play.Car(2).transform.position.x > x + 1);
			play.Run("tap ControlButtonsPanel multiplayerRed_twobuttonsmode2KickRelease", "enter Top1 BluePota", "wait 0.1");
			// Entering the goal zone clears canGoal, so a second entry straight away would not
			// score again.
			Assert.False(play.M.canGoal);
			play.Run("tap ControlButtonsPanel multiplayerRed_twobuttonsmode1KickHold", "wait 0.5");
			// While canGoal is down, a steering button leaves car 2's hor at 0.
			Assert.Equal(0, play.Car(2).hor);
		}
	}

	[Fact]
	public void QuittingAnOnlineMatchCostsThePoints()
	{
		using (var play = InRoom1())
		{
			play.Run("tap MainObj quitInMultiplayerGame", "wait 1", "tap MainObj openRoomsButtonIn", "wait 0.5");
			// Quitting leaves the score at 975, the same value Ayla reached by losing in the first
			// test.
			Assert.Equal(975, Host.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore);
		}
	}

	[Fact]
	public void TheNextOnlineMatchAlsoGivesThePlayerRedAndTheCpuBlue()
	{
		using (var play = InRoom1())
		{
			play.Run("tap MainObj quitInMultiplayerGame", "wait 1", "tap MainObj MuliplayerMenuIn",
				"tap MainObj openRoomsButtonIn", "wait 0.5", "tap Online mpRoom_1", "wait 2");
			Assert.Equal(0, PlayerPrefs.GetInt("currentSide"));
			Assert.Equal("Ayla", play.Label("playerinfo_Blue"));
			play.Run("hit RaceCar_1 Ground", "hit RaceCar_2 Ground", "tap ControlButtonsPanel multiplayerRed_twobuttonsmode1KickHold", "wait 0.2");
			// The player's buttons steer the red car; the CPU steers the blue one.
			Assert.Equal(-1, play.Car(2).hor);
			Assert.NotEqual(0, play.Car(1).hor);
		}
	}

	[Fact]
	public void WithNoServerTheOnlinePanelsShowTheNetworkError()
	{
		using (var play = new Play(server: false))
		{
			play.Run("wait 1");
			// Nothing online has been tried yet, so the error panel is still hidden.
			Assert.Equal(0, Host.Find("networkErrorPanel").GetComponent<UIWidget>().alpha);
			play.Run("tap MainObj openRoomsButtonIn", "wait 0.5");
			Assert.NotEqual("NetVerified", PlayerPrefs.GetString("netStatus_"));
			Assert.Equal(0, PlayerPrefs.GetInt("isMultiplayer_"));
			Assert.True(Host.Find("networkErrorPanel").GetComponent<UIWidget>().alpha > 0.9f);
		}
	}
}
