/*
 * Plays a one-player match through scripted Play commands and checks how car 2 handles button
 * holds and releases, double jumps, hitting the ball and a freeze, by reading its fields, its
 * position and its body's velocity. Each test builds a fresh match and disposes of it through
 * using. OnePlayerMatch taps from the menu to a started match and ends with car 2 on the ground.
 * The one-button test uses MatchTests.OnePlayerMatch instead, so that the settings taps run before
 * the match starts.
 */
using UnityEngine;
using Xunit;

/// <summary>Driving, jumping, the ball boost and the freeze, through the game's own handlers.</summary>
public class CarTests
{
	/// <summary>
	/// The last step puts RaceCar_2 in contact with Ground, so every test here starts with the red
	/// car landed, which the jump and ground-hit checks depend on.
	/// </summary>
	static Play OnePlayerMatch()
	{
		var play = new Play();
		play.Run("wait 1", "tap MainMenuButtonsPanel onePlayerStart", "wait 0.5",
			"tap MainMenuButtonsPanel readyToGoMatchSettingsScreen", "wait 0.5",
			"tap MainMenuButtonsPanel StartAfterMatchSettings", "wait 2",
			"hit RaceCar_2 Ground");
		return play;
	}

	[Fact]
	public void AHeldButtonDrivesTheRedCarAndReleaseStopsIt()
	{
		using (var play = OnePlayerMatch())
		{
			// The car's x is read before the hold, so the assertion below needs more than one unit
			// of travel in half a second.
			float x = play.Car(2).transform.position.x;
			play.Run("tap ControlButtonsPanel oneplayerRed_twobuttonsmode2KickHold", "wait 0.5");
			Assert.Equal(1, play.Car(2).hor);
			Assert.True(play.Car(2).transform.position.x > x + 1);
			play.Run("tap ControlButtonsPanel oneplayerRed_twobuttonsmode2KickRelease", "wait 1.5");
			Assert.Equal(0, play.Car(2).hor);
			// Release must zero the body's x velocity, not only hor, so the car is at rest after
			// 1.5 s.
			Assert.Equal(0, play.Car(2).GetComponent<Rigidbody2D>().velocity.x);
			x = play.Car(2).transform.position.x;
			// The mode1 hold is the other direction: from the new x the car must travel more than
			// one unit to the left.
			play.Run("tap ControlButtonsPanel oneplayerRed_twobuttonsmode1KickHold", "wait 0.5");
			Assert.True(play.Car(2).transform.position.x < x - 1);
		}
	}

	[Fact]
	public void TheSecondJumpComesAfterTheFirstAndLandingRearmsTheJump()
	{
		using (var play = OnePlayerMatch())
		{
			Rigidbody2D body = play.Car(2).GetComponent<Rigidbody2D>();
			play.Run("tap ControlButtonsPanel oneplayersRed_twobuttonsjump");
			float first = body.velocity.y;
			Assert.True(first > 0);
			Assert.False(play.Car(2).canJump);
			// Pressed at once, the second jump is not armed yet.
			play.Run("tap ControlButtonsPanel oneplayersRed_twobuttonsjump");
			// Float equality here means the early tap left the body's y velocity exactly as it
			// was.
			Assert.Equal(first, body.velocity.y);
			play.Run("wait 0.3", "tap ControlButtonsPanel oneplayersRed_twobuttonsjump");
			// The stub body keeps its velocity and has no gravity, so a larger y can only come
			// from the armed second jump.
			Assert.True(body.velocity.y > first);
			float second = body.velocity.y;
			play.Run("tap ControlButtonsPanel oneplayersRed_twobuttonsjump");
			// A third tap in the same flight leaves y exactly at second, so only two jumps are
			// allowed before landing.
			Assert.Equal(second, body.velocity.y);
			play.Run("hit RaceCar_2 Ground");
			Assert.True(play.Car(2).canJump);
			Assert.True(play.Car(2).ontekeryerdemi);
		}
	}

	[Fact]
	public void ACarHitBoostsTheBallOnceUntilTheGateReopens()
	{
		using (var play = OnePlayerMatch())
		{
			Rigidbody2D ball = play.M.activeTop.GetComponent<Rigidbody2D>();
			ball.isKinematic = false;
			ball.velocity = new Vector2(4, 2);
			play.Run("hit Top1 RaceCar_2");
			// On the ground the hit is a hard one: x doubled.
			Assert.Equal(8, ball.velocity.x, 3);
			// With precision 3, the hit must turn 4 into 8.000. Afterwards canApplyForce stays
			// false, which shuts the gate.
			Assert.False(play.Car(2).canApplyForce);
			play.Run("hit Top1 RaceCar_2");
			// An immediate second hit leaves 8, because the gate is still shut.
			Assert.Equal(8, ball.velocity.x, 3);
			play.Run("wait 1", "hit Top1 RaceCar_2");
			// After one second the gate has reopened, and the hit doubles 8 to 16.
			Assert.Equal(16, ball.velocity.x, 3);
		}
	}

	[Fact]
	public void AFrozenCarIgnoresItsButtonsUntilTheFreezeEnds()
	{
		using (var play = OnePlayerMatch())
		{
			// The freeze is started directly on the ball's powerUps_ component, with argument 0.
			play.M.activeTop.GetComponent<powerUps_>().PlayerFreeze(0);
			float x = play.Car(2).transform.position.x;
			play.Run("tap ControlButtonsPanel oneplayerRed_twobuttonsmode2KickHold", "wait 1");
			// Exact equality: the held button moved the frozen car not at all in that second.
			Assert.Equal(x, play.Car(2).transform.position.x);
			play.Run("wait 3.5");
			// No new tap is made, so the hold from before the freeze drives the car once the
			// freeze ends.
			Assert.True(play.Car(2).transform.position.x > x + 1);
		}
	}

	[Fact]
	public void InOneButtonModeTheKickButtonJumps()
	{
		using (var play = MatchTests.OnePlayerMatch("tap MainObj settingsMenuIn", "tap MainObj twoButtonsToggleFunction", "tap MainObj settingsMenuOut"))
		{
			Assert.True(play.M.oneButtonMode);
			// MatchTests.OnePlayerMatch does not land the car, so the ground hit comes before the
			// kick tap.
			play.Run("hit RaceCar_2 Ground", "tap ControlButtonsPanel oneplayer_onebuttonmodeKickHold");
			Assert.True(play.Car(2).GetComponent<Rigidbody2D>().velocity.y > 0);
			Assert.False(play.Car(2).canJump);
		}
	}
}
