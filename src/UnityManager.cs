/*
 * Boots the game and drives its frame loop. StartGame classifies the device by memory and screen
 * size into static tiers that pick texture and particle levels. It then finds and initialises the
 * audio layer and cameras, creates RGame, sets up the render layers and loads textures. That order
 * matters because texture loading indexes render_layer_script slots 0 to 4. Each frame Update runs
 * the game logic, and LateUpdate draws, pushes every layer's mesh and animates a reflection
 * shimmer on layer 3. DebugOut keeps the newest five messages, which OnGUI shows when
 * debug_overlay is on.
 */
using UnityEngine;
using Ralvelia;

public class UnityManager : MonoBehaviour 
{
	/// <summary>
	/// These statics are set in StartGame and read by other code as device capabilities.
	/// </summary>
	public static bool tablet = false;
	public static float ratio;
	public static bool screen_narrow = false;
	public static bool screen_wide = false;
	
	//Capabilities
	public static int itexture = 0;
	public static int itexture_ui = 0;
	
	public static int iparticles = 0;
	
	public static bool particle_trails = false;
	
	public static int TEXTURE_MIN = 0;
	public static int TEXTURE_MAX = 2;
	public static int TEXTURE_MAX_UI = 2;
	
	/// <summary>
	/// Created in StartGame; Update, LateUpdate and the application callbacks forward to it.
	/// </summary>
	RGame game;
	
	private int num_render_layers;
	
	public GameObject[] render_layer;
	
	/// <summary>
	/// Parallel to render_layer. By use here, slots 0 to 2 take game textures, slot 3 takes the
	/// normal texture and reflection, and slot 4 takes the UI texture.
	/// </summary>
	[HideInInspector] public UnityRenderLayer[] render_layer_script;
	
	public Texture texture_hi;
	public Texture texture_med;
	public Texture texture_low;
	
	public Texture texture_n_hi;
	public Texture texture_n_low;
	
	public Texture[] reflect_map;
	
	public GameObject audio_layer;
	[HideInInspector] public UnityAudioLayer audio_layer_script;
	
	public GameObject main_camera;
	[HideInInspector] public UnityCamera camera_script;
	
	public UnityEngine.Camera overlay_camera;
	
	public BoxCollider box;
	
	public int ipowerful = 0;
	
	/// <summary>
	/// Holds the newest message at index 0 and the oldest at index 4.
	/// </summary>
	public static string[] debug_strings = new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
	
	public static bool debug_overlay = false;
	
	/// <summary>
	/// Phases in radians, wrapped at 2π in LateUpdate.
	/// </summary>
	float reflection_slide;
	float reflection_fade;
	
	void Awake()
	{
		// Runs in Awake so that setup finishes before any Update or LateUpdate call.
		StartGame ();
	}
	
