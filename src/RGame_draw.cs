/*
 * Builds each frame's drawing in five render layers, always in the same order: floor, base,
 * additive, the layer drawn with SetAtlas(true), and top. Draw sends gameplay and every other
 * state to two sequences that share this layer order. Each layer is bracketed by StartDrawing and
 * EndDrawing. Inside a layer, entities are drawn in several passes over the same manager arrays
 * (fill, then outline or second texture, then overlays), so calls that share a texture stay
 * grouped. Colours pulse with pulse_out and flicker through Random.Range. A few helpers also
 * change state while drawing: button flashes decay, and breakable blocker sprites rotate.
 */
using UnityEngine;

namespace Ralvelia
{
public partial class RGame
{
	//
	//  INIT DRAWING
	//
	public void InitDrawing()
	{
		// Layer scripts are taken by position 0 to 4, and that position decides which layer each
		// url_ field holds. InitDrawing must run before Draw, or the url_ fields used as
		// StartDrawing targets are unset.
		url_floor = game_manager.render_layer_script[0];
		url_base = game_manager.render_layer_script[1];
		url_add = game_manager.render_layer_script[2];
		url_rr = game_manager.render_layer_script[3];
		url_top = game_manager.render_layer_script[4];
	}

	//
	//  DRAW
	//  Issues drawing calls, grouped by draw layer and draw options, for better batching.
	//
	public void Draw()
	{
		if(game_state == GameState.GS_GAMEPLAY)
		{
			GameplayDraw();
		}
		else
		{
			MenuDraw();
		}
	}

	/// <summary>
	/// Differs from GameplayDraw only in the top layer: no virtual sticks, and a mouse cursor drawn
	/// last so it sits above the fade fill.
	/// </summary>
	public void MenuDraw()
	{
		StartDrawing(url_floor);
		// The base layer below calls no SetAtlas, so it relies on this false setting from the
		// floor layer. Moving the url_rr block earlier would leave the normal-map atlas active for
		// the base sprites.
		SetAtlas(false);
		DrawGrid();
		DrawBorders();
		DrawBlockers();
		DrawBorders2();
		DrawBreakableBlockers();
		EndDrawing(url_floor);

		StartDrawing(url_base);
		DrawItems();
		DrawBaseParticles();
		DrawFriendlies();
		DrawEnemies();
		DrawPlayerProjectiles();
		DrawEnemyProj();
		DrawPlayers();
		EndDrawing(url_base);

		StartDrawing(url_add);
		SetAtlas(false);
		DrawAdditiveLayer();
		EndDrawing(url_add);

		StartDrawing(url_rr);
		// This is the only layer drawn with SetAtlas(true). The top layer switches back to false
		// after it.
		SetAtlas(true);
		DrawNormalMaps();
		EndDrawing(url_rr);

		StartDrawing(url_top);
		SetAtlas(false);
		// With hide_ui set, only the UI managers are skipped. The fade fill and cursor are still
		// drawn, so screen fades keep working.
		if(!hide_ui){DrawUITop();}
		DrawFadeFill();
		DrawMouse();
		EndDrawing(url_top);	
	}

	public void GameplayDraw()
	{
		StartDrawing(url_floor);
		SetAtlas(false);
		DrawGrid();
		DrawBorders();
		DrawBlockers();
		DrawBorders2();
		DrawBreakableBlockers();
		EndDrawing(url_floor);

		StartDrawing(url_base);
		DrawItems();
		DrawBaseParticles();
		DrawFriendlies();
		DrawEnemies();
		DrawPlayerProjectiles();
		DrawEnemyProj();
		DrawPlayers();
		EndDrawing(url_base);

		StartDrawing(url_add);
		SetAtlas(false);
		DrawAdditiveLayer();
		EndDrawing(url_add);

		StartDrawing(url_rr);
		SetAtlas(true);
		DrawNormalMaps();
		EndDrawing(url_rr);

		StartDrawing(url_top);
		SetAtlas(false);
		// The sticks come first in the top layer, so the UI and fade fill draw over them.
		DrawVirtualSticks();
		if(!hide_ui){DrawUITop();}
		DrawFadeFill();
		EndDrawing(url_top);
	}	

	//
	//  DRAW TEST - mouse, safe frame
	//
	public void DrawMouse()
	{
		// Draws a 16 by 16 cursor at half alpha at the first entry of mouse_position.
		DrawQuadUI(mouse_position[0], 16, 16, C_ui_fg2, 0.5f, (int)AtlasIndex.UPGRADE_ACTIVE1);
	}

