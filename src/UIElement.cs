/*
 * Drives one on-screen interface element. Create revives an instance with a position, type, owner
 * layer and up to three strings; after that, Update steps it and Draw renders it, and each
 * switches on the type. Update runs a shared alpha fade plus per-type timers kept in the
 * anim_state fields and death_timer. An element fading to die clears alive at zero alpha and
 * decrements game.ui_manager[owner].num_elements. Draw hands each type to one layout routine built
 * from shared backdrops, selectable buttons, stat rows and text helpers that scale colors by the
 * element's alpha. Menu layouts choose their screen from live game fields such as pause_state,
 * sub_state and menu_state.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
    /// <summary>
    /// One instance serves any type, and what anim_state through anim_state4 and the display
    /// strings mean changes with the type. For several types Update only lowers anim_state3,
    /// anim_state4 and death_timer, so any rise in them comes from a write outside Update.
    /// </summary>
    public class UIElement
    {
        /// <summary>
        /// Also serves as a 24-unit square for item icons in DrawItem. DrawUpgrade2 multiplies it
        /// by 0.625 to get the 15-unit thickness of a filled level bar. The string helpers use
        /// literal 24 and 12 font sizes rather than these constants.
        /// </summary>
        public const float LARGE_STRING = 24f;
        /// <summary>
        /// Used here as a plain 12-unit distance: the sprite scale in DrawControlsFrame and a text
        /// line shift in DrawSlot and DrawUnlockMessage.
        /// </summary>
        public const float SMALL_STRING = 12f;
        /// <summary>
        /// Small shift added to text positions in DrawJustText, DrawSmallMessage and
        /// DrawGoldMessage, on top of the per-scale shift the string helpers already apply.
        /// </summary>
        public const float STRING_OFFSET = 3f;
        /// <summary>
        /// Width of a full selectable button. SelectAndDrawSmallItem hit-tests a half-width of 256
        /// × 0.625 = 160 around the button centre, and DrawItem places its icon this far left of
        /// the frame centre.
        /// </summary>
        public const float SMALL_WIDE = 256f;
        /// <summary>
        /// Thickness of full and half buttons. The inner ring uses 2 less, 30, and the mouse hit
        /// box uses a half-height of 32 + 5 = 37.
        /// </summary>
        public const float SMALL_THICK = 32f;
        /// <summary>
        /// Width of half buttons and full mini buttons. DrawMiniItem's narrow form is 128 × 0.3 =
        /// 38.4, and DrawItem and DrawUpgrade2 reuse 128 as a horizontal offset.
        /// </summary>
        public const float MINI_WIDE = 128f;
        /// <summary>
        /// Thickness of mini buttons and slot bars. The mini hit box uses 28 + 5 = 33 as its
        /// half-height, and DrawMiniTitle shifts its text by half of it, 14.
        /// </summary>
        public const float MINI_THICK = 28f;
        /// <summary>
        /// Bar length of the achievement popup. DrawArcScale also divides the radius by it to get a
        /// segment's vertical scale.
        /// </summary>
        public const float ACH_WIDE = 500f;
        /// <summary>
        /// Width and height of the square backdrop used by the pause menu and the non-scorched
        /// death menu.
        /// </summary>
        public const float PAUSE_BG = 375f;
        /// <summary>
        /// Length of the upgrade level bars and the bonus timer bar. It is also the distance of the
        /// -5/+5 buttons from the starting level readout and the shift of the button prompt bar.
        /// </summary>
        private const float UPGRADE_BAR = 100f;
        /// <summary>
        /// Vertical step between upgrade rows and between option rows, and the x offset of the
        /// HUD's right-hand column.
        /// </summary>
        public const float UPGRADE_OFFSET = 90f;
        /// <summary>
        /// Vertical step between main menu rows, and the offset of the hint capsule from the
        /// element position.
        /// </summary>
        private const float MENU_OFFSET = 75f;
        /// <summary>
        /// Horizontal offset of the left and right columns in the ship config grid, the slot
        /// conflict screen and the START/BACK pair. The upgrade columns use 225 instead.
        /// </summary>
        private const float MENU_SPLIT = 180f;
        /// <summary>
        /// Spacing between HUD rows, and between an icon and its text in DrawItem and
        /// DrawGoldMedium.
        /// </summary>
        public const float ITEM_SPACING = 45f;
        /// <summary>
        /// Owning game. Every draw call, color, mouse position and menu state read goes through it.
        /// </summary>
        private RGame game;
        public int element_num;
        public UIElementType type;
        public int sort;
        /// <summary>
        /// False from construction until Create. Update clears it once, after a fade with fade_die
        /// reaches zero alpha. That same step is the only place the owner layer's element count is
        /// decremented.
        /// </summary>
        public bool alive;
        public bool menu;
        public Vector2 position;
        public float rotation;
        /// <summary>
        /// Master opacity from 0 to 1, multiplied into most drawn color alphas. Initialize starts
        /// it at 0, so a new element fades in.
        /// </summary>
        public float alpha;
        public Player player;
        /// <summary>
        /// Index into game.ui_manager, taken from Create's layer argument. It selects whose
        /// num_elements drops when this element dies.
        /// </summary>
        public int owner;
        /// <summary>
        /// fade_in picks the fade direction each Update. fade_die turns a fade-out into removal
        /// once alpha reaches zero. FadeAndDie sets both together.
        /// </summary>
        public bool fade_in;
        public bool fade_die;
        public bool done_fading;
        /// <summary>
        /// Alpha change per unit of RGame.FRAMETIME_ACTUAL. It is 2 by default and 4 for
        /// BOSS_HEALTH, so the boss bar fades twice as fast.
        /// </summary>
        public float fade_speed;
        /// <summary>
        /// For most types this is a phase angle that advances each Update and wraps at
        /// RGame.DEGREES_360. For BONUS_TIMER it is the remaining count, lowered by frame time
        /// while unpaused and shown truncated.
        /// </summary>
        public float anim_state;
        /// <summary>
        /// Derived each Update. It is a 0 to 1 pulse, 0.5 + 0.5 × sin(anim_state), used to blend
        /// between two colors, or the fractional part of the countdown for BONUS_TIMER.
        /// </summary>
        public float anim_state2;
        /// <summary>
        /// Meaning depends on the type. It is a flash level decaying toward 0 for JUST_TEXT,
        /// SHOP_PLAYER and the menu types, where DrawMenuBackdropCustom uses it as the backdrop
        /// tint. It is a start delay for ACHIEVEMENT_ADD, the fill fraction read by DrawBossHealth,
        /// and the shield popup fade inside DrawItemHUD.
        /// </summary>
        public float anim_state3;
        /// <summary>
        /// Meaning depends on the type: a decaying value for JUST_TEXT, SHOP_PLAYER and the menu
        /// types, a start delay for the credit types, and the health popup fade inside DrawItemHUD.
        /// </summary>
        public float anim_state4;
        public string display_string;
        public string display_string2;
        public string display_string3;
        public bool unlocked;
        /// <summary>
        /// -1 means no timer. For the text and credit types, any value above -1 counts down by
        /// frame time and calls FadeAndDie at zero. For ACHIEVEMENT_ADD only a positive value
        /// counts down.
        /// </summary>
        public float death_timer;
        public float[] highlight = new float[5];
        /// <summary>
        /// For ACHIEVEMENT_ADD, a one-shot request for the achievement sound. Update clears it the
        /// first time alpha passes 0.5.
        /// </summary>
        public bool flash;
        /// <summary>
        /// Holds the BONUS_TIMER countdown still. Initialize sets it true, so the countdown does
        /// not run until something clears it.
        /// </summary>
        public bool paused;
        public int player_num;
        /// <summary>
        /// Last whole count DrawBonusTimer handled. Comparing against it plays the tick once per
        /// change of the truncated countdown instead of once per frame.
        /// </summary>
        public int last_second;

        /// <summary>
        /// Keeps the game reference and starts the element dead, so Update's removal step cannot
        /// decrement any count before Create has run.
        /// </summary>
        public UIElement(RGame g)
        {
            this.game = g;
            this.alive = false;
        }

        /// <summary>
        /// Angular step between arc segments, in the same units as the angles passed to
        /// DrawArcScale and AngleToVector. An arc from 0 to 0.5236 gets Round(0.5236 / 0.05235988)
        /// = 10 segments.
        /// </summary>
        public static float segment_angle = 0.05235988f;

        /// <summary>
        /// Each overload that takes strings calls the base Create first, because that call resets
        /// all three display strings to empty. Assigning the strings before it would lose them.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int sort_order, UIElementType ut, int layer, string s1)
        {
            Create(pos, e_num, sort_order, ut, layer);
            display_string = s1;
        }

        public void Create(Vector2 pos, int e_num, int sort_order, UIElementType ut, int layer, string s1, string s2)
        {
            Create(pos, e_num, sort_order, ut, layer);
            display_string = s1;
            display_string2 = s2;
        }

        public void Create(Vector2 pos, int e_num, int sort_order, UIElementType ut, int layer, string s1, string s2, string s3)
        {
            Create(pos, e_num, sort_order, ut, layer);
            display_string = s1;
            display_string2 = s2;
            display_string3 = s3;
        }

        /// <summary>
        /// Stores placement and type before Initialize runs, because Initialize picks per-type
        /// settings, such as the boss fade speed, from type. Reusing an instance through this
        /// method resets its strings and all animation state.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int sort_order, UIElementType ut, int layer)
        {
            position = pos;
            type = ut;
            element_num = e_num;
            sort = sort_order;
            display_string = string.Empty;
            display_string2 = string.Empty;
            display_string3 = string.Empty;
            owner = layer;
            Initialize();
        }

        /// <summary>
        /// Resets every animation and lifetime field to its start value: fade-in from zero, no
        /// death timer, countdown paused and no player. Calling it directly restarts an element
        /// without touching its position, type or strings.
        /// </summary>
        public void Initialize()
        {
            alive = true;
            menu = false;
            unlocked = true;
            alpha = 0f;
            fade_in = true;
            fade_die = false;
            done_fading = false;
            flash = false;
            paused = true;
            fade_speed = 2f;
            anim_state = 0f;
            anim_state2 = 0f;
            anim_state3 = 0f;
            anim_state4 = 0f;
            rotation = 0f;
            player = null;
            death_timer = -1f;
            switch (type)
            {
                case UIElementType.BOSS_HEALTH:
                    fade_speed = 4f;
                    break;
            }
        }

        public void PostInitialize()
        {
            switch (type)
            {
                case UIElementType.SHOP_PLAYER:
                    break;
            }
        }

        /// <summary>
        /// Advances one frame: first the fade shared by all types, then the per-type animation. The
        /// per-type step runs after the fade, so a type that forces alpha to 0 during its delay, as
        /// ACHIEVEMENT_ADD and the credit types do, cancels that frame's fade-in.
        /// </summary>
        public void Update()
        {
            if (fade_in)
            {
                // Fade-in clamps at 1. With fade_speed 2 and a frame time of 0.0167, alpha rises
                // about 0.033 per Update and reaches 1 after 30 calls.
                if (alpha < 1f)
                    alpha = Mathf.Min(1f, alpha + fade_speed * RGame.FRAMETIME_ACTUAL);
            }
            else
            {
                // Fade-out stops at a floor of 0. Removal waits for the following Update, when
                // alpha is already 0 and the else branch runs.
                if (alpha > 0f)
                {
                    alpha = Mathf.Max(0f, alpha - fade_speed * RGame.FRAMETIME_ACTUAL);
                }
                else
                {
                    if (fade_die)
                    {
                        // The alive check makes the decrement happen once. Later Updates on a dead
                        // element still reach this point but skip it, so num_elements is not
                        // lowered twice.
                        if (alive)
                        {
                            alive = false;
                            game.ui_manager[owner].num_elements--;
                        }
                    }
                }
            }
            switch (type)
            {
                case UIElementType.BOSS_HEALTH:
                    // The phase wraps at DEGREES_360 so it stays bounded. The boss pulse steps 0.1
                    // per unit of FRAMETIME_RATIO, twice the 0.05 the text and menu types use.
                    anim_state = (anim_state + 0.1f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    break;
                case UIElementType.JUST_TEXT:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    // Flash values decay at 3 per unit of frame time, so a flash set to 1 is gone
                    // after about a third of a unit. DrawJustText blends toward C_ff2 by
                    // anim_state3.
                    anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 3f);
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 3f);
                    // Any value above -1, including exactly 0, runs the countdown, so a timer of 0
                    // starts the fade-out on the first Update. Max clamps to exactly 0, which the
                    // equality test relies on. Once the timer sits at 0, FadeAndDie is called
                    // again each Update, and it only re-sets the same two flags.
                    if (death_timer > -1f)
                    {
                        death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL);
                        if (death_timer == 0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;
                case UIElementType.ACHIEVEMENT_ADD:
                    // A positive anim_state3 is a start delay. Alpha is forced back to 0 after the
                    // shared fade-in, so the popup stays hidden until the delay runs out. For
                    // example, 0.5 keeps it hidden for 0.5 units of frame time.
                    if (anim_state3 > 0f)
                    {
                        alpha = 0f;
                        anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL);
                    }
                    else
                    {
                        // Plays the sound once the popup is past half opacity, then clears flash
                        // so later frames do not repeat it.
                        if (flash && alpha > 0.5f && type == UIElementType.ACHIEVEMENT_ADD)
                        {
                            flash = false;
                            game.audio.PlayCue((int)SoundEffect.achievement);
                        }
                        anim_state = (anim_state + 0.08f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                        anim_state2 = 0.5f + 0.5f * Mathf.Sin(anim_state); //absolute scale, 0-1
                        // Unlike the text types, only a positive timer counts down here, so 0 and
                        // -1 both mean the popup stays until FadeAndDie is called. The <= test
                        // fires once, because afterwards the timer stays at 0 and fails the > 0
                        // check.
                        if (death_timer > 0f)
                        {
                            death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL);
                            if (death_timer <= 0f)
                            {
                                FadeAndDie();
                            }
                        }
                    }
                    break;
                case UIElementType.BASIC_TEXT:
                case UIElementType.MEDIUM_TEXT:
                case UIElementType.HINT:
                case UIElementType.UNLOCK_MESSAGE:
                case UIElementType.BUTTON_MESSAGE:
                case UIElementType.ENDING:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    if (death_timer > -1f)
                    {
                        death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL);
                        if (death_timer == 0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;
                case UIElementType.BONUS_TIMER:
                    // Counts down only while paused is false. Nothing here clamps the count at
                    // zero.
                    if (!paused)
                    {
                        anim_state -= RGame.FRAMETIME_ACTUAL;
                        // A count of 7.3 gives anim_state2 = 0.3. At -0.4 the int cast truncates
                        // toward zero to 0, so anim_state2 is -0.4, which Color.Lerp in
                        // DrawBonusTimer clamps to 0.
                        anim_state2 = anim_state - (int)anim_state;
                    }
                    break;
                case UIElementType.ITEM_HUD:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    break;
                case UIElementType.SHOP_PLAYER:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    // Decays at 2 per unit of frame time, slower than JUST_TEXT's 3. anim_state3
                    // here drives the backdrop tint in DrawMenuBackdropCustom.
                    anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 2f);
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 2f);
                    break;
                case UIElementType.MAIN_MENU:
                case UIElementType.CONTROL_MENU:
                case UIElementType.PAUSE_MENU:
                case UIElementType.DIED_MENU:
                case UIElementType.ACHIEVEMENT_MENU:
                case UIElementType.MORE_GAMES_MENU:
                case UIElementType.OPTIONS_MENU:
                case UIElementType.SCORCHED_MAIN:
                case UIElementType.SCORCHED_LEVEL:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    // Menu types decay the backdrop tint in anim_state3 at 2 and anim_state4 at 3
                    // per unit of frame time.
                    anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 2f);
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 3f);
                    break;
                case UIElementType.CREDIT:
                case UIElementType.CREDIT_TITLE:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL);
                    // anim_state4 is a start delay: while it is positive the credit is invisible
                    // and still. Afterwards it moves 0.75 per unit of FRAMETIME_RATIO toward
                    // smaller y, the side where backdrop titles sit. For example, a delay of 2
                    // holds the line for 2 units of frame time.
                    if (anim_state4 <= 0f)
                        position.y -= 0.75f * RGame.FRAMETIME_RATIO;
                    else
                    {
                        alpha = 0f;
                    }
                    if (death_timer > -1f)
                    {
                        death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL);
                        if (death_timer == 0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts a fade-out that ends in removal. The element stays alive and drawn until Update
        /// has taken alpha to 0 and run once more.
        /// </summary>
        public void FadeAndDie()
        {
            fade_die = true;
            fade_in = false;
        }

        /// <summary>
        /// Dispatches to one layout routine per type; a type with no case draws nothing. Draw
        /// itself does not test alive.
        /// </summary>
        public void Draw()
        {
            switch (type)
            {
                case UIElementType.BASIC_TEXT:
                    DrawBasicText();
                    break;
                case UIElementType.MEDIUM_TEXT:
                    DrawMediumText();
                    break;
                case UIElementType.HINT:
                    DrawHint();
                    break;
                case UIElementType.ITEM_HUD:
                    DrawItemHUD();
                    break;
                case UIElementType.BONUS_TIMER:
                    DrawBonusTimer();
                    break;
                case UIElementType.SHOP_PLAYER:
                    DrawShopPlayer();
                    break;
                case UIElementType.UNLOCK_MESSAGE:
                    DrawUnlockMessage();
                    break;
                case UIElementType.BUTTON_MESSAGE:
                    DrawButtonMessage();
                    break;
                case UIElementType.MAIN_MENU:
                    DrawMainMenu();
                    break;
                case UIElementType.CONTROL_MENU:
                    DrawControlMenu();
                    break;
                case UIElementType.PAUSE_MENU:
                    DrawPauseMenu();
                    break;
                case UIElementType.DIED_MENU:
                    DrawDiedMenu();
                    break;
                case UIElementType.JUST_TEXT:
                    DrawJustText();
                    break;
                case UIElementType.ENDING:
                    DrawEnding();
                    break;
                case UIElementType.CREDIT:
                    DrawCredit();
                    break;
                case UIElementType.ACHIEVEMENT_ADD:
                    DrawAchievementAdd();
                    break;
                case UIElementType.CREDIT_TITLE:
                    DrawCreditTitle();
                    break;
                case UIElementType.BOSS_HEALTH:
                    DrawBossHealth();
                    break;
                case UIElementType.MORE_GAMES_MENU:
                    DrawMoreGamesMenu();
                    break;
                case UIElementType.OPTIONS_MENU:
                    DrawOptionsMenu();
                    break;
                case UIElementType.ACHIEVEMENT_MENU:
                    DrawAchievementsMenu();
                    break;
                case UIElementType.SCORCHED_MAIN:
                    DrawScorchedMain();
                    break;
                case UIElementType.SCORCHED_LEVEL:
                    DrawScorchedLevel();
                    break;
            }
        }

        public void DrawMoreGamesMenu()
        {
            // Draws four MoreGames entries starting 187.5 toward the title side in steps of
            // 108.75, at offsets -187.5, -78.75, 30 and 138.75. BACK, id 10, sits at +262.5, which
            // is half of the 525 backdrop height.
            DrawMenuBackdropCustom("MORE GAMES", position, 650f, (375f * 1.4f));
            Vector2 pos = position - Vector2.up * 187.5f;
            for (int i = 0; i < 4; i++)
            {
                DrawGameInfoAndButton(pos, MoreGames.GetGameName(i), MoreGames.GetGameDesc1(i), MoreGames.GetGameDesc2(i), i);
                pos.y += 108.75f;
            }
            pos = position + Vector2.up * 262.5f;
            SelectAndDrawHalfItem("BACK", pos, 10, false);
        }

        /// <summary>
        /// The name button uses the game index as its selection id, so a choice maps straight back
        /// to the MoreGames entry. NEW! pulses 18 toward the title side, and the two description
        /// lines sit at +40 and +60.
        /// </summary>
        public void DrawGameInfoAndButton(Vector2 pos, string s1, string s2, string s3, int selection)
        {
            SelectAndDrawSmallItem(s1.ToUpper(), pos, selection, false);
            if (MoreGames.GetGameIsNew(selection))
            {
                Color c = Color.Lerp(game.C_ui_fg3, game.C_ui_fg2, anim_state2);
                DrawStringSmall("NEW!", pos - Vector2.up * 18f, 0.7f, StringOffset.CENTER, c, 1f);
            }
            DrawStringSmall(s2.ToUpper(), pos + Vector2.up * 40f, 0.8f, StringOffset.CENTER, game.C_ui_fg2, 1f);
            DrawStringSmall(s3.ToUpper(), pos + Vector2.up * 60f, 0.8f, StringOffset.CENTER, game.C_ui_fg2, 1f);
        }

        public void DrawOptionsMenu()
        {
            // The darkening layer is drawn only during gameplay, where the options screen sits
            // over the running game.
            if (game.game_state == GameState.GS_GAMEPLAY)
            {
                DrawScreenDarken(game.C_ui_bg0, alpha);
            }
            Vector2 pos2;
            // Chooses one of four screens from pause_state during gameplay and sub_state
            // elsewhere. 10 and 6 give the graphics screen, 7 and 4 the stick editor, 8 and 5 the
            // button editor, and any other value the main options list.
            if ((game.game_state == GameState.GS_GAMEPLAY && game.pause_state == 10) || (game.game_state != GameState.GS_GAMEPLAY && game.sub_state == 6))
            {
                DrawMenuBackdropCustom("GRAPHICS", position, 650f, (375f * 1.4f));
                pos2 = position - Vector2.up * 150f;
                SelectAndDrawSmallItemPlus("UI TEXTURES", game.GetUITextures(), pos2, 0, false);
                pos2.y += 150f;
                SelectAndDrawSmallItemPlus("GAME TEXTURES", game.GetGameTextures(), pos2, 1, false);
                pos2.y += 150f;
                SelectAndDrawSmallItemPlus("PARTICLES", game.GetParticles(), pos2, 2, false);
                pos2 = position + Vector2.up * 262.5f;
                SelectAndDrawHalfItem("BACK", pos2, 10, false);
            }
            else if ((game.game_state == GameState.GS_GAMEPLAY && game.pause_state != 7 && game.pause_state != 8) || (game.game_state != GameState.GS_GAMEPLAY && game.sub_state != 4 && game.sub_state != 5))
            {
                DrawMenuBackdropCustom("OPTIONS", position, 650f, (375f * 1.4f));
                pos2 = position - Vector2.up * 187.5f;
                // The top row is three half buttons 240 apart. Starting 180 left of centre, SFX
                // moves a further 60 left to -240, MUSIC lands at 0, and GRAPHICS at -180 + 360 +
                // 60 = +240.
                pos2.x = pos2.x - 180f;
                // Selection ids follow no screen order: SFX 0, MUSIC 1, GRAPHICS 12, stick
                // position 2, left/right function 5, sensitivities 3 and 7, buffers 8 and 9,
                // button and stick adjust 11 and 4, BACK 10.
                SelectAndDrawHalfItem2("SFX - " + game.GetSFXVolume(), pos2 - Vector2.right * 60f, 0, false);
                SelectAndDrawHalfItem2("MUSIC - " + game.GetMusicVolume(), (Vector2.right * 180f) + pos2, 1, false);
                SelectAndDrawHalfItem2("GRAPHICS", (Vector2.right * 360f) + pos2 + Vector2.right * 60f, 12, false);
                pos2.y += 105f;
                SelectAndDrawSmallItemPlus("STICK POSITION", game.GetControlTypeName(), pos2, 2, false);
                SelectAndDrawSmallItemPlus("LEFT/RIGHT FUNCTION", (!game.input.flip_controls) ? "MOVE/FIRE" : "FIRE/MOVE", (Vector2.right * 360f) + pos2, 5, false);
                pos2.y += UPGRADE_OFFSET;
                SelectAndDrawSmallItemPlus("LEFT SENSITIVITY", game.GetLeftSensitivityName(), pos2, 3, false);
                SelectAndDrawSmallItemPlus("RIGHT SENSITIVITY", game.GetRightSensitivityName(), (Vector2.right * 360f) + pos2, 7, false);
                pos2.y += UPGRADE_OFFSET;
                // Buffer settings are faded, and so not hit-tested, unless dynamic controls are
                // on. ADJUST STICKS below uses the opposite condition, so only one of the two is
                // active at a time.
                SelectAndDrawSmallItemPlus("LEFT BUFFER", game.GetLeftBufferName(), pos2, 8, !game.input.dynamic_controls);
                SelectAndDrawSmallItemPlus("RIGHT BUFFER", game.GetRightBufferName(), (Vector2.right * 360f) + pos2, 9, !game.input.dynamic_controls);
                pos2.y += MENU_OFFSET;
                SelectAndDrawSmallItem("ADJUST BUTTONS", pos2, 11, false);
                SelectAndDrawSmallItem("ADJUST STICKS", (Vector2.right * 360f) + pos2, 4, game.input.dynamic_controls);
                pos2 = position + Vector2.up * 262.5f;
                SelectAndDrawHalfItem("BACK", pos2, 10, false);
            }
            else if ((game.game_state == GameState.GS_GAMEPLAY && game.pause_state == 7) || (game.game_state != GameState.GS_GAMEPLAY && game.sub_state == 4))
            {
                // Stick editor: a full-size backdrop, a DONE button, both sticks at their current
                // centres, then the on-screen buttons drawn with true.
                DrawFullMenuBackdrop2("STICKS");
                pos2 = position - Vector2.up * 187.5f;
                SelectAndDrawSmallItem("DONE", pos2, 0, false);
                game.DrawStick(game.input.left_stick_center, Vector2.zero, false, false);
                game.DrawStick(game.input.right_stick_center, Vector2.zero, false, false);
                game.DrawButtons2(true);
            }
            else
            {
                DrawFullMenuBackdrop2("BUTTONS");
                pos2 = position - Vector2.up * 187.5f;
                SelectAndDrawSmallItem("DONE", pos2, 0, false);
                // Button editor: the sticks appear only when dynamic controls are off, and they
                // pass true as the last DrawStick argument where the stick editor passes false.
                if (!game.input.dynamic_controls)
                {
                    game.DrawStick(game.input.left_stick_center, Vector2.zero, false, true);
                    game.DrawStick(game.input.right_stick_center, Vector2.zero, false, true);
                }
                game.DrawButtons2(false);
            }
        }

        /// <summary>
        /// Draws the current value inside the button and the setting's name 37 toward the title
        /// side of it. Hit-testing and fading follow SelectAndDrawSmallItem.
        /// </summary>
        public void SelectAndDrawSmallItemPlus(string label, string s, Vector2 pos, int selection, bool fade)
        {
            SelectAndDrawSmallItem(s, pos, selection, fade);
            DrawStringSmall(label, pos - Vector2.up * 37f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
        }

        /// <summary>
        /// Centred on the screen rather than on the element. Tablets get a 660-tall frame instead
        /// of 525.
        /// </summary>
        public void DrawFullMenuBackdrop(string s)
        {
            if (UnityManager.tablet)
            {
                DrawMenuBackdropCustom(s, RGame.SCREEN_CENTER, 915f, 660f);
            }
            else
            {
                DrawMenuBackdropCustom(s, RGame.SCREEN_CENTER, 915f, 525f);
            }
        }

        /// <summary>
        /// Draws a 1600 × 1000 tinted box around the element position, far larger than the other
        /// backdrops. The title sits 330 (tablet) or 265 from the centre instead of at half the
        /// height, and an empty string skips it.
        /// </summary>
        public void DrawFullMenuBackdrop2(string s)
        {
            float w = 1600f;
            float h = 1000f;
            Color c = Color.Lerp(game.C_ui_bg0, game.C_ui_bg1, anim_state3);
            c.a = alpha * 0.8f;
            game.DrawQuadUI(position, w, h, c, c.a, (int)AtlasIndex.UI_BOX128);
            if (s != string.Empty)
            {
                DrawTitle(s, position - Vector2.up * (UnityManager.tablet ? 330f : 265f), w);
            }
        }

        /// <summary>
        /// Level 0 can always be chosen. In trial mode the other two rows become faded FULL GAME
        /// ONLY placeholders; otherwise each row stays faded until scorched_unlocked reaches its
        /// index.
        /// </summary>
        public void DrawScorchedMain()
        {
            DrawMenuBackdropCustom("SCORCHED MODE", position, 650f, (375f * 1.4f));
            Vector2 pos = position - Vector2.up * 230f;
            Color c = game.C_ui_fg1;
            DrawStringSmall("COLLECT AS MUCH GOLD AS YOU CAN IN 90 SECONDS", pos, 0.8f, StringOffset.CENTER, c, 1f);
            pos.y += 25f;
            DrawStringSmall("ENEMY AND ITEM PLACEMENT IS SOMEWHAT RANDOMIZED", pos, 0.8f, StringOffset.CENTER, c, 1f);
            pos.y = position.y - 75f;
            DrawStringSmall("SELECT A LEVEL", pos - Vector2.up * 45f, 0.8f, StringOffset.CENTER, c, 1f);
            SelectAndDrawSmallItem(game.GetScorchedLevelName(0), pos, 0, false);
            pos.y += 75f;
            if (GameServices.IsTrialModeFrame())
            {
                SelectAndDrawSmallItem("FULL GAME ONLY", pos, 1, true);
                pos.y += 75f;
                SelectAndDrawSmallItem("FULL GAME ONLY", pos, 2, true);
            }
            else
            {
                // For example, scorched_unlocked 1 enables level 1 and keeps level 2 faded, while
                // 2 enables both.
                SelectAndDrawSmallItem(game.GetScorchedLevelName(1), pos, 1, game.scorched_unlocked < 1);
                pos.y += 75f;
                SelectAndDrawSmallItem(game.GetScorchedLevelName(2), pos, 2, game.scorched_unlocked < 2);
            }
            pos.y = position.y + 262.5f;
            SelectAndDrawHalfItem("BACK", pos, 10, false);
        }

        /// <summary>
        /// Shows the chosen level's stored stats, then three difficulty buttons with ids 0 to 2 in
        /// WARM, HOT, VOLCANIC order, and BACK as 10.
        /// </summary>
        public void DrawScorchedLevel()
        {
            DrawMenuBackdropCustom(game.GetScorchedLevelName(game.scorched_level), position, 650f, (375f * 1.4f));
            Vector2 pos = position - Vector2.up * 230f;
            Color c = game.C_ui_fg1;
            pos.y += 60f;
            DrawStringSmall("LEVEL STATS", pos - Vector2.up * 30f, 0.8f, StringOffset.CENTER, c, 1f);
            // Multiplying by 10L makes the product a long, so large stored totals cannot wrap in
            // int arithmetic; a stored 350 is passed as 3500. Times played is passed unscaled.
            DrawStat("BEST SCORE", game.scorched_best_gold[game.scorched_level] * 10L, pos);
            pos.y += 35f;
            DrawStat("TOTAL SCORE", game.scorched_total_gold[game.scorched_level] * 10L, pos);
            pos.y += 35f;
            DrawStat("TIMES PLAYED", game.scorched_times_played[game.scorched_level], pos);
            pos.y = position.y;
            DrawStringSmall("SELECT A DIFFICULTY TO START", pos - Vector2.up * 45f, 0.8f, StringOffset.CENTER, c, 1f);
            SelectAndDrawSmallItem("WARM", pos, 0, false);
            pos.y += 75f;
            SelectAndDrawSmallItem("HOT", pos, 1, false);
            pos.y += 75f;
            SelectAndDrawSmallItem("VOLCANIC", pos, 2, false);
            pos.y += 50f;
            c = game.C_ui_bg3;
            pos.y = position.y + 262.5f;
            SelectAndDrawHalfItem("BACK", pos, 10, false);
        }

        /// <summary>
        /// Draws one row: a 500-wide bar, the label left-aligned at its left end (-250) and the
        /// formatted amount right-aligned at its right end (+250).
        /// </summary>
        public void DrawStat(string label, long amount, Vector2 pos)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 16f, 16f, 500f, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            c = game.C_ui_fg1;
            DrawStringSmall(label, pos - Vector2.right * 250f, 0.8f, StringOffset.LEFT, c, 1f);
            c = game.C_ui_fg2;
            DrawStringSmall(game.ConvertToScore2(amount), pos + Vector2.right * 250f, 0.8f, StringOffset.RIGHT, c, 1f);
        }

        /// <summary>
        /// The header gives GetAchievementCount() times new_game_gold and times new_game_plus_gold;
        /// a count of 4 with new_game_gold 250 passes 1000 to ConvertToScore. Then comes one row
        /// per achievement type, 21 apart, starting at -187.
        /// </summary>
        public void DrawAchievementsMenu()
        {
            DrawMenuBackdropCustom("ACHIEVEMENTS", position, 650f, (375f * 1.4f));
            Vector2 pos = position - Vector2.up * 233f;
            Color c = game.C_ui_bg3;
            int acount = game.achievements.GetAchievementCount();
            string gs = game.ConvertToScore(acount * game.new_game_gold) + "/" + game.ConvertToScore(acount * game.new_game_plus_gold);
            DrawStringSmall("EVERY ACHIEVEMENT GIVES STARTING GOLD", pos, 0.8f, StringOffset.CENTER, c, 1f);
            pos.y += 20f;
            DrawStringSmall("CURRENT: " + gs + " (NEW GAME/NEW GAME+)", pos, 0.8f, StringOffset.CENTER, c, 1f);
            pos.y += 26f;
            c = game.C_ui_bg1;
            for (int i = 0; i < (int)AchieveType.NUM_ACHIEVEMENTS; i++)
            {
                DrawAchievementStat(pos, i);
                pos.y += 21f;
            }
            pos.y = position.y + 262.5f;
            // BACK uses id 0 here, not the 10 used by most other menus.
            SelectAndDrawHalfItem("BACK", pos, 0, false);
            // On one platform value, an extra button with id 11 sits 240 to the left of BACK. It
            // is faded and not clickable while GameServices reports inactive.
            if (GameServices.platform == GamePlatform.AMAZON)
            {
                SelectAndDrawHalfItem2("GAMECIRCLE", pos - Vector2.right * 240f, 11, !GameServices.GameServicesActive());
            }
        }

        public void DrawAchievementStat(Vector2 pos, int ach_id)
        {
            Color c;
            Color c1;
            if (game.achievements.achieve_complete[ach_id])
            {
                c = c1 = Color.Lerp(game.C_ui_fg3, game.C_ff2, anim_state2);
                game.DrawQuadUI(pos, 300f, 9f, game.C_ui_fg1, 0.5f * alpha, (int)AtlasIndex.UI_BOXGRADIENT2);
                game.DrawQuadUI(pos + Vector2.up * 9f, 320f, 1f, c, 0.5f * alpha, (int)AtlasIndex.UI_BOXGRADIENT2);
                game.DrawQuadUI(pos - Vector2.up * 09f, 320f, 1f, c, 0.5f * alpha, (int)AtlasIndex.UI_BOXGRADIENT2);
            } else
            {
                c = c1 = game.C_ui_fg2;
                if (ach_id % 2 == 0)
                {
                    game.DrawQuadUI(pos, 300f, 10f, game.C_ui_bg1, 0.5f * alpha, (int)AtlasIndex.UI_BOXGRADIENT2);
                }
            }
            DrawStringSmall(game.achievements.achieve_names[ach_id], pos - Vector2.right * 320f, 0.8f, StringOffset.LEFT, c1, 1f);
            // A value above -1 is formatted at the right end; -1 or lower shows a dash.
            if (game.achievements.achieve_value[ach_id] > -1)
            {
                DrawStringSmall(game.ConvertToScore2(game.achievements.achieve_value[ach_id]), pos + Vector2.right * 320f, 0.8f, StringOffset.RIGHT, c, 1f);
            } else
            {
                DrawStringSmall("-", pos + Vector2.right * 320f, 0.8f, StringOffset.RIGHT, c, 1f);
            }
        }

        /// <summary>
        /// Achievement popup: a filled bar, a wider inverted ring, a header 37 toward the title
        /// side, a thin gradient bar, and display_string on top.
        /// </summary>
        public void DrawAchievementAdd()
        {
            Vector2 pos = position;
            Color c = game.C_ui_fg2;
            c.a = alpha * 0.8f;
            Color c2 = game.C_ui_bg2;
            c2.a = alpha;
            game.DrawQuadBarHorizontal(pos, 55f, 55f, ACH_WIDE, c, (int)AtlasIndex.CIRCLE1);
            game.DrawQuadBarHorizontal(pos, 95f, 95f, ACH_WIDE, c2, (int)AtlasIndex.UI_RING_INVERTED2);
            DrawStringSmall("ACHIEVEMENT UNLOCKED!", pos - Vector2.up * 45f + Vector2.up * 8f, 0.8f, StringOffset.CENTER, game.C_ui_bg1, 1f);
            c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, ACH_WIDE, c, (int)AtlasIndex.UI_RING_GRADIENT3);
            // A fresh Random.Range on each draw gives a new blend every frame, so the text
            // flickers between the two colors. Several routines below use the same pattern.
            c = Color.Lerp(game.C_ui_fg3, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
            DrawStringSmall(display_string, pos, 1.1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// Draws a dark sprite at the element position and a large heading 344 toward the title
        /// side of pos.
        /// </summary>
        public void DrawControlsFrame(Vector2 pos,string s)
        {
            Color c = game.C_ui_bg0;
            game.DrawSpriteUI(position, SMALL_STRING, 10f, c, 0.9f * alpha, (int)AtlasIndex.UI_BOXGRADIENT2);
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
            c.a = alpha * 0.75f;
            Color c2 = game.C_ui_bg2;
            c2 = Color.Lerp(c2, game.C_friendly3, anim_state3);
            c2.a = alpha * 0.75f;
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            c.a = alpha * 1f;
            DrawStringLarge(s, pos - Vector2.up * 350f + Vector2.up * 6f, 1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// fill is the fill fraction, taken from anim_state3, which is set from outside. The fill is
        /// offset so its left edge stays pinned. For fill = 0.5 and length 240, the bar is 120 wide
        /// and its centre moves 60 left.
        /// </summary>
        public void DrawBossHealth()
        {
            Vector2 pos = position;
            // Tablets get a longer bar, 295 instead of 240, and the fill and its offset scale with
            // it.
            float bar_length = (!UnityManager.tablet) ? 240f : 295f;
            float bar_thickness = 20f;
            Color c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, bar_thickness, bar_thickness, bar_length, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            float fill = anim_state3;
            c = game.C_ui_bg3;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, bar_thickness * 0.8f, bar_thickness * 0.8f, bar_length, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            // The fill color is re-randomized each draw. The BOSS label is drawn in C_ui_bg2 over
            // it.
            c = Color.Lerp(game.C_ui_fg3, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
            Color c2 = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos - Vector2.right * ((bar_length*0.5f) - (fill * bar_length*0.5f)), bar_thickness, bar_thickness, bar_length * fill, c, (int)AtlasIndex.UPGRADE_ACTIVE1);
            DrawStringSmall("BOSS", pos, 1.1f, StringOffset.CENTER, c2, 1f);
        }

        /// <summary>
        /// Credit line with a 2-unit shadow. Its color pulses with anim_state2, and Update's scroll
        /// moves its position.
        /// </summary>
        public void DrawCredit()
        {
            Color c = game.C_ui_bg0;
            Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, anim_state2);
            DrawStringSmallShadow(display_string, position, 1.1f, StringOffset.CENTER, c2, c, 1f);
        }

        /// <summary>
        /// Heading for a credits block: a ring bar and shadowed text, both in a color re-randomized
        /// each draw.
        /// </summary>
        public void DrawCreditTitle()
        {
            Vector2 pos = position;
            float bar_length = 300f;
            float bar_thickness = 20f;
            Color c3 = game.C_ui_bg0;
            Color c = Color.Lerp(game.C_ui_fg2, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, bar_thickness, bar_thickness, bar_length, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            DrawStringSmallShadow(display_string, pos, 1.1f, StringOffset.CENTER, c, c3, 1f);
        }

        /// <summary>
        /// Ending message: large shadowed text over a ring-gradient bar and a slightly thicker open
        /// ring. The ring and the text share one flickering color.
        /// </summary>
        public void DrawEnding()
        {
            Vector2 pos = position;
            float bar_length = 400f;
            float bar_thickness = 30f;
            Color c3 = game.C_ui_bg0;
            Color c = game.C_ui_bg3;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, bar_thickness, bar_thickness, bar_length, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, bar_thickness * 1.2f, bar_thickness * 1.2f, bar_length, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            DrawStringLargeShadow(display_string, position, 1f, StringOffset.CENTER, c, c3, 1f);
        }

        /// <summary>
        /// Two blends: the pulse mixes up to 40% toward C_ff2, then anim_state3 pushes further
        /// toward it. At anim_state3 = 1 the text is pure C_ff2 whatever the pulse.
        /// </summary>
        public void DrawJustText()
        {
            Color c = game.C_ui_bg2;
            Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            c2 = Color.Lerp(c2, game.C_ff2, anim_state3);
            DrawStringSmallShadow(display_string, position + Vector2.up * STRING_OFFSET, 1f, StringOffset.CENTER, c2,c, 1f);
        }

        /// <summary>
        /// pause_state picks the screen: 5 is the difficulty picker, 3 and 4 the quit confirmation,
        /// and any other value the main pause list.
        /// </summary>
        public void DrawPauseMenu()
        {
            Vector2 pos = position;
            DrawScreenDarken(game.C_ui_bg0, alpha);
            if (game.pause_state < 3 || game.pause_state > 5)
            {
                DrawMenuBackdropCustom("PAUSE", position, PAUSE_BG, PAUSE_BG);
                pos.y -= 75f;
                // Ids do not follow screen order: RESUME 0, DIFFICULTY 1, OPTIONS 3, QUIT 2.
                SelectAndDrawSmallItem("RESUME", pos, 0, false);
                pos.y += 75f;
                SelectAndDrawSmallItem("DIFFICULTY", pos, 1, false);
                pos.y += 75f;
                SelectAndDrawSmallItem("OPTIONS", pos, 3, false);
                pos.y += 75f;
                SelectAndDrawSmallItem("QUIT", pos, 2, false);
            }
            else if (game.pause_state == 5)
            {
                DrawMenuBackdropCustom("DIFFICULTY", position, PAUSE_BG, PAUSE_BG);
                // Moves 12.5 × 12 = 150 toward the title side, making room for the note before the
                // three difficulty rows.
                pos.y -= 12.5f * 12f;
                DrawStringSmall("RESTARTS LEVEL", pos, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1f);
                pos.y += 75f;
                // The difficulty already in use is faded, which also removes it from mouse
                // hit-testing.
                SelectAndDrawSmallItem("WARM", pos, 0, game.difficulty == 0);
                pos.y += 75f;
                SelectAndDrawSmallItem("HOT", pos, 1, game.difficulty == 1);
                pos.y += 75f;
                SelectAndDrawSmallItem("VOLCANIC", pos, 2, game.difficulty == 2);
                pos.y += 112.5f;
                SelectAndDrawHalfItem("BACK", pos, 3, false);
            }
            else {
                DrawMenuBackdropCustom("QUIT GAME?", position, PAUSE_BG, PAUSE_BG);
                pos.y -= 75f;
                SelectAndDrawSmallItem("YES", pos, 0, false);
                pos.y += 150f;
                SelectAndDrawSmallItem("NO", pos, 1, false);
            }
        }
        /// <summary>
        /// Scorched runs get a results sheet. Otherwise pause_state below 3 shows the death menu
        /// and higher values show the quit confirmation.
        /// </summary>
        public void DrawDiedMenu()
        {
            Vector2 pos = position;
            DrawScreenDarken(game.C_ui_bg0, alpha);
            if (game.scorched_mode)
            {
                DrawMenuBackdropCustom(game.GetScorchedLevelName(game.scorched_level), position, 500f, 525f);
                // Moves 12.5 × 16.5 = 206.25 toward the title side. The gold total is drawn over a
                // solid ring there, followed by four score parts and three lifetime stats in rows
                // 35 apart.
                pos.y -= 12.5f * 16.5f;
                Color c = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, UnityEngine.Random.Range(0f, 1f));
                c.a = alpha * 1f;
                game.DrawQuadBarHorizontal(pos, 25f, 25f, 200f, c, (int)AtlasIndex.UI_RING_SOLID);
                DrawGoldPos(pos);
                pos.y += 50f;
                DrawStringSmall("SCORING BREAKDOWN", pos, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1f);
                pos.y += 30f;
                DrawStat("GOLD COLLECTED", game.s_bonus_collected * 10L, pos);
                pos.y += 35f;
                DrawStat("DESTRUCTION BONUS", game.s_bonus_complete * 10L, pos);
                pos.y += 35f;
                DrawStat("HEALTH BONUS", game.s_bonus_health * 10L, pos);
                pos.y += 35f;
                DrawStat("DIFFICULTY BONUS", game.s_bonus_difficulty * 10L, pos);
                pos.y += 45f;
                DrawStringSmall("LIFETIME STATS", pos, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1f);
                pos.y += 30f;
                DrawStat("BEST SCORE", game.scorched_best_gold[game.scorched_level] * 10L, pos);
                pos.y += 35f;
                DrawStat("TOTAL SCORE", game.scorched_total_gold[game.scorched_level] * 10L, pos);
                pos.y += 35f;
                DrawStat("TIMES PLAYED", game.scorched_times_played[game.scorched_level], pos);
                // Buttons sit at fixed offsets, +187.5 and +262.5, whatever the stat rows used.
                pos.y = position.y + 187.5f;
                SelectAndDrawSmallItem("RESTART LEVEL", pos, 0, false);
                pos.y += 75f;
                SelectAndDrawSmallItem("BACK TO MENU", pos, 1, false);
            }
            else if (game.pause_state < 3)
            {
                DrawMenuBackdropCustom("YOU DIED", position, PAUSE_BG, PAUSE_BG);
                pos.y -= 75f;
                SelectAndDrawSmallItem("RESTART LEVEL", pos, 0, false);
                pos.y += 150f;
                SelectAndDrawSmallItem("QUIT", pos, 1, false);
            }
            else
            {
                DrawMenuBackdropCustom("QUIT GAME?", position, PAUSE_BG, PAUSE_BG);
                pos.y -= 75f;
                SelectAndDrawSmallItem("YES", pos, 0, false);
                pos.y += 150f;
                SelectAndDrawSmallItem("NO", pos, 1, false);
            }
        }
        public void DrawControlMenu()
        {
        }

        /// <summary>
        /// The text blends 0.6 to 1 of the way toward C_ff2, the reverse of DrawSmallMessage's 0 to
        /// 0.4, so it reads mostly as the flash color.
        /// </summary>
        public void DrawSmallMessageFull(string s, Vector2 pos)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, (1f - anim_state2 * 0.4f));
            DrawStringSmall(s, pos + Vector2.up * 3f, 1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// sub_state 10 and 3 take priority over menu_state, and each shows a two-button prompt in
        /// the default backdrop. Otherwise menu_state selects the title menu, difficulty, slot
        /// lists, ship config, slot conflict or confirm screen.
        /// </summary>
        public void DrawMainMenu()
        {
            Color c = game.C_ui_fg3;
            Vector2 pos;
            if (game.sub_state == 10)
            {
                DrawMenuBackdropDefault("EXIT INFERNO+?");
                pos = position - Vector2.up * MENU_OFFSET;
                SelectAndDrawSmallItem("EXIT", pos, 0, false);
                pos.y += 150f;
                SelectAndDrawSmallItem("CANCEL", pos, 1, false);
            }
            else if (game.sub_state == 3)
            {
                DrawMenuBackdropDefault("RATE INFERNO+?");
                pos = position - Vector2.up * MENU_OFFSET;
                SelectAndDrawSmallItem("RATE IT", pos, 0, false);
                pos.y += 150f;
                // The second label changes when rate_the_game_time is exactly 5400; both labels
                // use id 1.
                SelectAndDrawSmallItem((game.rate_the_game_time != 5400) ? "NOT NOW" : "NO THANKS", pos, 1, false);
            }
            else
            {
                switch (game.menu_state)
                {
                    case 0:
                    case 9:
                        DrawMenuBackdropDefault(string.Empty);
                        c = Color.Lerp(game.C_ui_fg3, game.C_ui_fg2, anim_state2);
                        pos = position - Vector2.up * 262.5f;
                        // Three title sprites are layered at one spot; only the middle layer uses
                        // the pulsing color c.
                        game.DrawSpriteUI(pos, 0.5f, 0.5f, game.C_ui_fg1, alpha, (int)AtlasIndex.TITLE3);
                        game.DrawSpriteUI(pos, 0.5f, 0.5f, c, alpha, (int)AtlasIndex.TITLE2);
                        game.DrawSpriteUI(pos, 0.5f, 0.5f, game.C_ui_bg3, alpha, (int)AtlasIndex.TITLE1);
                        pos.y += MENU_OFFSET;
                        SelectAndDrawSmallItem("NEW GAME", pos, 0, false);
                        pos.y += MENU_OFFSET;
                        // In trial mode the second row moves 20 further and becomes BUY GAME (id
                        // 9) with a note before it. In the full game it is NEW GAME+ (id 1), faded
                        // until can_new_game_plus.
                        if (GameServices.IsTrialModeFrame())
                        {
                            pos.y += 20f;
                            DrawStringSmall("5 LEVEL LIMIT IN TRIAL - 40 LEVELS IN FULL GAME", pos - Vector2.up * 44f, 0.8f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                            SelectAndDrawHalfItem2("BUY GAME", pos, 9, false);
                        }
                        else
                        {
                            SelectAndDrawSmallItem("NEW GAME+", pos, 1, !game.can_new_game_plus);
                        }
                        pos.y += MENU_OFFSET;
                        SelectAndDrawSmallItem("CONTINUE", pos, 2, !game.can_continue);
                        pos.y += MENU_OFFSET;
                        SelectAndDrawSmallItem("SCORCHED MODE", pos, 7, false);
                        pos.y += MENU_OFFSET;
                        SelectAndDrawSmallItem("ACHIEVEMENTS", pos, 3, false);
                        pos.y += MENU_OFFSET;
                        // OPTIONS and MORE GAMES share a row at 75 × 1.44 = 108 either side of
                        // centre. The second shift is doubled to undo the first.
                        pos.x -= MENU_OFFSET * 1.44f;
                        SelectAndDrawHalfItem2("OPTIONS", pos, 4, false);
                        pos.x += MENU_OFFSET * 1.44f * 2;
                        SelectAndDrawHalfItem2("MORE GAMES", pos, 5, false);
                        // NEW! appears over MORE GAMES when MoreGames.NewGameExists(4) is true,
                        // pulsing like the other badges.
                        if (MoreGames.NewGameExists(4))
                        {
                            c = Color.Lerp(game.C_ui_fg3, game.C_ui_fg2, anim_state2);
                            DrawStringSmall("NEW!", pos - Vector2.up * 18f, 0.7f, StringOffset.CENTER, c, 1f);
                        }
                        c = game.C_ui_fg1;
                        pos.y += MENU_OFFSET;
                        pos.x = position.x;
                        // The version line is hit-tested as a 200 × 50 box with id 6 but drawn
                        // only as text, which changes color when selected.
                        TestMouseInRect(pos, UPGRADE_BAR, 25f, 6);
                        if (game.menu_selection == 6)
                        {
                            c = game.C_ui_fg2;
                        }
                        else
                        {
                            c = game.C_ui_bg3;
                        }
                        DrawStringSmall("VERSION 1.03", pos, 0.8f, StringOffset.CENTER, c, 1f);
                        break;
                    case 1:
                        DrawMenuBackdropDefault("DIFFICULTY");
                        pos = position - Vector2.up * MENU_OFFSET;
                        // The starting-level picker appears with cheats on, or when level select
                        // is unlocked for the current mode: level_select for a new game,
                        // level_select_plus for NEW GAME+.
                        if (game.cheats || (((!game.new_game_plus) && game.level_select) || ((game.new_game_plus && game.level_select_plus))))
                        {
                            // The picker shifts the layout: pos goes from -75 to -150 for the
                            // readout, then +150 to 0. WARM therefore moves from -75 to 0, and the
                            // rest follow.
                            pos.y -= MENU_OFFSET;
                            DrawStringSmall("STARTING LEVEL", pos - Vector2.up * 38f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
                            c = game.C_ui_fg1;
                            c.a = alpha;
                            game.DrawQuadBarHorizontal(pos, 20f, 20f, 55, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
                            DrawStringSmall(game.wave_num.ToString(), pos + Vector2.up * 0.8f, 1.3f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                            // -5 is id 5 and +5 is id 4, placed 100 either side of the wave
                            // number.
                            SelectAndDrawMiniItem("-5", pos - Vector2.right * UPGRADE_BAR, 5, false);
                            SelectAndDrawMiniItem("+5", pos + Vector2.right * UPGRADE_BAR, 4, false);
                            DrawStringSmall("STARTING GOLD: " + game.ConvertToScore(game.starting_gold), pos + Vector2.up * 38f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
                            pos.y += 150f;
                        }
                        SelectAndDrawSmallItem("WARM", pos, 0, false);
                        pos.y += MENU_OFFSET;
                        SelectAndDrawSmallItem("HOT", pos, 1, false);
                        pos.y += MENU_OFFSET;
                        SelectAndDrawSmallItem("VOLCANIC", pos, 2, false);
                        pos.y = position.y + 262.5f;
                        SelectAndDrawHalfItem("BACK", pos, 3, false);
                        break;
                    case 2:
                        DrawMenuBackdropDefault("SAVE SLOT");
                        pos = position - Vector2.up * (2f * MENU_OFFSET);
                        // Each of five slots shows LEVEL n, a + for NEW GAME+, and the gold in
                        // brackets, with the difficulty name at half alpha 19 further on. A level
                        // of 0 or less shows EMPTY. Slot ids are the slot index 0 to 4, and BACK
                        // is 10.
                        for (int num = 0; num < 5; num++)
                        {
                            string s = string.Empty;
                            if (game.slot[num].level > 0)
                            {
                                s = "LEVEL " + game.slot[num].level.ToString() + (game.slot[num].new_game_plus ? "+" : string.Empty) + " (";
                                // Totals under 1000 are formatted as they are. Larger ones are
                                // divided by 100 with integer division before ConvertToScore2 and
                                // get a K; for example, 25000 passes 250.
                                if (game.slot[num].total_gold < 1000)
                                {
                                    s += game.ConvertToScore(game.slot[num].total_gold) + ")";
                                }
                                else
                                {
                                    s += game.ConvertToScore2(game.slot[num].total_gold / 100) + "K)";
                                }
                                SelectAndDrawSmallItem(s, pos, num, false);
                                DrawStringSmall(game.GetDifficultyName(game.slot[num].difficulty), pos + Vector2.up * 19f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 0.5f);
                            }
                            else {
                                s = "EMPTY";
                                SelectAndDrawSmallItem(s, pos, num, false);
                            }
                            pos.y += MENU_OFFSET;
                        }
                        pos.y = position.y + 262.5f;
                        SelectAndDrawHalfItem("BACK", pos, 10, false);
                        break;
                    case 4:
                        DrawMenuBackdropDefault("OVERWRITE?");
                        pos = position - Vector2.up * MENU_OFFSET;
                        SelectAndDrawSmallItem("YES", pos, 0, false);
                        pos.y += 150f;
                        SelectAndDrawSmallItem("NO", pos, 1, false);
                        break;
                    case 5:
                        DrawMenuBackdropDefault("LOAD GAME");
                        pos = position - Vector2.up * (2f * MENU_OFFSET);
                        for (int num = 0; num < 5; num++)
                        {
                            string s = string.Empty;
                            if (game.slot[num].level > 0)
                            {
                                s = "LEVEL " + game.slot[num].level.ToString() + (game.slot[num].new_game_plus ? "+" : string.Empty) + " (";
                                if (game.slot[num].total_gold < 1000)
                                {
                                    s += game.ConvertToScore(game.slot[num].total_gold) + ")";
                                }
                                else
                                {
                                    s += game.ConvertToScore2(game.slot[num].total_gold / 100) + "K)";
                                }
                                // When loading, trial mode fades slots saved beyond level 5, and
                                // empty slots below are always faded, so neither can be clicked.
                                SelectAndDrawSmallItem(s, pos, num, GameServices.IsTrialModeFrame() && game.slot[num].level > 5);
                                DrawStringSmall(game.GetDifficultyName(game.slot[num].difficulty), pos + Vector2.up * 19f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 0.5f);
                            }
                            else {
                                s = "EMPTY";
                                SelectAndDrawSmallItem(s, pos, num, true);
                            }
                            pos.y += MENU_OFFSET;
                        }
                        pos.y = position.y + 262.5f;
                        SelectAndDrawHalfItem("BACK", pos, 10, false);
                        break;
                    case 6:
                        DrawMenuBackdropCustom("SHIP CONFIG", position, 650f, (375f * 1.4f));
                        // Four configs in a 2 × 2 grid: ships 0 and 1 in the left column at -112.5
                        // and +112.5, ships 2 and 3 in the right column. Each card's button id is
                        // its ship index.
                        pos = position - Vector2.up * 112.5f - Vector2.right * MENU_SPLIT;
                        DrawShipConfig(pos, 0);
                        pos.y += 225f;
                        DrawShipConfig(pos, 1);
                        pos = position - Vector2.up * 112.5f + Vector2.right * MENU_SPLIT;
                        DrawShipConfig(pos, 2);
                        pos.y += 225f;
                        DrawShipConfig(pos, 3);
                        pos.y = position.y + 262.5f;
                        pos.x = position.x + MENU_SPLIT;
                        // START (id 9) is faded while ship_config is negative, meaning no ship is
                        // chosen.
                        SelectAndDrawSmallItem("START", pos, 9, game.ship_config < 0);
                        pos.x = position.x - MENU_SPLIT;
                        SelectAndDrawHalfItem("BACK", pos, 10, false);
                        break;
                    case 7:
                        DrawMenuBackdropCustom("SLOT CONFLICT", position, 650f, (375f * 1.4f));
                        pos = position - Vector2.up * 262.5f;
                        DrawStringSmall("LOCAL AND ICLOUD SAVE SLOTS DO NOT MATCH", pos + Vector2.up * 30f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
                        DrawStringSmall("CHOOSE WHICH TO USE (WILL BE USED FOR BOTH)", pos + Vector2.up * 50f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
                        pos = position - Vector2.up * 150f;
                        pos.x = position.x - MENU_SPLIT;
                        SelectAndDrawSmallItem("LOCAL SLOTS", pos, 0, false);
                        pos.x = position.x + MENU_SPLIT;
                        SelectAndDrawSmallItem("ICLOUD SLOTS", pos, 1, false);
                        pos.x = position.x;
                        pos.y += 67.5f;
                        // Five rows 67.5 apart, with the local slot on the left and the cloud slot
                        // on the right. These rows are display only and have no selection ids.
                        for (int num = 0; num < 5; num++)
                        {
                            DrawSlot(pos - Vector2.right * MENU_SPLIT, game.slot[num].level, game.slot[num].new_game_plus, game.slot[num].total_gold, game.slot[num].difficulty);
                            DrawSlot(pos + Vector2.right * MENU_SPLIT, game.cloud_slot[num].level, game.cloud_slot[num].new_game_plus, game.cloud_slot[num].total_gold, game.cloud_slot[num].difficulty);
                            pos.y += 67.5f;
                        }
                        pos.y = position.y + 262.5f;
                        SelectAndDrawHalfItem("BACK", pos, 10, false);
                        break;
                    case 8:
                        DrawMenuBackdropCustom("CONFIRM", position, 650f, (375f * 1.4f));
                        pos = position - Vector2.up * 262.5f;
                        // use_local chooses which of the two slot sets the prompt names.
                        if (game.use_local)
                        {
                            DrawStringSmall("USE LOCAL SAVE SLOTS?", pos + Vector2.up * 30f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
                        }
                        else {
                            DrawStringSmall("USE ICLOUD SAVE SLOTS?", pos + Vector2.up * 30f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1f);
                        }
                        pos = position - Vector2.up * (2f * MENU_OFFSET);
                        SelectAndDrawSmallItem("YES", pos, 0, false);
                        pos.y += 150f;
                        SelectAndDrawSmallItem("NO", pos, 1, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Draws one read-only slot summary on a 240-wide solid bar (100 × 2.4). A level above 0
        /// shows level, + and gold with difficulty; any other level shows EMPTY.
        /// </summary>
        public void DrawSlot(Vector2 pos, int level, bool ngp, int gold, int diff)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, MINI_THICK, MINI_THICK, UPGRADE_BAR * 2.4f, c, (int)AtlasIndex.UI_RING_SOLID);
            if (level > 0)
            {
                string s = "LEVEL " + level.ToString() + (ngp ? "+" : string.Empty);
                DrawStringSmall(s, pos - Vector2.up * 10f, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                // diff indexes game.difficulty_string directly, so it must be a valid index into
                // that array.
                s = string.Empty + game.ConvertToScore(gold) + " - " + game.difficulty_string[diff];
                DrawStringSmall(s, pos + Vector2.up * SMALL_STRING, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1f);
            } else {
                DrawStringSmall("EMPTY", pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
            }
        }

        /// <summary>
        /// One ship card: the chosen ship gets a filled frame, a glow behind its icon and a
        /// flickering color, while others use C_ui_bg2. Weapon and shield names come from
        /// GetConfig1 and GetConfig2, and the name button sits at +65 with the ship index as its
        /// id.
        /// </summary>
        public void DrawShipConfig(Vector2 pos, int ship)
        {
            Color c;
            if (game.ship_config == ship)
            {
                c = game.C_ui_bg1;
                c.a = 0.8f * alpha;
                game.DrawFrameFullCenter(pos, 40f, 40f, 256f, 130f, c, (int)AtlasIndex.CIRCLE1);
            }
            c = (game.ship_config != ship) ? game.C_ui_bg2 : Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, UnityEngine.Random.Range(0f, 1f));
            c.a = alpha;
            game.DrawFrameCenter(pos, 40f, 40f, 256f, 130f, c, (int)AtlasIndex.UI_RING_GRADIENT3);
            Vector2 pos2 = pos - Vector2.up * 40f - Vector2.right * UPGRADE_BAR;
            if (game.ship_config == ship)
            {
                game.DrawQuadUI(pos2, 55f, 55f, c, 0.6f * alpha, (int)AtlasIndex.DOT_GLOW1);
            }
            // The icon index is PLAYER_FILL1 + ship, so the ship sprites must be consecutive atlas
            // entries starting there.
            game.DrawQuadUI(pos2, 48f, 48f, c, 1f * alpha, (int)AtlasIndex.PLAYER_FILL1 + ship);
            pos2.x = pos.x - 27f;
            DrawStringSmall("WEAPON", pos2 - Vector2.up * 30f, 0.8f, StringOffset.LEFT, game.C_ui_bg3, 1f);
            DrawStringSmall("  " + GetConfig1(ship), pos2 - Vector2.up * 10f, 0.8f, StringOffset.LEFT, c, 1f);
            DrawStringSmall("SHIELD", pos2 + Vector2.up * 10f, 0.8f, StringOffset.LEFT, game.C_ui_bg3, 1f);
            DrawStringSmall("  " + GetConfig2(ship), pos2 + Vector2.up * 30f, 0.8f, StringOffset.LEFT, c, 1f);
            SelectAndDrawSmallItem(game.ShipName(ship), pos + Vector2.up * 65.0f, ship, false);
            // During gameplay, ships other than the current one show the difficulty's ship switch
            // price.
            if (game.game_state == GameState.GS_GAMEPLAY && ship != game.ship_config)
            {
                DrawGoldMedium(pos + Vector2.up * 16f + Vector2.right * 25f, game.d_ship_price[game.difficulty]);
            }
        }

        /// <summary>
        /// Square 525 frame centred on the screen, not on the element.
        /// </summary>
        public void DrawMenuBackdropDefault(string s)
        {
            DrawMenuBackdropCustom(s,RGame.SCREEN_CENTER, 375f*1.4f, 375f * 1.4f);
        }

        /// <summary>
        /// The position parameter hides the field of the same name, so the frame and title follow
        /// the argument. The fill tint blends with anim_state3 at 80% of alpha, and a slightly
        /// smaller ring frame is drawn over it.
        /// </summary>
        public void DrawMenuBackdropCustom(string s, Vector2 position, float w, float h)
        {
            Color c = Color.Lerp(game.C_ui_bg0, game.C_ui_bg1, anim_state3);
            c.a = alpha * 0.8f;
            Color c2 = game.C_ui_fg1;
            c2.a = alpha;
            game.DrawFrameFullCenter(position, 48f, 48f, w, h, c, (int)AtlasIndex.CIRCLE1);
            game.DrawFrameCenter(position, 46f, 46f, w, h, c2, (int)AtlasIndex.UI_RING_GRADIENT3);
            if (s != string.Empty)
            {
                // The title is centred on the frame's edge half the height toward smaller y; an
                // empty string draws no title.
                DrawTitle(s, position - Vector2.up * (h * 0.5f), w);
            }
        }

        /// <summary>
        /// Draws a 300-wide open ring bar behind 1.3-scale text nudged 0.8 along y.
        /// </summary>
        public void DrawTitle(string s, Vector2 pos, float w)
        {
            Color c = game.C_ui_fg1;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 20f, 20f, 300f, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            DrawStringSmall(s, pos + Vector2.up * 0.8f, 1.3f, StringOffset.CENTER, game.C_ui_fg2, 1f);
        }

        /// <summary>
        /// Draws s2 half a mini thickness (14) toward larger y from pos, in C_ui_bg3 instead of
        /// C_ui_fg3 when darken is true.
        /// </summary>
        public void DrawMiniTitle(Vector2 pos, string s1, string s2, bool darken)
        {
            pos.y = pos.y + MINI_THICK * 0.5f;
            Color c = (!darken) ? game.C_ui_fg3 : game.C_ui_bg3;
            DrawStringSmall(s2, pos, 0.8f, StringOffset.CENTER, c, 1f);
        }
        
        /// <summary>
        /// Weapon name for configs 0 to 3: 0 and 3 are HOMING, 1 and 2 are REFLEX, and any other
        /// value gives an empty string.
        /// </summary>
        public string GetConfig1(int config)
        {
            switch (config)
            {
                case 0:
                    return "HOMING";
                case 1:
                    return "REFLEX";
                case 2:
                    return "REFLEX";
                case 3:
                    return "HOMING";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Shield name for configs 0 to 3: 0 and 2 are REPULSOR, 1 and 3 are ELECTROCUTE. Together
        /// with GetConfig1, the four configs cover each weapon and shield pairing once.
        /// </summary>
        public string GetConfig2(int config)
        {
            switch (config)
            {
                case 0:
                    return "REPULSOR";
                case 1:
                    return "ELECTROCUTE";
                case 2:
                    return "REPULSOR";
                case 3:
                    return "ELECTROCUTE";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Covers a 1000 × 800 area at screen centre at 90% of the given alpha. Pause, death,
        /// options and shop screens draw it behind their backdrops.
        /// </summary>
        public void DrawScreenDarken(Color c,float a)
        {
            game.DrawQuadUI(RGame.SCREEN_CENTER, 1000f, 800f, c, a *0.9f, (int)AtlasIndex.UI_BOX128);
        }

        /// <summary>
        /// Shop overlay: menu_state picks both a title and a sub-screen. The sub-screens cover
        /// upgrades and their unlock confirm, the shop hub, ship config, items, purchase and
        /// ship-switch confirms, and the insufficient-funds screens. The gold readout is hidden in
        /// scorched mode.
        /// </summary>
        public void DrawShopPlayer()
        {
            Vector2 pos = position - Vector2.up * 247.5f;

            // Stores the first player in the player field on every draw; the items screen reads
            // ammo counts from it.
            player = game.player_manager.player[0];
            string s =string.Empty;
            int active;
            int i;
            int slot;
            // menu_state 2, 7 and 9 all use the title ERROR. A value with no case leaves the title
            // empty, and DrawMenuBackdropCustom then draws no title bar.
            switch (game.menu_state)
            {
                case 0:
                    s = "UPGRADES";
                    break;
                case 1:
                    s = "UNLOCK?";
                    break;
                case 2:
                    s = "ERROR";
                    break;
                case 3:
                    s = "SHOP";
                    break;
                case 4:
                    s = "SHIP CONFIG";
                    break;
                case 5:
                    s = "ITEMS";
                    break;
                case 6:
                    s = "PURCHASE?";
                    break;
                case 7:
                    s = "ERROR";
                    break;
                case 8:
                    s = "CHANGE SHIP?";
                    break;
                case 9:
                    s = "ERROR";
                    break;
            }

            DrawScreenDarken(game.C_ui_bg0, alpha);
            DrawMenuBackdropCustom(s,position, 800f, (375f * 1.4f));
            if (!game.scorched_mode)
            {
                DrawGoldPos(position - Vector2.up * 262.5f - Vector2.right * (375f * 0.8f));
            }
            switch (game.menu_state)
            {
                case 0:
                    DrawMiniTitle(pos, string.Empty, "UPGRADE POINTS: " + game.player_points_remaining.ToString(), (game.player_points_remaining < 1));
                    if (!game.scorched_mode)
                    {
                        DrawConfirmToggle(position - Vector2.up * 262.5f + Vector2.right * 338.0f);
                    }
                    // Upgrade slots 0 to 4 fill the left column at -225, and the rest, up to
                    // UPGRADE_TOTAL, fill the right column at +225. Rows are 90 apart, starting
                    // 185 toward the title side.
                    pos.y = position.y - MENU_SPLIT - 5f;
                    pos.x = position.x - 225f;
                    for (i = 0; i < 5; i++)
                    {
                        active = game.GetUpgrade(i);
                        DrawUpgrade2(pos, game.upgrade_unlocks[i], active, i);
                        pos.y += UPGRADE_OFFSET;
                    }
                    pos.y = position.y - MENU_SPLIT - 5f;
                    pos.x = position.x + 225f;
                    for (slot = 5; slot < RGame.UPGRADE_TOTAL; slot++)
                    {
                        active = game.GetUpgrade(slot);
                        DrawUpgrade2(pos, game.upgrade_unlocks[slot], active, slot);
                        pos.y += UPGRADE_OFFSET;
                    }
                    pos.x = position.x;
                    pos.y = position.y + 262.5f;
                    // The finish button is id 30 and reads START in scorched mode, DONE otherwise.
                    SelectAndDrawSmallItem(!game.scorched_mode ? "DONE" : "START", pos, 30, false);
                    break;
                case 1:
                    // The level offered is the current unlock count plus one, so a slot with 1
                    // unlock asks for LVL 2.
                    string m = "UNLOCK " + game.GetUpgradeName(game.slot_selection) + " -  LVL " + (game.upgrade_unlocks[game.slot_selection] + 1).ToString() + "?";
                    DrawMiniTitle(pos, string.Empty, m, false);
                    pos.y = position.y - 206.25f;
                    DrawGoldMedium(pos,game.GetNextUpgradePrice(game.slot_selection));
                    pos.y = position.y - MENU_OFFSET;
                    SelectAndDrawSmallItem("YES", pos, 0, false);
                    pos.y += 150f;
                    SelectAndDrawSmallItem("NO", pos, 1, false);
                    break;
                case 2:
                    m = "INSUFFICIENT FUNDS";
                    DrawMiniTitle(pos, string.Empty, m, false);
                    pos.y = position.y;
                    SelectAndDrawSmallItem("BACK", pos, 0, false);
                    break;
                case 3:
                    pos.y = position.y - 112.5f;
                    // The hub adds the remaining points in brackets when above 0. Ids are 0, 1 and
                    // 2 for the three sections and 10 for EXIT SHOP.
                    SelectAndDrawSmallItem("UPGRADES" + ((game.player_points_remaining <= 0) ? string.Empty : " (" + game.player_points_remaining.ToString() + ")"), pos, 0, false);
                    pos.y += 112.5f;
                    SelectAndDrawSmallItem("ITEMS", pos, 1, false);
                    pos.y += 112.5f;
                    SelectAndDrawSmallItem("SHIP CONFIG", pos, 2, false);
                    pos.y += 150f;
                    SelectAndDrawSmallItem("EXIT SHOP", pos, 10, false);
                    break;
                case 4:
                    DrawConfirmToggle(position - Vector2.up * 262.5f + Vector2.right * 338.0f);
                    pos = position - Vector2.up * 112.5f - Vector2.right * MENU_SPLIT;
                    DrawShipConfig(pos, 0);
                    pos.y += 225f;
                    DrawShipConfig(pos, 1);
                    pos = position - Vector2.up * 112.5f + Vector2.right * MENU_SPLIT;
                    DrawShipConfig(pos, 2);
                    pos.y += 225f;
                    DrawShipConfig(pos, 3);
                    pos.y = position.y + 262.5f;
                    pos.x = position.x;
                    SelectAndDrawSmallItem("DONE", pos, 10, false);
                    break;
                case 5:
                    DrawConfirmToggle(position - Vector2.up * 262.5f + Vector2.right * 338.0f);
                    pos.y = position.y - 150f;
                    // Drones sell 5 per purchase at five times the unit price and stop at 95 held;
                    // bombs and keys sell singly up to 10. The selection id and icon follow.
                    DrawItem(pos, "DRONES", 5, player.ammo_drones, game.d_drone_price[game.difficulty] * 5, 95, 0, (int)AtlasIndex.AMMO_ICON_DRONE);
                    pos.y += 150f;
                    DrawItem(pos, "BOMBS", 1, player.ammo_bombs, game.d_bomb_price[game.difficulty], 10, 1, (int)AtlasIndex.AMMO_ICON_BOMB);
                    pos.y += 150f;
                    DrawItem(pos, "KEYS", 1, player.ammo_keys, game.d_key_price[game.difficulty], 10, 2, (int)AtlasIndex.AMMO_ICON_KEY);
                    pos.y = position.y + 262.5f;
                    pos.x = position.x;
                    SelectAndDrawSmallItem("DONE", pos, 10, false);
                    break;
                case 6:
                    m = "PURCHASE " + game.GetItemName(game.item_selection) + "?";
                    DrawMiniTitle(pos, string.Empty, m, false);
                    pos.y = position.y - 206.25f;
                    DrawGoldMedium(pos, game.GetItemPrice(game.item_selection));
                    pos.y = position.y - MENU_OFFSET;
                    SelectAndDrawSmallItem("YES", pos, 0, false);
                    pos.y += 150f;
                    SelectAndDrawSmallItem("NO", pos, 1, false);
                    break;
                // Ship switch confirm: item_selection is passed to ShipName here, and the price is
                // the difficulty's ship price.
                case 8:
                    m = "SWITCH TO " + game.ShipName(game.item_selection) + " CONFIG";
                    DrawMiniTitle(pos, string.Empty, m, false);
                    pos.y = position.y - 206.25f;
                    DrawGoldMedium(pos + Vector2.right * 25f, game.d_ship_price[game.difficulty]);
                    pos.y = position.y - MENU_OFFSET;
                    SelectAndDrawSmallItem("YES", pos, 0, false);
                    pos.y += 150f;
                    SelectAndDrawSmallItem("NO", pos, 1, false);
                    break;
                // Both failed purchases share the insufficient-funds screen with a single BACK at
                // id 0.
                case 7:
                case 9:
                    m = "INSUFFICIENT FUNDS";
                    DrawMiniTitle(pos, string.Empty, m, false);
                    pos.y = position.y;
                    SelectAndDrawSmallItem("BACK", pos, 0, false);
                    break;
            }
        }

        /// <summary>
        /// The toggle's hit area is a half button with an empty label and id 40. A ring 64 to the
        /// right gets a flickering dot when confirm_gold is on, and CONFIRM? is drawn 20 left of
        /// the button centre.
        /// </summary>
        public void DrawConfirmToggle(Vector2 pos)
        {
            SelectAndDrawHalfItem(string.Empty, pos, 40, false);
            pos.x = pos.x + 64f;
            game.DrawQuadUI(pos, 20f, 20f, game.C_ui_fg2, alpha, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            if (game.confirm_gold)
            {
                Color c = Color.Lerp(game.C_ui_fg3, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
                game.DrawQuadUI(pos, 23f, 23f, c, alpha, (int)AtlasIndex.UPGRADE_ACTIVE1);
            }
            pos.x = pos.x - 84f;
            DrawStringSmall("CONFIRM?", pos, 0.8f, StringOffset.CENTER, game.C_ui_fg2, 1f);
        }

        /// <summary>
        /// Draws the gold icon at -70 and the amount left-aligned from -45, so the readout extends
        /// to the right of pos.
        /// </summary>
        public void DrawGoldMedium(Vector2 pos, int gold)
        {
            Color c = game.C_ui_fg2;
            game.DrawSpriteUI(pos - Vector2.right * 70f, 0.5f, 0.5f, c, alpha, (int)AtlasIndex.GOLD1);
            DrawStringSmall(game.ConvertToScore(gold), pos - Vector2.right * ITEM_SPACING, 1.1f, StringOffset.LEFT, c, 1f);
        }

        /// <summary>
        /// One shop row in a 512 × 50 frame. The icon (-256) and name sit on the -25 line, and the
        /// held count and the price (+128) on the +25 line. BUY sits at +128 on the -25 line.
        /// </summary>
        public void DrawItem(Vector2 pos, string s, int count, int p_count, int cost, int max, int selection, int tex)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawFrameCenter(pos, 40f,40f,256f * 2f, 50f * 1f, c, (int)AtlasIndex.UI_RING_GRADIENT3);
            c = game.C_ui_fg2;
            Vector2 pos2 = pos - Vector2.up * 25f - Vector2.right * SMALL_WIDE;
            game.DrawQuadUI(pos2 , LARGE_STRING, LARGE_STRING, c, 1f * alpha, tex);
            pos2.x += ITEM_SPACING;
            DrawStringSmall(s, pos2, 1.1f, StringOffset.LEFT, c, 1f);
            c = game.C_ui_fg1;
            pos2 = pos2 - Vector2.right * ITEM_SPACING + Vector2.up * 50f;
            DrawStringSmall("YOUR " + s + ": " + p_count.ToString(), pos2, 0.8f, StringOffset.LEFT, c, 1f);
            pos2.x = pos.x + MINI_WIDE;
            DrawGoldMedium(pos2, cost);
            pos2 = pos2 - Vector2.up * 50f;
            // BUY is faded and not clickable once the held count reaches max; with 95 drones held
            // and max 95, no further pack can be chosen.
            SelectAndDrawSmallItem("BUY " + count.ToString(), pos2, selection, p_count >= max);
        }

        /// <summary>
        /// One upgrade row: a name button with id slot, two level bars, and a level button with id
        /// slot + 10. Each bar is filled when active exceeds its index, and otherwise reads LOCKED
        /// when unlock does not exceed it.
        /// </summary>
        public void DrawUpgrade2(Vector2 pos,int unlock, int active,int slot)
        {
            string s2 = game.ConvertToScore(game.GetNextUpgradePrice(slot));
            string s = game.GetUpgradeName(slot);
            Color c;
            Vector2 pos2 = pos - Vector2.right * 46.08f;
            // The name button is faded, and so not clickable, in scorched mode or while unlock is
            // below 1.
            SelectAndDrawSmallItem(s, pos2,slot, game.scorched_mode || unlock < 1);
            // The bars sit 110.08 left of pos and 40 toward larger y; the second is 128 to the
            // right of the first, at +17.92.
            pos2.x = pos2.x - 64f;
            pos2.y = pos2.y + 40f;
            c = game.C_ui_bg3;
            c.a = alpha;
            Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, UnityEngine.Random.Range(0f, 1f));
            c2.a = alpha;
            game.DrawQuadBarHorizontal(pos2, 11f, 11f, UPGRADE_BAR, c, (int)AtlasIndex.UI_RING_GRADIENT3);
            if (active > 0)
            {
                game.DrawQuadBarHorizontal(pos2, LARGE_STRING * 0.625f, LARGE_STRING * 0.625f, UPGRADE_BAR, c2, (int)AtlasIndex.UPGRADE_ACTIVE1);
            }
            else if (unlock < 1)
            {
                DrawStringSmall("LOCKED", pos2, 0.8f,StringOffset.CENTER,c, 1f);
            }
            pos2.x = pos2.x + MINI_WIDE;
            game.DrawQuadBarHorizontal(pos2, 11f, 11f, UPGRADE_BAR, c, (int)AtlasIndex.UI_RING_GRADIENT3);
            if (active > 1)
            {
                game.DrawQuadBarHorizontal(pos2, LARGE_STRING*0.625f, LARGE_STRING * 0.625f, UPGRADE_BAR, c2, (int)AtlasIndex.UPGRADE_ACTIVE1);
            }
            else if (unlock < 2)
            {
                DrawStringSmall("LOCKED",pos2,0.8f,StringOffset.CENTER,c, 1f);
            }
            pos2.x = pos.x + 161.28f;
            pos2.y = pos.y;
            // While unlock is below 2, the level button offers LVL unlock + 1 with its price 40
            // further on. At 2 it shows a faded LVL 2, so no third level is offered. For example,
            // unlock 0 offers LVL 1 and unlock 1 offers LVL 2.
            if (unlock < 2)
            {
                SelectAndDrawMiniItem("LVL " + (unlock + 1).ToString(), pos2,slot + 10, false);
                pos2.y = pos2.y + 40f;
                c = game.C_ui_fg1;
                game.DrawSpriteUI(pos2 - Vector2.right * 50f, 0.33f, 0.33f, c, alpha, (int)AtlasIndex.GOLD1);
                DrawStringSmall(s2, pos2 - Vector2.right * 35f, 0.8f, StringOffset.LEFT, c, 1f);
            }
            else
            {
                SelectAndDrawMiniItem("LVL 2", pos2, slot + 10, true);
            }
        }

        /// <summary>
        /// A selected item inverts the scheme: fg2 fill with a bg1 ring and text. An unselected
        /// item uses a bg1 fill, fg2 ring and fg3 text. fade drops the fill to 25%, the ring to 40%
        /// and the text to half of alpha, and half picks the 128 width instead of 256.
        /// </summary>
        public void DrawSmallItem(string s, Vector2 pos, bool highlight, bool fade, bool half)
        {
            float width = (!half) ? SMALL_WIDE : MINI_WIDE;
            Color c;
            if (highlight)
            {
                c = game.C_ui_fg2;
                c.a = alpha * 0.8f;
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, width, c, (int)AtlasIndex.CIRCLE1);
                c = game.C_ui_bg1;
                c.a = alpha * 1f;
                game.DrawQuadBarHorizontal(pos, SMALL_THICK-2, SMALL_THICK-2, width, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            }
            else
            {
                c = game.C_ui_bg1;
                c.a = alpha * ((!fade) ? 0.8f : 0.25f);
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, width, c, (int)AtlasIndex.CIRCLE1);
                c = game.C_ui_fg2;
                c.a = alpha * ((!fade) ? 1f : 0.4f);
                game.DrawQuadBarHorizontal(pos, SMALL_THICK - 2, SMALL_THICK - 2, width, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            }
            c = (!highlight) ? game.C_ui_fg3 : game.C_ui_bg1;
            if (fade)
            {
                DrawStringSmall(s, pos, 1.1f, StringOffset.CENTER, c, 0.5f);
            }
            else
            {
                DrawStringSmall(s, pos, 1.1f, StringOffset.CENTER, c, 1f);
            }
        }

        /// <summary>
        /// Same as DrawSmallItem except the label is drawn at 0.8 scale instead of 1.1.
        /// </summary>
        public void DrawSmallItem2(string s, Vector2 pos, bool highlight, bool fade, bool half)
        {
            float width = (!half) ? SMALL_WIDE : MINI_WIDE;
            Color c;
            if (highlight)
            {
                c = game.C_ui_fg2;
                c.a = alpha * .8f;
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, width, c, (int)AtlasIndex.CIRCLE1);
                c = game.C_ui_bg1;
                c.a = alpha * 1f;
                game.DrawQuadBarHorizontal(pos, SMALL_THICK - 2, SMALL_THICK - 2, width, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            }
            else
            {
                c = game.C_ui_bg1;
                c.a = alpha * ((!fade) ? 0.8f : 0.25f);
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, width, c, (int)AtlasIndex.CIRCLE1);
                c = game.C_ui_fg2;
                c.a = alpha * ((!fade) ? 1f : 0.4f);
                game.DrawQuadBarHorizontal(pos, SMALL_THICK - 2, SMALL_THICK - 2, width, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            }
            c = (!highlight) ? game.C_ui_fg3 : game.C_ui_bg1;
            if (fade)
            {
                DrawStringSmall(s, pos, 0.8f, StringOffset.CENTER, c, 0.5f);
            }
            else
            {
                DrawStringSmall(s, pos, 0.8f, StringOffset.CENTER, c, 1f);
            }
        }

        /// <summary>
        /// Mini variant at 28 thickness. half gives 128 × 0.3 = 38.4 width, used for the -5/+5 and
        /// level buttons; otherwise the width is 128.
        /// </summary>
        public void DrawMiniItem(string s, Vector2 pos, bool highlight, bool fade, bool half)
        {
            float width = (!half) ? MINI_WIDE : MINI_WIDE * 0.3f;
            Color c;
            if (highlight)
            {
                c = game.C_ui_fg2;
                c.a = alpha * 0.8f;
                game.DrawQuadBarHorizontal(pos, MINI_THICK, MINI_THICK, width, c, (int)AtlasIndex.CIRCLE1);
                c = game.C_ui_bg1;
                c.a = alpha * 1f;
                game.DrawQuadBarHorizontal(pos, MINI_THICK-2, MINI_THICK-2, width, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            }
            else
            {
                c = game.C_ui_bg1;
                c.a = alpha * ((!fade) ? 0.8f : 0.25f);
                game.DrawQuadBarHorizontal(pos, MINI_THICK, MINI_THICK, width, c, (int)AtlasIndex.CIRCLE1);
                c = game.C_ui_fg2;
                c.a = alpha * ((!fade) ? 1f : 0.4f);
                game.DrawQuadBarHorizontal(pos, 26f, 26f, width, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            }
            c = (!highlight)? game.C_ui_fg3 : game.C_ui_bg1;
            if (fade)
            {
                DrawStringSmall(s, pos,  0.8f, StringOffset.CENTER, c, 0.5f);
            }
            else
            {
                DrawStringSmall(s, pos,  0.8f, StringOffset.CENTER, c, 1f);
            }
        }

        /// <summary>
        /// Hit-tests only while the item is not faded and the element is not dying, so faded items
        /// and closing menus ignore the mouse. The highlight follows game.menu_selection, not the
        /// mouse_menu_selection this test writes.
        /// </summary>
        public void SelectAndDrawSmallItem(string s, Vector2 pos, int selection, bool fade)
        {
            if (!fade && !fade_die)
            {
                TestMouseInRect(pos, SMALL_WIDE*0.625f, SMALL_THICK + 5f, selection);
            }
            DrawSmallItem(s, pos, game.menu_selection == selection, fade, false);
        }

        /// <summary>
        /// Half-width variant: a hit box with 96 × 37 half-extents, drawn 128 wide with 1.1-scale
        /// text.
        /// </summary>
        public void SelectAndDrawHalfItem(string s, Vector2 pos, int selection, bool fade)
        {
            if (!fade && !fade_die)
            {
                TestMouseInRect(pos, 96f, SMALL_THICK + 5f, selection);
            }
            DrawSmallItem(s, pos, game.menu_selection == selection, fade, true);
        }

        /// <summary>
        /// Same hit box as SelectAndDrawHalfItem, drawn through DrawSmallItem2's smaller text.
        /// </summary>
        public void SelectAndDrawHalfItem2(string s, Vector2 pos, int selection, bool fade)
        {
            if (!fade && !fade_die)
            {
                TestMouseInRect(pos, 96f, SMALL_THICK + 5f, selection);
            }
            DrawSmallItem2(s, pos, game.menu_selection == selection, fade, true);
        }

        /// <summary>
        /// Mini variant with a 47.2 × 33 half-extent hit box and the 38.4-wide drawing.
        /// </summary>
        public void SelectAndDrawMiniItem(string s, Vector2 pos, int selection, bool fade)
        {
            if (!fade && !fade_die)
            {
                TestMouseInRect(pos, 47.2f, MINI_THICK + 5f, selection);
            }
            DrawMiniItem(s, pos, game.menu_selection == selection, fade, true);
        }

        /// <summary>
        /// Builds the hit box from the atlas sprite size times scale, as half-extents around pos;
        /// when rot is true the axes swap for a sprite turned a quarter turn. Each match overwrites
        /// the last, so the last one tested wins.
        /// </summary>
        public void TestMouseInSprite(Vector2 pos, Vector2 scl, bool rot, int selection, int tex)
        {
            Rect rect;
            if (rot)
            {
                rect = new Rect(pos.x - scl.y * game.atlas_sprite_size[tex].y,pos.y- scl.x * game.atlas_sprite_size[tex].x, scl.y * game.atlas_sprite_size[tex].y * 2f, scl.x * game.atlas_sprite_size[tex].x * 2f);
            }
            else
            {
                rect = new Rect(pos.x - scl.x * game.atlas_sprite_size[tex].x,pos.y- scl.y * game.atlas_sprite_size[tex].y, scl.x * game.atlas_sprite_size[tex].x * 2f, scl.y * game.atlas_sprite_size[tex].y * 2f);
            }
            if (rect.Contains(game.mouse_position[0]))
            {
                game.mouse_menu_selection = selection;
            }
        }

        /// <summary>
        /// x and y are half-extents: pos (400, 300) with x 96 and y 37 gives a Rect from (304, 263)
        /// sized 192 × 74. Only the first mouse position is tested, and where boxes overlap the
        /// item tested last wins.
        /// </summary>
        public void TestMouseInRect(Vector2 pos, float x, float y, int selection)
        {
            Rect rect = new Rect(pos.x - x,pos.y- y, x * 2f, y * 2f);
            if (rect.Contains(game.mouse_position[0]))
            {
                game.mouse_menu_selection = selection;
            }
        }

        /// <summary>
        /// Text whose color pulses up to 40% toward C_ff2 with anim_state2, shifted by
        /// STRING_OFFSET.
        /// </summary>
        public void DrawSmallMessage(string s, Vector2 pos)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha * 0.75f;
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, (anim_state2 * 0.4f));
            DrawStringSmall(s, pos + Vector2.up * STRING_OFFSET, 1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// Text pulsing fully between C_ff2 and white with anim_state2.
        /// </summary>
        public void DrawSmallMessageHighlight(string s, Vector2 pos)
        {
            Color bgc = Color.Lerp(game.C_ff2, game.C_white, anim_state2);
            DrawStringSmall(s, pos, 1f, StringOffset.CENTER, bgc, 1f);
        }

        /// <summary>
        /// Draws a button sprite 70 left of pos at 0.35 scale, then left-aligned text from -55,
        /// both in c at the element's alpha. The sprite index comes from the caller.
        /// </summary>
        public void DrawGoldMessage(Vector2 pos, string s, int button_texture, Color c)
        {
            c.a = alpha * 1f;
            game.DrawSpriteRotated(pos - Vector2.right * 70f, Vector2.one * 0.35f, 0f, c, button_texture);
            DrawStringSmall(s, pos - Vector2.right * 55f + Vector2.up * STRING_OFFSET, 1f, StringOffset.LEFT, c, 1f);
        }

        /// <summary>
        /// Prompt bar 100 toward the title side of position. display_string is drawn inside the
        /// button (id 10) and display_string2 as the label over it.
        /// </summary>
        public void DrawButtonMessage()
        {
            Vector2 pos = position - Vector2.up * UPGRADE_BAR;
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(pos,55f, 55f, SMALL_WIDE, c, (int)AtlasIndex.CIRCLE1);
            c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, 95f, 95f, SMALL_WIDE, c, (int)AtlasIndex.UI_RING_INVERTED2);
            // While the game is paused the button is faded and not hit-tested.
            SelectAndDrawSmallItemPlus(display_string2, display_string, pos, 10, game.paused);
        }

        /// <summary>
        /// Shows the countdown as a whole number over a bar tinted by its fractional part, and
        /// plays a tick each time the whole value changes.
        /// </summary>
        public void DrawBonusTimer()
        {
            Vector2 pos = position;
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, UPGRADE_BAR, c, (int)AtlasIndex.CIRCLE1);
            c = Color.Lerp(game.C_ui_bg2, game.C_ui_fg1, anim_state2);
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, UPGRADE_BAR, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            // The cast truncates toward zero, so 7.9 shows 7 and -0.5 shows 0.
            int counter = (int)anim_state;
            if (counter != last_second)
            {
                last_second = counter;
                if (last_second < 11)
                {
                    // Ticks play only for values 10 and below. Pitch falls and volume rises as the
                    // count drops: at 10 the arguments are 0.5 and 0.35, at 1 they are 0.05 and
                    // 1.925.
                    game.audio.PlayCuePitchedVolume((int)SoundEffect.ui_move_minor, last_second * 0.05f, (12 - last_second) * 0.175f);
                }
            }
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, anim_state2);
            DrawStringLarge(counter.ToString(), pos, 1f,StringOffset.CENTER,c, 1f);
        }

        /// <summary>
        /// HUD block: keys, bombs and drones stacked 45 apart 80 left of position, and gold, health
        /// and shield 90 to the right. It also runs two popup fades in Draw rather than Update, so
        /// they advance once per Draw call.
        /// </summary>
        public void DrawItemHUD()
        {
            Vector2 pos = position;
            pos.x -= 80f;
            pos.y -= ITEM_SPACING;
            Player p1 = game.player_manager.player[0];
            DrawItemCounter(pos, p1.ammo_keys, (int)AtlasIndex.AMMO_ICON_KEY, game.flash_key);
            pos.y += ITEM_SPACING;
            DrawItemCounter(pos, p1.ammo_bombs, (int)AtlasIndex.AMMO_ICON_BOMB, game.flash_bomb);
            pos.y += ITEM_SPACING;
            DrawItemCounter(pos, p1.ammo_drones, (int)AtlasIndex.AMMO_ICON_DRONE, game.flash_drone);
            pos.x = position.x + UPGRADE_OFFSET;
            pos.y = position.y - ITEM_SPACING;
            DrawGoldPos(pos);
            pos.y += ITEM_SPACING;
            DrawHealth(pos);
            pos.y += ITEM_SPACING;
            DrawShieldMeter(pos);
            // A shield meter near screen centre fades in at 2 per unit of frame time while
            // phase_energy is below 1, and out at 4 once it is full. It is drawn only while above
            // 0.
            if (p1.phase_energy < 1f)
            {
                anim_state3 = Mathf.Min(1f, anim_state3 + RGame.FRAMETIME_ACTUAL * 2f);
            }
            else
            {
                anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 4f);
            }
            if (anim_state3 > 0f)
            {
                DrawShieldMeter2(RGame.SCREEN_CENTER + Vector2.up * 50f, anim_state3);
            }

            // The centre health popup fades in at 4 while flash_health is positive and out at 2,
            // and is drawn only while above 0.
            if (game.flash_health > 0f)
            {
                anim_state4 = Mathf.Min(1f, anim_state4 + RGame.FRAMETIME_ACTUAL * 4f);
            }
            else
            {
                anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 2f);
            }
            if (anim_state4 > 0f)
            {
                DrawHealth2(RGame.SCREEN_CENTER - Vector2.up * (50f), anim_state4);
            }
        }

        /// <summary>
        /// Shield bar 200 wide, filled by phase_energy. While phased, the fill flickers between
        /// hotter colors and the label switches color.
        /// </summary>
        public void DrawShieldMeter(Vector2 pos)
        {
            Player p = game.player_manager.player[0];
            Color c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 20f, 20f, 200f, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            bool phased = p.phased;
            float percent = p.phase_energy;
            c = game.C_ui_bg3;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 16f, 16f, 200f, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            Color c2;
            if (phased)
            {
                c = Color.Lerp(game.C_ui_fg3, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
                c2 = game.C_ui_bg2;
            }
            else
            {
                c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, UnityEngine.Random.Range(0f, 1f));
                c2 = game.C_ui_fg3;
            }
            c.a = alpha * 1f;
            // The fill is pinned to the left end: with percent 0.25 it is 50 wide and its centre
            // moves 75 left, so its left end stays at -100 like the bar's.
            game.DrawQuadBarHorizontal(pos - Vector2.right * (100f - percent * 100f), 20f, 20f, 200f * percent, c, (int)AtlasIndex.UPGRADE_ACTIVE1);
            DrawStringSmall("SHIELD", pos, 1.1f, StringOffset.CENTER, c2, 1f);
        }

        /// <summary>
        /// Smaller 100-wide copy of the shield fill with no label; its alpha comes straight from
        /// flash, not the element alpha. The same pinning applies: percent 0.5 is 50 wide and
        /// shifted 25 left.
        /// </summary>
        public void DrawShieldMeter2(Vector2 pos, float flash)
        {
            Player p = game.player_manager.player[0];
            bool phased = p.phased;
            float percent = p.phase_energy;
            Color c = game.C_ui_bg3;
            c.a = flash;
            game.DrawQuadBarHorizontal(pos, 8f, 8f, 100f, c, (int)AtlasIndex.UI_CIRCLE_OPEN1);
            if (phased)
            {
                c = Color.Lerp(game.C_ui_fg3, game.C_ff2, UnityEngine.Random.Range(0f, 1f));
            }
            else
            {
                c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, UnityEngine.Random.Range(0f, 1f));
            }
            c.a = flash;
            game.DrawQuadBarHorizontal(pos - Vector2.right * (50f - percent * 50f), 10f, 10f, 100f * percent, c, (int)AtlasIndex.UPGRADE_ACTIVE1);
        }

        /// <summary>
        /// Health bar: a glow while flash_health is positive, a heart icon at -100, and one pip per
        /// max_health point, filled while health exceeds the pip index.
        /// </summary>
        public void DrawHealth(Vector2 pos)
        {
            Player p = game.player_manager.player[0];
            float flash = game.flash_health;
            Color c;
            if (flash > 0f)
            {
                c = game.C_ff2;
                c.a = alpha * flash;
                game.DrawQuadBarHorizontal(pos, 30f, 30f, 200f, c, (int)AtlasIndex.DOT_GLOW3);
            }
            c = Color.Lerp(game.C_ui_bg2, game.C_ui_fg2, flash);
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 20f, 20f, 200f, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, flash);
            game.DrawQuadUI(pos - Vector2.right * 100f, 16f, 16f, c, alpha, (int)AtlasIndex.AMMO_ICON_HEALTH);
            int max_health = p.max_health;
            int health = p.health;
            c = game.C_ui_bg3;
            Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, UnityEngine.Random.Range(0f, 1f));
            pos.x -= 60f;
            // The start shifts 20 per missing pip, so the row stays centred at +20. With max 5 the
            // pips run from -60 to +100, with max 3 from -20 to +60, and health 2 of 3 fills the
            // first two.
            pos.x += 20f * (5 - max_health);
            for (int num = 0; num < max_health; num++)
            {
                game.DrawQuadUI(pos, 16f, 16f, c, alpha, (int)AtlasIndex.UI_CIRCLE_OPEN1);
                if (health > num)
                {
                    game.DrawQuadUI(pos, 20f, 20f, c2, alpha, (int)AtlasIndex.UPGRADE_ACTIVE1);
                }
                pos.x += 40f;
            }
        }

        /// <summary>
        /// Centre popup copy of the pip row, with alpha from flash alone. The icon moves with the
        /// row start: with max 3 it sits at -60 and the pips at -20 to +60.
        /// </summary>
        public void DrawHealth2(Vector2 pos, float flash)
        {
            Player p = game.player_manager.player[0];
            int max_health = p.max_health;
            int health = p.health;
            Color c = game.C_ui_bg3;
            Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, UnityEngine.Random.Range(0f, 1f));
            pos.x -= 100f;
            pos.x += 20f * (5 - max_health);
            game.DrawQuadUI(pos, 16f, 16f, c, flash, (int)AtlasIndex.AMMO_ICON_HEALTH);
            pos.x += 40f;
            for (int num = 0; num < max_health; num++)
            {
                game.DrawQuadUI(pos, 16f, 16f, c, flash, (int)AtlasIndex.UI_CIRCLE_OPEN1);
                if (health > num)
                {
                    game.DrawQuadUI(pos, 20f, 20f, c2, flash, (int)AtlasIndex.UPGRADE_ACTIVE1);
                }
                pos.x += 40f;
            }
        }

        /// <summary>
        /// Counter capsule 50 wide: a glow while flash is positive, the icon 25 left and the count
        /// 10 right. flash also shifts the frame and text colors toward the brighter ones.
        /// </summary>
        public void DrawItemCounter(Vector2 pos, int count, int tex, float flash)
        {
            Color c;
            if (flash > 0f)
            {
                c = game.C_ff2;
                c.a = alpha * flash;
                game.DrawQuadBarHorizontal(pos, 30f, 30f, 50f, c, (int)AtlasIndex.DOT_GLOW3);
            }
            c = Color.Lerp(game.C_ui_bg2, game.C_ui_fg2, flash);
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 20f, 20f, 50f, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            c = Color.Lerp (game.C_ui_fg2, game.C_ui_fg3, flash);
            game.DrawQuadUI( pos - Vector2.right * 25f, 16f, 16f, c, alpha, tex );
            DrawStringSmall(count.ToString(), pos + Vector2.right * 10f, 1.1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// Gold readout of total_gold plus level_gold, with a glow and color shift driven by
        /// game.flash_gold.
        /// </summary>
        public void DrawGoldPos(Vector2 pos)
        {
            Color c;
            float flash = game.flash_gold;
            if (flash > 0f)
            {
                c = game.C_ff2;
                // The glow alpha uses flash squared, so it drops faster as the flash ends; flash
                // 0.5 gives a quarter strength.
                c.a = alpha * (flash*flash);
                game.DrawQuadBarHorizontal(pos, 30f, 30f, 200f, c, (int)AtlasIndex.DOT_GLOW3);
            }
            c = Color.Lerp(game.C_ui_bg2, game.C_ui_fg2, flash);
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 20f, 20f, 200f, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, game.flash_gold);
            game.DrawQuadUI(pos - Vector2.right * 100f, 16f, 16f, c, alpha, (int)AtlasIndex.GOLD1);
            DrawStringSmall(game.ConvertToScore(game.total_gold + game.level_gold), pos + Vector2.right * 18f, 1.1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// Capsule offset 75 from position, with display_string at 1.1 scale 11 before its centre
        /// and display_string2 at 0.8 scale 12 after it.
        /// </summary>
        public void DrawHint()
        {
            Vector2 pos = position + Vector2.up * MENU_OFFSET;
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, 350f, c, (int)AtlasIndex.CIRCLE1);
            c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, 350f, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            pos.y -= 11f;
            c = game.C_ui_fg2;
            DrawStringSmall(display_string, pos, 1.1f, StringOffset.CENTER, c, 1f);
            pos.y += 23f;
            c = game.C_ui_fg3;
            DrawStringSmall(display_string2, pos, 0.8f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// display_string in large pulsing text at the centre, and display_string2 small, 36 toward
        /// the title side.
        /// </summary>
        public void DrawMediumText()
        {
            Vector2 pos = position;
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, 350f, c, (int)AtlasIndex.CIRCLE1);
            c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, 350f, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, anim_state2);
            DrawStringLarge(display_string, pos, 0.8f, StringOffset.CENTER, c, 1f);
            pos.y -= 36f;
            c = game.C_ui_fg3;
            DrawStringSmall(display_string2, pos, 1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// Same capsule as DrawHint but centred on position, with display_string small 12 toward
        /// smaller y and display_string2 larger 11 toward larger y.
        /// </summary>
        public void DrawUnlockMessage()
        {
            Vector2 pos = position;
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, 350f, c, (int)AtlasIndex.CIRCLE1);
            c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 30f, 30f, 350f, c, (int)AtlasIndex.UI_RING_GRADIENT4);
            pos.y -= SMALL_STRING;
            c = game.C_ui_fg2;
            DrawStringSmall(display_string, pos, 0.8f, StringOffset.CENTER, c, 1f);
            pos.y += 23f;
            c = game.C_ui_fg3;
            DrawStringSmall(display_string2, pos, 1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// A single line on a 300-wide ring bar.
        /// </summary>
        public void DrawBasicText()
        {
            Color c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(position, 20f, 20f, 300f, c, (int)AtlasIndex.UI_RING_GRADIENT2);
            c = game.C_ui_fg3;
            DrawStringSmall(display_string, position, 1f, StringOffset.CENTER, c, 1f);
        }

        /// <summary>
        /// Outline text: four copies of s in c2 offset by ±1 horizontally and ±2 vertically, then s
        /// in c1 on top.
        /// </summary>
        public void DrawStringSmallOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            // The outline's alpha is alpha cubed, so it fades faster than the text; at alpha 0.5
            // it is 0.125 times alpha_mod.
            c2.a = alpha * alpha * alpha * alpha_mod;
            pos.y = pos.y + 3f * scale;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f + Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f + Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f - Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f - Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 12f * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f + Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f + Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f - Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f - Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 12f * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f + Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f + Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f - Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f - Vector2.up * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 12f * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Large 24-size counterpart of the small outline, with the shift doubled to 6 × scale.
        /// </summary>
        public void DrawStringLargeOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha * alpha * alpha_mod;
            pos.y = pos.y + 3f * scale * 2f;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f + Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f + Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f - Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f - Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 24f * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f + Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f + Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f - Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f - Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 24f * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f + Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f + Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1f - Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1f - Vector2.up * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 24f * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Large text with a shadow 2 units along both axes; the shadow and the text share one
        /// alpha.
        /// </summary>
        public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha_mod;
            pos.y = pos.y + 3f * scale * 2f;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.one * 2f, 24f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 24f * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos + Vector2.one * 2f, 24f * scale, c2);
                    game.DrawStringAlignRight(s, pos, 24f * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos + Vector2.one * 2f, 24f * scale, c2);
                    game.DrawStringAlignLeft(s, pos, 24f * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Large text helper: font size 24 × scale and a 6 × scale shift toward larger y.
        /// </summary>
        public void DrawStringLarge(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            pos.y = pos.y + 3f * scale * 2f;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos, 24f * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos, 24f * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos, 24f * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Small shadowed text: 12 × scale font and a shadow offset by 2 on both axes, with the
        /// same alpha for both.
        /// </summary>
        public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha_mod;
            pos.y = pos.y + 3f * scale;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.one * 2f, 12f * scale, c2);
                    game.DrawStringAlignCenter(s, pos, 12f * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos + Vector2.one * 2f, 12f * scale, c2);
                    game.DrawStringAlignRight(s, pos, 12f * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos + Vector2.one * 2f, 12f * scale, c2);
                    game.DrawStringAlignLeft(s, pos, 12f * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Base text helper used throughout. It overwrites c1's alpha with the element's alpha
        /// times alpha_mod, so an alpha the caller set on c1 has no effect, and the alignment picks
        /// the matching game draw call.
        /// </summary>
        public void DrawStringSmall(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            // For example, scale 1.1 gives font size 13.2 and a 3.3 shift toward larger y.
            pos.y = pos.y + 3f * scale;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos, 12f * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos, 12f * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos, 12f * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Draws an arc as a chain of glow sprites around pos, one per segment_angle step from
        /// start_angle to end_angle.
        /// </summary>
        public void DrawArcScale(Vector2 pos, float radius, float start_angle, float end_angle, Color c, float thickness)
        {
            // If end_angle is at or below start_angle, the count is 0 or negative and the loop
            // draws nothing.
            int num = (int)Mathf.Round((end_angle - start_angle) / segment_angle);
            Vector2 p = Vector2.zero;
            // Segment width comes from thickness / 64 through game.ScaleTransform and height from
            // radius / 500, so larger radii give taller segments.
            Vector2 seg_scale = Vector2.right * game.ScaleTransform((thickness / 64f)) + Vector2.up * (radius / ACH_WIDE);
            for (int i = 0; i < num; i++)
            {
                // Each segment is placed at the middle of its step, half a step past the step's
                // start.
                float a = i * segment_angle + start_angle + segment_angle * 0.5f;
                p = pos + game.AngleToVector(a) * radius;
                // Turns the sprite DEGREES_90 away from the radial angle used to place it.
                a += RGame.DEGREES_90;
                game.DrawSpriteRotated(p, seg_scale, a, c, (int)AtlasIndex.DOT_GLOW2);
            }
        }
    }
}
