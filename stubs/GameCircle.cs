// Stand-in for the Amazon GameCircle plugin (sign-in, achievements and leaderboards service). Nothing
// is signed in or sent anywhere: Init reports the service ready, so that the game runs its real path,
// and each call prints what it was given.
using System;

public static class AGSClient
{
	static bool ready;

	public static event Action ServiceReadyEvent;
	public static event Action<string> ServiceNotReadyEvent;

	public static bool IsServiceReady() { return ready; }

	public static void Init(bool sso, bool gameplay, bool cloud_saving)
	{
		Console.WriteLine("AGSClient.Init");
		ready = true;
		if (ServiceReadyEvent != null) {
			ServiceReadyEvent();
		}
		else if (ServiceNotReadyEvent != null) {
			ServiceNotReadyEvent("no handler");
		}
	}
}

public static class AGSAchievementsClient
{
	public static void UpdateAchievementProgress(string achievement_id, float progress)
	{
		Console.WriteLine("AGSAchievementsClient.UpdateAchievementProgress " + achievement_id + " " + progress);
	}

	public static void ShowAchievementsOverlay() { Console.WriteLine("AGSAchievementsClient.ShowAchievementsOverlay"); }
}

public static class AGSLeaderboardsClient
{
	public static void SubmitScore(string leaderboard_id, long score)
	{
		Console.WriteLine("AGSLeaderboardsClient.SubmitScore " + leaderboard_id + " " + score);
	}

	public static void ShowLeaderboardsOverlay() { Console.WriteLine("AGSLeaderboardsClient.ShowLeaderboardsOverlay"); }
}

public class AmazonLogging
{
	public enum AmazonLoggingLevel
	{
		Verbose,
		Info,
		Warnings,
		Errors,
		Critical,
		Silent
	}
}