	public void DrawSafeFrame()
	{
		// Draws two 1-unit-wide, 384-tall lines, 481 units left and right of SCREEN_CENTER. Draw
		// does not call this method.
		DrawQuadUI(SCREEN_CENTER - Vector2.right*481f, 1f, 384f, C_ui_fg3, 0.25f, (int)AtlasIndex.UI_BOX128);
		DrawQuadUI(SCREEN_CENTER + Vector2.right*481f, 1f, 384f, C_ui_fg3, 0.25f, (int)AtlasIndex.UI_BOX128);	
	}


	private void DrawVirtualSticks()
	{
		// Touch sticks and buttons are hidden entirely while a joypad is found.
		if(input.found_joypad){return;}

		// In dynamic mode a stick appears only while it is on, centred where it went down. In
		// fixed mode both rings always show at their set centres, and only the nub depends on the
		// stick being on.
		if(input.dynamic_controls)
		{
			if(input.left_stick_on)
			{
				DrawStick(input.left_stick_down, input.left_stick_aim, true, false);
			}
			if(input.right_stick_on)
			{
				DrawStick(input.right_stick_down, input.right_stick_aim, true, false);
			}
		}
		else
		{
			DrawStick(input.left_stick_center, input.left_stick_aim, input.left_stick_on, false);
			DrawStick(input.right_stick_center, input.right_stick_aim, input.right_stick_on, false);
		}
		DrawButtons(false);
	}

	public void DrawStick(Vector2 stick_pos, Vector2 aim_pos, bool draw_nub, bool fade)
	{
		// A faded stick uses half the base alpha and half the pulse. For example, pulse_out 0.5
		// gives 0.075 faded against 0.225 normal.
		float alpha = fade ? 0.05f + 0.05f*pulse_out : 0.15f + 0.15f*pulse_out;
		DrawQuadUI(stick_pos, draw_stick_size, draw_stick_size, C_ui_fg2, alpha, (int)AtlasIndex.UI_RING_GRADIENT);
		if(draw_nub)
		{
			// The nub is offset by aim scaled to the ring size. An aim of (0.5, 0) with
			// draw_stick_size 100 moves it 50 units right. stick_pos is a struct copy, so the
			// caller's vector does not change.
			stick_pos.x += aim_pos.x*draw_stick_size;
			stick_pos.y += aim_pos.y*draw_stick_size;
			DrawQuadUI(stick_pos, draw_nub_size, draw_nub_size, C_ui_fg2, 0.3f + 0.1f*pulse_out, (int)AtlasIndex.DOT_GLOW4);
		}
	}

	public void DrawButtons(bool fade)
	{
		Color col; float alpha;
		for(int i = 0; i < InputManager.NUM_GAME_BUTTONS; i++)
		{
			// The colour moves toward C_ff2 as button_flash rises. The alpha grows with it, so
			// flash 1 with pulse 0 gives 1.1, and flash 0 gives 0.2.
			col =  Color.Lerp(C_ui_fg2, C_ff2, button_flash[i]);
			if(fade || button_fade[i])
			{
				alpha = 0.05f + 0.05f*pulse_out;
			}
			else
			{
				alpha = button_flash[i]*0.9f + 0.2f + 0.15f*pulse_out;
			}
			DrawQuadUI(input.button_pos[i], input.button_size[i]*0.7f, input.button_size[i]*0.7f, col, alpha, input.button_tex[i]);
			// The flash decays here, during drawing, by three frame times per call and is clamped
			// at 0. Calling both DrawButtons and DrawButtons2 in one frame would decay it twice.
			button_flash[i] -= FRAMETIME_ACTUAL*3;
			button_flash[i] = Mathf.Max(0, button_flash[i]);
		}
	}

	public void DrawButtons2(bool fade)
	{
		Color col; float alpha;
		// Starts at button 1, so button 0 is skipped. It ignores button_fade and the flash colour
		// and keeps only the flash alpha.
		for(int i = 1; i < InputManager.NUM_GAME_BUTTONS; i++)
		{
			col =  C_ui_fg2;
			if(fade)
			{
				alpha = 0.05f + 0.05f*pulse_out;
			}
			else
			{
				alpha = button_flash[i]*0.9f + 0.2f + 0.15f*pulse_out;
			}
			DrawQuadUI(input.button_pos[i], input.button_size[i]*0.7f, input.button_size[i]*0.7f, col, alpha, input.button_tex[i]);
			button_flash[i] -= FRAMETIME_ACTUAL*3;
			button_flash[i] = Mathf.Max(0, button_flash[i]);
		}
	}

