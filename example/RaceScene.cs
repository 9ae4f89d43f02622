// The host's part: builds the race scene that the scripts in src/ expect, as the engine would load
// it from the scene file. Art, fonts and sounds are blank placeholders, each named.
using System;
using System.Linq;
using UnityEngine;

namespace RaceHost
{
	/// <summary>
	/// Builds the HUD, a ring of waypoints with the TrackPhysics that follows them, the player car
	/// with its scripts, one computer car per torque entry and the camera, and hands the physics
	/// back to Host to step.
	/// </summary>
	public static class RaceScene
	{
		public const int WaypointCount = 8;
		/// <summary>
		/// Eight points 60 m from the centre give chords of 2 × 60 × sin(22.5°) ≈ 45.9 m and a lap
		/// of about 367 m; every grid distance stays below one chord, so all cars start on the last
		/// segment.
		/// </summary>
		public const float TrackRadius = 60;

		/// <summary>The cars' places on the grid, in metres before the first waypoint.</summary>
		static readonly float[] grid = { 30, 22, 26, 34, 38 };

		/// <summary>The computer cars' engines, so that they finish at different times.</summary>
		static readonly float[] computerTorque = { 118, 112, 106, 100 };

		/// <summary>
		/// One array shared by every car's script, four gears.
		/// </summary>
		static readonly float[] gearRatio = { 8, 6, 4, 3 };

		public static TrackPhysics Build()
		{
			BuildHud();
			var container = new GameObject("Waypoints");
			container.AddComponent<DrawWaypointGizmos_Script>();
			var track = new Vector3[WaypointCount];
			for (int i = 0; i < WaypointCount; i++)
			{
				var angle = i * 2 * MathF.PI / WaypointCount;
				// Waypoint1 is at (0, 0, 60) and Waypoint3 at (60, 0, 0), each 45° further round.
				track[i] = new Vector3(TrackRadius * MathF.Sin(angle), 0, TrackRadius * MathF.Cos(angle));
				var waypoint = new GameObject("Waypoint" + (i + 1));
				waypoint.transform.parent = container.transform;
				waypoint.transform.position = track[i];
			}
			var physics = new TrackPhysics(track);
			// A plain object handed to both wheel alignment scripts as their slip prefab.
			var slip = new GameObject("Slip");

			// grid[0] is 30 m, behind the computer cars at 22 and 26 m, so the player starts third
			// of five.
			var player = Car("PlayerCar", track, grid[0], physics, out var left, out var right, out var driver);
			var script = player.AddComponent<PlayerCar_Script>();
			script.waypointContainer = container;
			script.FrontLeftWheel = left;
			script.FrontRightWheel = right;
			script.GearRatio = gearRatio;
			script.player = driver;
			// The driver serves as both the animated player and the colour target, so it needs its
			// own Renderer for materials.
			script.characterColorGameObject = driver;
			driver.AddComponent<Renderer>();
			// Placeholder textures are named "characterColor[0]" and so on, so a printed texture
			// name tells which index a script picked.
			script.characterColor = Textures("characterColor", 3);
			script.PlayerCarColor_L = Textures("PlayerCarColor_L", 4);
			var parts = new GameObject[4];
			for (int i = 0; i < parts.Length; i++)
			{
				// Four coloured parts, each with a Renderer, spaced 1 m apart along the car from z
				// 1 to z -2.
				parts[i] = Child(player, "Part" + (i + 1), new Vector3(0, 0.6f, 1 - i));
				parts[i].AddComponent<Renderer>();
			}
			script.Part1ColorGameObject = parts[0];
			script.Part2ColorGameObject = parts[1];
			script.Part3ColorGameObject = parts[2];
			script.Part4ColorGameObject = parts[3];
			foreach (var collider in new[] { left, right })
			{
				// Only the front wheels get a visible wheel, named by swapping Collider for Wheel
				// and placed where its collider is.
				var wheel = Child(player, collider.name.Replace("Collider", "Wheel"), collider.transform.localPosition);
				var alignment = wheel.AddComponent<WheelAlignment_Script>();
				alignment.CorrespondingCollider = collider;
				alignment.SlipPrefab = slip;
			}

			for (int i = 0; i < computerTorque.Length; i++)
			{
				// Computer car i takes grid[i + 1], so the four torques and the four remaining
				// grid places pair by index.
				var car = Car("ComputerCar" + (i + 1), track, grid[i + 1], physics, out left, out right, out driver);
				var computer = car.AddComponent<aicar_script>();
				computer.waypointContainer = container;
				computer.FrontLeftWheel = left;
				computer.FrontRightWheel = right;
				computer.GearRatio = gearRatio;
				computer.EngineTorque = computerTorque[i];
				computer.MaxEngineRPM = 2000;
				computer.player = driver;
			}

			var camera = new GameObject("Main Camera");
			camera.AddComponent<Camera>();
			// Ten metres behind and five above match SmoothFollow's default distance and height,
			// so the race camera starts at its resting place.
			camera.transform.position = player.transform.position - player.transform.forward * 10 + Vector3.up * 5;
			camera.transform.LookAt(player.transform);
			camera.AddComponent<SmoothFollow>().target = player.transform;
			camera.AddComponent<SmoothFollowAndRotate>();
			// All three camera scripts are attached; Status reports which of them is enabled.
			camera.AddComponent<RotateAroundAnObject>().target = player.transform;
			return physics;
		}