	void StartGame()
	{		
		Application.targetFrameRate = 60;
		
		//DETECT MEMORY
		int mem = SystemInfo.systemMemorySize;
		
		// dpi is floored at 128, so devices reporting 0 don't divide by zero. For example, 1920 px
		// at 320 dpi is 6.0 inches, which is not a tablet because the test needs more than 6.
		float dpi = Mathf.Max(128f, Screen.dpi);
		float screenx = Screen.width;
		float screeny = Screen.height;
		
		float realx = screenx / dpi;
		float realy = screeny / dpi;
		
		//Measure screen and determine (current) tablet status
		if(realx > 6.0f)
		{
			tablet = true;
		}
		else
		{
			tablet = false;
		}
		
		DebugOut("MEMORY: "+mem+" WI / HI - DPI: "+realx+" / "+realy+" - "+dpi);
		
		// Width over height, so a 1920×1080 screen gives 1.78.
		ratio = screenx/screeny;
		
		//Assign based on memory, (and possibly video cards / texture cache #s)
		if(mem > 1100)
		{
			// Memory is in megabytes: 2048 gives tier 3, 1024 gives tier 2 and 512 gives tier 1.
			ipowerful = 3;	
		}
		else if(mem > 600)
		{
			ipowerful = 2;	
		}
		else if(mem > 300)
		{
			ipowerful = 1;	
		}
		else
		{	
			ipowerful = 0;	
		}
		
		if(Application.isEditor)
		{
			// The editor is always treated as tier 2, whatever its memory.
			ipowerful = 2;
		}
		
		//Based on the 4-tier system we've chose, set graphics asset levels:
		if(ipowerful == 3) //1100+
		{
			// At the top tier, tablets get high game textures and phones get medium ones.
			itexture = tablet ? 2 : 1;
			itexture_ui = 2;
			
			particle_trails = true;
			iparticles = 3;
			
			TEXTURE_MIN = 1;
			TEXTURE_MAX = 2;
			TEXTURE_MAX_UI = 2;
		}
		else if(ipowerful == 2) //600-1100
		{
			itexture = 1;
			itexture_ui = tablet ? 2 : 1;
			
			particle_trails = true;
			iparticles = 2;
			
			TEXTURE_MIN = 0;
			TEXTURE_MAX = 2;
			TEXTURE_MAX_UI = 2;
		}
		else if(ipowerful == 1) //300-600
		{
			itexture = 1;
			itexture_ui = 1;
			
			particle_trails = false;
			iparticles = 1;
			
			TEXTURE_MIN = 0;
			TEXTURE_MAX = 2;
			TEXTURE_MAX_UI = 2;
		}
		else//<300
		{
			itexture = 0;
			itexture_ui = tablet?1:0;
			
			particle_trails = false;
			iparticles = 0;
			
			TEXTURE_MIN = 0;
			TEXTURE_MAX = 1;
			TEXTURE_MAX_UI = 1;
		}
		
		DebugOut("TABLET: "+tablet+" RATIO: "+ratio);
		
		
		//Check screen_ratio;
		if(ratio < (1.4f))
		{
			// 4:3 (1.33) counts as narrow and 16:9 (1.78) as wide; ratios from 1.4 to 1.7 are
			// neither.
			screen_narrow = true;
		}
		else
		{
			screen_narrow = false;
			
			if(ratio > 1.7f)
			{
				screen_wide = true;	
			}
		}
		
		
		

		box = (BoxCollider)gameObject.GetComponent(typeof(BoxCollider));
		
		audio_layer = GameObject.Find("AudioLayer");
		audio_layer_script = audio_layer.GetComponent<UnityAudioLayer>();
		audio_layer_script.InitAudio();
		
		
		overlay_camera = GameObject.Find("Overlay Camera").GetComponent<UnityEngine.Camera>();
		UnityEngine.Camera floor_camera = GameObject.Find("Floor Camera").GetComponent<UnityEngine.Camera>();
		
		main_camera = GameObject.Find("Main Camera");
		camera_script = main_camera.GetComponent<UnityCamera>();
		
		// Needs ratio and tablet, which are computed above.
		camera_script.Init (ratio, overlay_camera, floor_camera, tablet);
		
		game = new RGame(this);
		game.Initialize();
		game.InitAtlasUVs();
		
		num_render_layers = render_layer.Length;
		
		for(int i=0; i<num_render_layers; i++)
		{
			render_layer_script[i] = render_layer[i].GetComponent<UnityRenderLayer>();
			// Tiers 0 and 1 pass 1 and tiers 2 and 3 pass 2, which doubles how fast a layer's quad
			// capacity grows per step.
			render_layer_script[i].InitRenderLayer(i, ipowerful<=1?1:2);
		}
		
		// Comes after the loop because it indexes render_layer_script.
		LoadDefaultTextures();
		
		game.InitDrawing();
	}

	public void LoadDefaultTextures()
	{
		SetGameTextures();
		SetUITextures();
	}

	public void SetGameTextures()
	{
		// Level 0 to 2 maps to low, medium or high game textures; the normal texture on layer 3 is
		// high only at level 2.
		switch(itexture)
		{
			case 0:
				SetTextureURL(render_layer_script[0],0);
				SetTextureURL(render_layer_script[1],0);
				SetTextureURL(render_layer_script[2],0);
				SetTextureNURL(render_layer_script[3],0);
				break;
			case 1:
				SetTextureURL(render_layer_script[0],1);
				SetTextureURL(render_layer_script[1],1);
				SetTextureURL(render_layer_script[2],1);
				SetTextureNURL(render_layer_script[3],0);
				break;
			case 2:
				SetTextureURL(render_layer_script[0],2);
				SetTextureURL(render_layer_script[1],2);
				SetTextureURL(render_layer_script[2],2);
				SetTextureNURL(render_layer_script[3],1);
				break;
		}
	}
	
