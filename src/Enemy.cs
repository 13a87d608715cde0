/*
 * Defines one enemy in a pooled array of enemies: construction leaves it inactive, and Create (or
 * CreateSpawner, which calls it) resets its shared state, applies per-type stats, and scales hp
 * and speed by the difficulty tables. Each Update fades the enemy in and runs MaybeMove, which
 * does per-type steering and the boss stage machines and ends by applying the accumulated motion.
 * Once fully faded in, Update also runs MaybeFire and, for spawners, MaybeSpawn. Hits arrive
 * through ApplyDamage, called from PushEnemies and CollideWithPlayers. A non-quick Destroy plays
 * effects and marks the enemy dying, and the next Update clears alive, decrements the manager's
 * count and removes it from its cell.
 */
using UnityEngine;

namespace Ralvelia{
/// <summary>
/// Members such as game, alive, position, rotation, size, speed, direction, movement, cell and
/// collide_normal are not declared in this class, so they come from EntityBase.
/// </summary>
public class Enemy : EntityBase 
{

	/// <summary>
	/// Slot index into game.enemy_manager.enemy. It is also copied into entity_num for the cell
	/// registry and used as the owner tag for spawned children. Its parity (% 2 against
	/// frame_counter_2, % 3 against frame_counter_3) spreads the costly target lookups across
	/// frames, and MINE uses it to stagger its first pulse.
	/// </summary>
	public int enemy_num;
	public int texture_index;//draw enemy
	/// <summary>
	/// Create resets texture_index3 to -1. The ROCKET, MINISPIN, SWARM and LEAPER cases also leave
	/// it at -1.
	/// </summary>
	public int texture_index2;
	public int texture_index3;
	public int texture_index4;//indicator
	/// <summary>
	/// Starts at 0 in Create and rises through the fade-in in Update. Firing, spawning and player
	/// contact all wait until it passes 0.99. WARPER and BOSS2 drive it back to 0 to hide a warp.
	/// </summary>
	public float alpha;
	public Color color;
	public Color color2;
	public Color color3;
	public Color color4;
	public Vector2 scale;
	public bool fade_in;
	/// <summary>
	/// Hit highlight. Each hit raises it, capped at 1, and Update decays it. A fresh non-quick
	/// Destroy sets it to 0.5. ROCKET also reads it to widen its trigger range after being hit.
	/// </summary>
	public float flash;
	public float pulse_offset;
	/// <summary>
	/// Recomputed every Update as 0.5+0.5*sin, so it stays in 0..1. pulse_offset, drawn at random
	/// in Create, shifts the phase so enemies created together do not pulse in step.
	/// </summary>
	public float pulse_out;
	public bool spawn_effects;
	public Vector2 spawn_position;
	public float exp_modifier;
    public float death_timer;
	
    /// <summary>
    /// Set only by a non-quick Destroy. It blocks any further Destroy call, and the next Update
    /// finishes removal and returns early, so a dying enemy neither moves nor fires.
    /// </summary>
    public bool dying;
    public bool onscreen;
    public EnemyType type;
    /// <summary>
    /// Current health. Create sets it per type and then multiplies it by the difficulty factor.
    /// base_hp keeps that scaled start value so Health() can report a fraction.
    /// </summary>
    public float hp;

    /// <summary>
    /// Large enemies take no knockback, except BULK. They push players and friendlies away on
    /// contact instead of dying, and they use the large-explosion and gold branch in Destroy.
    /// </summary>
    public bool large;
    public bool stationary;
    public bool border_collide;
    
	public bool boss;
	
	/// <summary>
	/// Separation strength used by PushEnemies. A value of 0 keeps this enemy from being moved by
	/// its non-boss neighbours.
	/// </summary>
	public float avoidance;
	public float base_hp;
	/// <summary>
	/// Multiplier on speed each time ApplyDamage or ApplyDamageBypass runs. Lower values slow the
	/// enemy more per hit.
	/// </summary>
	public float recover;
	/// <summary>
	/// Knockback multiplier in ApplyDamage, applied together with stun_push[stun].
	/// </summary>
	public float push;
	/// <summary>
	/// Tier for BULK (1 or 2) and TANK (1 to 3). Its tier drives size, hp, turn rate, shot speed
	/// and movement strength.
	/// </summary>
	public int level;
	public float shield_draw;
	
	/// <summary>
	/// Spawner settings: the type to create, the cap on living children (counted by owner) and the
	/// base delay between spawns. respawn is the countdown in frame units. BOSS3 reuses respawn as
	/// its wave timer and BOSS4 as an hp threshold.
	/// </summary>
	public EnemyType spawn_type;
	public int spawn_texture;
	public int max_spawns;
	public float respawn_rate;
	public float respawn;
	/// <summary>
	/// enemy_num of the enemy that spawned this one. Create sets it to -1, and MaybeSpawn assigns
	/// it after the child is created so ChildrenCount can include the child.
	/// </summary>
	public int owner;
	
	/// <summary>
	/// refire counts down by FRAMETIME_RATIO each frame, and MaybeFire acts when it reaches 0.
	/// refire_stun, scaled by stun_fire[stun], is added back on every unshielded hit to delay the
	/// next shot. fire_time is a per-type timer that advances by FRAMETIME_ACTUAL.
	/// </summary>
	public float refire;
	public float refire_stun;
	public float fire_time;
	/// <summary>
	/// State index for multi-phase behaviour: WARPER's warp cycle, ROCKET's dash cycle and each
	/// boss's pattern. Create resets it to 0.
	/// </summary>
	public int stage;
	
	/// <summary>
	/// While set, ApplyDamage removes no hp and shows sparks instead, and players cannot destroy
	/// the enemy by contact. ApplyDamageBypass ignores it.
	/// </summary>
	public bool shield;
	/// <summary>
	/// Base count of small gold pieces dropped by SpewGold. The medium and large counts derive from
	/// it by integer division.
	/// </summary>
	public int gold;
	/// <summary>
	/// Heading used by MoveCircular for LEAPER. For SKATER it is the rotation it steers toward, and
	/// CollideReaction resets it off walls.
	/// </summary>
	public float move_angle;
	public bool spawner;
	
	/// <summary>
	/// Cached target data, refreshed on alternate frames by enemy_num parity. Methods named
	/// ...Simple reuse these values without refreshing them, so they rely on an earlier call in the
	/// same branch.
	/// </summary>
	public Vector2 target_dir;
	public Vector2 target_dir_normal;
	public float target_dist;
	public float target_dist_sq;
	public float target_rot;
	public Player target_player;
	public float target_mod;
	
	/// <summary>
	/// Position at the start of MaybeMove, before this frame's motion is applied.
	/// </summary>
	public Vector2 old_pos = Vector2.zero;
	
	/// <summary>
	/// Strafing side for CIRCLER, FIGHTER, BOSS2 and BOSS4, and a per-frame toggle for ROCKET trail
	/// particles. BOSS3 uses it to remember its last shield state. Create does not reset it, so
	/// types that never set it keep the slot's previous value.
	/// </summary>
	public bool alternate = true;
	
	/// <summary>
	/// Indexed by a projectile's stun level, so that level must be 0, 1 or 2. A higher stun gives
	/// more knockback, more speed loss and a longer fire delay. Level 0 adds no delay.
	/// </summary>
	public float[] stun_push = new float[]{0.75f, 1.8f, 3f};
    public float[] stun_recover = new float[]{1f,0.99f,0.98f};
    public float[] stun_fire = new float[]{0f,1.5f,2.5f};

    /// <summary>
    /// Indexed by the player's upgrade_push in CollideWithPlayers. Level 0 deals no lightning
    /// damage.
    /// </summary>
    public float[] electro_damage = new float[]{0f,4f,6.5f};
	
	/// <summary>
	/// The slot starts inactive, and Create is what brings it into play.
	/// </summary>
	public Enemy(RGame g){
		game = g;
		alive = false;
	}
	
	/// <summary>
	/// Runs Create first, then overrides colours, spawn cap and spawn rate, and for some child
	/// types grows size, scale and hp. MaybeSpawn only runs when Create set spawner, which among
	/// the cases shown only GENERATOR does. The hp multiplier applies on top of the difficulty
	/// scaling already done in Create. For example, 450 hp with a factor of 1 becomes 720 for a
	/// late SWARM spawner.
	/// </summary>
	public void CreateSpawner(Vector2 p, int e_num, float rotation, EnemyType t, EnemyType st){
		Create(p, e_num, rotation, t);
		spawn_type = st;
		max_spawns = 20;
		respawn_rate = 30;
		switch(spawn_type){
			// SWARM and LEAPER spawners use the same wave-30 / new-game-plus split as their
			// children in Create, so a spawner's palette matches the tier of the enemies it
			// produces.
			case EnemyType.SWARM:
				if(game.wave_num<30 && !game.new_game_plus){
					color = game.EnemyColor1(1);
					color2 = game.EnemyColor2(0.5f);
					color3 = game.EnemyColor3(1);
					color4 = game.EnemyColor4(0.5f);
				}else{
					color = game.EnemyColor1(0.75f);
					color2 = game.EnemyColor2(0.25f);
					color3 = game.EnemyColor3(0.75f);
					color4 = game.EnemyColor4(0.25f);
					respawn_rate = 25;
					size*=1.1f;
					scale*=1.1f;
					hp *= 1.6f;
				}
				break;
			case EnemyType.LEAPER:
				if(game.wave_num<30 && !game.new_game_plus){
					color = game.EnemyColor1Red(0.25f);
					color2 = game.EnemyColor2Red(0.5f);
					color3 = game.EnemyColor3Red(0.25f);
					color4 = game.EnemyColor4Red(0.5f);
					respawn_rate = 22;
				}else{
					color = game.EnemyColor1Red(0.5f);
					color2 = game.EnemyColor2Red(0f);
					color3 = game.EnemyColor3Red(0.5f);
					color4 = game.EnemyColor4Red(0f);
					respawn_rate = 20;
					size *= 1.1f;
					scale *= 1.1f;
					hp *= 1.5f;
				}
				break;
			case EnemyType.CHASER:
				color = game.EnemyColor1(0.5f);
				color2 = game.EnemyColor2(0f);
				color3 = game.EnemyColor3(0.5f);
				color4 = game.EnemyColor4(0f);
				max_spawns = 12;
				respawn_rate = 35;
				size *= 1.1f;
				scale *= 1.1f;
				hp *= 1.5f;
			break;
			case EnemyType.ROCKET:
				color = game.EnemyColor1Aqua(0.5f);
				color2 = game.EnemyColor2Aqua(1f);
				color3 = game.EnemyColor3Aqua(0.5f);
				color4 = game.EnemyColor4Aqua(1f);
				max_spawns = 15;
				respawn_rate = 30;
				size *= 1.1f;
				scale *= 1.1f;
				hp *= 1.7f;
			break;
			case EnemyType.WARPER:
				color = game.EnemyColor1Aqua(0.75f);
				color2 = game.EnemyColor2Aqua(0.5f);
				color3 = game.EnemyColor3Aqua(0.75f);
				color4 = game.EnemyColor4Aqua(0.5f);
				max_spawns = 10;
				respawn_rate = 40;
				size *= 1.1f;
				scale *= 1.1f;
				hp *= 1.7f;
			break;
			case EnemyType.CIRCLER:
				color = game.EnemyColor1Red(0.75f);
				color2 = game.EnemyColor2Red(0.25f);
				color3 = game.EnemyColor3Red(0.75f);
				color4 = game.EnemyColor4Red(0.25f);
				max_spawns = 15;
				respawn_rate = 25;
				size *= 1.2f;
				scale *= 1.2f;
				hp *= 2f;
			break;
			case EnemyType.MINISPIN:
				color = game.EnemyColor1(0.75f);
				color2 = game.EnemyColor2Aqua(0.25f);
				color3 = game.EnemyColor3(0.75f);
				color4 = game.EnemyColor4Aqua(0.25f);
				max_spawns = 15;
				respawn_rate = 20;
				size *= 1.2f;
				scale *= 1.2f;
				hp *= 1.8f;
			break;
		}
	}
	
