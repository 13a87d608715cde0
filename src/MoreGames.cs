// The studio's list of its other games, and its news, fetched from list_url at start.
// The list is plain text, one entry a line, fields separated by '|'; blank lines and lines
// starting with '#' are skipped:
//   VERSION|<n>                     the list's version, a whole number from 1 up
//   <name>|<desc 1>|<desc 2>|<1 if new, else 0>|<link>
//   NEWS|<id>|<title>|<text>        the news, id a whole number from 1 up
// The version of the list last seen on the More Games screen and the id of the last news shown
// are kept in PlayerPrefs, so they are saved with the progress.
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

namespace Ralvelia
{
	public static class MoreGames
	{
		// Where the list is fetched from; the host may point it elsewhere before the game starts.
		public static string list_url = "http://studio.example/more_games.txt";

		const string SEEN_KEY = "more_games_seen";
		const string NEWS_KEY = "more_games_news";

		static WWW www;
		static int max_games;
		static List<string[]> games = new List<string[]>();
		static int list_version;
		static int news_id;
		static string news_title;
		static string news_text;
		// Seconds left before asked-for news shows; below zero when not asked.
		static float news_wait = -1f;

		public static void DownloadGameList(int n)
		{
			max_games = n;
			games.Clear();
			list_version = 0;
			news_id = 0;
			news_wait = -1f;
			www = new WWW(list_url);
		}

		/// <summary>Takes in the list once it has arrived; with wait, waits for it first.</summary>
		public static void CheckWWW(bool wait)
		{
			if (www == null)
			{
				return;
			}
			while (wait && !www.isDone)
			{
				Thread.Sleep(10);
			}
			if (!www.isDone)
			{
				return;
			}
			if (www.error != null)
			{
				UnityManager.DebugOut("MORE GAMES: " + www.error);
			}
			else
			{
				foreach (string line in www.text.Split('\n'))
				{
					string[] f = line.Trim().Split('|');
					if (f[0].StartsWith("#"))
					{
						continue;
					}
					if (f[0] == "VERSION" && f.Length == 2)
					{
						int.TryParse(f[1], out list_version);
					}
					else if (f[0] == "NEWS" && f.Length == 4)
					{
						int.TryParse(f[1], out news_id);
						news_title = f[2];
						news_text = f[3];
					}
					else if (f.Length == 5 && games.Count < max_games)
					{
						games.Add(f);
					}
				}
			}
			www = null;
		}

		/// <summary>Shows the news asked for by MaybeShowNews once it has arrived and its wait is over.</summary>
		public static void CheckNewsWWW()
		{
			if (news_wait < 0f)
			{
				return;
			}
			// Kept at zero, not below, so news arriving after the wait still shows.
			news_wait = Mathf.Max(0f, news_wait - Time.deltaTime);
			if (news_wait > 0f || news_id == 0)
			{
				return;
			}
			news_wait = -1f;
			if (news_id > PlayerPrefs.GetInt(NEWS_KEY))
			{
				PlayerPrefs.SetInt(NEWS_KEY, news_id);
				PopupManager.ShowPopup(news_title, news_text);
			}
		}

		/// <summary>Asks for the news not yet shown to be shown, seconds after the menu opens.</summary>
		public static void MaybeShowNews(int seconds)
		{
			news_wait = seconds;
		}

		static string Field(int i, int f)
		{
			return i >= 0 && i < games.Count ? games[i][f] : string.Empty;
		}

		public static string GetGameName(int i) { return Field(i, 0); }
		public static string GetGameDesc1(int i) { return Field(i, 1); }
		public static string GetGameDesc2(int i) { return Field(i, 2); }
		public static bool GetGameIsNew(int i) { return Field(i, 3) == "1"; }

		/// <summary>Whether any of the first n games is new and this list was not yet seen on the screen.</summary>
		public static bool NewGameExists(int n)
		{
			if (list_version <= PlayerPrefs.GetInt(SEEN_KEY))
			{
				return false;
			}
			for (int i = 0; i < n; i++)
			{
				if (GetGameIsNew(i))
				{
					return true;
				}
			}
			return false;
		}

		public static void OpenGameLink(int i)
		{
			if (Field(i, 4) != string.Empty)
			{
				Application.OpenURL(Field(i, 4));
			}
		}

		// This game's own page, on the store GameServices.OpenDeveloperList opens the studio's page in.
		public static void OpenThisGame()
		{
			string s = string.Empty;

			switch(GameServices.platform)
			{
			case GamePlatform.IOS:
				s = "itms-apps://itunes.com/apps/ralvelia/sideswype";
				break;
			case GamePlatform.GOOGLE:
				s = "http://play.google.com/store/apps/details?id=com.ralvelia.sideswype";
				break;
			case GamePlatform.AMAZON:
				s = "amzn://apps/android?p=com.ralvelia.sideswype";
				break;
			case GamePlatform.WP8:
				s = "zune:reviewapp";
				break;
			default:
				s = "http://studio.example/sideswype/";
				break;
			}

			Application.OpenURL(s);
		}

		// Leaving the screen before the list arrived leaves its new games still unseen.
		public static void SetMoreGamesUsed()
		{
			if (list_version > 0)
			{
				PlayerPrefs.SetInt(SEEN_KEY, list_version);
			}
		}
	}
}
