/*
 * Starts a one-player match from the menu with Play commands and checks scoring, outs, the end of
 * a match and endless mode through the game object's fields, UI labels, sprites and PlayerPrefs.
 * OnePlayerMatch is public and also serves CarTests; Goal scores one goal and waits out its
 * celebration.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>A match from the menu: goals, outs, the end, and the endless mode.</summary>
public class MatchTests
{
	/// <summary>
	/// The before commands run after the first second and ahead of any menu tap, so settings taps
	/// take effect before the match starts. No ground hit is made here.
	/// </summary>
	public static Play OnePlayerMatch(params string[] before)
	{
		var play = new Play();
		play.Run("wait 1");
		play.Run(before);
		play.Run("tap MainMenuButtonsPanel onePlayerStart", "wait 0.5",
			"tap MainMenuButtonsPanel readyToGoMatchSettingsScreen", "wait 0.5",
			"tap MainMenuButtonsPanel StartAfterMatchSettings", "wait 2");
		return play;
	}

	static void Goal(Play play, string goal)
	{
		// The 7-second wait covers the celebration, so the next Goal call is counted.
		play.Run("enter Top1 " + goal, "wait 7", "leave Top1 " + goal);
	}

	[Fact]
	public void AOnePlayerMatchRunsFromTheMenuToTheWinnerPanel()
	{
		using (var play = OnePlayerMatch())
		{
			Assert.Equal("CPU", play.Label("playerinfo_Blue"));
			Assert.Equal("0", play.M.redScoreStatusLabel[0].GetComponent<UILabel>().text);
			Assert.True(play.M._1player);
			// The gold is read after the match starts, so the final check sees only the win's
			// payout.
			int gold = play.Gold;
			Assert.False(play.M.redGoalFireworks.activeSelf || play.M.blueGoalFireworks.activeSelf || play.M.crowdFlashCelebObj.activeSelf);
			play.Run("enter Top1 BluePota", "wait 0.2");
			Assert.Equal("redGoal", Host.Find("goalSprite").GetComponent<UISprite>().spriteName);
			Assert.True(play.M.redGoalFireworks.activeSelf && !play.M.blueGoalFireworks.activeSelf);
			Assert.Equal("1", play.M.redScoreStatusLabel[0].GetComponent<UILabel>().text);
			// The gate stays shut while the goal is celebrated: the ball bouncing in again scores nothing.
			play.Run("leave Top1 BluePota", "enter Top1 BluePota", "wait 7", "leave Top1 BluePota");
			// The second entry during the celebration scored nothing, so red still has exactly 1.
			Assert.Equal(1, play.M.redTeamScore);
			Assert.False(play.M.redGoalFireworks.activeSelf || play.M.lightCheerObjs[0].activeSelf);
			// The loop starts at 1 because one goal is already in, which brings red to exactly
			// goalThreshold.
			for (int i = 1; i < play.M.goalThreshold; i++) Goal(play, "BluePota");
			Assert.Equal(play.M.goalThreshold, play.M.redTeamScore);
			Assert.True(play.M.gameEndFlag);
			Assert.True(play.M.endgamePanel.activeSelf);
			// Winning pays 50 gold on top of the amount read at kick-off.
			Assert.Equal(gold + 50, play.Gold);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void TheBallLeavingTheFieldGivesTheKickOffToThatSide()
	{
		using (var play = OnePlayerMatch())
		{
			play.Run("enter Top1 RedOut", "wait 0.5");
			Assert.Equal("redAut", Host.Find("autSprite").GetComponent<UISprite>().spriteName);
			Assert.False(play.M.canAutTrig);
			// While the red out is still showing, BlueOut changes nothing; only one bound is
			// counted so far.
			play.Run("leave Top1 RedOut", "enter Top1 BlueOut", "wait 0.2");
			Assert.Equal("redAut", Host.Find("autSprite").GetComponent<UISprite>().spriteName);
			Assert.Equal(1, play.M.totalBoundCount);
			// After 4 more seconds the first out is over, and a new entry into BlueOut shows the
			// blue out.
			play.Run("wait 4", "leave Top1 BlueOut", "enter Top1 BlueOut", "wait 0.5");
			Assert.Equal("blueAut", Host.Find("autSprite").GetComponent<UISprite>().spriteName);
			Assert.Equal(0, play.M.redTeamScore + play.M.blueTeamScore);
		}
	}

	[Fact]
	public void AFirstBlueGoalInEndlessModeShowsNoAd()
	{
		using (var play = OnePlayerMatch("tap MainObj settingsMenuIn", "tap MainObj endlessToggleFunction", "tap MainObj settingsMenuOut"))
		{
			Assert.True(play.M.endlessMode);
			// The count is set to 1 just before the goal. It must still be 1 afterwards, so this
			// goal led to no ad.
			PlayerPrefs.SetInt("playedGameCount", 1);
			Goal(play, "RedPota");
			Assert.Equal(1, play.M.blueTeamScore);
			Assert.Equal(1, PlayerPrefs.GetInt("playedGameCount"));
			// Endless mode sets the threshold to 500.
			Assert.Equal(500, play.M.goalThreshold);
		}
	}
}