	/// <summary>
	/// Pooled slots are reused, so most shared fields are reset here before the per-type switch
	/// overrides them. Types with no case keep these defaults. alternate and the cached target
	/// fields are not reset.
	/// </summary>
	public void Create(Vector2 p, int e_num, float rotation, EnemyType t){
        //set initial values
        enemy_num = e_num;
        // The cell registry stores entity_num, and PushEnemies reads those numbers back as indices
        // into enemy_manager.enemy, so the two must match.
        entity_num = enemy_num;
        entity_type = EntityType.ENEMY;
		spawn_position = p;
        position = p;
		// Registers the enemy in the spatial cell for its new position, which PushEnemies'
		// neighbour scan depends on.
		AddToCell();
		onscreen = false;
		alpha = 0;
        type = t;
        direction = Vector2.zero;
        movement = Vector2.zero;
        speed = 0;
		fade_in = true;
        this.rotation = rotation;
		flash = 0;
		pulse_out = 0;
        // Each type case below replaces this starting scale with its own.
        scale.x = 0.3f;//start slightly small
        scale.y = 0.3f;
		large = false;
        stationary = false;
        border_collide = true;
        max_speed = 0;
        deceleration = 0.01f;
		avoidance = 0.025f;
        size = 27;
        fire_time = 0;
        shield = false;
		spawner = false;

        // First delay before a spawner's first child, in frame units: 20 to 60 frames at
        // FRAMETIME_RATIO 1.
        respawn = Random.Range(20f, 60f);
        exp_modifier = 1;
		recover = 0.9f;
		push = 1f;
		pulse_offset = Random.Range(0, RGame.DEGREES_360);
        spawn_type = EnemyType.NONE;
        owner = -1;
		dying = false;
		
		gold = 2;
		boss = false;
		level = 1;
		shield_draw = 0.9f;
		
		refire_stun = 0;
		
		texture_index3 = -1;
		// Default indicator. Most cases replace it with a type-specific arrow.
		texture_index4 = (int)T.ARROW;
		
		spawn_effects = true;
		
		stage = 0;
		alive = true;
		
        //set specific values
        switch (type)
        {
            // ROCKET idles for fire_time (0.5 to 1.5) in stage 0 and starts with a push of 3 along
            // its facing. MaybeMove then runs its idle, creep and dash stages.
            case EnemyType.ROCKET:
				texture_index = (int)T.ENEMY_ROCKET_1;
				texture_index2 = (int)T.ENEMY_ROCKET_2;
				texture_index3 = -1;
				texture_index4 = (int)T.ENEMY_ROCKET_ARROW;
				scale.x = 0.45f;
				scale.y = 0.45f;
                size = 27;
				max_speed = 7;
                deceleration = 0.01f;
                avoidance = 0.05f;
                
                recover = 0.95f;
				push = 0.5f;
				
				color = game.EnemyColor1Aqua(1f);
				color2 = game.EnemyColor2Aqua(0.5f);
				color3 = game.EnemyColor3Aqua(1f);
				color4 = game.EnemyColor4Aqua(0.5f);
				fire_time = Random.Range(0.5f, 1.5f);
				refire = 0;
				hp = 90f;
				exp_modifier = 1.5f;
				direction = game.AngleToVector(rotation);
				AddMotion(direction*3);
            break;
			
			// GENERATOR is the one case that sets spawner. Its refire of 1 makes the first ring
			// effect in MaybeFire appear almost at once.
			case EnemyType.GENERATOR:
				texture_index = (int)T.ENEMY_GENERATOR_1;
				texture_index2 = (int)T.ENEMY_GENERATOR_3;
				texture_index3 = (int)T.ENEMY_GENERATOR_2;
				texture_index4 = (int)T.ENEMY_GENERATOR_ARROW;
				scale.x = 0.6f;
				scale.y = 0.6f;
                size = 36;
                large = true;
                stationary = true;
                border_collide = false;
				spawner = true;
                max_speed = 0;
                deceleration = 0.1f;
                avoidance = 0f;
				color = game.EnemyColor1(1f);
				color2 = game.EnemyColor2(0f);
				color3 = game.EnemyColor3(1f);
				color4 = game.EnemyColor4(0f);
                refire = 1;
				hp = 450f;
				exp_modifier = 2;
			break;
			
			case EnemyType.BULK:
				texture_index = (int)T.ENEMY_BULK_1;
				texture_index2 = (int)T.ENEMY_BULK_3;
				texture_index3 = (int)T.ENEMY_BULK_2;
				texture_index4 = (int)T.ENEMY_BULK_ARROW;
				// After wave 20 BULK becomes level 2: smaller (size 27), faster (4.5) and more
				// knockback-resistant. MaybeMove doubles its pull because that strength scales
				// with level.
				if(game.wave_num>20){
					scale.x = 0.45f;
					scale.y = 0.45f;
					size = 27;
					max_speed = 4.5f;
					level = 2;
					recover = 0.95f;
					avoidance = 0.1f;
					push = 0.3f;
				}else{
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 36;
					max_speed = 2.5f;
					level = 1;
					recover = 0.9f;
					avoidance = 0.05f;
					push = 0.2f;
				}
				large = true;
                deceleration = 0.001f;
				color = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
                refire = 1;
				hp = 100f;
				exp_modifier = 2;
				shield = true;
				// Shielded BULK yields 4 gold in scorched mode and 1 otherwise.
				gold = game.scorched_mode ? 4 : 1;
			break;
			
			case EnemyType.TANK:
				// Tier choice, for example: wave 35 gives level 3. In new game plus, wave 10 gives
				// level 2 and wave 16 gives level 3. A normal game at wave 15 stays at level 1 and
				// keeps the default gold of 2.
				if(game.wave_num>30 || (game.new_game_plus && game.wave_num>15)){
					level = 3;
					color = game.EnemyColor1Red(0.75f);
					color2 = game.EnemyColor2Red(0.25f);
					color3 = game.EnemyColor3Red(0.75f);
					color4 = game.EnemyColor4Red(0.25f);
					gold = 4;
				}else if(game.wave_num>15 || game.new_game_plus){
					level = 2;
					color = game.EnemyColor1(0.75f);
					color2 = game.EnemyColor2(0.25f);
					color3 = game.EnemyColor3(0.75f);
					color4 = game.EnemyColor4(0.25f);
					gold = 3;
				}else{
					level = 1;
					color = game.EnemyColor1Aqua(0f);
					color2 = game.EnemyColor2Aqua(0.5f);
					color3 = game.EnemyColor3Aqua(0f);
					color4 = game.EnemyColor4Aqua(0.5f);
				}
				texture_index = (int)T.ENEMY_TANK_1;
				texture_index2 = (int)T.ENEMY_TANK_3;
				texture_index3 = (int)T.ENEMY_TANK_2;
				texture_index4 = (int)T.ENEMY_TANK_ARROW;
				// Stats grow with level. Level 1 gives scale 0.5, size 36 and hp 200. Level 3
				// gives scale 0.6, size 42 and hp 400, both before difficulty scaling.
				scale.x = 0.45f+level*0.05f;
				scale.y = 0.45f+level*0.05f;
                size = 33+level*3;
                large = true;
                stationary = true;
                border_collide = false;
                max_speed = 0;
                deceleration = 0.1f;
                avoidance = 0f;
				// A random first delay keeps tanks created together from firing in unison.
				// refire_stun 1.2 pushes the next volley back whenever it is hit.
				refire = Random.Range(50f,100f);
				refire_stun = 1.2f;
				hp = 100f+100f*level;
            break;
			
			case EnemyType.FIGHTER:
				texture_index = (int)T.ENEMY_FIGHTER_1;
				texture_index2 = (int)T.ENEMY_FIGHTER_3;
				texture_index3 = (int)T.ENEMY_FIGHTER_2;
				texture_index4 = (int)T.ENEMY_FIGHTER_ARROW;
				scale.x = 0.5f;
				scale.y = 0.5f;
                size = 36;
                large = true;
				max_speed = 5;
                deceleration = 0.02f;
                avoidance = 0.1f;
                
                recover = 0.9f;
				push = 0.5f;
				color = game.EnemyColor1(0.75f);
				color2 = game.EnemyColor2(0.5f);
				color3 = game.EnemyColor3(0.75f);
				color4 = game.EnemyColor4(0.5f);
				refire = Random.Range(50f,100f);
				refire_stun = 1.2f;
				hp = 300f;
				gold = 3;
				// A random strafe side, so fighters do not all circle the same way.
				// CollideReaction can flip it.
				alternate = game.RandomBool();
				exp_modifier = 2;
			break;
			
			case EnemyType.PULSAR:
				texture_index = (int)T.ENEMY_PULSAR_1;
				texture_index2 = (int)T.ENEMY_PULSAR_3;
				texture_index3 = (int)T.ENEMY_PULSAR_2;
				texture_index4 = (int)T.ENEMY_PULSAR_ARROW;
				scale.x = 0.6f;
				scale.y = 0.6f;
                size = 36;
                large = true;
                stationary = true;
                border_collide = false;
                max_speed = 0;
                deceleration = 0.1f;
                avoidance = 0f;
				color = game.EnemyColor1Red(0.5f);
				color2 = game.EnemyColor2Red(0.25f);
				color3 = game.EnemyColor3Red(0.5f);
				color4 = game.EnemyColor4Red(0.25f);
				// PULSAR's homing shot comes from MaybeFire on refire. Its push blast is timed
				// separately by fire_time in MaybeMove.
				refire = Random.Range(50f,100f);
				hp = 400f;
				exp_modifier = 2;
				refire_stun = 1.5f;
				gold = 4;
            break;
			
			case EnemyType.CHASER:
				texture_index = (int)T.ENEMY_CHASER_1;
				texture_index2 = (int)T.ENEMY_CHASER_3;
				texture_index3 = (int)T.ENEMY_CHASER_2;
				texture_index4 = (int)T.ENEMY_CHASER_ARROW;
				scale.x = 0.4f;
				scale.y = 0.4f;
                size = 28;
				max_speed = 3f;
                deceleration = 0.01f;
                avoidance = 0.1f;
                
                recover = 0.8f;
				push = 1f;

				color = game.EnemyColor1(0.5f);
				color2 = game.EnemyColor2(0f);
				color3 = game.EnemyColor3(0.5f);
				color4 = game.EnemyColor4(0f);
				// The wide 50 to 200 first delay spreads out the opening shots of a group of
				// chasers.
				refire = Random.Range(50f,200f);
				refire_stun = 1f;
				hp = 45f;
				exp_modifier = 1;
			break;
			
			case EnemyType.CIRCLER:
				texture_index = (int)T.ENEMY_CIRCLER_1;
				texture_index2 = (int)T.ENEMY_CIRCLER_3;
				texture_index3 = (int)T.ENEMY_CIRCLER_2;
				texture_index4 = (int)T.ENEMY_CIRCLER_ARROW;
				scale.x = 0.375f;
				scale.y = 0.375f;
                size = 22;
				max_speed = 5f;
                deceleration = 0.01f;
                avoidance = 0.15f;
                
                recover = 0.9f;
				push = 0.5f;

				color = game.EnemyColor1Red(0.75f);
				color2 = game.EnemyColor2Red(0.25f);
				color3 = game.EnemyColor3Red(0.75f);
				color4 = game.EnemyColor4Red(0.25f);
				refire = Random.Range(50f,150f);
				refire_stun = 1.5f;
				hp = 30f;
				// Like FIGHTER, a random side for its orbiting strafe in MaybeMove.
				alternate = game.RandomBool();
				exp_modifier = 1;
			break;
			
			case EnemyType.MINISPIN:
				texture_index = (int)T.ENEMY_MINI_SPINNER_1;
				texture_index2 = (int)T.ENEMY_MINI_SPINNER_2;
				texture_index3 = -1;
				texture_index4 = (int)T.ENEMY_MINI_SPINNER_ARROW;
				scale.x = 0.4f;
				scale.y = 0.4f;
                size = 22;
				max_speed = 4.5f;
				recover = 0.7f;
				push = 2f;
                deceleration = 0.02f;
                avoidance = 0.225f;
				color = game.EnemyColor1(0.75f);
				color2 = game.EnemyColor2Aqua(0.25f);
				color3 = game.EnemyColor3(0.75f);
				color4 = game.EnemyColor4Aqua(0.25f);
				refire = Random.Range(40f,100f);
				refire_stun = 1.5f;
				hp = 40f;
				exp_modifier = 1.25f;
			break;
			
			case EnemyType.SWARM:
				texture_index = (int)T.ENEMY_SWARM_1_UPDATE;
				texture_index2 = (int)T.ENEMY_SWARM_2_UPDATE;
				texture_index3 = -1;
				texture_index4 = (int)T.ARROW;
				// Two tiers. Before wave 30 in a normal game the swarmer is small and weak (hp
				// 30). Otherwise it is larger and tougher (hp 60) with much less knockback (push
				// 0.8).
				if (game.wave_num < 30 && !game.new_game_plus)
				{
					scale.x = 0.375f;
					scale.y = 0.375f;
					size = 22;
					max_speed = 6;
					recover = 0.7f;
					push = 2f;
					deceleration = 0.02f;
					avoidance = 0.2f;
					color = game.EnemyColor1(1f);
					color2 = game.EnemyColor2(0.5f);
					color3 = game.EnemyColor3(1f);
					color4 = game.EnemyColor4(0.5f);
					hp = 30f;
					exp_modifier = 1;
				}
				else
				{
					scale.x = 0.45f;
					scale.y = 0.45f;
					size = 26;
					max_speed = 6.5f;
					recover = 0.8f;
					push = 0.8f;
					deceleration = 0.02f;
					avoidance = 0.22f;
					
					color = game.EnemyColor1(0.75f);
					color2 = game.EnemyColor2(0.25f);
					color3 = game.EnemyColor3(0.75f);
					color4 = game.EnemyColor4(0.25f);
					hp = 60f;
					exp_modifier = 1.3f;
				}
			break;
			
			case EnemyType.MINE:
			// In new game plus the mine is shielded, so weapon hits do nothing. It still destroys
			// itself near players because MaybeFire uses ApplyDamageBypass.
			if(!game.new_game_plus){
				color = game.EnemyColor1(0f);
				color2 = game.EnemyColor2(0.5f);
				color3 = game.EnemyColor3(0f);
				color4 = game.EnemyColor4(0.5f);
				shield = false;
			}else{
				color = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
				shield = true;
			shield_draw = 0.675f;
			}
				texture_index = (int)T.ENEMY_MINE_1;
				texture_index2 = (int)T.ENEMY_MINE_4;
				texture_index3 = (int)T.ENEMY_MINE_2;
				texture_index4 = (int)T.ENEMY_MINE_ARROW;
				scale.x = 0.6f;
				scale.y = 0.6f;
                size = 36;
                large = true;
                stationary = true;
                border_collide = false;
                max_speed = 0;
                deceleration = 0.1f;
                avoidance = 0f;
				hp = 100f;
				exp_modifier = 2;
				// Staggers the first proximity check by slot. For example, slot 7 gives 7%3+5 = 6
				// frames.
				refire = enemy_num%3+5;
				gold = 1;
			break;
			
			// SKATER has no knockback (ApplyDamage only shortens its refire). MaybeMove drives it
			// sideways while it turns toward move_angle.
			case EnemyType.SKATER:
				texture_index = (int)T.ENEMY_SKATER_1;
				texture_index2 = (int)T.ENEMY_SKATER_3;
				texture_index3 = (int)T.ENEMY_SKATER_2;
				texture_index4 = (int)T.ENEMY_SKATER_ARROW;
				scale.x = 0.65f;
				scale.y = 0.65f;
                size = 36;
                large = true;
                stationary = true;
                max_speed = 2f;
                deceleration = 0.005f;
                avoidance = 0f;
				color = game.EnemyColor1Aqua(0.25f);
				color2 = game.EnemyColor2Aqua(0.75f);
				color3 = game.EnemyColor3Aqua(0.25f);
				color4 = game.EnemyColor4Aqua(0.75f);
				refire = Random.Range(50f,150f);
				refire_stun = 0.5f;
				hp = 800f;
            break;
			
			case EnemyType.SPINNER:
				texture_index = (int)T.ENEMY_SPINNER_1;
				texture_index2 = (int)T.ENEMY_SPINNER_3;
				texture_index3 = (int)T.ENEMY_SPINNER_2;
				texture_index4 = (int)T.ENEMY_SPINNER_ARROW;
				scale.x = 0.65f;
				scale.y = 0.65f;
                size = 36;
                large = true;
                max_speed = 3;
                deceleration = 0.01f;
                avoidance = 0.02f;
                recover = 0.95f;
				color = game.EnemyColor1Aqua(0.75f);
				color2 = game.EnemyColor2Aqua(0.25f);
				color3 = game.EnemyColor3Aqua(0.75f);
				color4 = game.EnemyColor4Aqua(0.25f);
				refire = Random.Range(20f,40f);
				refire_stun = 1f;
				hp = 800f;
                // SPINNER drifts along this random fixed direction, pushed in MaybeMove, until
                // collisions nudge it.
                direction = game.RandomUnitVector();
                speed = 1;
				gold = 3;
            break;
			
			case EnemyType.LEAPER:
				texture_index = (int)T.ENEMY_SWARM_1_UPDATE;
				texture_index2 = (int)T.ENEMY_LEAPER_2;
				texture_index3 = -1;
				texture_index4 = (int)T.ARROW;
				if(game.wave_num<30 && !game.new_game_plus){
					scale.x = 0.325f;
					scale.y = 0.325f;
					size = 18;
					max_speed = 5f;
					recover = 0.8f;
					push = 1f;
					deceleration = 0.01f;
					avoidance = 0.1f;
					color = game.EnemyColor1Red(0.25f);
					color2 = game.EnemyColor2Red(0.5f);
					color3 = game.EnemyColor3Red(0.25f);
					color4 = game.EnemyColor4Red(0.5f);
					hp = 22f;
					exp_modifier = 1f;
				}else{
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 22;
					max_speed = 5.5f;
					recover = 0.9f;
					push = 0.7f;
					deceleration = 0.01f;
					avoidance = 0.11f;
					color = game.EnemyColor1Red(0.5f);
					color2 = game.EnemyColor2Red(0f);
					color3 = game.EnemyColor3Red(0.5f);
					color4 = game.EnemyColor4Red(0f);
					hp = 40f;
					exp_modifier = 1.3f;
				}
				// Random starting phase for MoveCircular, so leapers do not orbit in sync.
				move_angle = Random.Range(0,RGame.DEGREES_360);
			break;
			
			// JAMMER does its work in MaybeFire: it rotates, draws streaks and pulls nearby
			// players toward itself every 1.1 frame units.
			case EnemyType.JAMMER:
				texture_index = (int)T.ENEMY_JAMMER_1;
				texture_index2 = (int)T.ENEMY_JAMMER_2;
				texture_index3 = (int)T.ENEMY_GENERATOR_2;
				texture_index4 = (int)T.ENEMY_JAMMER_ARROW;
				scale.x = 0.6f;
				scale.y = 0.6f;
                size = 36;
                large = true;
                stationary = true;
                border_collide = false;
				shield = true;
                max_speed = 0;
                deceleration = 0.1f;
                avoidance = 0f;
				color = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
                refire = 1;
				hp = 100f;
				exp_modifier = 2;
				gold = 1;
			break;
			
			case EnemyType.WARPER:
				texture_index = (int)T.ENEMY_WARPER_1;
				texture_index2 = (int)T.ENEMY_WARPER_3;
				texture_index3 = (int)T.ENEMY_WARPER_2;
				texture_index4 = (int)T.ENEMY_WARPER_ARROW;
				scale.x = 0.375f;
				scale.y = 0.375f;
                size = 22;
				max_speed = 1.5f;
                deceleration = 0.1f;
                avoidance = 0.03f;
                
                recover = 0.9f;
				push = 0.5f;

				color = game.EnemyColor1Aqua(0.75f);
				color2 = game.EnemyColor2Aqua(0.5f);
				color3 = game.EnemyColor3Aqua(0.75f);
				color4 = game.EnemyColor4Aqua(0.5f);
				refire = Random.Range(100f,150f);
				refire_stun = 1f;
				hp = 70f;
				exp_modifier = 1;
				// Short delay before the first warp. The full cycle runs in MaybeMove's WARPER
				// branch.
				fire_time = Random.Range(0.3f,0.6f);
			break;
			
			// BOSS1 is set stationary but its stage machine in MaybeMove charges at players. Its
			// MaybeFire case is empty, so firing is paced by refire checks inside that machine.
			case EnemyType.BOSS1:
				texture_index = (int)T.ENEMY_BOSS_FACE_1;
				texture_index2 = (int)T.ENEMY_BOSS_FACE_3;
				texture_index3 = (int)T.ENEMY_BOSS_FACE_2;
				texture_index4 = (int)T.ENEMY_BOSS_ARROW;
				scale.x = 1f;
				scale.y = 1f;
                size = 120;
                large = true;
                stationary = true;
				boss = true;
                max_speed = 9;
                deceleration = 0.05f;
                avoidance = 0f;
                
                recover = 0.99f;
				push = 0f;

				color = game.EnemyColor1(0.75f);
				color2 = game.EnemyColor2(0.5f);
				color3 = game.EnemyColor3(0.75f);
				color4 = game.EnemyColor4(0.5f);
				refire = Random.Range(50f,100f);
				refire_stun = 0.2f;
				hp = 16000f;
				exp_modifier = 2;
				gold = 15;
			break;
			
			// BOSS3 never moves (max_speed 0). It spawns waves, pulls players in and fires while
			// shielded.
			case EnemyType.BOSS3:
				texture_index = (int)T.ENEMY_BOSS_FACE_7;
				texture_index2 = (int)T.ENEMY_BOSS_FACE_9;
				texture_index3 = (int)T.ENEMY_BOSS_FACE_2;
				texture_index4 = (int)T.ENEMY_BOSS_ARROW_2;
				scale.x = 1f;
				scale.y = 1f;
                size = 120;
                large = true;
                stationary = true;
				boss = true;
                max_speed = 0;
                deceleration = 0.1f;
                avoidance = 0f;
                
                recover = 0.99f;
				push = 0f;

				color = game.EnemyColor1(0.25f);
				color2 = game.EnemyColor2(0.75f);
				color3 = game.EnemyColor3(0.25f);
				color4 = game.EnemyColor4(0.75f);
				refire = Random.Range(50f,100f);
				refire_stun = 0.15f;
				hp = 35000f;
				exp_modifier = 2;
				gold = 25;
			break;
			
			// BOSS2 alternates a homing fan, a sweeping stream and a warp that leaves leapers
			// behind.
			case EnemyType.BOSS2:
				texture_index = (int)T.ENEMY_BOSS_FACE_4;
				texture_index2 = (int)T.ENEMY_BOSS_FACE_6;
				texture_index3 = (int)T.ENEMY_BOSS_FACE_2;
				texture_index4 = (int)T.ENEMY_BOSS_ARROW_3;
				scale.x = 1f;
				scale.y = 1f;
                size = 120;
                large = true;
                stationary = true;
				boss = true;
                max_speed = 4;
                deceleration = 0.05f;
                avoidance = 0f;
                
                recover = 0.99f;
				push = 0f;
				
				color = game.EnemyColor1Red(1f);
				color2 = game.EnemyColor2Red(0.5f);
				color3 = game.EnemyColor3Red(1f);
				color4 = game.EnemyColor4Red(0.5f);
				refire = Random.Range(50f,100f);
				refire_stun = 0.1f;
				hp = 35000f;
				exp_modifier = 2;
				gold = 30;
			break;
			
			// BOSS4 fights up close until it loses 20% of base hp or its timer runs out, then
			// retreats and spawns fighters.
			case EnemyType.BOSS4:
				texture_index = (int)T.ENEMY_BOSS_FACE_8;
				texture_index2 = (int)T.ENEMY_BOSS_FACE_5;
				texture_index3 = (int)T.ENEMY_BOSS_FACE_2;
				texture_index4 = (int)T.ENEMY_BOSS_ARROW_4;
				scale.x = 0.8f;
				scale.y = 0.8f;
                size = 92;
                large = true;
                stationary = true;
				boss = true;
                max_speed = 6.5f;
                deceleration = 0.03f;
                avoidance = 0f;
                
                recover = 0.99f;
				push = 0f;
				
				color = game.EnemyColor1Red(0.25f);
				color2 = game.EnemyColor2Red(0.75f);
				color3 = game.EnemyColor3Red(0.25f);
				color4 = game.EnemyColor4Red(0.75f);
				refire = Random.Range(50f,100f);
				refire_stun = 0.1f;
				hp = 40000f;
				exp_modifier = 2;
				gold = 35;
			break;
        }
		
		
		// The difficulty tables scale hp. New game plus uses its own table. For example, BOSS1's
		// 16000 with a factor of 1.5 becomes 24000, and base_hp takes that scaled value.
		hp *= game.new_game_plus ? game.d_enemy_ngp_hp[game.difficulty] : game.d_enemy_hp[game.difficulty];
		// Speed is scaled the same way. Types with max_speed 0 stay at 0.
		max_speed *= game.new_game_plus ? game.d_enemy_ngp_move[game.difficulty] : game.d_enemy_move[game.difficulty];
		
		//store base hp
		base_hp = hp;
		
        if (spawn_effects)
        {
            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1,
            		color,color2, 0.6f, 0.012f, 0.014f, 0.6f, 0.75f, 0.4f);
					
            // Only small enemies play the spawn sound, and only while game.sound_spawn is below 1.
            // Incrementing it lets a burst of spawns share one cue until the counter drops again.
            if (!large && game.sound_spawn < 1)
            {
                game.sound_spawn += 1;
				game.audio.PlayCuePos((int)SoundEffect.enemy_spawn, position);
            }
        }
		
