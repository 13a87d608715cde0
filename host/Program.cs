// The host: does Unity's part for the game. It builds the scene that UnityManager looks up, calls
// Awake once and Update, LateUpdate and OnGUI every frame of 1/60 s, and feeds touches and keys from
// an input script, one command a line:
//   wait N      run N frames
//   tap X Y     a touch at screen pixels (origin top left), held 3 frames, then lifted for a frame
//   touch X Y   hold a touch from now on (several may be held)
//   lift        release every held touch
//   key NAME    a KeyCode pressed for one frame
//   pause       OnApplicationPause
//   state       print one line read from the running game
//   quit        stop (also at the end of the input, or when the game calls Application.Quit)
// Then OnApplicationQuit, which saves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Ralvelia;
using UnityEngine;

public class GameHost
{
	public const int SCREEN_WIDTH = 1280;
	public const int SCREEN_HEIGHT = 720;
	public const float PHONE_DPI = 320f;
	public const float FRAME_TIME = 1f / 60f;
	const int TAP_FRAMES = 3;

	const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

	public UnityManager manager;
	readonly List<Vector2> touches = new List<Vector2>();

	public RGame game { get { return (RGame)typeof(UnityManager).GetField("game", PRIVATE).GetValue(manager); } }

	/// <summary>Builds the scene, as a new start of the program finds it, and calls Awake.</summary>
	public void Start()
	{
		GameObject.ClearScene();
		PreviewLabs.PlayerPrefs.Load();
		Input.SetTouches(touches);
		Input.SetKeysDown(new KeyCode[0]);
		Application.quit_requested = false;
		PopupManager.open = false;
		Screen.width = SCREEN_WIDTH;
		Screen.height = SCREEN_HEIGHT;
		Screen.dpi = PHONE_DPI;
		Time.deltaTime = FRAME_TIME;
		Time.timeSinceLevelLoad = 0f;
		string list = Environment.GetEnvironmentVariable("RALVELIA_MORE_GAMES_URL");
		if (!string.IsNullOrEmpty(list)) {
			MoreGames.list_url = list;
		}

		UnityAudioLayer audio = new GameObject("AudioLayer").AddComponent<UnityAudioLayer>();
		audio.sound_effects = Enum.GetNames(typeof(SoundEffect)).Take((int)SoundEffects.SND_MAX).Select(BlankClip).ToArray();
		audio.music_clips = Enum.GetNames(typeof(MusicTracks)).Take((int)MusicTracks.MusicTrack_MAX).Select(BlankClip).ToArray();

		GameObject main_camera = new GameObject("Main Camera");
		main_camera.AddComponent<UnityEngine.Camera>();
		main_camera.AddComponent<UnityCamera>();
		// Looks along +z at the game plane, where game point (x, y) lies at world (x, -y), so the
		// screen centre shows game point (640, 360).
		UnityEngine.Camera overlay = new GameObject("Overlay Camera").AddComponent<UnityEngine.Camera>();
		overlay.orthographic = true;
		overlay.transform.position = new Vector3(SCREEN_WIDTH * 0.5f, -SCREEN_HEIGHT * 0.5f, -100f);
		new GameObject("Floor Camera").AddComponent<UnityEngine.Camera>();

		GameObject holder = new GameObject("UnityManager");
		BoxCollider box = holder.AddComponent<BoxCollider>();
		box.center = overlay.transform.position;
		box.center.z = 0f;
		box.size = new Vector3(SCREEN_WIDTH * 4f, SCREEN_HEIGHT * 4f, 1f);
		manager = holder.AddComponent<UnityManager>();
		manager.render_layer = new GameObject[5];
		for (int i = 0; i < manager.render_layer.Length; i++) {
			manager.render_layer[i] = new GameObject("RenderLayer" + i);
			manager.render_layer[i].AddComponent<UnityRenderLayer>().material = new Material { name = "Layer" + i };
		}
		manager.render_layer_script = new UnityRenderLayer[manager.render_layer.Length];
		manager.texture_hi = BlankTexture("texture_hi");
		manager.texture_med = BlankTexture("texture_med");
		manager.texture_low = BlankTexture("texture_low");
		manager.texture_n_hi = BlankTexture("texture_n_hi");
		manager.texture_n_low = BlankTexture("texture_n_low");
		manager.reflect_map = Enumerable.Range(0, 4).Select(i => BlankTexture("reflect_map" + i)).ToArray();

		Call("Awake");
	}

