// The console player: it does Unity's part for Pocket Cats GO. It builds the game's one scene in code, as the Unity
// scene holds it, runs it frame by frame (30 a second) and takes typed commands, one a line (see README.md).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scene once per instance and then moves it on only through command, which runs whole
/// frames of 1/30 s. Each handled command answers with screen(), and error answers leave the scene
/// as it was. Several games can be built in one process, but Input.gyro, GUI.drawn,
/// AudioSource.heard and PlayerPrefs are static, so each new game shares them with the last.
/// </summary>
public class game
{
	/// <summary>
	/// wait turns seconds into a whole count of these frames: wait 5.5 gives 5.5 / (1/30) = 165
	/// frames, and wait 0.2 gives 6.
	/// </summary>
	const float frame = 1 / 30f;
	intro intro_script;
	/// <summary>
	/// Kept so that command and screen can check whether these objects are active without searching
	/// the scene for them.
	/// </summary>
	GameObject intro_canvas, radar, ray_effect, targetpoint_on_radar, button_menu;

	/// <summary>
	/// A null seed leaves Random's generator as it is, so that game's run is not repeatable.
	/// </summary>
	public game(string prefs_file, bool gyro_support, int? seed)
	{
		Engine.NewScene();
		PlayerPrefs.file = prefs_file;
		SystemInfo.supportsGyroscope = gyro_support;
		if (seed != null)
			UnityEngine.Random.seed = seed.Value;
		// The gyro is static and outlives the previous game, so its attitude is reset to level and
		// straight ahead.
		look(0, 0);

		GameObject main_camera = new GameObject("Main Camera");
		main_camera.AddComponent<AudioSource>();
		giroscope giro = main_camera.AddComponent<giroscope>();
		intro_script = main_camera.AddComponent<intro>();
		intro_script.maincamera = main_camera;
		intro_script.intro_canvas = intro_canvas = new GameObject("intro_canvas");
		intro_canvas.SetActive(false);
		intro_script.text_welcome = intro_canvas.AddComponent<Text>();
		intro_script.text_center = intro_canvas.AddComponent<Text>();
		intro_script.text_gyro_support = intro_canvas.AddComponent<Text>();
		intro_script.text_start = intro_canvas.AddComponent<Text>();
		intro_script.img_support = intro_canvas.AddComponent<Image>();
		// Fills every null clip, texture and sprite field of intro, so each sound it plays and
		// each image it shows has a readable name.
		placeholders(intro_script);

		radar = new GameObject("radar");
		radar.AddComponent<radar_rotate>().speedy = 90;
		child("waveradar", radar).AddComponent<waveradar>();

		GameObject button_ball = new GameObject("button_ball");
		button_ball.AddComponent<AudioSource>();
		ball_script ball = button_ball.AddComponent<ball_script>();
		ball.maincamera = main_camera;
		ball.ray_effect = ray_effect = new GameObject("ray_effect");
		// A child of radar, so its localRotation is measured against the radar, and screen reports
		// that local yaw.
		ball.targetpoint_on_radar = targetpoint_on_radar = child("targetpoint_on_radar", radar);
		ball.button_menu = button_menu = new GameObject("button_menu");
		placeholders(ball);

		GameObject camera_view = new GameObject("camera_view");
		camera_view.AddComponent<Renderer>();
		camera_view.AddComponent<camera_view1>();

		giro.cat = new GameObject("cat");
		// screen and the tests find the cat by this tag.
		giro.cat.tag = "cats";
		giro.cat.AddComponent<cat_script>();
		// The cat and the pickup start hidden.
		giro.cat.SetActive(false);

		giro.poket_ball = new GameObject("poketball");
		poketball pickup = giro.poket_ball.AddComponent<poketball>();
		pickup.ball = child("ball", giro.poket_ball);
		pokeball_rotate spin = pickup.ball.AddComponent<pokeball_rotate>();
		spin.speedy = 120;
		spin.speedz = 30;
		placeholders(pickup);
		giro.poket_ball.SetActive(false);

		// One frame runs here, so the first screen() already reflects the scripts' first update.
		Engine.Frame(frame);
	}

