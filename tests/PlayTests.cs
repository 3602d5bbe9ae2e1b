/*
 * Checks systems that run during a match or in the menu. Match builds on MatchTests.OnePlayerMatch
 * and grounds both cars, so they can drive and jump from the first command. Several tests set
 * fields directly to reach a state quickly, such as carAI flags, the ball's velocity or
 * PlayerPrefs counters. They then advance time with wait commands and read component fields
 * afterwards.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>What runs during a match: the CPU, ads, replays, the FPS check, the camera, power-ups, shooters, the edge zones, the ambience.</summary>
public class PlayTests
{
	static Play Match()
	{
		Play play = MatchTests.OnePlayerMatch();
		// Grounding both cars sets their contact state, without which steering and jump checks
		// would start airborne.
		play.Run("hit RaceCar_1 Ground", "hit RaceCar_2 Ground");
		return play;
	}

	[Fact]
	public void TheCpuCarSteersTowardTheBallWhenAttacking()
	{
		using (var play = Match())
		{
			carAI ai = Host.Find("PluginDeposu").GetComponent<carAI>();
			// Forcing attack mode makes the steering outcome depend only on where the ball is.
			ai.Attacking = true;
			ai.Defending = false;
			play.Run("key O", "wait 0.1");
			// The CPU car steers left toward the ball, which shows as hor -1 together with its
			// left-button flag.
			Assert.Equal(-1, play.Car(1).hor);
			Assert.True(play.Car(1).arac1_solbutonbasilimi);
		}
	}

	[Fact]
	public void AnInterstitialShowsAfterAPlayedGameOrAMenuReturnOnly()
	{
		using (var play = new Play())
		{
			play.Run("wait 1");
			adsManager ads = Host.Find("PluginDeposu").GetComponent<adsManager>();
			PlayerPrefs.SetInt("turnedMenuCount", 2);
			ads.showIntAd();
			// With a menu count of 2 and no played game, no ad is shown and the counter is left as
			// it was.
			Assert.Equal(2, PlayerPrefs.GetInt("turnedMenuCount"));
			PlayerPrefs.SetInt("playedGameCount", 1);
			ads.showIntAd();
			// One played game is enough to show the ad, and showing it resets both counters to 0.
			Assert.Equal(0, PlayerPrefs.GetInt("playedGameCount"));
			Assert.Equal(0, PlayerPrefs.GetInt("turnedMenuCount"));
		}
	}

	[Fact]
	public void AReplayIsRecordedFromKickOffUntilTheGoal()
	{
		using (var play = Match())
		{
			Assert.True(Everyplay.IsRecording());
			// The 4.2 seconds cover the goal sequence, after which recording has stopped.
			play.Run("enter Top1 BluePota", "wait 4.2");
			Assert.False(Everyplay.IsRecording());
			play.Run("tap MainObj watchGoal", "tap MainObj openEveryPlay");
			// Both replay buttons must run without logging an engine error.
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void TheFpsCheckKeepsReplaysOnAtFullSpeed()
	{
		using (var play = Match())
		{
			play.Run("wait 4");
			Assert.True(Host.Find("Main Camera").GetComponent<FPSDisplay>().fpsCountingStarted);
			Assert.True(play.M.replayMode);
			// Replays stay on at full speed when EVERYPLAYFULLCLOSE remains 0.
			Assert.Equal(0, PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE"));
		}
	}

	[Fact]
	public void TheCameraFollowsTheBallInAMatch()
	{
		using (var play = Match())
		{
			play.Run("key O", "wait 3");
			Transform camera = Host.Find("Main Camera").transform;
			// After the kick the ball ends up left of x = -1, and the camera follows it while
			// zooming below size 17.
			Assert.True(camera.position.x < -1);
			Assert.True(Camera.main.orthographicSize < 17);
		}
	}

	[Fact]
	public void APowerUpSpawnsAndTheBallTakesIt()
	{
		using (var play = Match())
		{
			play.Run("wait 13");
			// FirstOrDefault yields null when no pickup is active, which the next assert rejects.
			powerUps_Taken pickup = Engine.AllScripts.OfType<powerUps_Taken>().FirstOrDefault(p => p.gameObject.activeInHierarchy);
			Assert.NotNull(pickup);
			string name = pickup.name;
			play.Run("enter Top1 " + name, "wait 0.1");
			// A destroyed GameObject converts to false, so this passes once the pickup has been
			// removed.
			Assert.False(pickup.gameObject);
		}
	}

	[Fact]
	public void AJumpPickupForOneCarEndsTheOtherCarsJumpEffect()
	{
		using (var play = Match())
		{
			play.Run("tap Top1 PlayerJumpIncrease 0", "wait 1", "tap Top1 PlayerJumpDecrease 1");
			Assert.Equal(12500f, play.Car(2).jumpForce);
			// The second pickup returns car 2 to 12500 and lowers car 1 to 2500.
			Assert.Equal(2500f, play.Car(1).jumpForce);
			play.Run("wait 11");
			// After 11 seconds car 1's lowered jump has worn off, back at 12500.
			Assert.Equal(12500f, play.Car(1).jumpForce);
		}
	}

	[Fact]
	public void AShooterLaunchesTheBallAndTheCar()
	{
		using (var play = Match())
		{
			Rigidbody2D ball = play.M.activeTop.GetComponent<Rigidbody2D>();
			// Zeroing the velocity first makes any positive x and y come from the shooter alone.
			ball.velocity = Vector2.zero;
			play.Run("hit Top1 shooterLeft");
			Assert.True(ball.velocity.x > 0 && ball.velocity.y > 0);
			play.Run("wait 0.5", "hit RaceCar_1 shooterLeft");
			Assert.True(play.Car(1).GetComponent<Rigidbody2D>().velocity.y > 0);
			Assert.True(play.Car(1).canJump && play.Car(1).canJump2);
		}
	}

	[Fact]
	public void AnEdgeZoneSlowsTheBallFromItsSecondEntryInARound()
	{
		using (var play = Match())
		{
			Rigidbody2D ball = play.M.activeTop.GetComponent<Rigidbody2D>();
			ball.velocity = new Vector2(0, 18);
			play.Run("enter Top areaEffectorLeft", "leave Top areaEffectorLeft");
			// The first entry in a round leaves the ball at 18 (checked to 3 decimal places); only
			// the second entry caps it at 5.
			Assert.Equal(18, ball.velocity.y, 3);
			play.Run("enter Top areaEffectorLeft");
			Assert.Equal(5, ball.velocity.y, 3);
		}
	}

	[Fact]
	public void TheMenuCoinsSpinAndTheCloudsScroll()
	{
		using (var play = new Play())
		{
			play.Run("wait 1");
			GameObject cloud = Host.Find("Clouds").GetComponent<backgroundHandler>().bulutObjs[0];
			float x = cloud.transform.localPosition.x;
			string frame = Host.Find("goldSprite").GetComponent<UISprite>().spriteName;
			play.Run("wait 0.35");
			// Within 0.35 seconds the coin sprite has moved to another frame.
			Assert.NotEqual(frame, Host.Find("goldSprite").GetComponent<UISprite>().spriteName);
			play.Run("wait 3");
			Assert.NotEqual(x, cloud.transform.localPosition.x);
			play.M.setSky(2);
			// setSky shows only the chosen sky, here index 2, and hides index 0.
			Assert.True(play.M.skyObjs[2].activeSelf && !play.M.skyObjs[0].activeSelf);
		}
	}
}
