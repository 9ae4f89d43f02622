using UnityEngine;

/// <summary>
/// The race's shared state and the game's settings, in static fields that live across scene loads.
/// buttoninput.Awake resets the race's own fields for each race; the settings (controls, sound,
/// colours, language, laps) are the main menu's.
/// </summary>
public class Constant_Init : MonoBehaviour {
	// The player and four computer cars.
	public static int noOfCars = 5;
	public static int noOfLaps = 3;
	// Race scenes 1 to noOfLevels; scene 0 is the main menu.
	public static int noOfLevels = 3;
	public static int lapCount = 1;
	// -1 before "go", 0 racing, 1 won, 2 lost.
	public static int gameState = -1;
	public static bool gamePaused = false;
	
	//for ranking
	public static int playerCheckpointCrossed = 0;
	public static int pRelativeWaypointPosition = 0;
	// One slot for each computer car.
	public static int[] cPlayerCheckpointCrossed = new int[4];
	public static int[] cCRelativeWaypointPosition = new int[4];
	public static int playerPosition = 0;
	public static int wayPointCount = 0;
	public static int positiontrackerlength = 0;
	
	// The car drives forward by itself; the reverse button makes this -1 for 0.5 s.
	public static float inputxacceleration = 1;
	// Touch steering, -1 to 1.
	public static float inputYacceleration = 0;
	
	//settings
	public static bool IsTouchControls = true;
	// -1 turns tilt steering round.
	public static int accelerationSign = 1;
	public static int SoundOffOn = 1;
	public static int selectedColor = 0;
	public static int selectedCharacter = 0;
	// 0 English, 1 French, 2 German, 3 Italian, 4 Spanish, 5 Portuguese, 6 Dutch, 7 Dansk, 8 Japanese.
	public static int selectedLang = 0;
}