	static GameObject child(string name, GameObject parent)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	// the clips, textures and sprites: blank, named as their fields are
	static void placeholders(MonoBehaviour script)
	{
		// GetFields() returns only public fields. Only fields that are still null and are exactly
		// AudioClip, Texture2D or Sprite are filled, so a field typed as plain Texture stays null.
		// Each new object takes its field's name, which is how sounds ("sound: click") and GUI
		// buttons get their text.
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.GetValue(script) == null && (field.FieldType == typeof(AudioClip) || field.FieldType == typeof(Texture2D) || field.FieldType == typeof(Sprite)))
			{
				UnityEngine.Object placeholder = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				placeholder.name = field.Name;
				field.SetValue(script, placeholder);
			}
	}

	// the attitude that a phone reports when its camera looks at pitch (down positive) and yaw, as giroscope reads it
	static void look(float pitch, float yaw)
	{
		// Example: look(0, 0) gives Euler(0,0,0) = identity and Inverse(Euler(90,0,0)) = (-0.707,
		// 0, 0, 0.707), so the attitude is (-0.707, 0, 0, -0.707).
		Quaternion q = Quaternion.Inverse(Quaternion.Euler(90, 0, 0)) * Quaternion.Euler(pitch, yaw, 0);
		Input.gyro.attitude = new Quaternion(q.x, q.y, -q.z, -q.w);
	}

	public string command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Each word after the first becomes a number or NaN, so parsed is false if any argument is
		// not a number.
		float[] numbers = words.Skip(1).Select(word => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n : float.NaN).ToArray();
		bool parsed = !numbers.Any(float.IsNaN);
		// The key is the verb plus the word count. "look 10 200" becomes "look 3", and a bare
		// "wait" becomes "wait 1", which falls to default, as does an empty line.
		switch (words.Length == 0 ? "" : words[0] + " " + words.Length)
		{
			case "wait 2" when parsed:
				// A negative time gives no frames. Math.Round rounds halves to even.
				for (int i = 0; i < Math.Round(numbers[0] / frame); i++)
					Engine.Frame(frame);
				break;
			case "look 3" when parsed:
				look(numbers[0], numbers[1]);
				Engine.Frame(frame);
				break;
			// Start is a UI Text on intro_canvas, not a GUI drawing, so it is pressed by calling
			// intro_script directly.
			case "tap 2" when words[1] == "start":
				if (!intro_canvas.active)
					return "there is no Start button on the screen";
				intro_script.button_start();
				Engine.Frame(frame);
				break;
			case "tap 2":
				// Buttons are matched by their texture's name. If several match, the last one
				// recorded is tapped at its centre. For example, a rect of (10, 20, 100, 50) is
				// tapped at (60, 45).
				Drawing[] buttons = GUI.drawn.Where(d => d.what == "button" && d.text == words[1]).ToArray();
				if (buttons.Length == 0)
					return "there is no button " + words[1] + " on the screen";
				Rect rect = buttons.Last().rect;
				Engine.Tap(rect.x + rect.width / 2, rect.y + rect.height / 2);
				Engine.Frame(frame);
				break;
			case "touch 2":
				GameObject target = GameObject.Find(words[1]);
				if (target == null)
					return "there is no " + words[1] + " here";
				Engine.Touch(target);
				Engine.Frame(frame);
				break;
			default:
				// quit never reaches this method, because Main ends its loop on quit.
				return "unknown command: " + line.Trim() + " (wait S, look PITCH YAW, tap NAME, touch NAME, quit)";
		}
		return screen();
	}

	// what a person would see and hear now
	public string screen()
	{
		StringBuilder s = new StringBuilder();
		// The sprite's name appears in brackets, for example "[support_yes]".
		if (intro_canvas.active)
			s.AppendLine("intro: " + intro_script.text_welcome.text + "\n  " + intro_script.text_center.text + "\n  [" + intro_script.img_support.sprite.name + "] "
				+ intro_script.text_gyro_support.text + "\n  button: " + intro_script.text_start.text + " (tap start)");
		foreach (Drawing drawing in GUI.drawn)
			s.AppendLine(drawing.what + ": " + drawing.text);
		s.AppendLine("radar sweep " + angle(radar.transform.localRotation.eulerAngles.y));
		if (ray_effect.active)
			s.AppendLine("ray effect shown");
		if (targetpoint_on_radar.active)
			s.AppendLine("radar target at " + angle(targetpoint_on_radar.transform.localRotation.eulerAngles.y));
		if (button_menu.active)
			s.AppendLine("menu button shown");
		GameObject cat = GameObject.FindGameObjectWithTag("cats");
		if (cat != null)
		{
			Vector3 cat_angles = cat.transform.rotation.eulerAngles;
			s.AppendLine("cat at pitch " + angle(cat_angles.x) + " yaw " + angle(cat_angles.y) + ", size " + cat.transform.localScale.x.ToString("0.00", CultureInfo.InvariantCulture));
		}
		// The pickup is looked up by name on each call because it can be replaced by a new object.
		GameObject pickup = GameObject.Find("poketball");
		if (pickup != null)
		{
			GameObject ball = pickup.GetComponent<poketball>().ball;
			Vector3 spin = ball.transform.rotation.eulerAngles;
			s.AppendLine("pickup poketball: ball " + (ball.active ? "shown" : "hidden") + ", spin y " + angle(spin.y) + " z " + angle(spin.z));
		}
		foreach (string sound in AudioSource.heard)
			s.AppendLine("sound: " + sound);
		// Each sound is cleared once reported, so it appears in exactly one screen.
		AudioSource.heard.Clear();
		return s.ToString().TrimEnd();
	}

	static string angle(float degrees)
	{
		// Example: 359.6 rounds to 360, and % 360 makes that 0.
		return (Math.Round(degrees) % 360).ToString(CultureInfo.InvariantCulture);
	}

	static void Main(string[] args)
	{
		// --seed N seeds the game. If N is missing or not an integer, the game runs unseeded. The
		// prefs file sits beside the program, so values carry over between runs.
		int at = Array.IndexOf(args, "--seed");
		game played = new game(Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"), !args.Contains("--no-gyro"),
			at >= 0 && at + 1 < args.Length && int.TryParse(args[at + 1], out int seed) ? seed : null);
		Console.WriteLine(played.screen());
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			// Echoes the input when it comes from a file, so the output reads as a transcript.
			if (Console.IsInputRedirected)
				Console.WriteLine("> " + line);
			Console.WriteLine(played.command(line));
		}
	}
}
