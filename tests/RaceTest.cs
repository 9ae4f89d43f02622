using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using RaceHost;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the example's host afresh, as a new start of the program: the settings back at
/// their first values, nothing saved, a 480x320 landscape screen and an English machine.
/// </summary>
public abstract class RaceTest
{
	static readonly Dictionary<FieldInfo, object> firstValues =
		typeof(Constant_Init).GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(f => f, f => f.GetValue(null) is int[] a ? a.Clone() : f.GetValue(null));

	protected readonly Host host = new Host();

	protected RaceTest()
	{
		foreach (var (field, value) in firstValues) field.SetValue(null, value is int[] a ? a.Clone() : value);
		PlayerPrefs.SetInt("SelectedLang", -1);
		Time.timeScale = 1;
		Screen.width = 480;
		Screen.height = 320;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Input.acceleration = default;
		Input.deviceOrientation = DeviceOrientation.LandscapeLeft;
		CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
	}

	/// <summary>Runs the commands and returns what they print.</summary>
	protected string Run(params string[] commands) => string.Concat(commands.Select(host.Execute));

	/// <summary>Loads the race and waits for "go".</summary>
	protected void Race() => Run("load 1", "wait 5");

	/// <summary>Runs frames until the race ends for the player.</summary>
	protected void RaceToTheEnd()
	{
		for (int i = 0; Constant_Init.gameState <= 0 && i < 6000; i++) Run("wait 0.02");
	}

	protected static T Find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

	protected static PlayerCar_Script Player => Find<PlayerCar_Script>("PlayerCar");

	protected static string Text(string name) => Find<GUIText>(name).text;

	protected static bool Shown(string name) => Find<Behaviour>(name).enabled;
}
