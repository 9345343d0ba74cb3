/*
 * Steps a fog animation and five loading bullets through sixty 0.05-second frames, printing their
 * state, then prints what a collision sent to missionFailed leaves behind.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		var fog = new FogAnimation { totalPoints = 2, jump = 2, frameRate = 10, waitForStart = 0.5f };
		var bullets = Enumerable.Range(0, 5).Select(i => new UISprite()).ToArray();
		// It needs no variable, since its constructor joins Time's script list, which runs it each
		// frame.
		new LoadingBullet { bulletsToLoad = bullets };
		for (int frame = 1; frame <= 60; frame++) {
			Time.Frame(0.05f);
			Console.WriteLine($"fog x {fog.transform.position.x:0.00}, bullets {bullets.Count(b => b.gameObject.activeSelf)}");
		}
		new missionFailed().SendMessage("OnCollisionEnter", new Collision());
		Console.WriteLine($"{MissionManager.missionFailedReason}; time scale {Time.timeScale}");
	}
}
