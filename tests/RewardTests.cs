/*
 * Follows gold in and out through the kit shop, the daily reward, rewarded videos and tournaments,
 * each on a fresh Play with its own prefs file. Where a flow needs more gold or an earlier
 * tournament win, the tests write PlayerPrefs directly. After each tap they read Play.Gold and
 * prefs keys. The kit test shows a new device starts with 150 gold: paying 100 leaves 50.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>Gold coming in and going out: kits, the daily reward, the rewarded video, tournaments.</summary>
public class RewardTests
{
	[Fact]
	public void TheRedCarKitIsBoughtWithGoldAndTooLittleGoldChargesNothing()
	{
		using (var play = new Play())
		{
			play.Run("wait 1", "tap MainMenuButtonsPanel onePlayerStart", "wait 0.5", "tap MainObj redpivot", "tap MainObj redpivotRight");
			Customization c = play.M.GetComponent<Customization>();
			Assert.True(c.BUYCURRENTFORMredpivot.activeSelf);
			Assert.Equal("100", c.priceBUYCURRENTFORMredpivot.GetComponent<UILabel>().text);
			play.Run("tap MainObj BuyFormredpivot");
			Assert.Equal(50, play.Gold);
			// A 0 here means the first red kit is now unlocked, while the next one still reads 1.
			Assert.Equal(0, PlayerPrefs.GetInt("formalarLockStatusRedPivot1"));
			Assert.Equal(1, PlayerPrefs.GetInt("sira_redpivot"));
			Assert.False(c.BUYCURRENTFORMredpivot.activeSelf);
			Assert.True(c._1playerStartButton.activeSelf);
			play.Run("tap MainObj redpivotRight", "tap MainObj BuyFormredpivot", "wait 0.5");
			// With 50 gold the 100-gold kit cannot be bought, so gold is unchanged and the
			// insufficient-gold panel opens.
			Assert.Equal(50, play.Gold);
			Assert.Equal(1, PlayerPrefs.GetInt("formalarLockStatusRedPivot2"));
			Assert.True(play.M.insufficientGoldFormOpenFlag);
		}
	}

	[Fact]
	public void TheDailyRewardOpensOnTheDaysFirstLaunchAndPaysOnce()
	{
		using (var play = new Play())
		{
			play.Run("wait 1");
			Assert.True(play.M.dailyRewardOpenFlag);
			int gold = play.Gold;
			play.Run("tap MainMenuButtonsPanel claimDailyReward", "wait 3");
			MainMenuScript menu = Host.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>();
			Assert.Equal(gold + menu.dailyRewardGold, play.Gold);
			Assert.Equal("YOU GOT [FFff00]" + menu.dailyRewardGold + " [-]COINS!!!", menu.dailyrewLabelAmounthtext1.GetComponent<UILabel>().text);
			Assert.False(play.M.dailyRewardOpenFlag);
			// A second launch the same day opens nothing.
			Application.LoadLevel(0);
			play.Run("wait 1");
			Assert.False(play.M.dailyRewardOpenFlag);
		}
	}

	[Fact]
	public void AWatchedVideoPays120AndASkippedOneOnlyClosesThePanel()
	{
		using (var play = new Play())
		{
			play.Run("wait 1", "tap MainObj inGoldPanelOpen", "wait 0.5", "tap MainObj rewardedVideo_izle", "wait 3");
			// The first video uses the default ad result and pays nothing: gold stays at 150 and
			// the panel closes.
			Assert.Equal(150, play.Gold);
			Assert.False(play.M.inClickGoldOpenFlag);
			// Queuing Finished makes the next video count as watched: 150 plus 120 gives 270.
			Advertisement.NextResult(ShowResult.Finished);
			play.Run("tap MainObj inGoldPanelOpen", "wait 0.5", "tap MainObj rewardedVideo_izle", "wait 3");
			Assert.Equal(270, play.Gold);
			Assert.False(play.M.inClickGoldOpenFlag);
		}
	}

	static void WinAMatch(Play play)
	{
		play.Run("tap MainMenuButtonsPanel readyToGoMatchSettingsScreen", "wait 0.5", "tap MainMenuButtonsPanel StartAfterMatchSettings", "wait 2");
		// Five goals with a 7-second wait each give a complete win before the closing wait.
		for (int i = 0; i < 5; i++) play.Run("enter Top1 BluePota", "wait 7", "leave Top1 BluePota");
		play.Run("wait 2");
	}

	[Fact]
	public void ATier2TournamentWonTwicePays600()
	{
		using (var play = new Play())
		{
			play.Run("wait 1", "tap MainMenuButtonsPanel closeDailyFull", "tap MainMenuButtonsPanel playerTournamentMode", "tap MainObj tournament_2", "wait 0.5");
			// Tier 2 stays locked until tier 1 has been won once.
			Assert.True(play.M.inNeedCompleteAmateur);
			Assert.Equal(0, PlayerPrefs.GetInt("is_in_tournament"));
			// Writing the tier 1 win flag unlocks tier 2, and 1000 gold covers its entry fee.
			PlayerPrefs.SetInt("tournament_1completed_1time", 1);
			PlayerPrefs.SetInt("currentGold_", 1000);
			play.Run("tap MainObj amateurNeedClose", "tap MainMenuButtonsPanel playerTournamentMode", "tap MainObj tournament_2", "tap MainObj pickCountry TUR", "wait 2");
			// Entering tier 2 takes 300 gold: 1000 becomes 700.
			Assert.Equal(700, play.Gold);
			Assert.Equal(2, PlayerPrefs.GetInt("whichTournament"));
			play.Run("tap MainObj fiksturstartmatch1", "wait 1");
			WinAMatch(play);
			Assert.Equal(1, PlayerPrefs.GetInt("tournament_firstMatch_Status"));
			play.Run("tap MainObj startSecondMatchAfterFirstWin", "wait 1");
			WinAMatch(play);
			Assert.Equal(1, PlayerPrefs.GetInt("tournament_secondMatch_Status"));
			// A tournament match pays no match gold.
			Assert.Equal(700, play.Gold);
			play.Run("tap MainObj getRewardAfterSecondWin", "wait 4");
			// The tournament reward adds 600: 700 becomes 1300, and is_in_tournament drops back to
			// 0.
			Assert.Equal(1300, play.Gold);
			Assert.Equal(0, PlayerPrefs.GetInt("is_in_tournament"));
		}
	}
}