		/// <summary>A car on the grid facing the first waypoint, with its front wheels and driver.</summary>
		static GameObject Car(string name, Vector3[] track, float metresBefore, TrackPhysics physics, out WheelCollider left, out WheelCollider right, out GameObject driver)
		{
			var car = new GameObject(name);
			// The heading runs from the last waypoint to the first, so each car sits on the
			// closing segment facing Waypoint1; the player ends up near (-27.7, 0, 48.5).
			var heading = (track[0] - track[WaypointCount - 1]).normalized;
			car.transform.position = track[0] - heading * metresBefore;
			car.transform.rotation = Quaternion.LookRotation(heading, Vector3.up);
			var body = car.AddComponent<Rigidbody>();
			left = Wheel(car, "FrontLeftCollider", -0.8f);
			right = Wheel(car, "FrontRightCollider", 0.8f);
			driver = Child(car, "Driver", new Vector3(0, 1, 0));
			driver.AddComponent<AnimationPlaying>();
			driver.AddComponent<Animation>();
			// Add projects the car's position onto the track at once, so the position must be set
			// before this call.
			physics.Add(car.transform, body, left, right);
			return car;
		}

		static WheelCollider Wheel(GameObject car, string name, float side)
		{
			// The 0.4 m radius is what TrackPhysics turns speed into rpm with and what Host's
			// speed readout turns back.
			var collider = Child(car, name, new Vector3(side, 0.5f, 1.2f)).AddComponent<WheelCollider>();
			collider.radius = 0.4f;
			collider.suspensionDistance = 0.2f;
			return collider;
		}

		static GameObject Child(GameObject parent, string name, Vector3 localPosition)
		{
			var child = new GameObject(name);
			// The parent is set before localPosition, so the offset is taken relative to the car.
			child.transform.parent = parent.transform;
			child.transform.localPosition = localPosition;
			child.transform.localRotation = Quaternion.identity;
			return child;
		}

		/// <summary>The HUD on the 480x320 layout that buttoninput scales to the screen.</summary>
		static void BuildHud()
		{
			Text("laplabel", 40, 300);
			Text("speedlabel", 40, 280);
			Text("poslabel", 40, 260);
			Text("WINNER_TEXT", 160, 290);
			Text("PLACE_TEXT", 160, 250);
			Text("PAUSEDTITLE_TEXT", 160, 270);
			Text("RESUME_TEXT", 190, 215);
			Text("RESTART_TEXT", 190, 175);
			Text("NEXTLEVEL_TEXT", 190, 135);
			Text("RETRY_TEXT", 190, 95);
			Text("MAINMENU_TEXT", 190, 55);
			Text("TOUCHTOSTART_TEXT", 350, 255);
			Text("LOADING_TEXT", 200, 160);
			Image("leftbutton", 10, 10, 60, 60);
			Image("rightbutton", 80, 10, 60, 60);
			Image("NitroButton", 270, 10, 60, 60);
			Image("Tilt_reversebutton", 340, 10, 60, 60);
			Image("reversebutton", 410, 10, 60, 60);
			Image("PauseButton", 440, 280, 32, 32);
			Image("Resume", 180, 200, 120, 30);
			Image("Restart", 180, 160, 120, 30);
			Image("NextLevel", 180, 120, 120, 30);
			Image("Retry", 180, 80, 120, 30);
			Image("ExitToMainMenu", 180, 40, 120, 30);
			Image("LevelStartButton", 340, 240, 90, 30);
			Image("onetwothreego", 190, 110, 100, 100);
			Image("paused_title", 140, 250, 200, 40);
			Image("PositionTrackBar", 20, 7, 10, 250);
			// Five 8 × 8 markers start at the bar's bottom edge (y 7), 4 px apart from x 30.
			for (int i = 1; i <= 5; i++) Image("CarColor" + i, 26 + 4 * i, 7, 8, 8);
			Image("TransparentScreen", 0, 0, 480, 320);
			Image("LoadingScreen", 0, 0, 480, 320);

			var hud = new GameObject("HUD");
			var music = hud.AddComponent<AudioSource>();
			// A looping clip on the HUD's own AudioSource, whose isPlaying Host reports as music.
			music.clip = new AudioClip { name = "music" };
			music.loop = true;
			var input = hud.AddComponent<buttoninput>();
			input.oneNumber = Texture("1");
			input.twoNumber = Texture("2");
			input.threeNumber = Texture("3");
			input.go = Texture("go");
			input.button_font = new Font { name = "button_font" };
			input.title_font = new Font { name = "title_font" };
			input.button_font_ipad = new Font { name = "button_font_ipad" };
			input.title_font_ipad = new Font { name = "title_font_ipad" };
			input.none_font = new Font { name = "none_font" };
			input.ButtonClip = new AudioClip { name = "ButtonClip" };
			input.StreetLightClip = new AudioClip { name = "StreetLightClip" };
			input.nitroFill = Textures("nitroFill", 3);
			input.nitroFilled = Texture("nitroFilled");
			var controls = hud.AddComponent<controlbuttons>();
			foreach (var field in typeof(controlbuttons).GetFields())
				if (field.FieldType == typeof(Texture2D)) field.SetValue(controls, Texture(field.Name));
			hud.AddComponent<positiontracker>();
		}

		static void Text(string name, float x, float y) =>
			new GameObject(name).AddComponent<GUIText>().pixelOffset = new Vector2(x, y);

		static void Image(string name, float x, float y, float width, float height)
		{
			var image = new GameObject(name).AddComponent<GUITexture>();
			image.texture = Texture(name);
			image.pixelInset = new Rect(x, y, width, height);
		}

		/// <summary>
		/// Each texture is a named 1 × 1 placeholder.
		/// </summary>
		static Texture2D Texture(string name) => new Texture2D(1, 1) { name = name };

		static Texture2D[] Textures(string field, int count) =>
			Enumerable.Range(0, count).Select(i => Texture($"{field}[{i}]")).ToArray();
	}
}
