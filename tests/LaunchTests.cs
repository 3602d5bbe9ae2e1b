/*
 * Checks a first launch: after one second the defaults are in PlayerPrefs, gold and its label read
 * 150, and both demo cars exist and drive themselves once they are grounded.
 */
using UnityEngine;
using Xunit;

public class LaunchTests
{
	[Fact]
	public void FirstLaunchWritesTheDefaultsAndStartsTwoDemoCars()
	{
		using (var play = new Play())
		{
			play.Run("wait 1");
			Assert.Equal(1, PlayerPrefs.GetInt("firstStartStatus"));
			Assert.Equal(1, PlayerPrefs.GetInt("formalarLockStatusBluePivot1"));
			Assert.Equal(0, PlayerPrefs.GetInt("formalarLockStatusBluePivot0"));
			Assert.Equal(150, play.Gold);
			Assert.Equal("150", play.M.GetComponent<Customization>().goldBarLabels[0].GetComponent<UILabel>().text);
			Assert.NotNull(play.M.Car_1);
			Assert.Equal("RaceCar_2", play.M.Car_2.name);
			// With no player flag set, carAI drives both demo cars once they touch the ground.
			play.Run("hit RaceCar_1 Ground", "hit RaceCar_2 Ground", "wait 0.5");
			Assert.True(play.Car(1).hor != 0 && play.Car(2).hor != 0);
			// No error may have reached Engine.Errors during launch or driving.
			Assert.Empty(Engine.Errors);
		}
	}
}