		if(boss){
			// Destroy clears this flag when the boss dies.
			game.boss_active = true;
		}
		
	}

	/// <summary>
	/// Removal takes two steps. A non-quick call plays effects, counts the kill and sets dying, and
	/// the next Update frees the slot. A quick call frees it at once. Because of the alive
	/// &amp;&amp; !dying guard, calls made once the enemy is dying or already removed do nothing.
	/// bomb trims the particle counts.
	/// </summary>
	public void Destroy(bool quick, bool bomb = false){
		if(alive && !dying){
			if(!quick){
				dying = true;//delays removal until the next update

				flash = 0.5f;
				// Zero size removes this enemy's radius from every overlap test that uses size
				// during the frame it stays in the pool.
				size = 0;
				scale *= 1.1f;
				game.achievements.AchieveAdd((int)AchieveType.COUNT_KILLS);
				game.level_kills++;
				
				//make things pretty on destroy
				if(boss){
					// Ends the boss state and removes its health bar below, so UpdateHealthMeter
					// finds no bar afterwards.
					game.boss_active = false;
					
					game.camera.PlayShake(CameraShakeType.BOSS_DIE, 1f, false);
					game.audio.PlayCuePos((int)SoundEffect.enemy_boss_die, position);
					game.audio.PlayCuePitchedVolume((int)SoundEffect.enemy_boss_die, -0.4f, 0.9f);
					
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1,
                        color,color2, 0.6f, 0.08f, 0.1f,
						1.2f, 1.5f, 1.4f);
					game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1,
						color3, color2, scale.x*5f, -0.03f, -0.02f,
						4f, 5f, 1.2f);
					
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 2,
							1,3f,
							color, color2, 0.6f, 0.8f,
							0.01f,
							0.6f, 0.8f, 1f);
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 20,
							2,6f,
							color, color2, 0.2f, 0.35f,
							0.01f,
							0.6f, 0.8f, 1f);
							
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 2,
                        color, color2, 2f, 0.02f, 0.035f, 1f, 1.2f, 1.25f);
                        
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 2,
                        color3, color2, 1.5f, 0.008f, 0.015f, 0.8f, 1f, 1.5f);
					
					game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position,
						40, 4, 8,
						color3, color2, -0.008f, -0.006f,
						Vector2.right * 0.4f + Vector2.up * 0.8f);
                    game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position,
						70, 6, 8,
						color3, color2, -0.010f, -0.008f,
						Vector2.right * 0.4f + Vector2.up * 0.9f);
                    game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position,
						100, 11, 15,
						color, color2, -0.010f, -0.008f,
						Vector2.right * 0.4f + Vector2.up * 1f);
					
					//sparkle flash
                    game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosionOffset(position,
							15,2,5,
							Color.white, Color.white,
							0.3f, 0.6f,
							-0.006f,
                            0.05f, 0.07f,
							0.2f,70);
                    game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position,
							8, 1,3, Color.white,Color.white, 0.6f, 1f,
							-0.008f,
                            0.05f, 0.07f, 0.2f);
					
					// A boss drop also opens all doors unless scorched mode is on (see SpewGold).
					SpewGold();
					game.ScreenFlash(0.2f);
					game.bg_flash_blue = 1;
					
					game.ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.BOSS_HEALTH);
				}else if(large){
					
					game.camera.PlayShake(CameraShakeType.ENEMY_DIE, 1f, false);
					game.bg_flash_blue = 0.2f;
					
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1,
                        color,color2, 0.6f, 0.08f, 0.1f,
						1.8f, 2f, 1.4f);
						
					game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1,
						color3, color2, scale.x*3f, -0.03f, -0.02f,
						4f, 5f, 1.2f);
					
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position,
							game.slow_frametime||bomb ? 5 : 9,
							0.5f,3f,
							color, color2,
							scale.x*0.5f, scale.x*1.1f,
							-0.004f,
							0.7f, 1f, 0.9f);
							
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position,
							game.slow_frametime ? 2 : 3,
							0f,0.75f,
							color, color2,
							scale.x*0.7f, scale.x*1.1f,
							-0.002f,
							0.6f, 0.8f, 0.9f);
					
					game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position,
						game.slow_frametime||bomb ? 15 : 20, 5, 7,
						color3, color2, -0.025f, -0.018f,
						Vector2.right * 0.4f + Vector2.up * 0.7f);
                    game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position,
						game.slow_frametime||bomb ? 25 : 35, 7, 12,
						color, color2, -0.025f, -0.018f,
						Vector2.right * 0.4f + Vector2.up * 0.8f);
					
					game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position,
						game.slow_frametime||bomb ? 2 : 4,
						0.5f,
						1.5f,
							Color.white,Color.white, 0.2f, 0.3f,
							-0.005f,
							0.2f, 0.25f, 0.3f);
						
                    game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position,
						game.slow_frametime||bomb ? 3 : 6,
						1f,
						3f,
							Color.white,Color.white, 0.25f, 0.35f,
							-0.005f,
							0.2f, 0.25f, 0.3f);
							
					if(type==EnemyType.MINE){
						float start_angle = 0f;
                        // This splits a ring into evenly spaced shots. shot_spacing is the spacing in
                        // degrees, and 0.017453292 converts degrees to radians. For example, a
                        // table value of 20 gives 18 shots 20° apart in normal play; in new game
                        // plus the same value gives 9 shots 40° apart, which still covers the full
                        // 360°. The table value must not be zero, or the division throws.
                        int num_shots = (!game.new_game_plus ? 360 : 180) / game.d_enemy_mine[game.difficulty];
                        float shot_spacing = (!game.new_game_plus ? 1 : 2) * game.d_enemy_mine[game.difficulty];
                        float shot_speed = 7f;
                        if (game.new_game_plus)
                        {
							// New game plus draws the ring in the color/color4 pair, and normal
							// play uses color2/color3.
							for(int m = 0; m < num_shots; m++){
								game.projectile_manager.CreateEnemyProjectile(position,
										start_angle+m*shot_spacing*0.017453292f,
										ProjectileType.ENEMY_NORMAL,
										shot_speed,
										color, color4);
							}
						}else{
							for(int m = 0; m < num_shots; m++){
								game.projectile_manager.CreateEnemyProjectile(position,
										start_angle+m*shot_spacing*0.017453292f,
										ProjectileType.ENEMY_NORMAL,
										shot_speed,
										color2, color3);
							}
						}
						
						// The shared counter lets only one large-death cue start while it is below
						// 1.
						if (game.sound_large_die < 1){
							game.sound_large_die += 1;
							game.audio.PlayCuePos((int)SoundEffect.enemy_die_bomb, position);
						}
					}else{
						if(!game.slow_frametime && !bomb){
							game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position,1,
								color,color2,
								0.12f, 0.17f, 0.45f,
								0.1f, 0.12f, 1.9f, 2.5f, 1.2f);
							game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position,1,
								color3, color2, 
								-0.17f, -0.12f, 0.55f,
								0.12f, 0.15f, 1.9f, 2.5f, 1.2f);
                            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1,
                                color3, color2, 0.8f, 0.09f, 0.11f, 1.8f, 2f, 1);
						}
						if (game.sound_large_die < 1){
							game.sound_large_die += 1;
							game.audio.PlayCuePos((int)SoundEffect.enemy_die_large, position);
						}
					}
					// Only the boss and large branches drop gold. Small enemies give none here.
					SpewGold();
				}else{
					// Small deaths have their own sound counter, so they do not compete with large
					// deaths for a cue.
					if (game.sound_small_die < 1){
						game.audio.PlayCuePos((int)SoundEffect.enemy_die_small, position);
                        game.sound_small_die += 1;
					}
					
					if(!game.slow_frametime && !bomb){
						game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1,
                        color,color2, 0.5f, 0.07f, 0.08f,
						1.8f, 2f, 1);
					}
						
					game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1,
						color3, color2, scale.x*3f, -0.03f, -0.02f,
						4f, 5f, 1.2f);
					
					
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position,
							game.slow_frametime || bomb ? 3 : 6,
							0.25f,2f,
							color, color2,
							scale.x*0.5f, scale.x*1.1f, -0.004f,
							0.8f, 1.1f, 0.9f);
					game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position,
						game.slow_frametime||bomb ? 15 : 25, 6, 10,
						color, color2, -0.025f, -0.018f,
						Vector2.right * 0.4f + Vector2.up * 0.7f);
					
					game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position,
						game.slow_frametime||bomb ? 2 : 4,
						1f,
						2f,
						Color.white,Color.white, 0.2f, 0.25f, -0.005f,
						0.2f, 0.25f, 0.3f);
					
					// A dying MINISPIN fires one shot forward and one straight behind (rotation +
					// 180 degrees) at speed 4.
					if(type == EnemyType.MINISPIN){
						game.projectile_manager.CreateEnemyProjectile(position,
								rotation,
								ProjectileType.ENEMY_NORMAL,
								4f,
								color2, color4);
						game.projectile_manager.CreateEnemyProjectile(position,
								rotation+RGame.DEGREES_180,
								ProjectileType.ENEMY_NORMAL,
								4f,
								color2, color4);
					}
				}
			}else{
				//update status
				alive = false;
				//update enemy mgr
                game.enemy_manager.num_enemies--;
				//remove from cell
				RemoveFromCell();
			}
		}
	}

    /// <summary>
    /// Fraction of starting health. For example, 8000 of a base_hp of 16000 gives 0.5. It can
    /// exceed 1 if hp was raised after Create stored base_hp.
    /// </summary>
    public float Health()
    {
        return (hp / base_hp);
    }

    /// <summary>
    /// Drops gold items with random speeds and directions, using the index returned by CreateItem
    /// directly. In scorched mode a non-boss drops gold/2 medium plus gold small pieces: gold 4
    /// gives 2 + 4. A boss drops gold small, gold/2 medium and gold/4 large pieces: gold 15 gives
    /// 15 + 7 + 3.
    /// </summary>
    public void SpewGold()
    {
		if(game.bg_demo)
			return;
		
		int new_item;
			if(!boss){
				if(game.scorched_mode){
					for (int i = 0; i < gold/2; i++)
					{
						//spawn medium
						new_item = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
						game.item_manager.item[new_item].speed = Random.Range(0.5f, 3f);
						game.item_manager.item[new_item].direction = game.RandomUnitVector();
					}
					
					for (int i = 0; i < gold; i++)
					{
						//spawn small
						new_item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
						game.item_manager.item[new_item].speed = Random.Range(1.5f, 3.5f);
						game.item_manager.item[new_item].direction = game.RandomUnitVector();
					}
				}else{
					for (int i = 0; i < gold; i++)
					{
						//spawn small
						new_item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
						game.item_manager.item[new_item].speed = Random.Range(0.5f, 2f);
						game.item_manager.item[new_item].direction = game.RandomUnitVector();
					}
				}
            }else{
                for (int i = 0; i < gold; i++)
                {
                    //spawn small
                    new_item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                    game.item_manager.item[new_item].speed = Random.Range(1.5f, 5f);
                    game.item_manager.item[new_item].direction = game.RandomUnitVector();
                }
                
                for (int i = 0; i < gold/2; i++)
                {
                    //spawn medium
                    new_item = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
                    game.item_manager.item[new_item].speed = Random.Range(1f, 3.5f);
                    game.item_manager.item[new_item].direction = game.RandomUnitVector();
                }
                
                for (int i = 0; i < gold/4; i++)
                {
                    //spawn large
                    new_item = game.item_manager.CreateItem(position, ItemType.GOLD_LARGE);
                    game.item_manager.item[new_item].speed = Random.Range(0.5f, 2f);
                    game.item_manager.item[new_item].direction = game.RandomUnitVector();
                }
				if(!game.scorched_mode)
                	game.OpenAllDoors();
            }
    }

	/// <summary>
	/// The order matters. The dying check comes first so a dead enemy does nothing else, and
	/// movement runs before firing. A warping WARPER or BOSS2 lowers alpha in MaybeMove, which
	/// stops MaybeFire by the alpha &gt; 0.99 gate. The new keyword hides EntityBase's Update, so
	/// this runs only when called through an Enemy reference.
	/// </summary>
	public new void Update () {
			if (dying) {
				alpha = 0;
                alive = false;
				game.enemy_manager.num_enemies--;
                RemoveFromCell();
				return;
			}
			if (fade_in) {
				if(alpha < 1){
					// At FRAMETIME_RATIO 1 this takes 25 frames from 0 to 1. fade_in stays true,
					// so the step also runs during a warp: stage 1's -0.12 nets about -0.08 per
					// frame, and stage 2's +0.04 doubles to about +0.08.
					alpha = Mathf.Min(alpha + 0.04f*RGame.FRAMETIME_RATIO, 1);
				}
			}
			
			MaybeMove ();
			
			if (alpha > 0.99f) {
				MaybeFire ();
				if (spawner) {
					MaybeSpawn ();
				}
			}
            
			pulse_out = 0.5f+0.5f*Mathf.Sin(game.pulse*3+pulse_offset);
			// Decays at 2.5 per unit of FRAMETIME_ACTUAL, so a full flash of 1 fades in 0.4 of
			// that unit.
			flash = Mathf.Max(flash - RGame.FRAMETIME_ACTUAL * 2.5f, 0f);
	}
	
	/// <summary>
	/// When the countdown expires, a child is created only if the manager has room and this spawner
	/// owns fewer than max_spawns. If either check fails, respawn stays at or below 0 and both
	/// checks run again next frame. The child appears almost on top of the spawner (offset 0.5)
	/// facing a random angle.
	/// </summary>
	public void MaybeSpawn(){
		respawn -= 1 * RGame.FRAMETIME_RATIO;
		if(respawn<=0){
			if(game.enemy_manager.CanSpawnMore()){
				if(game.enemy_manager.ChildrenCount(enemy_num)<max_spawns){
					float spawn_angle = Random.Range(0f,RGame.DEGREES_360);
					Vector2 offset = game.AngleToVector(spawn_angle);
					int sp = game.enemy_manager.CreateEnemy(
						position+offset*0.5f, 
						spawn_angle,
						spawn_type);
					game.enemy_manager.enemy[sp].owner = enemy_num;
					// Spawners near the screen refill faster. With respawn_rate 30 and a table
					// factor of 1, the delay is 30 to 45 frame units on screen and 75 to 90 off
					// screen.
					if (game.OnScreen(position, 150))
                        respawn = Random.Range(1, 1.5f) * respawn_rate * game.d_enemy_respawn[game.difficulty];
                    else
                        respawn = Random.Range(2.5f, 3f) * respawn_rate * game.d_enemy_respawn[game.difficulty];
				}
			}
		}
		
	}

	/// <summary>
	/// Counts refire down in frame units and, at 0, runs the type's attack and sets the next delay,
	/// mostly scaled by d_enemy_refire. Boss cases do nothing, so refire keeps falling below 0
	/// until their MaybeMove stages fire and reset it. Types without a case set 99999, which stops
	/// MaybeFire from acting again. While refire is positive, only WARPER has extra work in the
	/// else branch.
	/// </summary>
	public void MaybeFire () {
		refire -= 1 * RGame.FRAMETIME_RATIO;
		if(refire<=0){
			switch (type) {
				case EnemyType.GENERATOR:
					game.particle_manager[(int)ParticleManagerType.RING].CreateDotExplosion2(position, 1,
						0.4f, 0.7f, color, color2, 0.15f, 0.2f, -0.001f,
						0.15f, 0.2f, 0.2f);
                    refire = 1.8f;
				break;
				// JAMMER pulls every living player within 400 units (160000 is 400 squared) toward
				// itself. The strength is (400 - d)/300 + 0.1, so d = 100 gives 1.1 and d = 400
				// gives 0.1. The negated offset points from the player back to the jammer.
				case EnemyType.JAMMER:
					AddRotation(0.08f);
					game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakWell(position,
						1,300, 4, 6,
						game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f,
						Vector2.right * 0.4f + Vector2.up * 0.5f, -0.7f);
					game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakWell(position,
						2,250, 5, 7,
						game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f,
						Vector2.right * 0.4f + Vector2.up * 0.5f, -0.8f);
					Vector2 pl_offset;
					float pl_offset_len;
					for(int j = 0; j < game.player_manager.num_players; j++){
						if(game.player_manager.player[j].alive){
							Player pl = game.player_manager.player[j];
							pl_offset = pl.position - position;
							if(pl_offset.SqrMagnitude()<160000f){
								pl_offset_len = pl_offset.magnitude;
								pl_offset_len = (400-pl_offset_len)/300f;
								pl_offset_len += 0.1f;
								pl_offset.Normalize();
								pl.AddMotion(pl_offset * -(pl_offset_len));
							}
						}
					}
					refire = 1.1f;
				break;
				// ±0.1 rad of jitter keeps circler shots from lining up exactly.
				case EnemyType.CIRCLER:
					game.projectile_manager.CreateEnemyProjectile(position,
						rotation+Random.Range(-0.1f,0.1f),
						ProjectileType.ENEMY_NORMAL,
						4.5f, color2, color3);
						
					refire = Random.Range(150f, 180f)*game.d_enemy_refire[game.difficulty];
				break;
				
				case EnemyType.CHASER:
					game.projectile_manager.CreateEnemyProjectile(position,
                        rotation,
                        ProjectileType.ENEMY_NORMAL, 5, color2, color3);
					refire = Random.Range(120f, 150f)*game.d_enemy_refire[game.difficulty];
				break;
				
				// Firing resets stage to 0, which leaves the post-warp stage 3. After that the
				// warper fires every 10 to 12 frames until MaybeMove's fire_time runs out and
				// stage 1 fades it out, which stops firing.
				case EnemyType.WARPER:
					stage = 0;
					game.projectile_manager.CreateEnemyProjectile(position,
                        rotation,
                        ProjectileType.ENEMY_NORMAL, 6, color2, color3);
					refire = Random.Range(10f, 12f)*game.d_enemy_refire[game.difficulty];
				break;
				
				// Fires two shots from points beside the barrel, offset at right angles to the
				// facing (13 units at level 3, 10 otherwise), splayed ±0.02 rad. Level 3 fires
				// faster reflecting shots on a shorter delay.
				case EnemyType.TANK:
				Vector2 offsetr;
				if(level==3){
					offsetr = game.AngleToVector(rotation+Mathf.PI*0.5f)*13;
					game.projectile_manager.CreateEnemyProjectile(
                        position+offsetr,
                        rotation+0.02f,
                        ProjectileType.ENEMY_REFLECT, 10, color, color2);
                        
                    game.projectile_manager.CreateEnemyProjectile(
                        position-offsetr,
                        rotation-0.02f,
                        ProjectileType.ENEMY_REFLECT, 10, color, color2);
					refire = Random.Range(12f,15f)*game.d_enemy_refire[game.difficulty];
				}else{
					offsetr = game.AngleToVector(rotation+Mathf.PI*0.5f)*10;
					game.projectile_manager.CreateEnemyProjectile(
                        position+offsetr,
                        rotation+0.02f,
                        ProjectileType.ENEMY_NORMAL, level == 2 ? 8.5f : 7.0f, color, color2);
                        
                    game.projectile_manager.CreateEnemyProjectile(
                        position-offsetr,
                        rotation-0.02f,
                        ProjectileType.ENEMY_NORMAL, level == 2 ? 8.5f : 7.0f, color, color2);
                        
                    if(level == 2){
						refire = Random.Range(12f, 15f) * game.d_enemy_refire[game.difficulty];
					}else{
						refire = Random.Range(15f, 20f) * game.d_enemy_refire[game.difficulty];
					}
				}
				break;
				
				case EnemyType.PULSAR:
					// The homing shot leaves from 15 units ahead of the centre with a small random
					// spread.
					Vector2 offset = game.AngleToVector(rotation) * 15;
                    game.projectile_manager.CreateEnemyProjectile(
                        position+offset,
                        rotation+Random.Range(-0.02f,0.02f),
                        ProjectileType.ENEMY_HOMING, 11f, color2, color3);
						
                    refire = Random.Range(20f, 25f) * game.d_enemy_refire[game.difficulty];
				break;
				
				case EnemyType.FIGHTER:
					game.projectile_manager.CreateEnemyProjectile(position,
						rotation+Random.Range(-0.07f,0.07f),
						ProjectileType.ENEMY_NORMAL,
						9.5f, color2, color3);
						
                    refire = Random.Range(10f, 13f)*game.d_enemy_refire[game.difficulty];
				break;
				
				case EnemyType.SPINNER:
					game.projectile_manager.CreateEnemyProjectile(position,
						rotation,
						ProjectileType.ENEMY_HOMING,
						12f, color2, color4);
						
					game.projectile_manager.CreateEnemyProjectile(position,
						rotation+Mathf.PI,
						ProjectileType.ENEMY_HOMING,
						12f, color2, color3);
						
                    refire = Random.Range(9f, 12f)*game.d_enemy_refire[game.difficulty];
				break;
				// Thirteen shots at 10-degree steps (0.17453292 rad) from +60 degrees down to -60
				// degrees. For example, c = 0 gives pi/3 and c = 12 gives pi/3 - 2.094 ≈ -pi/3, a
				// 120-degree fan around the facing.
				case EnemyType.SKATER:
					float fan_angle;
                    for (int c = 0; c < 13; c++)
                    {
                        fan_angle = Mathf.PI/3f-c*0.17453292f;
                        offset = game.AngleToVector(fan_angle)*25;
                        
						game.projectile_manager.CreateEnemyProjectile(position+offset, 
                            rotation + fan_angle,
                            ProjectileType.ENEMY_NORMAL, 
                            7f, color2, color3);
                        
                    }
                    refire = Random.Range(80f, 100f)*game.d_enemy_refire[game.difficulty];
					game.audio.PlayCuePos((int)SoundEffect.enemy_skater_blast, position);
				break;
				
                case EnemyType.MINE:
					// A proximity fuse checked every 3 frame units. Within 200 units the mine
					// hurts itself by 2 + (200 - d)/200*60, divided by the hp factor to cancel
					// difficulty scaling. At d = 100 that is 32 per check, so a 100 hp mine at
					// factor 1 needs 4 checks (about 12 frames). Bypass damage ignores the shield,
					// and death triggers the ring of shots in Destroy.
					float player_dist = game.ClosestPlayerDistance(position);
					if(player_dist<200){
						ApplyDamageBypass((2f+((200-player_dist)/200f)*60f)/game.d_enemy_hp[game.difficulty],position,Vector2.zero);
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 0.4f, 0.03f, 0.035f,
							1.6f,1.8f,0.6f+0.8f*((200-player_dist)/200f));
					}
                    refire = 3;
                break;
				
				case EnemyType.BOSS1:
				break;
				case EnemyType.BOSS2:
				break;
				case EnemyType.BOSS3:
                break;
                case EnemyType.BOSS4:
				break;
				default:
					refire = 99999;
				break;
			}
		}else{
			switch(type){
				
				// WARPER's charge-up: in the 45 frames before it fires after a warp, the streak
				// count grows. For example, refire 5 gives 1 + (int)(40*0.1) = 5 streaks.
				case EnemyType.WARPER:
					if(stage == 3 && refire < 45){
						game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakWell(position,
							1+(int)((45-refire)*0.1f),refire+45, 3, 5,
							color2, color3, -0.02f, -0.015f,
							Vector2.right * 0.4f + Vector2.up * 0.3f, -0.9f);
					}
				break;
			}
		}
	}

	/// <summary>
	/// Each branch only adds motion or turns. The single UpdateMotionComplex at the end applies the
	/// whole frame's accumulated motion, so new branches should add motion rather than set
	/// position.
	/// </summary>
	public void MaybeMove () {
		
        old_pos = position;
		
		switch (type) {
			case EnemyType.BULK:
				// Full pull inside 600 units, tapering to 0 at 1200 (see
				// MoveTowardsPlayerCloseScale), with strength doubled at level 2. It then turns to
				// face its own movement, not the player.
				MoveTowardsPlayerCloseScale(0.025f*level*game.d_enemy_move[game.difficulty],600,1200);
				SmoothTurnTowardsDirection(0.2f*game.d_enemy_turn[game.difficulty], 
                        0.03f*game.d_enemy_turn[game.difficulty], movement);
			break;
			case EnemyType.CIRCLER:
			// Beyond 550 units it closes in while still strafing weakly. Inside that range it
			// strafes at 0.25 on its alternate side and keeps a 200 to 400 band.
			// MovePlayerRangeSimple reads the target cache just refreshed by
			// MoveTowardsPlayerFarSimple.
			if(!MoveTowardsPlayerFarSimple(0.2f*game.d_enemy_move[game.difficulty],550)){
				AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.25f*game.d_enemy_move[game.difficulty]);
				MovePlayerRangeSimple(
                        0.1f*game.d_enemy_move[game.difficulty], 
                        0.1f*game.d_enemy_move[game.difficulty],200,400);
			}else{
                AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.1f*game.d_enemy_move[game.difficulty]);
			}
			SmoothTurnTowardsPlayer(0.2f*game.d_enemy_turn[game.difficulty], 
                        0.05f*game.d_enemy_turn[game.difficulty]);
			break;
			case EnemyType.FIGHTER:
			if(!MoveTowardsPlayerFarSimple(0.15f*game.d_enemy_move[game.difficulty],600)){
				AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.25f*game.d_enemy_move[game.difficulty]);
				MovePlayerRangeSimple(
                        0.08f*game.d_enemy_move[game.difficulty], 
                        0.08f*game.d_enemy_move[game.difficulty],300,500);
				// Also sidesteps the closest player's aim line (see AvoidPlayerFiring).
				AvoidPlayerFiring(0.1f*game.d_enemy_move[game.difficulty], 300);
			}else{
                AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.1f*game.d_enemy_move[game.difficulty]);
			}
			SmoothTurnTowardsPlayer(0.2f*game.d_enemy_turn[game.difficulty], 
                        0.06f*game.d_enemy_turn[game.difficulty]);
			// Every 3 to 4 time units refire is set to 40 to 60, which adds a pause between bursts
			// of the fast 10 to 13 frame shots from MaybeFire.
			fire_time -= RGame.FRAMETIME_ACTUAL;
			if(fire_time<0){
				fire_time = Random.Range(3f,4f);
				refire = Random.Range(40f,60f);
			}
			break;
			case EnemyType.CHASER:
				// Retreats when closer than 300 and approaches when farther than 900, drifting
				// freely in between.
				MovePlayerRange(0.02f*game.d_enemy_move[game.difficulty],0.05f*game.d_enemy_move[game.difficulty],300,900);
                SmoothTurnTowardsPlayer(0.08f*game.d_enemy_turn[game.difficulty], 0.04f*game.d_enemy_turn[game.difficulty]);
			break;
			case EnemyType.TANK:
				// Turn acceleration and cap both grow with level. Level 3 turns at 0.08
				// acceleration with a 0.06 cap, times the turn factor.
				SmoothTurnTowardsPlayer((0.02f+level*0.02f)*game.d_enemy_turn[game.difficulty], 0.02f*level*game.d_enemy_turn[game.difficulty]);
				fire_time -= RGame.FRAMETIME_ACTUAL;
				if(fire_time<0){
					// Periodically sets refire to 60 to 90, a pause between volleys. Higher levels
					// wait longer between these pauses.
					fire_time = Random.Range(1.5f+level,2f+level);
					refire = Random.Range(60f,90f);
				}
			break;
			case EnemyType.PULSAR:
				SmoothTurnTowardsPlayer(0.06f*game.d_enemy_turn[game.difficulty], 0.03f*game.d_enemy_turn[game.difficulty]);
				fire_time -= RGame.FRAMETIME_ACTUAL;
				// When the timer expires and a player is within 250, it blasts nearby players away
				// and sets fire_time to 2.5. For the next 0.5 of that time (fire_time > 2) a
				// fading push continues: at 2.4 it is 0.4*15 times the pulsar factor. With no
				// player near, fire_time stays negative and the check repeats every frame.
				if(fire_time<0){
					if(game.ClosestPlayerDistance(position)<250){
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 0.4f, 0.03f, 0.05f,
							1f,1.3f,0.8f);
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color2, 
							color3, 0.5f, 0.09f, 0.12f,
							1f,1.3f,0.5f);
						game.PushNearbyPlayers(position, 250, 1100, 15*game.d_enemy_pulsar[game.difficulty]);
						fire_time = 2.5f;
						refire = Random.Range(75f,90f);
						game.audio.PlayCuePos((int)SoundEffect.enemy_pulsar, position);
						
					}
				}else{
					if(fire_time>2){
						game.PushNearbyPlayers(position, 250, 1200, (fire_time-2)*15*game.d_enemy_pulsar[game.difficulty]);
					}
				}
			break;
			case EnemyType.SWARM:
				MoveTowardsPlayerAvoid(0.1f*game.d_enemy_move[game.difficulty],
                        0.02f*game.d_enemy_move[game.difficulty], 200);
                AddRotation(0.05f);
			break;
			
			case EnemyType.MINISPIN:
				MoveTowardsPlayerAvoid(0.1f*game.d_enemy_move[game.difficulty], 
                        0.05f*game.d_enemy_move[game.difficulty], 200);
                AddRotation(-0.05f);
			break;
			
			case EnemyType.MINE:
				AddRotation(-0.02f);
			break;
			
			case EnemyType.WARPER:
				// Warp cycle: stages 0 and 3 count fire_time down, stage 1 fades out and then
				// warps, and stage 2 fades back in. Full visibility sets a 2.75 to 3 timer and a
				// 90 to 120 refire, so the first shot after a warp comes late.
				if(stage == 0 || stage == 3){
					fire_time -= RGame.FRAMETIME_ACTUAL;
					if(fire_time<=0){
						stage = 1;
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 0.75f, -0.025f, -0.02f,
							-1.5f,-1.2f,0f);
					}
				}else if(stage == 1){
					alpha = Mathf.Max(0, alpha-0.12f);
					if(alpha<=0){
						stage = 2;
						// 10000 is the squared minimum distance, so the warp tries to land at
						// least 100 units from the closest player.
						WarpToNewLocation(10000,1);
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 0.25f, 0.02f, 0.025f,
							1,1.5f,1f);
							
						game.audio.PlayCuePos((int)SoundEffect.enemy_warp, position);
					}
				}else if(stage == 2){
					alpha = Mathf.Min(alpha+0.04f * RGame.FRAMETIME_RATIO, 1);
					if(alpha >= 1){
						fire_time = Random.Range(2.75f, 3);
						stage = 3;
						refire = Random.Range(90f,120f);
					}
				}
				SmoothTurnTowardsPlayer(0.06f*game.d_enemy_turn[game.difficulty], 0.03f*game.d_enemy_turn[game.difficulty]);
			break;
			
			case EnemyType.GENERATOR:
				PulseScale(0.575f,0.6f);
                AddRotation(0.02f);
			break;
			
			case EnemyType.SPINNER:
				// Keeps pushing along its fixed direction, and CollideReaction supplies the
				// bounces.
				AddMotionSmooth(direction*0.02f*game.d_enemy_move[game.difficulty]);
                AddRotation(-0.01f*game.d_enemy_move[game.difficulty]);
			break;
			
			case EnemyType.LEAPER:
				// Only approaches within 800 units, with a constant circular drift layered on top.
				MoveTowardsPlayerNearSimple(0.1f*game.d_enemy_move[game.difficulty],800);
                MoveCircular(0.2f*game.d_enemy_move[game.difficulty], 0.05f);
                AddRotation(-0.05f);
			break;
			
			case EnemyType.ROCKET:
				if(stage == 0){
					fire_time = Mathf.Max(0, fire_time-RGame.FRAMETIME_ACTUAL);
					if(fire_time<=0){
						stage = 1;
					}
				}else if(stage == 1){
					// Runs on one frame in three, chosen by slot. A player within 700 + flash*250
					// starts a dash, so a freshly hit rocket triggers from up to 950 units.
					// Otherwise it creeps forward.
					if(enemy_num % 3 == game.frame_counter_3){
						if(game.ClosestPlayerDistance(position)<(700+flash*250)){
							
							stage = 2;
							refire = Random.Range(180f,240f);
							AddMotionSmooth(game.AngleToVector(rotation)*0.35f*game.d_enemy_move[game.difficulty]);
							
							game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 2, color, 
								color2, 0.25f, 0.02f, 0.025f,
								1f,1.5f,0.5f);
						}else{
							AddMotionSmooth(game.AngleToVector(rotation)*0.03f*game.d_enemy_move[game.difficulty]);
						}
					}
				}else{
					AddMotionSmooth(game.AngleToVector(rotation)*0.22f*game.d_enemy_move[game.difficulty]);
					//particles
					if(alternate || game.game_manager.ipowerful > 1){
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 0.2f, 0.0125f, 0.015f,
							2.25f,2.5f,0.4f);
					}
					alternate = !alternate;
					if(refire<=0){
						stage = 0;
						fire_time = Random.Range(1.5f*game.d_enemy_move[game.difficulty],2.5f*game.d_enemy_move[game.difficulty]);
					}
				}
				SmoothTurnTowardsPlayer(0.25f*game.d_enemy_move[game.difficulty], 
							0.05f*game.d_enemy_move[game.difficulty]);
				AddMotionSmooth(game.RandomUnitVector()*0.05f);
			break;
			
			case EnemyType.SKATER:
				// Pushes at 120 degrees (2.0943952 rad) off its facing while turning toward
				// move_angle. The sideways skate direction therefore follows move_angle, which
				// wall hits redirect.
				AddMotionSmooth(game.AngleToVector(rotation+2.0943952f)*0.4f);
				SmoothTurnTowardsRotation(0.8f,0.2f, move_angle);
			break;
			
			// BOSS1 cycle: stage 0 raises the shield and charges; stage 1 chases for 3 time units
			// (wall hits in CollideReaction speed this up); stage 10 pauses 0.5; stage 2 drops the
			// shield and rings itself with swarmers; stage 3 pauses 1.5; stage 4 fires twin shots
			// for 2.5; stage 5 pauses 1.0; then it returns to stage 0. fire_time counts up and is
			// zeroed on each stage change.
			case EnemyType.BOSS1:
			
			UpdateHealthMeter();
			
			fire_time += RGame.FRAMETIME_ACTUAL;
			
			switch(stage){
				case 0://charge
					color = game.C_enemy_shield_1;
					color2 = game.C_enemy_shield_2;
					color3 = game.C_enemy_shield_3;
					color4 = game.C_enemy_shield_4;
					game.ScreenFlash(0.3f);
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 5, color, 
							color2, 2, -0.03f, 0.03f,
							1.5f,1.8f,1.5f);
					shield = true;
					game.audio.PlayCuePos((int)SoundEffect.enemy_boss_shield_up, position);
					AddMotionSmooth(game.AngleToVector(rotation)*0.8f*game.d_enemy_move[game.difficulty]);
					deceleration = 0.02f;
					stage = 1;
					fire_time = 0;
				break;
				case 1:
					SmoothTurnTowardsDirection(0.02f*game.d_enemy_move[game.difficulty], 
							0.01f*game.d_enemy_move[game.difficulty],
							game.ClosestPlayerPosition(position)-position);
					AddMotionSmooth(game.AngleToVector(rotation)*0.2f*game.d_enemy_move[game.difficulty]);
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 2, -0.05f, -0.04f,
							2f,2.25f,0.8f);
					if(fire_time>3){
						stage = 10;
						deceleration = 0.05f;
						fire_time = 0;
					}
				break;
				
				case 10:
					
					SmoothTurnTowardsDirection(0.03f*game.d_enemy_move[game.difficulty], 
							0.01f*game.d_enemy_move[game.difficulty],
							game.ClosestPlayerPosition(position)-position);
					if(fire_time>0.5f){
						stage = 2;
						fire_time = 0;
					}
				break;
				
				
				case 2:
					
					SmoothTurnTowardsDirection(0.05f*game.d_enemy_turn[game.difficulty], 
							0.01f*game.d_enemy_turn[game.difficulty],
							game.ClosestPlayerPosition(position)-position);
					color = game.EnemyColor1(0.75f);
					color2 = game.EnemyColor2(0.5f);
					color3 = game.EnemyColor3(0.75f);
					color4 = game.EnemyColor4(0.5f);
					shield = false;
					game.audio.PlayCuePos((int)SoundEffect.enemy_boss_shield_down, position);
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 3, color, 
							color2, 2, 0.01f, 0.05f,
							1.5f,1.8f,1f);
					for(int l = 0; l < 16; l++){
						//spawn lots of enemies
						if(game.enemy_manager.num_enemies<80){
							// Sixteen swarmers 22.5 degrees apart (l*pi/8), 100 units out, skipped
							// once the manager holds 80 enemies.
							float n = l*Mathf.PI*0.25f*0.5f;
							Vector2 o = game.AngleToVector(n);
							game.enemy_manager.CreateEnemy(position+o*100f, n, EnemyType.SWARM);
						}
					}
					stage = 3;
					fire_time = 0;
				break;
				
				case 3:
					SmoothTurnTowardsDirection(0.15f*game.d_enemy_turn[game.difficulty], 
							0.02f*game.d_enemy_turn[game.difficulty],
							game.ClosestPlayerPosition(position)-position);
					if(fire_time>1.5f){
						stage = 4;
						fire_time = 0;
					}
				break;
				
				case 4:
					SmoothTurnTowardsDirection(0.25f*game.d_enemy_turn[game.difficulty], 
							0.03f*game.d_enemy_turn[game.difficulty],
							game.ClosestPlayerPosition(position)-position);
					// refire is negative here because MaybeFire's BOSS1 case never resets it.
					// Setting it to 3 gives a pair of shots from ±0.2 to 0.35 rad off the facing,
					// 100 units out, every 3 frames.
					if(refire<=0){
						float shot_angle = rotation + Random.Range(-0.35f,-0.2f);
						Vector2 muzzle = game.AngleToVector(shot_angle) * 100;
						Color f1=game.EnemyColor2Red(0.5f), f2=game.EnemyColor4Red(0.5f);
						game.projectile_manager.CreateEnemyProjectile(position+muzzle,
							shot_angle,
							ProjectileType.ENEMY_NORMAL,
							8f, f1, f2);
							
						shot_angle = rotation + Random.Range(0.2f,0.35f);
						muzzle = game.AngleToVector(shot_angle) * 100;
						game.projectile_manager.CreateEnemyProjectile(position+muzzle,
							shot_angle,
							ProjectileType.ENEMY_NORMAL,
							8f, f1, f2);
						refire = 3f;
					}
					if(fire_time>2.5f){
						stage = 5;
						fire_time = 0;
					}
				break;
				
				case 5:
					SmoothTurnTowardsDirection(0.25f*game.d_enemy_turn[game.difficulty], 
							0.03f*game.d_enemy_turn[game.difficulty],
							game.ClosestPlayerPosition(position)-position);
					if(fire_time>1.0f){
						stage = 0;
						fire_time = 0;
					}
				break;
			}
			break;
			case EnemyType.BOSS3:
			
			UpdateHealthMeter();
			
			fire_time -= RGame.FRAMETIME_ACTUAL;
			
			// The wave timer drains half as fast when the boss is off screen (250-unit margin),
			// scaled by d_enemy_shots.
			if(game.OnScreen(position, 250)){
				respawn -= 1*RGame.FRAMETIME_RATIO*game.d_enemy_shots[game.difficulty];
			}else{
				respawn -= 0.5f*RGame.FRAMETIME_RATIO*game.d_enemy_shots[game.difficulty];
			}
			
			Vector2 offset;
			if(respawn < 0){
				// Wave schedule. Stages 0 to 2 spawn 8 swarmers and 4 leapers; stages 3 to 5 spawn
				// 6 leapers and 6 swarmers offset 30 degrees; stages 6 and 7 spawn 4 chasers and 4
				// leapers. Stage 8 spawns 8 swarmers and wraps to stage 0 after 50. Waves are 60
				// apart, and 80 when entering stage 3 or 6. Every spawn is skipped once the
				// manager holds 100 enemies.
				switch(stage){
					//make swarms
					case 0:
					case 1:
					case 2:
						for(int m = 0; m < 8; m++){
							//spawn lots of enemies
							if(game.enemy_manager.num_enemies<100){
								float n = m*Mathf.PI*0.25f;
								offset = game.AngleToVector(n);
								game.enemy_manager.CreateEnemy(position+offset*100f, n, EnemyType.SWARM);
							}
						}
						
						//add leapers
						for(int m = 0; m < 4; m++){
							//spawn lots of enemies
							if(game.enemy_manager.num_enemies<100){
								float n = m*Mathf.PI*0.5f;
								offset = game.AngleToVector(n);
								game.enemy_manager.CreateEnemy(position+offset*110f, n, EnemyType.LEAPER);
							}
						}
						
						stage++;
						respawn = 60;
						if(stage == 3)
							respawn += 20;
					break;
					//make leapers
					case 3:
					case 4:
					case 5:
						for(int m = 0; m < 6; m++){
							//spawn lots of enemies
							if(game.enemy_manager.num_enemies<100){
								float n = m*(Mathf.PI/3f);
								offset = game.AngleToVector(n);
								game.enemy_manager.CreateEnemy(position+offset*100f, n, EnemyType.LEAPER);
							}
						}
						
						for(int m = 0; m < 6; m++){
							//spawn lots of enemies
							if(game.enemy_manager.num_enemies<100){
								float n = m*(Mathf.PI/3f) + Mathf.PI*(1f/6f);
								offset = game.AngleToVector(n);
								game.enemy_manager.CreateEnemy(position+offset*100f, n, EnemyType.SWARM);
							}
						}
						
						stage++;
						respawn = 60;
						if(stage == 6)
							respawn += 20;
					break;
					
					//make chasers
					case 6:
					case 7:
					for(int m = 0; m < 4; m++){
						//spawn lots of enemies
						if(game.enemy_manager.num_enemies<100){
							float n = m*Mathf.PI*0.5f;
							offset = game.AngleToVector(n);
							game.enemy_manager.CreateEnemy(position+offset*100f, n, EnemyType.CHASER);
						}
					}
					
					for(int m = 0; m < 4; m++){
						//spawn lots of enemies
						if(game.enemy_manager.num_enemies<100){
							float n = m*Mathf.PI*0.5f+Mathf.PI*0.25f;
							offset = game.AngleToVector(n);
							game.enemy_manager.CreateEnemy(position+offset*110f, n, EnemyType.LEAPER);
						}
					}
					
					stage++;
					respawn = 60;
					
					break;
					
					//reset
					case 8:
					for(int m = 0; m < 8; m++){
						//spawn lots of enemies
						if(game.enemy_manager.num_enemies<100){
							float n = m*Mathf.PI*0.25f;
							offset = game.AngleToVector(n);
							game.enemy_manager.CreateEnemy(position+offset*100f, n, EnemyType.SWARM);
						}
					}
					stage = 0;
					respawn = 50;
					break;
				}
			}
			AddRotation(0.05f);
			game.particle_manager[(int)ParticleManagerType.STREAK_LARGE].CreateStreakWell(position,
				2,650, 6, 8,
				game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f,
				Vector2.right * 0.4f + Vector2.up * 0.5f, -0.7f);
			game.particle_manager[(int)ParticleManagerType.STREAK_LARGE].CreateStreakWell(position,
				3,500, 7, 10,
				game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f,
				Vector2.right * 0.4f + Vector2.up * 0.5f, -0.8f);
			
			// Pulls each living player within 800 units (640000 is 800 squared) with strength (800
			// - d)/800 + 0.03: d = 400 gives 0.53. shield is overwritten for each living player in
			// index order, so the last one checked decides it: off when that player is inside 800,
			// on otherwise.
			for(int j = 0; j < game.player_manager.num_players; j++){
				if(game.player_manager.player[j].alive){
					Player pl = game.player_manager.player[j];
					offset = pl.position - position;
					if(offset.SqrMagnitude()<640000f){
						float offset_len = offset.magnitude;
						offset_len = (800-offset_len)/800f;
						offset_len+=0.03f;
						offset.Normalize();
						pl.AddMotion(offset * -(offset_len));
						shield = false;
					}else{
						shield = true;
					}
				}
			}
			
			if(shield){
				// alternate records the last shield state, so the flash and sound play once per
				// transition rather than every frame.
				if(!alternate){
					alternate = true;
					game.ScreenFlash(0.4f);
					game.bg_flash_blue = 0.2f;
					game.audio.PlayCuePos((int)SoundEffect.enemy_boss_shield_up, position);
				}
				
				// While shielded it fires one shot at a random angle from 90 units out every 7
				// ideal frames, and takes the shield palette.
				if(fire_time <= 0){
					float shot_angle = Random.Range(0f,RGame.DEGREES_360);
					offset = game.AngleToVector(shot_angle);
					game.projectile_manager.CreateEnemyProjectile(
                        position+offset*90f,
                        shot_angle,
                        ProjectileType.ENEMY_NORMAL, 8f, color, color4);
						
					fire_time = RGame.FRAMETIME_IDEAL * 7f;
				}
				color = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
			}else{
				if(alternate){
					alternate = false;
					game.ScreenFlash(0.3f);
					game.bg_flash_blue = 0.2f;
					game.audio.PlayCuePos((int)SoundEffect.enemy_boss_shield_down, position);
				}
				color = game.EnemyColor1(0.25f);
				color2 = game.EnemyColor2(0.75f);
				color3 = game.EnemyColor3(0.25f);
				color4 = game.EnemyColor4(0.75f);
			}
			break;
			
			// BOSS4 cycle: stage 0 records the threshold hp - 20% of base_hp; stage 1 fights at
			// close range; stage 2 retreats for 5 time units spawning fighters; then it returns to
			// stage 0. For example, at a full 40000 the threshold is 32000, so losing 8000 hp, or
			// outlasting 60 times the respawn factor, ends stage 1.
			case EnemyType.BOSS4:
			
			UpdateHealthMeter();
			
			fire_time += RGame.FRAMETIME_ACTUAL;
			
			switch(stage){
				
				case 0:
					respawn = hp - base_hp*0.2f;
					stage = 1;
				break;
				
				case 1:
				if(!MoveTowardsPlayerFarSimple(0.25f*game.d_enemy_move[game.difficulty],500)){
					AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.25f*game.d_enemy_move[game.difficulty]);
					MovePlayerRangeSimple(
							0.1f*game.d_enemy_move[game.difficulty], 
							0.1f*game.d_enemy_move[game.difficulty],300,500);
					AvoidPlayerFiring(0.12f*game.d_enemy_move[game.difficulty], 400);
				}else{
					AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.2f*game.d_enemy_move[game.difficulty]);
				}
				SmoothTurnTowardsPlayer(0.2f*game.d_enemy_turn[game.difficulty], 
							0.06f*game.d_enemy_turn[game.difficulty]);
							
				if(refire<=0){
					// Three reflecting shots at +15, 0 and -15 degrees (pi/12 steps), 100 units
					// out, every 10 to 12 frames.
					for(int j = 0; j < 3; j++){
						float shot_angle = rotation + Mathf.PI/12 - j * (Mathf.PI/12);
						Vector2 muzzle = game.AngleToVector(shot_angle) * 100;
						game.projectile_manager.CreateEnemyProjectile(position+muzzle,
							shot_angle,
							ProjectileType.ENEMY_REFLECT,
							10f, color2, color3);
					}
					refire = Random.Range(10f,12f);
				}
				
				if(respawn > hp || fire_time > 60 * game.d_enemy_respawn[game.difficulty]){
					stage = 2;
					fire_time = 0;
				}
				break;
				
				
				case 2:
					AvoidPlayerFiring(0.2f*game.d_enemy_move[game.difficulty], 400);
					AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.15f*game.d_enemy_move[game.difficulty]);
					MoveAwayPlayer(0.2f*game.d_enemy_move[game.difficulty], 1000);
					SmoothTurnTowardsPlayer(0.2f*game.d_enemy_turn[game.difficulty], 
							0.06f*game.d_enemy_turn[game.difficulty]);
							
					if(refire<=0){
						if (game.enemy_manager.num_enemies < 60)
						{
							Vector2 offset1 = game.AngleToVector(rotation);
							// Spawns one fighter ahead every 60 to 80 frames while the manager
							// holds fewer than 60 enemies.
							game.enemy_manager.CreateEnemy(position+offset1*100, rotation, EnemyType.FIGHTER);
						}
						refire = Random.Range(60f,80f);
					}
						
					if(fire_time>5){
						stage = 0;
						fire_time = 0;
						for(int j = 0; j < 3; j++){
							if (game.enemy_manager.num_enemies < 80)
							{
								// Leaving stage 2 drops three fighters at -30, 0 and +30 degrees,
								// 120 units out (j = 0 gives rotation - pi/6), if the count is
								// under 80.
								Vector2 offset1 = game.AngleToVector(rotation-(1-j)*(Mathf.PI/6f));
								game.enemy_manager.CreateEnemy(position+offset1*120.0f, rotation, EnemyType.FIGHTER);
							}
						}
					}
				break;
			}
				
			break;
			case EnemyType.BOSS2:
			
			UpdateHealthMeter();
			
			fire_time += RGame.FRAMETIME_ACTUAL;
			
			// BOSS2 cycle: stage 0 approaches and fires homing fans for 3 time units; stage 1
			// flips the strafe side and fires a sweeping stream; stage 2 fades out, leaves leapers
			// and warps; stage 3 fades back in.
			switch(stage){
				
				case 0:
					SmoothTurnTowardsDirection(0.1f*game.d_enemy_move[game.difficulty], 
						0.02f*game.d_enemy_move[game.difficulty],
						game.ClosestPlayerPosition(position)-position);
					MoveTowardsPlayerFar(0.15f*game.d_enemy_move[game.difficulty], 400f);
					if(refire<=0){
						for(int j = 0; j < 16; j++){
							// Sixteen homing shots at 12-degree steps (pi/15) from +90 degrees,
							// ending at j = 15 on -90 degrees, so the fan covers 180 degrees.
							float shot_angle = rotation + Mathf.PI/2 - j * (Mathf.PI/15f);
							Vector2 muzzle = game.AngleToVector(shot_angle) * 100;
							game.projectile_manager.CreateEnemyProjectile(position+muzzle,
								shot_angle,
								ProjectileType.ENEMY_HOMING,
								11f, color2, color3);
						}
						refire = Random.Range(75f,90f);
					}
					
					if(fire_time>3){
						stage = 1;
						fire_time = 0;
						alternate = !alternate;
						refire = Random.Range(75f,90f);
					}
				break;
				
				case 1:
				
					SmoothTurnTowardsDirection(0.12f*game.d_enemy_turn[game.difficulty], 
						0.03f*game.d_enemy_turn[game.difficulty],
						game.ClosestPlayerPosition(position)-position);
						
					AddMotionSmooth(game.AngleToVector(rotation+(!alternate ? -Mathf.PI*0.5f: Mathf.PI*0.5f))*0.2f*game.d_enemy_move[game.difficulty]);
					MoveTowardsPlayerFar(0.1f*game.d_enemy_move[game.difficulty], 500f);
					if(refire<=0){
						// The aim sweeps ±45 degrees (0.7853982 rad) around the facing as
						// sin(fire_time), one shot every 3 frames. The stage lasts until fire_time
						// passes DEGREES_360, one full sine period.
						float shot_angle = rotation + 0.7853982f * Mathf.Sin(fire_time);
						Vector2 muzzle = game.AngleToVector(shot_angle) * 80;
						game.projectile_manager.CreateEnemyProjectile(position+muzzle,
							shot_angle,
							ProjectileType.ENEMY_NORMAL,
							9f, color2, color3);
						refire = 3;
					}
					if(fire_time>RGame.DEGREES_360){
						stage = 2;
						fire_time = 0;
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
						color2, 3, -0.04f, -0.035f,
						-1.5f,-1.2f,0f);
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
						color2, 3.5f, -0.05f, -0.045f,
						-1.5f,-1.2f,0f);
					}
				break;
				
				case 2:
					alpha = Mathf.Max(0, alpha-0.12f * RGame.FRAMETIME_RATIO);
					if(alpha <= 0){
						// Twenty leapers at 30-degree steps. Angles repeat after 12, so the last 8
						// double up on earlier directions at random radii of 20 to 50.
						for(int j = 0; j < 20; j++){
							if(game.enemy_manager.num_enemies<80){
								float leaper_angle = j*(Mathf.PI/6f);
								offset = game.AngleToVector(leaper_angle);
								game.enemy_manager.CreateEnemy(position+offset*Random.Range(20f,50f), leaper_angle, EnemyType.LEAPER);
							}
						}
						stage = 3;
						// A squared minimum of 90000 asks for at least 300 units from the closest
						// player, and modifier 3 triples the jump distances.
						WarpToNewLocation(90000,3);
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 2f, 0.035f, 0.04f,
							0.8f,1f,1f);
						game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, 
							color2, 1.8f, 0.03f, 0.035f,
							0.8f,1f,1f);
						game.audio.PlayCuePos((int)SoundEffect.enemy_boss_warp, position);
					}
				break;
				
				case 3:
					alpha = Mathf.Min(alpha+0.04f * RGame.FRAMETIME_RATIO, 1);
					if(alpha >= 1){
						fire_time = 0;
						stage = 0;
						refire = Random.Range(40f,60f);
					}
				break;
			}
			break;
		}
		
		//move
        UpdateMotionComplex();
	}
	
	/// <summary>
	/// Pushes Health() into the first BOSS_HEALTH element on the front UI layer. FirstOfType
	/// returning -1 means no bar exists, for example after Destroy removed it.
	/// </summary>
	public void UpdateHealthMeter(){
		int meter_id = game.ui_manager[(int)UILayerTypes.FRONT].FirstOfType(UIElementType.BOSS_HEALTH);
		
		if(meter_id > -1){
			game.ui_manager[(int)UILayerTypes.FRONT].ui_element[meter_id].anim_state3 = Health();
		}
	}
	
	/// <summary>
	/// Per-type response to a collision, using collide_normal where needed. CIRCLER and FIGHTER
	/// sometimes flip strafe side; BOSS4 bounces and usually flips. A dashing ROCKET shortens its
	/// dash by 5 frames, SPINNER bounces, BOSS1 speeds up its charge timer, and SKATER turns away
	/// from the surface.
	/// </summary>
	public void CollideReaction(){
		switch(type){
			case EnemyType.CIRCLER:
				if(Random.Range(0f,1f)>0.9f){
					alternate = !alternate;
				}
			break;
			case EnemyType.FIGHTER:
				if(Random.Range(0f,1f)>0.85f){
					alternate = !alternate;
				}
			break;
			case EnemyType.BOSS2:
			case EnemyType.BOSS3:
			break;
			case EnemyType.BOSS4:
				AddMotion(collide_normal*0.4f);
				if(Random.Range(0f,1f)>0.35f){
					alternate = !alternate;
				}
			break;
			case EnemyType.ROCKET:
				if(stage == 2){
					refire -= 5;
				}
			break;
			case EnemyType.SWARM:
			break;
			case EnemyType.CHASER:
			break;
			case EnemyType.SPINNER:
				AddMotion(game.RandomUnitVector()*0.1f);
				AddMotion(collide_normal*0.4f);
			break;
			case EnemyType.BOSS1:
			if(stage == 1)
				fire_time += RGame.FRAMETIME_ACTUAL*3;
			break;
			
			case EnemyType.SKATER:
			// Ignores near-zero normals. Otherwise move_angle becomes the normal's angle plus pi.
			if(collide_normal.SqrMagnitude()>0.1f){
				move_angle = game.VectorToAngle(collide_normal) + Mathf.PI;
			}
			break;
		}
	}
	
	/// <summary>
	/// The candidate moves 5% toward the closest player plus a random 100 to 300*modifier jump. If
	/// the jump is shorter than sqrt(min_range_sq) from the current spot, the enemy lands 150 to
	/// 600*modifier around the player instead. After blockers and borders, if it is still too close
	/// to the player it retries with half the squared range and 0.9 of the modifier. For example,
	/// 10000 (100 units) becomes 5000 (about 71 units), so each retry accepts closer positions.
	/// </summary>
	public void WarpToNewLocation(float min_range_sq, float modifier){
		
		Vector2 p = game.ClosestPlayerPosition(position);
		Vector2 new_position = position*0.95f+p*0.05f;
		new_position += game.RandomUnitVector()*(modifier*Random.Range(100,300f));
		
		Vector2 diff = new_position-position;
		if(diff.SqrMagnitude()<min_range_sq){
			position = p + game.RandomUnitVector()*(modifier*Random.Range(150f,600f));
		}else{
			position = new_position;
		}
		
		CollideWithBlockers();
		CollideWithBorders();
		
		if((position-p).SqrMagnitude()<min_range_sq){
			WarpToNewLocation(min_range_sq*0.5f, modifier*0.9f);
		}
	}
    
    /// <summary>
    /// Blends between sz1 and sz2 by pulse_out, so GENERATOR breathes between 0.575 and 0.6 at
    /// FRAMETIME_RATIO 1.
    /// </summary>
    public void PulseScale(float sz1, float sz2){
        scale.x = sz1 + (sz2 - sz1) * pulse_out * RGame.FRAMETIME_RATIO;
        scale.y = scale.x;
    }
	
	public void SlightCircularMovement(float strength){
		AddMotionSmooth(strength * game.AngleToVector(rotation));
	}
    /// <summary>
    /// C# % keeps the sign of the dividend, so rotation stays strictly between -2*pi and 2*pi
    /// rather than in 0..2*pi.
    /// </summary>
    public void AddRotation(float rot){
        rotation = (rotation + rot*RGame.FRAMETIME_RATIO)%(RGame.DEGREES_360);
    }
    public void MoveCircular(float strength, float rot){
        move_angle = (move_angle + rot * RGame.FRAMETIME_RATIO) % (RGame.DEGREES_360);
        AddMotionSmooth(game.AngleToVector(move_angle) * strength);
    }
	/// <summary>
	/// Projects a point along the closest player's rotation at max(range, current distance) and
	/// moves away from that point when within range, so the enemy sidesteps the player's line of
	/// fire instead of the player.
	/// </summary>
	public void AvoidPlayerFiring(float strength, float range){
		Player p = game.ClosestPlayer(position);
		Vector2 v = p.position;
		float range2 = (v-position).magnitude;
		range2 = Mathf.Max(range, range2);
		v += range2 * game.AngleToVector(p.rotation);
		MoveAwayPosition(v, strength, range);
	}
	/// <summary>
	/// Turns by accel times the angle difference, clamped to ±cap per frame. For example, accel 0.2
	/// and a 1 rad gap give a 0.2 rad step, under SKATER's cap of 0.8.
	/// </summary>
	public void SmoothTurnTowardsRotation(float cap, float accel, float rot){
		cap *= RGame.FRAMETIME_RATIO;
		float diff = game.AngleDiff(rot, rotation);
		diff = accel*diff*RGame.FRAMETIME_RATIO;
		
		if(diff<-cap){
			diff = -cap;
		}else if(diff > cap){
			diff = cap;
		}
		
		rotation = (rotation-diff)%(RGame.DEGREES_360);
	
	}
	
	/// <summary>
	/// The bearing to the closest player, plus pi, is cached on this slot's parity frame. The turn
	/// runs every frame toward that cached target with the same clamped proportional step as
	/// SmoothTurnTowardsRotation.
	/// </summary>
	public void SmoothTurnTowardsPlayer(float cap, float accel){
		if(enemy_num % 2 == game.frame_counter_2){
			target_rot = game.VectorToAngle(game.ClosestPlayerPosition(position)-position) + Mathf.PI;
		}
		cap *= RGame.FRAMETIME_RATIO;
		float diff = game.AngleDiff(target_rot, rotation);
		diff = accel*diff*RGame.FRAMETIME_RATIO;
		
		if(diff<-cap){
			diff = -cap;
		}else if(diff > cap){
			diff = cap;
		}
		
		rotation = (rotation-diff)%(RGame.DEGREES_360);
	}
    
    /// <summary>
    /// Same clamped proportional turn, but toward the bearing of dir plus pi, computed fresh each
    /// call.
    /// </summary>
    public void SmoothTurnTowardsDirection(float cap, float accel, Vector2 dir){
        float rot = game.VectorToAngle(dir)
        + Mathf.PI;
        cap *= RGame.FRAMETIME_RATIO;
        float diff = game.AngleDiff(rot, rotation);
        diff = accel*diff*RGame.FRAMETIME_RATIO;
        
        if(diff<-cap){
            diff = -cap;
        }else if(diff > cap){
            diff = cap;
        }
        
        rotation = (rotation-diff)%(RGame.DEGREES_360);
    }
	
	/// <summary>
	/// Compares squared distances to avoid a square root and only pushes while inside range.
	/// </summary>
	public void MoveAwayPosition(Vector2 v, float strength, float range){
		Vector2 distance = v - position;
		if(distance.SqrMagnitude() < range*range){
			distance.Normalize();
			AddMotionSmooth(distance * (-strength));
		}
	}
	
	public void MoveAwayPlayer(float strength, float dist){
        Vector2 distance = game.ClosestPlayerPosition(position)-position;
        if(distance.SqrMagnitude()<dist*dist){
            distance.Normalize();
            AddMotionSmooth(distance*-strength);
        }
    }
	
	/// <summary>
	/// Refreshes the target player and cached direction on alternate frames. Max(1, dist) avoids
	/// dividing by zero when on top of the player. target_player is null until the first refresh,
	/// so the avoidance step waits for it.
	/// </summary>
	public void MoveTowardsPlayerAvoid(float t_strength, float a_strength, float range){
		if(enemy_num % 2 == game.frame_counter_2){
			target_player = game.ClosestPlayer(position);
			target_dir = target_player.position - position;
			target_dist = target_dir.magnitude;
			target_dir_normal = target_dir / Mathf.Max(1, target_dist);
		}
		AddMotionSmooth(target_dir_normal*t_strength);
		if(target_player!=null){
			float range2 = Mathf.Max(range, target_dist);
			Vector2 v = target_player.position + range2 * 
					game.AngleToVector(target_player.rotation);
			MoveAwayPosition(v, a_strength, range);
		}
	}
	
	public void MoveTowardsPlayer(float strength){
		Vector2 dir = game.ClosestPlayerPosition(position)-position;
		dir.Normalize();
		AddMotionSmooth(dir*strength);
	}
	/// <summary>
	/// Uses the same parity-cached direction: retreats below close_range, approaches above
	/// far_range, and adds nothing in between.
	/// </summary>
	public void MovePlayerRange(float close_s, float far_s, float close_range, float far_range){
		if(enemy_num % 2 == game.frame_counter_2){
			target_dir = game.ClosestPlayerPosition(position)-position;
			target_dist = target_dir.magnitude;
			target_dir_normal = target_dir / Mathf.Max(1, target_dist);
		}
		if(target_dist<close_range){
			AddMotionSmooth(target_dir_normal*(-close_s));
		}else if(target_dist>far_range){
			AddMotionSmooth(target_dir_normal*far_s);
		}
	}
	
	/// <summary>
	/// Reads target_dist and target_dir_normal without refreshing them, so the caller must run a
	/// cache-refreshing method first, as CIRCLER, FIGHTER and BOSS4 do.
	/// </summary>
	public void MovePlayerRangeSimple(float close_s, float far_s, float close_range, float far_range){
		if(target_dist<close_range){
			AddMotionSmooth(target_dir_normal*(-close_s));
		}else if(target_dist>far_range){
			AddMotionSmooth(target_dir_normal*far_s);
		}
	}
	
	/// <summary>
	/// Refreshes the cache on parity frames. Returns true and pushes inward only beyond far_range,
	/// which lets callers choose between approaching and strafing.
	/// </summary>
	public bool MoveTowardsPlayerFarSimple(float strength, float far_range){
		if(enemy_num % 2 == game.frame_counter_2){
		target_dir = game.ClosestPlayerPosition(position)-position;
		target_dist = target_dir.magnitude;
		target_dir_normal = target_dir / Mathf.Max(1, target_dist);
		}
		if(target_dist>far_range){
			AddMotionSmooth(target_dir_normal*strength);
			return true;
		}
		return false;
	}
	/// <summary>
	/// The mirror of the far check: pushes inward and returns true only inside range.
	/// </summary>
	public bool MoveTowardsPlayerNearSimple(float strength, float range){
		if(enemy_num % 2 == game.frame_counter_2){
			target_dir = game.ClosestPlayerPosition(position)-position;
			target_dist = target_dir.magnitude;
			target_dir_normal = target_dir / Mathf.Max(1, target_dist);
		}
		
		if(target_dist<range){
			AddMotionSmooth(target_dir_normal*strength);
			return true;
		}
		return false;
	}
	
	public void MoveTowardsPlayerNear(float strength, float range){
		Vector2 distance = game.ClosestPlayerPosition(position)-position;
		if(distance.SqrMagnitude()<range*range){
			distance.Normalize();
			AddMotionSmooth(distance*strength);
		}
	}
	
	public bool MoveTowardsPlayerFar(float strength, float range){
		Vector2 distance = game.ClosestPlayerPosition(position)-position;
		if(distance.SqrMagnitude() > range*range){
			distance.Normalize();
			AddMotionSmooth(distance*strength);
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Inside range the pull is full; between range and range2 it scales linearly to 0. For
	/// example, range 600, range2 1200 and distance 900 give (1200 - 900)/600 = 0.5. Beyond range2
	/// the cached direction and factor are left unchanged, so the last values keep being applied.
	/// </summary>
	public void MoveTowardsPlayerCloseScale(float strength, float range, float range2){
		if(enemy_num % 2 == game.frame_counter_2){
			target_dir = game.ClosestPlayerPosition(position)-position;
			target_dist_sq = target_dir.SqrMagnitude();
			if(target_dist_sq<range2*range2){
				if(target_dist_sq<range*range){
					target_dir.Normalize();
					target_mod = 1;
				}else{
					float dist = Mathf.Sqrt(target_dist_sq);
					target_mod = (range2-dist)/(range2-range);
					target_dir /= dist;
				}
			}
		}
		AddMotionSmooth(target_dir*strength*target_mod);
	}
	
	public void MoveTowardsPlayerClose(float strength, float range){
		Vector2 distance = game.ClosestPlayerPosition(position)-position;
		if(distance.SqrMagnitude()<range*range){
			distance.Normalize();
			AddMotionSmooth(distance*(strength));
		}
	}

    /// <summary>
    /// Skips distances of 0.01 or less, where normalising is unstable.
    /// </summary>
    public void MoveTowardsPos(float strength, Vector2 pos){
        Vector2 distance = pos-position;
        float distance2 = distance.magnitude;
        if (distance2 > 0.01f){
            distance /= distance2;
            AddMotionSmooth(distance * strength);
        }
    }
	
	public bool ClosestPlayerUp(){
		if(game.ClosestPlayerPosition(position).y>position.y){
			return true;
		}
		return false;
	}
	
	//returns false when the shield blocks the hit
	public bool ApplyDamage(float dmg, Vector2 pos, Vector2 dir, int stun){
		// Small enemies take knockback along the shot's direction. BULK's knockback is also scaled
		// by d_enemy_push, and a hit SKATER instead shortens its refire by dmg*0.1, so being shot
		// brings its next fan sooner. Other large enemies keep their position.
		if(!large){
			AddMotion(dir*push*stun_push[stun]);
		}else{
			if(type == EnemyType.BULK){
				AddMotion(dir*(push*stun_push[stun]*game.d_enemy_push[game.difficulty]));
			}else if(type == EnemyType.SKATER){
				//hit the rotating part
				refire -= dmg * 0.1f;
				//dont knockback
			}
		}
		
		// Damps speed and rebuilds movement from it. For example, recover 0.9 with stun level 2
		// leaves 0.9*0.98 = 0.882 of the speed.
		speed *= recover * stun_recover[stun];
		movement = speed * direction;
		if (!shield){
			hp -= dmg;
			// Flash grows with damage. A non-boss gains 0.1 + dmg*0.02 (dmg 20 gives 0.5), and a
			// boss gains a fifth of that. refire is delayed by refire_stun*stun_fire[stun], which
			// is 0 at stun level 0.
			flash = Mathf.Min(flash + (!boss ? 1f : 0.2f) * (0.1f+dmg*0.02f), 1);
			refire += refire_stun * stun_fire[stun];
			
			if (game.sound_hit < 1){
				game.sound_hit++;
				game.audio.PlayCuePos((int)SoundEffect.enemy_hit, position);
			}
			
			// A lethal hit starts the non-quick death. The method still returns true, so the
			// caller treats the hit as landed.
			if (hp <= 0)
				Destroy(false);
			
			return true;
		}else{
			//spark effects
			game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(pos,
						1,
						0f,1f,
						color, color2,
						0.15f, 0.2f,
						0.03f,
						2.5f, 3f, 1.2f);
			if (game.sound_shield < 1){
				game.sound_shield += 1;
				game.audio.PlayCuePos((int)SoundEffect.enemy_hit_shield, position);
			}
			return false;
		}
	}
    
	
	/// <summary>
	/// Unlike ApplyDamage, this ignores the shield and applies no knockback, stun or refire delay.
	/// It is used for MINE's self-damage.
	/// </summary>
	public void ApplyDamageBypass(float dmg, Vector2 pos, Vector2 dir){
		speed *= recover;
		movement = speed * direction;
		hp -= dmg;
		flash = Mathf.Min(flash + (!boss ? 1f : 0.2f) * (0.1f+dmg*0.02f), 1);
		if (game.sound_hit < 1)
        {
            game.sound_hit += 1;
            game.audio.PlayCuePos((int)SoundEffect.enemy_hit, position);
        }
		if (hp <= 0)
			Destroy(false);
	}
	
	/// <summary>
	/// True when dir points the same way as the facing vector (positive dot product).
	/// </summary>
	public bool RearAttack(Vector2 dir){
		if(Vector2.Dot(dir, game.AngleToVector(rotation))>0.0f){
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Non-bosses scan the 9 cells around their own. An enemy pair is handled only by the
	/// lower-numbered enemy (obj_num &gt; enemy_num), so each overlap gives one equal-and-opposite
	/// push scaled by each side's avoidance. Player projectiles touching the enemy deal damage
	/// multiplied for the player count. Bosses scan every enemy and projectile slot instead.
	/// </summary>
	public void PushEnemies () {
        int current_cell;
        int num_objs, obj_num;
        float dist_sq, min_dist_sq;
        bool result;
        Vector2 distance;
		if(!boss){
			for (int i = 0; i < 9; i++) {
				current_cell = cell + game.cell_manager.cell_offset[i];
				
				num_objs = game.cell_manager.cells[current_cell].num_objs;
				for (int j = 0; j < num_objs; j++) {
					//object is an enemy
					if (game.cell_manager.cells[current_cell].object_types[j] == EntityType.ENEMY) {
						obj_num = game.cell_manager.cells[current_cell].object_nums[j];
						if (obj_num > enemy_num) {
							distance = game.enemy_manager.enemy[obj_num].position - position;
							dist_sq = distance.SqrMagnitude();
							min_dist_sq = (size + game.enemy_manager.enemy[obj_num].size) * (size + game.enemy_manager.enemy[obj_num].size);
							if (dist_sq < min_dist_sq) {
								// 0.1 plus the overlap fraction. For example, sizes 22 + 22 give
								// min_dist_sq 1936; at distance 22 (484 squared) strfin is 0.1 +
								// 0.75 = 0.85.
								float strfin = 0.1f + (min_dist_sq - dist_sq) / min_dist_sq;
								distance.Normalize();
								AddMotionSmooth(distance * -avoidance * strfin);
								game.enemy_manager.enemy[obj_num].AddMotionSmooth(distance * (game.enemy_manager.enemy[obj_num].avoidance * strfin));
							}
						}
					//object is a projectile
					}else if (game.cell_manager.cells[current_cell].object_types[j] == EntityType.PROJECTILE) {
						obj_num = game.cell_manager.cells[current_cell].object_nums[j];
						if(game.projectile_manager.projectile[obj_num].team == TeamType.PLAYER){
                            distance = position - game.projectile_manager.projectile[obj_num].position;
                            if (distance.SqrMagnitude() < (game.projectile_manager.projectile[obj_num].size + 5.0f + size) * (game.projectile_manager.projectile[obj_num].size + 5.0f + size)) {
                                float dmg = game.projectile_manager.projectile[obj_num].damage;
								
                                dmg *= game.damage_multiplier[game.player_manager.num_players];
								// The projectile is told whether ApplyDamage accepted the hit
								// (false when the shield blocked it).
								result = ApplyDamage(dmg, game.projectile_manager.projectile[obj_num].position, game.projectile_manager.projectile[obj_num].direction, game.projectile_manager.projectile[obj_num].stun);
                                game.projectile_manager.projectile[obj_num].Destroy(result);
                            }
                        }
					}
				}
			}
		//bosses don't have cells
		}else{
			// A boss pushes overlapping enemies away but is not pushed itself. The 0.5 base and 1
			// + avoidance factor move even enemies whose avoidance is 0.
			for(int i = 0; i < EnemyManager.MAX_ENEMIES; i++){
				if(game.enemy_manager.enemy[i].alive && i!=enemy_num){
					obj_num = i;
					distance = game.enemy_manager.enemy[obj_num].position - position;
					dist_sq = distance.SqrMagnitude();
					min_dist_sq = (size + game.enemy_manager.enemy[obj_num].size) * (size + game.enemy_manager.enemy[obj_num].size);
					if (dist_sq < min_dist_sq) {
						float strfin = 0.5f + (min_dist_sq - dist_sq) / min_dist_sq;
						distance.Normalize();
						game.enemy_manager.enemy[obj_num].AddMotionSmooth(distance * ((1+game.enemy_manager.enemy[obj_num].avoidance) * strfin));
					}
				}
			}
			
			// Same projectile hit test as the cell path, over every live player projectile.
			for(int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++){
				if(game.projectile_manager.projectile[i].alive && game.projectile_manager.projectile[i].team == TeamType.PLAYER){
					obj_num = i;
					distance = position - game.projectile_manager.projectile[obj_num].position;
					if (distance.SqrMagnitude() < (game.projectile_manager.projectile[obj_num].size + 5.0f + size) * (game.projectile_manager.projectile[obj_num].size + 5.0f + size)) {
						float dmg = game.projectile_manager.projectile[obj_num].damage;
						
						dmg *= game.damage_multiplier[game.player_manager.num_players];
						result = ApplyDamage(dmg, game.projectile_manager.projectile[obj_num].position, game.projectile_manager.projectile[obj_num].direction, game.projectile_manager.projectile[obj_num].stun);
						game.projectile_manager.projectile[obj_num].Destroy(result);
					}
				}
			}
		}
        
    }
	
	/// <summary>
	/// Only runs once fully faded in. A phased player counts with full size, others with a quarter
	/// of it. A dashing player with lightning_count below 2 electrocutes an unshielded enemy within
	/// size + 70 + 20*upgrade_push (size 22 and upgrade 1 give 112) and takes no contact damage on
	/// that path. Other contacts hurt the player. Large enemies shove players away, while a small
	/// unshielded one dies when an unphased player touches it.
	/// </summary>
	public void CollideWithPlayers () {
		if (alpha > 0.99f) {
			Vector2 distance;
			float size2;
			for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++) {
				size2 = game.player_manager.player[i].size * (game.player_manager.player[i].phased ? 1f : 0.25f);
				if (game.player_manager.player[i].alive && game.player_manager.player[i].alpha > 0.99f) {
					distance = game.player_manager.player[i].position - position;
					float dist_sq = distance.SqrMagnitude();
					if (game.player_manager.player[i].dash_active && game.player_manager.player[i].lightning_count<2 && !shield){
						float arc_range = size+70 + 20*game.player_manager.player[i].upgrade_push;
						if (dist_sq < arc_range*arc_range) {
							Vector2 to_player = distance;
							distance.Normalize();
							if (dist_sq < (size + size2) * (size + size2)) {
								if (large) {
									game.player_manager.player[i].AddMotionSmooth(distance * 2);
								}else if(!shield && !game.player_manager.player[i].phased){
                                    Destroy(false);
                                }else if(game.player_manager.player[i].phased){
									AddMotionSmooth(distance*-3);
								}
							}
							// Each strike raises the player's lightning_count. Once it reaches 2,
							// further enemies go through the plain contact branch, where the
							// player takes damage.
							game.player_manager.player[i].lightning_count++;
							// Lightning damage is per frame (scaled by FRAMETIME_RATIO) and passes
							// stun 0, so it adds no knockback or fire delay.
							ApplyDamage(RGame.FRAMETIME_RATIO*
								electro_damage[game.player_manager.player[i].upgrade_push], position,
                                    Vector2.zero, 0);
							game.particle_manager[(int)ParticleManagerType.LIGHTNING].CreateLinkLightning(position, 
								to_player,0.5f,0.7f, game.player_manager.player[i].color0, 
								game.player_manager.player[i].color, 2.5f,3.5f);
						}
					} else if (dist_sq < (size + size2) * (size + size2)) {
						if (large) {
							distance.Normalize();
							game.player_manager.player[i].AddMotionSmooth(distance * 2);
						} else if (!shield && !game.player_manager.player[i].phased) {
                            Destroy(false);
						} else if (game.player_manager.player[i].phased) {
							distance.Normalize();
							AddMotionSmooth(distance * -3);
						}
                        
						game.player_manager.player[i].ApplyDamage(position, direction, false);
					}
				}
			}
            
            // Active friendlies are shoved and damaged on contact. Small enemies also recoil by
            // 0.5, while large ones push the friendly four times harder and stay put.
            for(int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++){
                size2 = game.friendly_manager.friendly[i].size;
                if(game.friendly_manager.friendly[i].alive && game.friendly_manager.friendly[i].active){
                    distance = game.friendly_manager.friendly[i].position - position;
                    if(distance.SqrMagnitude() < (size+size2)*(size+size2)){
                        if(large){
                            distance.Normalize();
                            game.friendly_manager.friendly[i].AddMotionSmooth(distance*2);
                        }else{
                            distance.Normalize();
                            game.friendly_manager.friendly[i].AddMotionSmooth(distance*0.5f);
                            AddMotion(distance*-0.5f);
                        }
                        game.friendly_manager.friendly[i].ApplyDamage(position,false);
                    }
                }
            }
		}
	}

}
}