	/// <summary>Runs the input script; false once the game has been told to stop.</summary>
	public bool Run(IEnumerable<string> script, TextWriter output)
	{
		foreach (string raw in script) {
			string[] w = raw.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) {
				continue;
			}
			switch (w[0]) {
				case "wait": Frames(int.Parse(w[1])); break;
				case "tap":
					touches.Add(ScreenPoint(w[1], w[2]));
					Frames(TAP_FRAMES);
					touches.Clear();
					Frames(1);
					break;
				case "touch": touches.Add(ScreenPoint(w[1], w[2])); break;
				case "lift": touches.Clear(); break;
				case "key":
					Input.SetKeysDown(new[] { (KeyCode)Enum.Parse(typeof(KeyCode), w[1]) });
					Frames(1);
					Input.SetKeysDown(new KeyCode[0]);
					break;
				case "pause": manager.OnApplicationPause(); break;
				case "state": output.WriteLine(State()); break;
				case "quit": return false;
				default: throw new ArgumentException("unknown command: " + raw);
			}
			if (Application.quit_requested) {
				return false;
			}
		}
		return true;
	}

	public void Quit()
	{
		manager.OnApplicationQuit();
	}

	public void Frames(int n)
	{
		for (int i = 0; i < n && !Application.quit_requested; i++) {
			Input.SetTouches(touches);
			Time.deltaTime = FRAME_TIME;
			Time.timeSinceLevelLoad += FRAME_TIME;
			Call("Update");
			Call("LateUpdate");
			manager.OnGUI();
			UnityEngine.Object.CarryOutDestroys(FRAME_TIME);
		}
	}

	public string State()
	{
		RGame g = game;
		Player ship = g.player_manager.player[0];
		int enemies = g.enemy_manager.enemy.Count(e => e != null && e.alive);
		string quads = string.Join(",", manager.render_layer_script.Select(l => l.quadIndex));
		return "state game_state=" + g.game_state + " sub_state=" + g.sub_state + " menu_state=" + g.menu_state
			+ " menu_selection=" + g.menu_selection + " wave_num=" + g.wave_num + " difficulty=" + g.difficulty
			+ " total_gold=" + g.total_gold + " level_gold=" + g.level_gold + " scorched_mode=" + g.scorched_mode
			+ " paused=" + g.paused + " enemies=" + enemies + " ship=" + ship.position + " ship_alive=" + ship.alive
			+ " quads=" + quads;
	}

	void Call(string method)
	{
		try {
			typeof(UnityManager).GetMethod(method, PRIVATE).Invoke(manager, null);
		}
		catch (TargetInvocationException e) {
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}

	/// <summary>Screen pixels from the top left, as the engine's touches count them from the bottom left.</summary>
	static Vector2 ScreenPoint(string x, string y)
	{
		return new Vector2(float.Parse(x), SCREEN_HEIGHT - float.Parse(y));
	}

	static AudioClip BlankClip(string name)
	{
		return AudioClip.Create(name, 44100, 1, 44100, false);
	}

	static Texture BlankTexture(string name)
	{
		return new Texture2D(4, 4) { name = name };
	}
}

public static class Program
{
	public static int Main(string[] args)
	{
		TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		GameHost host = new GameHost();
		host.Start();
		host.Run(ReadLines(input), Console.Out);
		host.Quit();
		return 0;
	}

	static IEnumerable<string> ReadLines(TextReader r)
	{
		string line;
		while ((line = r.ReadLine()) != null) {
			yield return line;
		}
	}
}
