// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public static class MoreGames
	{
		public static void CheckNewsWWW() { }
		public static void CheckWWW(bool a0) { }
		public static void DownloadGameList(int a0) { }
		public static string GetGameDesc1(int a0) { return default(string); }
		public static string GetGameDesc2(int a0) { return default(string); }
		public static bool GetGameIsNew(int a0) { return default(bool); }
		public static string GetGameName(int a0) { return default(string); }
		public static void MaybeShowNews(int a0) { }
		public static bool NewGameExists(int a0) { return default(bool); }
		public static void OpenGameLink(int a0) { }
		public static void OpenThisGame() { }
		public static void SetMoreGamesUsed() { }
	}
}
