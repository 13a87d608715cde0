using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// The ships: MAX_PLAYERS Player objects made once (the menus and HUD read player[0] from the
	/// first frame); the first num_players of them take part in a level.
	/// </summary>
	public class PlayerManager
	{
		// Player numbers run 1 to 4, each ship owning the drone of its own index (Player.Respawn).
		public static int MAX_PLAYERS = 4;

		public int num_players;
		public Player[] player;

		public RGame game;

		// Last centre of the living ships, kept while none is alive so the camera stays put.
		private Vector2 center;

		public PlayerManager(RGame g)
		{
			game = g;
			// The demo behind the first screen spawns its ship before the main menu sets this.
			num_players = 1;
			player = new Player[MAX_PLAYERS];
			for(int i = 0; i < MAX_PLAYERS; i++) {
				player[i] = new Player(game);
			}
		}

		// Upgrades and ammo of a new game; a loaded slot overwrites them afterwards.
		public void InitializePlayerData() {
			for(int i = 0; i < MAX_PLAYERS; i++) {
				player[i].InitializePlayerData();
			}
		}

		public void InitializePlayerDemoData() {
			for(int i = 0; i < MAX_PLAYERS; i++) {
				player[i].InitializePlayerDemoData();
			}
		}

		// Every ship in play starts on the level's start point with full health (health is not
		// saved in a slot, so a restarted or continued level starts healed too).
		public void CreatePlayers(Vector2 pos, float rot) {
			for(int i = 0; i < num_players; i++) {
				player[i].Create(pos, rot, i);
				player[i].SpawnHeal();
			}
		}

		public void Update() {
			for(int i = 0; i < MAX_PLAYERS; i++) {
				if(player[i].alive) {
					player[i].Update();
				}
			}
		}

		// Only the flags: upgrades and ammo stay for the next level or the slot reload.
		public void DestroyAll() {
			for(int i = 0; i < MAX_PLAYERS; i++) {
				player[i].alive = false;
			}
		}

		// The bonus timer ran out: every ship still in play leaves as if it took the exit.
		public void ForceExit() {
			for(int i = 0; i < num_players; i++) {
				if(player[i].alive) {
					player[i].Exit();
				}
			}
		}

		// Opening the shop banks the gold carried in the level, as Player.Exit does, so it can be
		// spent there.
		public void GatherLevelGold() {
			for(int i = 0; i < num_players; i++) {
				game.AddTotalGold(player[i].gold);
				player[i].gold = 0;
			}
			game.AddLevelGold();
		}

		// No ship is left and none got out. A ship with lives left stays alive while it respawns.
		public bool Killed() {
			for(int i = 0; i < num_players; i++) {
				if(player[i].alive || player[i].exited) {
					return false;
				}
			}
			return true;
		}

		// No ship is left in play and at least one of them took the exit.
		public bool PlayersExited() {
			bool exited = false;
			for(int i = 0; i < num_players; i++) {
				if(player[i].alive) {
					return false;
				}
				exited = exited || player[i].exited;
			}
			return exited;
		}

		public Vector2 GetCenter() {
			Vector2 sum = Vector2.zero;
			int count = 0;
			for(int i = 0; i < num_players; i++) {
				if(player[i].alive) {
					sum += player[i].position;
					count++;
				}
			}
			if(count > 0) {
				center = sum / count;
			}
			return center;
		}

		// Forgets the previous level's centre; the arena centre stands in until a ship is alive.
		public void ResetCenter() {
			center = RGame.ARENA_CENTER;
			GetCenter();
		}

		// Drones in stock plus those flying (active ones go back to stock on exit, Player.Exit).
		public int TotalDroneCount() {
			int count = 0;
			for(int i = 0; i < num_players; i++) {
				count += player[i].ammo_drones;
				for(int j = player[i].first_friend; j <= player[i].last_friend; j++) {
					if(game.friendly_manager.friendly[j].active) {
						count++;
					}
				}
			}
			return count;
		}

		// Hit points of all ships together.
		public int TotalHealth() {
			int count = 0;
			for(int i = 0; i < num_players; i++) {
				count += player[i].health;
			}
			return count;
		}
	}
}