	//
	//  ADDITIVE LAYER
	//
	public void DrawAdditiveLayer()
	{
		Player player1 = player_manager.player[0];
		Color col;
		// sc is (1, 0.5), a glow squashed to half height.
		Vector2 sc = Vector2.one; sc.y *= 0.5f;
		//player 1 glow
		if(player1.alive)
		{
			col = player1.color;
			// Each frame the glow alpha is jittered between 80 and 100 percent of the player's
			// alpha, and its scale by up to 10 percent. A phased player gets no glow.
			col.a = player1.alpha*Random.Range(0.8f,1f);
			if(!player1.phased)
			{
				DrawSprite(player1.position, sc*Random.Range(0.9f,1f), col, (int)AtlasIndex.FLARE2);
			}

		}
		if(player1.bomb_timer > 0)
		{
			Vector2 p = player1.bomb_pos;
			float t = player1.bomb_timer;
			// The ring grows as bomb_timer falls: s = bomb_range*(1.1 - t). With range 200, t 1
			// gives 20 and t 0.1 gives 200. Meanwhile the alpha 0.25 + t fades. Width 0.98 of
			// height plus a random angle makes it wobble.
			float s = player1.bomb_range*(1.1f-t);
			col = Color.Lerp(C_friendly1, C_friendly3, Random.Range(0f,1f));
			DrawQuadUIRotated(p, s*0.98f, s, Random.Range(0, DEGREES_360), col, 0.25f + t, (int)AtlasIndex.UI_RING_GRADIENT);
		}
		if(player1.phased)
		{
			if(player1.upgrade_push > 0 && player1.shield_dash == false)
			{
				col = Color.Lerp(C_friendly0, C_friendly2, Random.Range(0f,1f));
				// The push ring radius is looked up by upgrade level in push_proj_dist and
				// jittered by 2 percent. It shows only while phased, without shield_dash.
				float scale = player1.push_proj_dist[player1.upgrade_push]*Random.Range(0.98f,1.02f);
				DrawQuadUI(player1.position, scale, scale, col, Random.Range(0.15f,0.25f), (int)AtlasIndex.UI_RING_GRADIENT);
			}
		}

		// The second enemy projectile pass and the laser blockers belong to the additive layer,
		// drawn over the base-layer projectile bodies.
		DrawLaserBlockers();

		DrawEnemyProj2();
		DrawAdditiveParticles();
	}
	//
	//  ADDITIVE PARTICLES
	//
	public void DrawAdditiveParticles()
	{
		ParticleStruct p;
		// Each manager's live particles all use that manager's single texture_index. Managers
		// drawn later appear above earlier ones.
		int tex = particle_manager[(int)ParticleManagerType.RING].texture_index;
		int j;
		for(j = 0; j < particle_manager[(int)ParticleManagerType.RING].MAX_PARTICLES; j++)
		{
			if(particle_manager[(int)ParticleManagerType.RING].particle[j].alive)
			{
				p = particle_manager[(int)ParticleManagerType.RING].particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}
		tex = particle_manager[(int)ParticleManagerType.SIMPLE].texture_index;
		for(j = 0; j < particle_manager[(int)ParticleManagerType.SIMPLE].MAX_PARTICLES; j++)
		{
			if(particle_manager[(int)ParticleManagerType.SIMPLE].particle[j].alive)
			{
				p = particle_manager[(int)ParticleManagerType.SIMPLE].particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}
		tex = particle_manager[(int)ParticleManagerType.STREAK].texture_index;
		for(j = 0; j < particle_manager[(int)ParticleManagerType.STREAK].MAX_PARTICLES; j++)
		{
			if(particle_manager[(int)ParticleManagerType.STREAK].particle[j].alive)
			{
				p = particle_manager[(int)ParticleManagerType.STREAK].particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}
		tex = particle_manager[(int)ParticleManagerType.LIGHTNING].texture_index;
		for(j = 0; j < particle_manager[(int)ParticleManagerType.LIGHTNING].MAX_PARTICLES; j++)
		{
			if(particle_manager[(int)ParticleManagerType.LIGHTNING].particle[j].alive)
			{
				p = particle_manager[(int)ParticleManagerType.LIGHTNING].particle[j];
				// Lightning flips 180 degrees on alternate slots by the parity of j +
				// frame_counter_2, and it cycles through three consecutive textures. For example,
				// j 4 with frame_counter_3 5 gives (9)%3 = 0, so tex itself is used.
				DrawSpriteRotated(p.position, p.scale, p.rotation + (((j + frame_counter_2)%2 != 1)? DEGREES_180: 0), p.color, tex + (j + frame_counter_3)%3);
			}
		}

		// Manager 6 is taken by number rather than by a ParticleManagerType name.
		ParticleManager manager = particle_manager[6];
		tex = manager.texture_index;
		for(j = 0; j < manager.MAX_PARTICLES; j++)
		{
			if(manager.particle[j].alive)
			{
				p = manager.particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}		
		manager = particle_manager[(int)ParticleManagerType.CIRCLE];
		tex = manager.texture_index;
		for(j = 0; j < manager.MAX_PARTICLES; j++)
		{
			if(manager.particle[j].alive)
			{
				p = manager.particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}
		manager = particle_manager[(int)ParticleManagerType.BOX_ROTATING];
		tex = manager.texture_index;
		for(j = 0; j < manager.MAX_PARTICLES; j++)
		{
			if(manager.particle[j].alive)
			{
				p = manager.particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}
		manager = particle_manager[(int)ParticleManagerType.STREAK_LARGE];
		tex = manager.texture_index;
		for(j = 0; j < manager.MAX_PARTICLES; j++)
		{
			if(manager.particle[j].alive)
			{
				p = manager.particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}

	}

	public void DrawBaseParticles()
	{

		ParticleStruct p;
		// Manager 1 is drawn before manager 0, so manager 0's particles sit on top.
		int tex = particle_manager[1].texture_index;
		int j;
		for(j = 0; j < particle_manager[1].MAX_PARTICLES; j++)
		{
			if(particle_manager[1].particle[j].alive)
			{
				p = particle_manager[1].particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}
		tex = particle_manager[0].texture_index;
		for(j = 0; j < particle_manager[0].MAX_PARTICLES; j++)
		{
			if(particle_manager[0].particle[j].alive)
			{
				p = particle_manager[0].particle[j];
				DrawSpriteRotated(p.position, p.scale, p.rotation, p.color, tex);
			}
		}

	}

	public void DrawNormalMaps()
	{
		Color col = C_white;		
		// breakables first
		int i;
		for(i = 0; i < BlockerManager.MAX_BLOCKERS; i++)
		{
			if(blocker_manager.blocker[i].alive)
			{
				if(blocker_manager.blocker[i].type == BlockerType.BREAKABLE)
				{
					// Breakables get a white normal circle at 15 percent of their alpha and 1.9
					// times their scale. Their sprite_rotation advances 0.002 per draw, wrapped by
					// DEGREES_360, so the spin only runs while this pass draws.
					col.a = blocker_manager.blocker[i].alpha*0.15f;
					DrawSpriteRotated(blocker_manager.blocker[i].position, blocker_manager.blocker[i].scale*1.9f, blocker_manager.blocker[i].sprite_rotation, col, (int)AtlasIndexN.NORMAL_CIRCLE_FADE);
					blocker_manager.blocker[i].sprite_rotation = (blocker_manager.blocker[i].sprite_rotation + 0.002f)%DEGREES_360;
				}
			}
		}

		ParticleManager manager = particle_manager[(int)ParticleManagerType.BOX];
		for(i = 0; i < manager.MAX_PARTICLES; i++)
		{
			if(manager.particle[i].alive)
			{
				DrawSpriteRotated(manager.particle[i].position, manager.particle[i].scale, manager.particle[i].rotation, manager.particle[i].color, manager.texture_index);
			}
		}

		for(i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
		{
			if(friendly_manager.friendly[i].active)
			{
				Friendly f = friendly_manager.friendly[i];
				// col is reset to white for each friendly because only its alpha is rewritten.
				col = Color.white;
				col.a = friendly_manager.friendly[i].alpha;
				if(friendly_manager.friendly[i].shield == true)
				{
					// A shielded friendly swaps its own normal texture (texture_index3) for a
					// circle at half scale.
					DrawSpriteRotated(f.position, f.scale*0.5f, f.rotation, col, (int)AtlasIndexN.NORMAL_CIRCLE2);
				}
				else
				{
					DrawSpriteRotated(f.position, f.scale, f.rotation, col, f.texture_index3);
				}
			}
		}

		for(i = 0; i < EnemyManager.MAX_ENEMIES; i++)
		{
			if(enemy_manager.enemy[i].alive && enemy_manager.enemy[i].onscreen)
			{
				col = Color.white;
				col.a = enemy_manager.enemy[i].alpha*0.6f;
				Enemy e = enemy_manager.enemy[i];
				DrawSpriteRotated(e.position, e.scale, e.rotation, col, e.texture_index4);
			}
		}

		for(i = 0; i < player_manager.num_players; i++)
		{
			if(player_manager.player[i].alive)
			{
				col = Color.white;
				// Alpha is clamped to 1 only here. The colour passes in DrawPlayers use the raw
				// alpha.
				col.a = Mathf.Min(1f, player_manager.player[i].alpha);
				Player p = player_manager.player[i];
				if(player_manager.player[i].phased)
				{
					DrawSpriteRotated(p.position, p.scale, p.rotation, col, (int)AtlasIndexN.NORMAL_CIRCLE2);
				}
				else
				{
					// p.shape offsets into consecutive atlas entries from PLAYER_NORMAL, the same
					// way PLAYER_FILL1 and PLAYER_OUTLINE1 are used in DrawPlayers. This drawing
					// is at twice the scale.
					DrawSpriteRotated(p.position, p.scale*2f, p.rotation, col, (int)AtlasIndexN.PLAYER_NORMAL + p.shape);
				}
			}
		}
		
	}

	//
	//  DRAW FADEFILL
	//
	public void DrawFadeFill()
	{
		// Below 0.001 nothing is drawn.
		if(fade_fill > 0.001f)
		{
			Color col = C_ui_bg2;
			col.a = fade_fill;
			// SCREEN_CENTER*3 as scale makes the box cover the whole screen. The two glows shrink
			// with the square and cube of fade_fill: at 0.5 they are 6.25 and 1.5.
			DrawSprite(SCREEN_CENTER, SCREEN_CENTER*3f, col, (int)AtlasIndex.UI_BOX128);
			col = C_ui_fg2;
			col.a = 0.6f*fade_fill;
			Vector2 V2 = Vector2.one*(fade_fill*fade_fill);
			DrawSprite(SCREEN_CENTER, V2*25f, col, (int)AtlasIndex.DOT_GLOW2);
			col = C_white;
			col.a = 0.6f*fade_fill;
			V2 = Vector2.one*(fade_fill*fade_fill*fade_fill);
			DrawSprite(SCREEN_CENTER, V2*12, col, (int)AtlasIndex.DOT_GLOW1);
		}
	}

	//
	//  DRAW PLAYERS
	//
	private void DrawPlayers()
	{
		int i;
		Color col;
		Player p;
		// There are two loops, so every player's fill is drawn before any outline.
		for(i = 0; i < player_manager.num_players; i++)
		{
			if(player_manager.player[i].alive)
			{
				p = player_manager.player[i];
				
				col = Color.Lerp(p.color2, p.color3, p.pulse_out*0.5f);
				col.a = player_manager.player[i].alpha;
				DrawSpriteRotated(p.position, p.scale, p.rotation, col, (int)AtlasIndex.PLAYER_FILL1 + p.shape);
				
			}
		}
		for(i = 0; i < player_manager.num_players; i++)
		{
			if(player_manager.player[i].alive)
			{

				p = player_manager.player[i];
				
				col = Color.Lerp(p.color, p.color2, p.pulse_out);
				col.a = p.alpha;
				DrawSpriteRotated(p.position, p.scale, p.rotation, col, (int)AtlasIndex.PLAYER_OUTLINE1 + p.shape);
				// Damage shows as a flickering inverted ring at 1.8 times scale. Phasing shows as
				// two gradient rings at 2.75 and 2.5 times scale.
				if(player_manager.player[i].damage_flash)
				{
					col = Color.Lerp(player_manager.player[i].color, player_manager.player[i].color3, Random.Range(0, 1f));
					DrawSpriteRotated(p.position, p.scale*1.8f, p.rotation, col, (int)AtlasIndex.UI_RING_INVERTED2);
				}
				if(player_manager.player[i].phased)
				{
					col = Color.Lerp(player_manager.player[i].color2, player_manager.player[i].color3, Random.Range(0f, 1f));
					DrawSpriteRotated(p.position, p.scale*2.75f, p.rotation, col, (int)AtlasIndex.UI_RING_GRADIENT);
					col = Color.Lerp(player_manager.player[i].color, player_manager.player[i].color2, Random.Range(0f, 1f));
					DrawSpriteRotated(p.position, p.scale*2.5f, p.rotation, col, (int)AtlasIndex.UI_RING_GRADIENT);
				}
			}
		}
	}

	//
	//  DRAW FRIENDLIES
	//
	private void DrawFriendlies()
	{
		int i;
		Color col;
		Friendly f;
		// Three passes draw every active friendly. The first two use the same texture_index with
		// different colour blends (color to color2 at 80 percent of the pulse, then color2 to
		// color3). The third adds a ring only for shielded friendlies.
		for(i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
		{
			if(friendly_manager.friendly[i].active)
			{
				f = friendly_manager.friendly[i];
				col = Color.Lerp(f.color, f.color2, f.pulse_out*0.8f);
				col.a = f.alpha;
				DrawSpriteRotated(f.position, f.scale, f.rotation, col, f.texture_index);
				
			}
		}
		for(i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
		{
			if(friendly_manager.friendly[i].active)
			{
				f = friendly_manager.friendly[i];
				col = Color.Lerp(f.color2, f.color3, f.pulse_out);
				col.a = f.alpha;
				DrawSpriteRotated(f.position, f.scale, f.rotation, col, f.texture_index);
			}
		}
		for(i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
		{
			if(friendly_manager.friendly[i].active)
			{
				f = friendly_manager.friendly[i];
				col = Color.Lerp(friendly_manager.friendly[i].color2, friendly_manager.friendly[i].color3, Random.Range(0.2f,1f));
				col.a = friendly_manager.friendly[i].alpha;
				if(friendly_manager.friendly[i].shield == true)
				{
					DrawSpriteRotated(f.position, f.scale*1.35f, f.rotation, col, (int)AtlasIndex.UI_RING_GRADIENT);
				}
			}
		}
	}

	//
	//  DRAW Enemies
	//
	private void DrawEnemiesBack()
	{
		int i;

		Color col;
		Enemy e;
		for(i = 0; i < EnemyManager.MAX_ENEMIES; i++)
		{
			// Draws a dark circle at 1.25 times scale behind each live, on-screen enemy. Draw does
			// not call this method.
			if(enemy_manager.enemy[i].alive && enemy_manager.enemy[i].onscreen)
			{
				e = enemy_manager.enemy[i];
				col = C_black;
				col.a = e.alpha;
				DrawSpriteRotated(e.position, e.scale*1.25f, e.rotation, col, (int)AtlasIndex.UI_CIRCLEGRADIENT128);					
			}
		}		

	}
	private void DrawEnemies()
	{
		int i;

		Color col;
		Enemy e;

		//shields
		for(i = 0; i < EnemyManager.MAX_ENEMIES; i++)
		{
			if(enemy_manager.enemy[i].alive && enemy_manager.enemy[i].onscreen)
			{
				e = enemy_manager.enemy[i];
				// Bosses get no shield ring here.
				if(e.shield && !e.boss)
				{
					col = Color.Lerp(enemy_manager.enemy[i].color3, enemy_manager.enemy[i].color4, Random.Range(0f,1f));
					col.a = enemy_manager.enemy[i].alpha;
					DrawSpriteRotated(e.position, e.scale*e.shield_draw, e.rotation, col, (int)AtlasIndex.UI_RING_INVERTED2);
				}
			}
		}

		for(i = 0; i < EnemyManager.MAX_ENEMIES; i++)
		{
			if(enemy_manager.enemy[i].alive && enemy_manager.enemy[i].onscreen)
			{
				e = enemy_manager.enemy[i];

				col = Color.Lerp(e.color, e.color2, e.pulse_out);
				// flash pushes the body colour toward color4, and the second layer toward white at
				// 80 percent.
				col = Color.Lerp(col, e.color4, e.flash);
				col.a = e.alpha;
				DrawSpriteRotated(e.position, e.scale, e.rotation, col, e.texture_index);
			}
		}
		for(i = 0; i < EnemyManager.MAX_ENEMIES; i++)
		{
			if(enemy_manager.enemy[i].alive && enemy_manager.enemy[i].onscreen)
			{
				e = enemy_manager.enemy[i];

				col = Color.Lerp(e.color2, e.color3, e.pulse_out);
				col = Color.Lerp(col, Color.white, e.flash*0.8f);
				col.a = e.alpha;								
				DrawSpriteRotated(e.position, e.scale, e.rotation, col, e.texture_index2);
			}
		}

		for(i = 0; i < EnemyManager.MAX_ENEMIES; i++)
		{
			// A texture_index3 of -1 turns the third layer off.
			if(enemy_manager.enemy[i].alive && enemy_manager.enemy[i].onscreen && enemy_manager.enemy[i].texture_index3 > -1)
			{
				e = enemy_manager.enemy[i];
				if(e.boss == false)
				{
					col = Color.Lerp(enemy_manager.enemy[i].color3, enemy_manager.enemy[i].color4, Random.Range(0.2f,1f));
					col.a = enemy_manager.enemy[i].alpha;					
					DrawSpriteRotated(e.position, e.scale, e.rotation, col, e.texture_index3);
				}
				else
				{
					col = Color.Lerp(enemy_manager.enemy[i].color3, enemy_manager.enemy[i].color4, Random.Range(0.2f,1f));
					col.a = enemy_manager.enemy[i].alpha;
					// The boss overlay is scaled by e.Health(), unlike the non-boss overlay.
					DrawSpriteRotated(e.position, e.scale*e.Health(), e.rotation, col, e.texture_index3);
				}
			}
		}
	}

	//
	//  DRAW Player Projectiles
	//
	private void DrawPlayerProjectiles()
	{
		int i = 0;
		Projectile p;
		Color col;
		Vector2 tail_pos = Vector2.zero;
		// Tails are drawn only when particle_trails is off, and all of them before any head. Each
		// sits tail_offset back along direction, with tail_fade as alpha. The order comes from the
		// first num_player_projectiles entries of player_sorter.
		if(!UnityManager.particle_trails)
		{
			for(int x = 0; x < projectile_manager.num_player_projectiles; x++)
			{
				i = projectile_manager.player_sorter[x];
				col = projectile_manager.projectile[i].color;
				col.a = projectile_manager.projectile[i].tail_fade;
				tail_pos.x = projectile_manager.projectile[i].position.x - projectile_manager.projectile[i].direction.x*projectile_manager.projectile[i].tail_offset;
				tail_pos.y = projectile_manager.projectile[i].position.y - projectile_manager.projectile[i].direction.y*projectile_manager.projectile[i].tail_offset;
				DrawSpriteRotatedOffset(tail_pos, projectile_manager.projectile[i].scale2, projectile_manager.projectile[i].old_rotation, col, projectile_manager.projectile[i].texture_index2);
			}
		}
		for(int x = 0; x < projectile_manager.num_player_projectiles; x++)
		{
			i = projectile_manager.player_sorter[x];
			p = projectile_manager.projectile[i];
			DrawSpriteRotated(p.position, p.scale, p.rotation, p.color2, p.texture_index);
		}
	}

	//
	//  DRAW Enemy Projectiles
	//
	private void DrawEnemyProj()
	{
		int i = 0;
		Projectile p;
		Color col;
		Vector2 tail_pos = Vector2.zero;
		for(int x = 0; x < projectile_manager.num_enemy_projectiles; x++)
		{
			i = projectile_manager.enemy_sorter[x];
			p = projectile_manager.projectile[i];
			// Each frame the body colour is mixed 30 to 70 percent from black toward the
			// projectile colour.
			col = Color.Lerp(C_black, p.color, Random.Range(0.3f,0.7f));
			DrawQuadRotated(p.position, p.scale, p.rotation, col  , p.texture_index);
			if(p.type == ProjectileType.ENEMY_HOMING)
			{
				// Only homing projectiles get a streak, placed TRAIL_OFFSET behind them.
				tail_pos.x = p.position.x - p.direction.x*TRAIL_OFFSET;
				tail_pos.y = p.position.y - p.direction.y*TRAIL_OFFSET;
				DrawSpriteRotatedOffset(tail_pos, TRAIL_SCALE, p.old_rotation, col, (int)AtlasIndex.STREAK3);
			}
		}
	}
	private void DrawEnemyProj2()
	{
		int i = 0;
		Projectile p;
		Color col;
		for(int x = 0; x < projectile_manager.num_enemy_projectiles; x++)
		{
			i = projectile_manager.enemy_sorter[x];
			p = projectile_manager.projectile[i];
			col = Color.Lerp(p.color, p.color2, Random.Range(0f,1f));
			// The additive pass uses scale2 and texture_index2 with a random color to color2 mix.
			DrawQuadRotated(p.position, p.scale2, p.rotation, col, p.texture_index2);
		}
	}	

	//
	//  DRAW UI * SCREEN SPACE *
	//
	private void DrawUITop()
	{ 
		// PAUSE draws after FRONT, so it sits on top.
		ui_manager[(int)UILayerTypes.FRONT].Draw();
		ui_manager[(int)UILayerTypes.PAUSE].Draw();
	}

	private void DrawGrid()
	{	

		Vector2 current = ARENA_CENTER;
		// Vertical lines run every 100 units from arena_left + 100 while x stays below
		// arena_right. For example, left 0 and right 350 gives lines at 100, 200 and 300. The
		// horizontal lines follow the same rule on y.
		current.x = arena_left + 100;
		while(current.x < arena_right)
		{

			DrawQuadUI(current, 3f, arena_height*0.6f, C_ui_bg0, 1f, (int)AtlasIndex.UI_BOXGRADIENT2);
			current.x += 100;
		}
		current = ARENA_CENTER;
		current.y = arena_top + 100;
		while(current.y < arena_bottom)
		{
			DrawQuadUI(current, arena_width*0.6f, 3f, C_ui_bg0, 1f, (int)AtlasIndex.UI_BOXGRADIENT3);
			current.y += 100;
		}
	}

	private Color C_level_borders;
	private void DrawBorders()
	{
		// Unity's Color.Lerp clamps t to 0..1, so level_glow can push the borders fully to
		// C_ui_fg1.
		C_level_borders = Color.Lerp(C_ui_bg1, C_ui_fg1, pulse_out*0.5f + level_glow);
		Color c= C_level_borders;
		Vector2 V = ARENA_CENTER;
		V.y = arena_bottom;
		// Each straight edge is sized arena_width*0.5 (or arena_height*0.5) minus arena_corner,
		// leaving room for the corner arcs. Each arc is centred arena_corner inside its corner,
		// with start angles 270, 0, 90 and 180 for top-left, top-right, bottom-right and
		// bottom-left.
		DrawEdgeBottom(V, c, arena_width*0.5f - arena_corner, EDGE_THICK);
		V.y = arena_top;
		DrawEdgeTop(V, c, arena_width*0.5f - arena_corner, EDGE_THICK);
		V.y = ARENA_CENTER.y;
		V.x = arena_left;
		DrawEdgeLeft(V, c, EDGE_THICK, arena_height*0.5f - arena_corner);
		V.x = arena_right;
		DrawEdgeRight(V, c, EDGE_THICK, arena_height*0.5f - arena_corner);
		V.x = arena_left + arena_corner;
		V.y = arena_top + arena_corner;
		DrawArc90(V, arena_corner, DEGREES_270, EDGE_THICK, c, EDGE_TEX);
		V.x = arena_right - arena_corner;
		DrawArc90(V, arena_corner, 0f, EDGE_THICK, c, EDGE_TEX);
		V.y = arena_bottom - arena_corner;
		DrawArc90(V, arena_corner, DEGREES_90, EDGE_THICK, c, EDGE_TEX);
		V.x = arena_left + arena_corner;
		DrawArc90(V, arena_corner, DEGREES_180, EDGE_THICK, c, EDGE_TEX);
	}

	//edgepieces !
	public void DrawEdgeBottom(Vector2 pos, Color c, float w, float h)
	{
	  // Each edge is one EDGE_TEX quad, rotated 0, 180, 90 or 270 degrees for bottom, top, left
	  // and right.
	  DrawQuadUIRotated(pos, w, h, 0f, c, 1f, EDGE_TEX);
	}
	public void DrawEdgeTop(Vector2 pos, Color c, float w, float h)
	{
	  DrawQuadUIRotated(pos, w, h, DEGREES_180, c, 1f, EDGE_TEX);
	}
	public void DrawEdgeLeft(Vector2 pos, Color c, float w, float h)
	{
	  // Left and right pass (h, w) to DrawQuadUIRotated. Callers hand over thickness as w and
	  // length as h, which the 90 or 270 degree turn stands upright.
	  DrawQuadUIRotated(pos, h, w, DEGREES_90, c, 1f, EDGE_TEX);
	}
	public void DrawEdgeRight(Vector2 pos, Color c, float w, float h)
	{
	  DrawQuadUIRotated(pos, h, w, DEGREES_270, c, 1f, EDGE_TEX);
	}
}
}
