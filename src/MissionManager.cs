public static class MissionManager
{
	public static bool isMissionComplete;
	public static string missionFailedReason;

	// Ends the mission by stopping the game's clock.
	public static void terminateMission()
	{
		UnityEngine.Time.timeScale = 0;
	}
}