	public void SetUITextures()
	{
		switch(itexture_ui)
		{
			case 0:
				SetTextureURL(render_layer_script[4],0);
				break;
			case 1:
				SetTextureURL(render_layer_script[4],1);
				break;
			case 2:
				SetTextureURL(render_layer_script[4],2);
				break;
		}
	}
	
	/// <summary>
	/// A tex value outside 0 to 2 leaves the layer's texture unchanged.
	/// </summary>
	public void SetTextureURL(UnityRenderLayer url, int tex)
	{
		switch(tex)
		{
			case 0:
				url.SetTexture(texture_low);
				break;
			case 1:
				url.SetTexture(texture_med);
				break;
			case 2:
				url.SetTexture(texture_hi);
				break;
		}
	}

	public void SetTextureNURL(UnityRenderLayer url, int tex)
	{
		switch(tex)
		{
			case 0:
				url.SetTexture(texture_n_low);
				break;
			case 1:
				url.SetTexture(texture_n_hi);
				break;
		}
	}
	
	void Update()
	{
		game.Update ();
	}
	
	void LateUpdate() 
	{
		game.Draw ();
		
		for(int i=0; i<num_render_layers; i++)
		{
			// Bounds 10000 units wide around the camera keep each mesh inside the view, so it
			// isn't culled wherever its quads lie.
			render_layer_script[i].mesh.bounds = new Bounds(camera_script.cam_position,Vector3.one*10000);
		}
	
		for(int i=0; i<num_render_layers; i++)
		{
			// Runs after game.Draw, so each layer pushes this frame's quads.
			render_layer_script[i].DrawFinal();
		}
		
		reflection_slide = (reflection_slide + RGame.FRAMETIME_ACTUAL) % (Mathf.PI*2f);
		// The fade phase advances at 0.75 times the speed of the slide phase, so the two drift
		// apart. The values sent below swing the offset from 0.5 to 3.5 and the alpha from 0.95 to
		// 1.15.
		reflection_fade = (reflection_fade + RGame.FRAMETIME_ACTUAL*0.75f) % (Mathf.PI*2f);
		
		//3.5 = trough, 0.5 = peak - Subtle shimmer?
		render_layer_script[3].SetReflectionPulse(2.0f + 1.5f*Mathf.Sin(reflection_slide), 1.05f + 0.10f*Mathf.Sin(reflection_fade));
	}
	
	public void SetReflection(int r)
	{
		// r selects the entry of reflect_map; layer 3 is the one that carries the reflection.
		render_layer_script[3].SetReflectionMap(reflect_map[r]);
	}
	
	public void OnApplicationQuit()
	{
		Debug.Log("Saving Data on Quit");
		// Persists game data when the application exits.
		game.SaveToDevice();
	}

	public void OnApplicationPause()
	{
		// Only a game in the gameplay state is flagged paused; the null check covers callbacks
		// that arrive before StartGame has built the game.
		if(game != null && game.game_state == GameState.GS_GAMEPLAY)
		{
			game.paused = true;
		}
	}
	
	public void OnGUI()
	{
		if(debug_overlay)
		{
			GUI.skin.label.normal.textColor = Color.white;
			for(int s=0;s<debug_strings.Length;s++)
			{
				GUILayout.Label(debug_strings[s]);
			}
		}
	}
	
	public static void DebugOut(string s)
	{
		// When the overlay is off, messages are discarded, not stored.
		if(debug_overlay)
		{
			// Shifts every entry down one slot, so after six calls the first message is gone.
			for(int i=debug_strings.Length-1;i>0;i--)
			{
				debug_strings[i] = debug_strings[i-1];
			}
			debug_strings[0] = s;
		}
	}
}
