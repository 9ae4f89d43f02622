/*
 * Holds the English label texts as static strings and, through setLangStrings, copies each of them
 * except prodName into the matching static field of Constant_Strings. Since every field is static,
 * no instance data is involved. Any instance of the component produces the same result, but an
 * instance is still needed because setLangStrings is not static. Until the method runs,
 * Constant_Strings keeps whatever values it held before.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_English : MonoBehaviour {
/// <summary>
/// setLangStrings does not copy prodName, so it is read only as Constant_Strings_English.prodName.
/// </summary>
public static string prodName = "Furious Race";
public static string WINNER = "Winner";
public static string LOOSER = "-YOU LOSE-";
public static string FIRST_PLACE = "1st Place";
public static string SECOND_PLACE = "2nd Place";
public static string THIRD_PLACE = "3rd Place";
public static string TRY_NEXT_TIME = "Try Again You can do it !";
public static string RETRY = "Retry";
public static string RESUME = "Continue";
public static string RESTART = "Restart";
public static string NEXT_LEVEL = "Next Level";
public static string MAIN_MENU = "Main Screen";
/// <summary>
/// PAUSED is a single space, not a word, so in English the pause label appears blank while the
/// string stays non-empty.
/// </summary>
public static string PAUSED = " ";
public static string SPEED = "Speed";
public static string KM_HR = "km/hr";
public static string POSITION = "Pos";
public static string LAP = "Lap";
public static string TOUCH_TO_START = "Touch To Start";
public static string HELP1_TEXT = "Touch Left Arrow \n To Steer your Vehicle Left";
/// <summary>
/// The double space before "your" is copied as is into the shared text.
/// </summary>
public static string HELP2_TEXT = "Touch Right Arrow \n To Steer  your Vehicle Right";
public static string HELP3_TEXT = "Touch Down Arrow \n To take reverse or break.";
public static string HELP4_TEXT = "Touch Power Button \n To Boost your Vehicle's speed.";
public static string HELP1_TILT_TEXT = "Tilt your phone left \n To Steer your Vehicle Left";
public static string HELP2_TILT_TEXT = "Tilt your phone right \n To Steer  your Vehicle Right";
/// <summary>
/// LOADING_TEXT is also a single space, so the loading text appears blank in English.
/// </summary>
public static string LOADING_TEXT = " ";


public static string START_TEXT = "Start";
public static string OPTIONS_TEXT = "Controls";
public static string HELP_TEXT = "Help";
public static string MOREAPPS_TEXT = "More Apps";
public static string NEXT_TEXT = "Next";


public static string SELECTCAR_TEXT = "Select Your Vehicle";
public static string SELECTLANG_TEXT = "Select Language:";
public static string SELECTTRACK_TEXT = "Select a Track";
public static string TOUCHTOSTART_TEXT = "Touch Screen to Start";
public static string TRACK1_TEXT = "TRACK";
public static string LANGUAGE_TEXT="Language";
public static string SOUND_ON_OFF="Sound";
public static string TILTCONTROLS_TEXT="TILT CONTROLS";
public static string TOUCHCONTROLS_TEXT="TOUCH CONTROLS";


/// <summary>
/// Copies each field above except prodName into Constant_Strings, one assignment per field. Calling
/// it again is harmless, since it writes the same values.
/// </summary>
public virtual void setLangStrings()
{	
	Constant_Strings.WINNER = WINNER;
	Constant_Strings.LOOSER = LOOSER;
	Constant_Strings.FIRST_PLACE = FIRST_PLACE;
	Constant_Strings.SECOND_PLACE = SECOND_PLACE;
	Constant_Strings.THIRD_PLACE = THIRD_PLACE;
	Constant_Strings.TRY_NEXT_TIME = TRY_NEXT_TIME;
	Constant_Strings.RETRY = RETRY;
	Constant_Strings.RESUME = RESUME;
	Constant_Strings.RESTART = RESTART;
	Constant_Strings.NEXT_LEVEL = NEXT_LEVEL;
	Constant_Strings.MAIN_MENU = MAIN_MENU;
	Constant_Strings.PAUSED = PAUSED;
	Constant_Strings.SPEED = SPEED;
	Constant_Strings.KM_HR = KM_HR;
	Constant_Strings.POSITION = POSITION;
	Constant_Strings.LAP = LAP;
	Constant_Strings.TOUCH_TO_START = TOUCH_TO_START;
	Constant_Strings.HELP1_TEXT = HELP1_TEXT;
	Constant_Strings.HELP2_TEXT = HELP2_TEXT;
	Constant_Strings.HELP3_TEXT = HELP3_TEXT;
	Constant_Strings.HELP4_TEXT = HELP4_TEXT;
	Constant_Strings.START_TEXT = START_TEXT;
	Constant_Strings.OPTIONS_TEXT = OPTIONS_TEXT;
	Constant_Strings.HELP_TEXT = HELP_TEXT;
	Constant_Strings.MOREAPPS_TEXT = MOREAPPS_TEXT;
	Constant_Strings.SELECTCAR_TEXT = SELECTCAR_TEXT; 
	Constant_Strings.SELECTLANG_TEXT = SELECTLANG_TEXT;
	Constant_Strings.SELECTTRACK_TEXT = SELECTTRACK_TEXT; 
	Constant_Strings.TOUCHTOSTART_TEXT = TOUCHTOSTART_TEXT;  
	Constant_Strings.TRACK1_TEXT = TRACK1_TEXT; 
	Constant_Strings.LANGUAGE_TEXT = LANGUAGE_TEXT ;
	// The tilt help texts are written here after LANGUAGE_TEXT, not in declaration order. The
	// order does not matter because no line reads a field that another line writes.
	Constant_Strings.HELP1_TILT_TEXT = HELP1_TILT_TEXT;
	Constant_Strings.HELP2_TILT_TEXT = HELP2_TILT_TEXT; 
	Constant_Strings.LOADING_TEXT=LOADING_TEXT;
	Constant_Strings.SOUND_ON_OFF=SOUND_ON_OFF;
	Constant_Strings.NEXT_TEXT=NEXT_TEXT;
	Constant_Strings.TILTCONTROLS_TEXT=TILTCONTROLS_TEXT;
	Constant_Strings.TOUCHCONTROLS_TEXT=TOUCHCONTROLS_TEXT;
	}



}
