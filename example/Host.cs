// The host's part: acts as the device and the main menu would, runs the frames, and prints what
// the player sees after each command.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace RaceHost
{
	/// <summary>
	/// Registers three callbacks on PlayerLoop in its constructor, then turns each text command
	/// into frames and collects into one buffer what the scene prints, followed by the GUI and
	/// status dump.
	/// </summary>
	public sealed class Host
	{
		/// <summary>
		/// Frames divides a command's seconds by this, so "wait 1.5" runs 75 frames; MathF.Round
		/// keeps a float quotient such as 14.9999 from dropping a frame.
		/// </summary>
		public const float FrameSeconds = 0.02f;

		/// <summary>
		/// Gui lists enabled GUITextures with these names as buttons; every other enabled one,
		/// except the CarColor markers and the countdown, is listed as a screen.
		/// </summary>
		static readonly string[] buttons = { "leftbutton", "rightbutton", "reversebutton", "Tilt_reversebutton", "NitroButton", "PauseButton", "Resume", "Restart", "Retry", "NextLevel", "ExitToMainMenu", "LevelStartButton" };

		/// <summary>
		/// Build and the sceneEnding callback also append here while frames run, so scene messages
		/// come before the GUI dump of the same command.
		/// </summary>
		readonly StringBuilder output = new StringBuilder();
		/// <summary>
		/// Null while scene 0 or no scene is loaded; the afterFixedUpdate callback uses ?. so no
		/// cars are stepped then.
		/// </summary>
		TrackPhysics physics;
		/// <summary>
		/// The Ended touch of a hold, kept back so the finger stays down until the next frame that
		/// any later command runs.
		/// </summary>
		Touch? lift;

		public Host()
		{
			PlayerLoop.buildScene = Build;
			// Prints only when an object named HUD exists, and only RaceScene builds one, so
			// leaving the main menu prints nothing here.
			PlayerLoop.sceneEnding = () => { if (GameObject.Find("HUD")) output.Append("the scene ends showing:\n").Append(Gui()); };
			PlayerLoop.afterFixedUpdate = () => physics?.Step();
		}

		void Build(int level)
		{
			// Cleared first so that loading scene 0 leaves no physics stepping the previous
			// scene's cars.
			physics = null;
			if (level == 0)
			{
				output.AppendLine("scene 0 is the main menu, which is not part of this code");
				return;
			}
			output.AppendLine($"scene {level} loads");
			physics = RaceScene.Build();
		}

		/// <summary>Runs one command and returns what it prints.</summary>
		public string Execute(string line)
		{
			output.Clear();
			// Cleared with the output so the sounds in Status are those played during this command
			// only.
			AudioSource.played.Clear();
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Blank lines and lines starting with # print nothing, not even the echo.
			if (words.Length == 0 || words[0].StartsWith("#")) return "";
			output.AppendLine("> " + line.Trim());
			try
			{
				Run(words);
				output.Append(Gui()).AppendLine(Status());
			}
			catch (FormatException e)
			{
				output.AppendLine("error: " + e.Message);
			}
			return output.ToString();
		}

		void Run(string[] words)
		{
			// Matching on name and word count sends a known command with the wrong number of
			// arguments to the default case.
			switch (words[0], words.Length)
			{
				case ("screen", 3):
					Screen.width = Number<int>(words[1]);
					Screen.height = Number<int>(words[2]);
					break;
				case ("pref", 3):
					PlayerPrefs.SetInt(words[1], Number<int>(words[2]));
					break;
				case ("set", 3):
					var field = typeof(Constant_Init).GetField(words[1], BindingFlags.Public | BindingFlags.Static) ?? throw new FormatException($"Constant_Init has no field {words[1]}");
					// Bool fields take true, false, 1 or 0; any other type is parsed as a double
					// and converted, so "set noOfLaps 2" stores the int 2.
					field.SetValue(null, field.FieldType == typeof(bool) ? Flag(words[2]) : Convert.ChangeType(Number<double>(words[2]), field.FieldType));
					break;
				case ("load", 2):
					PlayerLoop.LoadScene(Number<int>(words[1]));
					Frame();
					break;
				case ("touch", 2):
					var place = Centre(words[1]);
					// A tap takes two frames, 0.04 s: Began on the first, Ended on the second.
					Frame(new Touch { phase = TouchPhase.Began, position = place });
					Frame(new Touch { phase = TouchPhase.Ended, position = place });
					break;
				case ("hold", 3):
					var touch = new Touch { phase = TouchPhase.Began, position = Centre(words[1]) };
					// With "hold leftbutton 1" this is 50: one Began frame and 49 Stationary
					// frames; a count of 1 or less gives only the Began frame.
					var frames = Frames(words[2]);
					Frame(touch);
					touch.phase = TouchPhase.Stationary;
					for (int i = 1; i < frames; i++) Frame(touch);
					touch.phase = TouchPhase.Ended;
					lift = touch;
					break;
				case ("tilt", 2):
					// Only x is set; the value stays until the next tilt, since Frame resets only
					// the touches.
					Input.acceleration = new Vector3(Number<float>(words[1]), 0, 0);
					Frame();
					break;
				case ("orient", 2):
					Input.deviceOrientation = words[1] switch
					{
						"left" => DeviceOrientation.LandscapeLeft,
						"right" => DeviceOrientation.LandscapeRight,
						"portrait" => DeviceOrientation.Portrait,
						_ => throw new FormatException("orient takes left, right or portrait"),
					};
					Frame();
					break;
				case ("wait", 2):
					for (int i = Frames(words[1]); i > 0; i--) Frame();
					break;
				default:
					throw new FormatException("unknown command; see the README for the commands");
			}
		}

		/// <summary>One frame with these touches, and a held finger lifting if one is down.</summary>
		void Frame(params Touch[] touches)
		{
			// The held finger's Ended touch goes first in this frame's array and is cleared so it
			// is sent once; emptying the touches afterwards keeps later frames from seeing any.
			Input.touches = lift is Touch up ? touches.Prepend(up).ToArray() : touches;
			lift = null;
			PlayerLoop.RunFrame(FrameSeconds);
			Input.touches = new Touch[0];
		}

		static int Frames(string seconds) => (int)MathF.Round(Number<float>(seconds) / FrameSeconds);

		/// <summary>
		/// The invariant culture makes "0.5" parse on any machine; a failed parse becomes the
		/// FormatException that Execute prints as an error.
		/// </summary>
		static T Number<T>(string word) where T : IParsable<T> =>
			T.TryParse(word, CultureInfo.InvariantCulture, out var value) ? value : throw new FormatException($"'{word}' is not a number");

		static bool Flag(string word) => word switch
		{
			"true" or "1" => true,
			"false" or "0" => false,
			_ => throw new FormatException($"'{word}' is not true or false"),
		};

		/// <summary>
		/// screenRect depends on Screen.width and Screen.height, so a screen command changes where
		/// later taps land.
		/// </summary>
		static Vector2 Centre(string name) =>
			(GameObject.Find(name)?.GetComponent<GUITexture>() ?? throw new FormatException($"no GUI element {name} on screen")).screenRect.center;

		/// <summary>Each enabled GUIText, the enabled buttons and screens, the countdown and the bar's markers.</summary>
		static string Gui()
		{
			var text = new StringBuilder();
			foreach (var o in PlayerLoop.objects)
				if (o.GetComponent<GUIText>() is GUIText label && label.enabled)
					text.AppendLine($"  {o.name}: \"{label.text?.Replace("\n", "\\n")}\" [{label.font?.name}]");
			var shown = PlayerLoop.objects.Select(o => o.GetComponent<GUITexture>()).Where(t => t != null && t.enabled).ToList();
			// Shows the texture name in brackets only when a script has swapped the texture, as
			// "leftbutton(x)"; RaceScene names each image's texture after the image.
			string Named(GUITexture t) => t.texture?.name == t.name ? t.name : $"{t.name}({t.texture?.name})";
			text.AppendLine("  buttons: " + string.Join(" ", shown.Where(t => buttons.Contains(t.name)).Select(Named)));
			text.AppendLine("  screens: " + string.Join(" ", shown.Where(t => !buttons.Contains(t.name) && !t.name.StartsWith("CarColor") && t.name != "onetwothreego").Select(t => t.name)));
			if (shown.FirstOrDefault(t => t.name == "onetwothreego") is GUITexture countdown)
				text.AppendLine("  countdown: " + countdown.texture?.name);
			// Each marker's pixelInset.y is printed, so the dump shows where each car's marker
			// sits on the position bar.
			var markers = shown.Where(t => t.name.StartsWith("CarColor")).Select(t => $"{t.name} {t.pixelInset.y:0}").ToList();
			if (markers.Count > 0) text.AppendLine("  markers: " + string.Join(", ", markers));
			return text.ToString();
		}

		static string Status()
		{
			// GroupBy keeps the order of first plays, so ButtonClip, music, ButtonClip prints as
			// "ButtonClip x2, music".
			var sounds = string.Join(", ", AudioSource.played.GroupBy(s => s).Select(g => g.Count() > 1 ? $"{g.Key} x{g.Count()}" : g.Key));
			var status = $"  status: gameState {Constant_Init.gameState}, timeScale {Time.timeScale}, {Screen.orientation}";
			var car = GameObject.Find("PlayerCar")?.GetComponent<PlayerCar_Script>();
			if (car != null)
			{
				var camera = GameObject.Find("Main Camera");
				// Reports the first enabled one of SmoothFollow and RotateAroundAnObject.
				var cameraScript = camera.GetComponent<SmoothFollow>().enabled ? "SmoothFollow" : camera.GetComponent<RotateAroundAnObject>().enabled ? "RotateAroundAnObject" : "none";
				var driver = car.player.GetComponent<Animation>();
				var clip = new[] { "drive", "left", "right", "finish" }.FirstOrDefault(driver.IsPlaying) ?? "none";
				var music = GameObject.Find("HUD").GetComponent<AudioSource>().isPlaying ? "on" : "off";
				// rpm times the circumference gives metres a minute, and 0.06 turns that into
				// km/h: 2387 rpm on a 0.4 m wheel is about 100 m/s, printed as 360 km/h.
				status += $", lap {Constant_Init.lapCount}, checkpoints {Constant_Init.playerCheckpointCrossed}, place {Constant_Init.playerPosition}"
					+ $", speed {car.FrontLeftWheel.rpm * 2 * MathF.PI * car.FrontLeftWheel.radius * 0.06f:0} km/h, gear {car.CurrentGear}, steer {car.FrontLeftWheel.steerAngle:0.#}"
					+ $", camera {cameraScript}, driver {clip}, music {music}";
			}
			return status + ", sounds: " + (sounds.Length > 0 ? sounds : "none");
		}
	}
}
