// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class PlayerManager
	{
		public PlayerManager(RGame g) { }
		public void CreatePlayers(Vector2 a0, float a1) { }
		public void DestroyAll() { }
		public void ForceExit() { }
		public void GatherLevelGold() { }
		public Vector2 GetCenter() { return default(Vector2); }
		public void InitializePlayerData() { }
		public void InitializePlayerDemoData() { }
		public bool Killed() { return default(bool); }
		public static int MAX_PLAYERS = 0;
		public bool PlayersExited() { return default(bool); }
		public void ResetCenter() { }
		public int TotalDroneCount() { return default(int); }
		public void Update() { }
		public int num_players;
		public Player[] player;
	}
}
