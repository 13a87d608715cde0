/*
 * Wraps the game-service layer (sign-in, achievements, leaderboards) and store links behind static
 * calls. InitPlatform fixes platform to AMAZON, and ServiceName and OpenDeveloperList switch on
 * that value. InitGameServices subscribes the ready and not-ready handlers before calling
 * AGSClient.Init, and those handlers set services_active. Every achievement and leaderboard call
 * checks GameServicesActive, which needs both the client's own ready flag and that field.
 * ach_names and lb_name must be filled by InitAchievements and InitLeaderboards before
 * achievements or scores are sent. The trial state is sampled into trial_mode_frame by
 * UpdateTrialModeFrame.
 */
using UnityEngine;

namespace Ralvelia
{
public static class GameServices
{
	public static GamePlatform platform;
	public static bool services_active;
	
	public static string[] ach_names;
	public static string[] lb_name;
	public static int NUM_LEADERBOARDS;
	
	public static bool debug_trial = false;
	
	/// <summary>
	/// Holds the IsTrialMode result from the last UpdateTrialModeFrame call, so every read until
	/// the next update sees the same answer.
	/// </summary>
	private static bool trial_mode_frame;
	
	static GameServices()
	{
	}
	
	public static void InitPlatform()
	{
		// Must run before ServiceName or OpenDeveloperList; until then platform holds the enum's
		// default value.
		platform = GamePlatform.AMAZON;
	}
	
	public static string ServiceName()
	{
		string s = string.Empty;
		
		switch(platform)
		{
		case GamePlatform.IOS:
			s = "GAMECENTER";
			break;
		case GamePlatform.GOOGLE:
			s = "GOOGLE PLAY";
			break;
		case GamePlatform.AMAZON:
			s = "GAMECIRCLE";
			break;
		case GamePlatform.WP8:
			// No service label for this platform or for unknown ones, so callers get an empty
			// string.
			s = string.Empty;
			break;
		default:
			s = string.Empty;
			break;
		}
		
		return s;
	}
	
	public static void OpenDeveloperList()
	{
		string s = string.Empty;
		
		switch(platform)
		{
		case GamePlatform.IOS:
			s = "itms-apps://itunes.com/apps/ralvelia/";
			break;
		case GamePlatform.GOOGLE:
			s = "http://play.google.com/store/apps/developer?id=Ralvelia";
			break;
		case GamePlatform.AMAZON:
			s = "amzn://apps/android?p=com.ralvelia.sideswype&showAll=1";
			break;
		case GamePlatform.WP8:
			s = "zune:search?publisher=ralvelia";
			break;
		default:
			s = "http://studio.example/";
			break;
		}
		
		if(s != string.Empty)
		{
			Application.OpenURL (s);
		}
	}
	
	public static void InitGameServices()
	{
		UnityManager.DebugOut("Game Circle: Initializing");
		// Readiness is read here only for the log; the state that gates calls arrives through the
		// events below.
		bool service_ready = AGSClient.IsServiceReady();
		UnityManager.DebugOut("Game Circle Ready: "+service_ready.ToString());
		
		// The handlers are attached before AGSClient.Init, so events raised from that call reach
		// them.
		AGSClient.ServiceReadyEvent += ServiceReadyHandler;
		AGSClient.ServiceNotReadyEvent += ServiceNotReadyHandler;
		
		//Initialize with Achievement / Leaderboard Support
		bool enableSSO = true;
		bool enableGameplay = true;
		bool enableCloudSaving = false;
		
		// Sign-on and gameplay features are enabled, and cloud saving is off.
		AGSClient.Init(enableSSO, enableGameplay, enableCloudSaving);
	}
	
	public static bool ShowServiceButtons()
	{
		return true;
	}
	
	public static void ServiceReadyHandler()
    {
		UnityManager.DebugOut("Game Circle: Service Ready!");
		
        // This is the second half of the GameServicesActive check, alongside
        // AGSClient.IsServiceReady.
        services_active = true;
        // GameCircle init completed. No offline mode was required.
        // AGSGameCircleManager.ServiceReadyEvent is sent only once. 
    }
	
	public static void ServiceNotReadyHandler(string s)
    {
		UnityManager.DebugOut("Game Circle: Service NOT Ready: "+s);
		UnityManager.DebugOut("Game Circle Error: "+((AmazonLogging.AmazonLoggingLevel)5).ToString());
		services_active = false;
    }
	
	public static void InitAchievements(string[] platform_ach_names)
	{
		// The size comes from the enum count, and each entry is that member's name, so index 0
		// holds the name of AchieveType 0.
		ach_names = new string[(int)AchieveType.NUM_ACHIEVEMENTS];
		for(int i=0;i<(int)AchieveType.NUM_ACHIEVEMENTS;i++)
		{
			ach_names[i] = ((AchieveType)i).ToString();
		}
	}
	
	public static bool GameServicesActive()
	{
		if(AGSClient.IsServiceReady() && services_active)
		{
			return true;
		}
		return false;
	}
	
	public static void SetAchievementComplete(int idx)
	{
		if(GameServicesActive())
		{
			// Indices at or above the enum count are dropped without sending anything.
			if(idx < (int)AchieveType.NUM_ACHIEVEMENTS)
			{
				UnityManager.DebugOut("Achievement: "+idx.ToString()+" / "+ach_names[idx]+" Completed");
				
				// The id sent is the stored name with a fixed suffix; 100 reports full completion.
				AGSAchievementsClient.UpdateAchievementProgress(ach_names[idx]+"_INFERNO",100.0f);
			}
		}
	}

	public static void ShowGSAchievements()
	{
		if(GameServicesActive())
		{
			AGSAchievementsClient.ShowAchievementsOverlay();
		}
	}
	
	public static void InitLeaderboards(string[] platform_names)
	{
		// Null or empty input leaves lb_name and NUM_LEADERBOARDS as they were, which is null and
		// 0 on a first call.
		if(platform_names != null && platform_names.Length > 0)
		{
			NUM_LEADERBOARDS = platform_names.Length;
			lb_name = new string[NUM_LEADERBOARDS];
			for(int i=0;i<NUM_LEADERBOARDS;i++)
			{
				// The entries are copied, so later changes to the caller's array don't reach
				// lb_name.
				lb_name[i] = platform_names[i];
			}
		}
	}
	
	public static void SendGSScore(long score, int lb_id)
	{
		// lb_id must be below NUM_LEADERBOARDS; with 0 boards set, no non-negative id passes.
		if(GameServicesActive() && NUM_LEADERBOARDS > lb_id)
		{
			AGSLeaderboardsClient.SubmitScore(lb_name[lb_id], score);
		}
	}
	
	public static void ShowGSLeaderboard(int lb_id)
	{
		if(GameServicesActive() && NUM_LEADERBOARDS > lb_id)
		{
			AGSLeaderboardsClient.ShowLeaderboardsOverlay();
		}
	}

	public static bool IsTrialModeFrame()
	{
		return trial_mode_frame;
	}

	public static void UpdateTrialModeFrame()
	{
		// Call once per frame so IsTrialModeFrame returns a stable value in between.
		trial_mode_frame = IsTrialMode();
	}
	
	public static bool IsTrialMode()
	{
		// Always reports the full game, so trial_mode_frame stays false.
		return false;
	}
	
	public static void PurchaseGame()
	{
	}
}
}
