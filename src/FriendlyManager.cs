using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// Fixed pool of drones. Slot i is drone i of Player.first_friend..last_friend: in single player
	/// one ship owns slots 0 to 1 + upgrade_drones, otherwise each player owns the slot of its number.
	/// </summary>
	public class FriendlyManager
	{
		public static int MAX_FRIENDLIES = 4; // Player indexes drones 0 to 3.

		public Friendly[] friendly;

		public RGame game;

		public FriendlyManager(RGame g)
		{
			game = g;

			friendly = new Friendly[MAX_FRIENDLIES];
			for(int i = 0; i < MAX_FRIENDLIES; i++)
			{
				friendly[i] = new Friendly(game);
			}
		}

		public void CreateFriendly(Vector2 pos, float rot, int f_num)
		{
			// The caller sets the owner and colours of slot f_num right after.
			friendly[f_num].Create(pos, rot, f_num);
		}

		public void DestroyAll()
		{
			for(int i = 0; i < MAX_FRIENDLIES; i++)
			{
				friendly[i].alive = false;
				friendly[i].active = false;
			}
		}

		public void Update()
		{
			Friendly f;
			Player p;
			for(int i = 0; i < MAX_FRIENDLIES; i++)
			{
				f = friendly[i];
				if(!f.alive)
				{
					continue;
				}
				p = f.player;
				if(f.active)
				{
					// The owner's drones fan out behind the ship, 0.8 radians apart.
					int n = p.last_friend - p.first_friend + 1;
					float angle = p.rotation + Mathf.PI + ((i - p.first_friend) - (n - 1) * 0.5f) * 0.8f;
					f.Update(p.position + game.AngleToVector(angle) * 60.0f);
				}
				else if(p.alive && p.alpha >= 1)
				{
					// A lost drone is replaced from the owner's ammo once its timer has run out and
					// the ship has fully faded in.
					f.respawn_timer -= RGame.FRAMETIME_ACTUAL;
					if(f.respawn_timer <= 0 && p.UseDrone())
					{
						f.Respawn();
					}
				}
			}
		}
	}
}
