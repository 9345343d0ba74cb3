/*
 * Checks, by stepping frames with Time.Frame, that fog moves along its path in repeating cycles,
 * that bullets appear one at a time, and that a collision with missionFailed stops time.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Resets the shared static time scale, since ShotEndsTheMission leaves it at 0 and Time.Frame
	/// would then give later tests zero deltaTime.
	/// </summary>
	public GameTests() => Time.timeScale = 1;

	[Fact]
	public void FogFollowsItsPathInCyclesOfEqualLength()
	{
		var fog = new FogAnimation { totalPoints = 2, jump = 10, frameRate = 2, waitForStart = 1 };
		var dummy = new FogAnimation { totalPoints = 2, jump = 10, frameRate = 2, isDummy = true };
		for (int frame = 1; frame <= 13; frame++) {
			Time.Frame(0.4f);
			// Three frames' wait, then cycles of four moves and a reset.
			int move = frame < 4 ? 0 : (frame - 3) % 5;
			// For example, frame 5 gives move 2, so x should be 11.6, while frames 3, 8 and 13
			// expect 0.
			Assert.Equal(move == 0 ? 0 : 10 + 0.8f * move, fog.transform.position.x, 3);
		}
		Assert.Equal(0f, dummy.transform.position.x);
	}

	[Fact]
	public void BulletsShowOneByOne()
	{
		var bullets = new[] { new UISprite(), new UISprite() };
		new LoadingBullet { bulletsToLoad = bullets };
		Time.Frame(0.09f);
		Assert.True(bullets[0].gameObject.activeSelf);
		Time.Frame(0.09f);
		Assert.False(bullets[1].gameObject.activeSelf);
		Time.Frame(0.01f);
		Assert.True(bullets[1].gameObject.activeSelf);
	}

	[Theory]
	[InlineData(false, "You missed the shot")]
	[InlineData(true, "kept")]
	public void ShotEndsTheMission(bool complete, string reason)
	{
		MissionManager.isMissionComplete = complete;
		MissionManager.missionFailedReason = "kept";
		new missionFailed().SendMessage("OnCollisionEnter", new Collision());
		Assert.Equal(reason, MissionManager.missionFailedReason);
		Assert.Equal(0f, Time.timeScale);
	}
}
