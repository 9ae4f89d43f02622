/*
 * Holds the Danish label texts as static strings and, through setLangStrings, writes all of them
 * except prodName into the matching static fields of Constant_Strings. Nothing changes until
 * setLangStrings is called on an instance of this component. Until then, Constant_Strings keeps
 * whatever it already held. Calling the same method on another language table afterwards
 * overwrites the same fields one by one, so the last table called decides the texts.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_Dansk : MonoBehaviour {

/// <summary>
/// setLangStrings never copies prodName, so it can only be read directly as
/// Constant_Strings_Dansk.prodName.
/// </summary>
public static string prodName = "vred løb";
/// <summary>
/// Unity does not serialize static fields, so these values cannot be edited in the Inspector and
/// are shared by every instance of the component.
/// </summary>
public static string WINNER = "vinder";
public static string LOOSER = "du taber";
public static string FIRST_PLACE = "Position 1.";
public static string SECOND_PLACE = "Position 2.";
public static string THIRD_PLACE = "Position 3.";
public static string TRY_NEXT_TIME = "prøv igen, du kan gøre det";
public static string RETRY = "Prøv igen";
public static string RESUME = "fortsætte";
public static string RESTART = "genstart";
/// <summary>
/// The embedded \n splits the label into two lines wherever it is drawn as multi-line text.
/// </summary>
public static string NEXT_LEVEL = "næste \nniveau";
public static string MAIN_MENU = "hovedskærm";
public static string PAUSED = "sat på pause";
public static string SPEED = "hastighed";
public static string KM_HR = "km/t";
public static string POSITION = "Pos";
public static string LAP = "Skødet";
public static string TOUCH_TO_START = "Tryk for at starte";
/// <summary>
/// Each help text breaks at \n, and the space after it becomes the first character of the second
/// line.
/// </summary>
public static string HELP1_TEXT = "tryk venstre pil til at \n styre bilens venstre side";
public static string HELP2_TEXT = "støt højre pil til at \n styre din bil til højre";
public static string HELP3_TEXT = "tryk pil ned for at \n tage tilbage eller for at stoppe";
public static string HELP4_TEXT = "tryk power-knappen for at \n øge din bils hastighed";
public static string HELP1_TILT_TEXT = "Vip telefonen til venstre side \n for at styre din bil til venstre";
public static string HELP2_TILT_TEXT = "Vip telefonen til højre side \n til at styre din bil til højre";
public static string LOADING_TEXT = "Loading.......";
public static string START_TEXT = "Starte";
public static string OPTIONS_TEXT = "kontrol";
public static string HELP_TEXT = "Hjælp";
public static string MOREAPPS_TEXT = "Flere appl..";
public static string NEXT_TEXT = "næste";
public static string SELECTCAR_TEXT = "Vælg din bil";
public static string SELECTLANG_TEXT = "vælg sprog";
public static string SELECTTRACK_TEXT = "Vælge et spor";
public static string TOUCHTOSTART_TEXT = "Tryk på skærmen for at starte";
public static string TRACK1_TEXT = "Spor";
public static string LANGUAGE_TEXT = "Sprog";
public static string SOUND_ON_OFF = "lyde";
public static string TILTCONTROLS_TEXT = "vippe";
public static string TOUCHCONTROLS_TEXT = "røre";

/// <summary>
/// Writes every field above except prodName into Constant_Strings. Strings are immutable
/// references, so a later assignment to a Constant_Strings field does not alter the value held
/// here.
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
	// The tilt help lines come after LANGUAGE_TEXT here rather than in field order; this has no
	// effect because each line writes a different field.
	Constant_Strings.HELP1_TILT_TEXT = HELP1_TILT_TEXT;
	Constant_Strings.HELP2_TILT_TEXT = HELP2_TILT_TEXT; 
	Constant_Strings.LOADING_TEXT=LOADING_TEXT;
	Constant_Strings.SOUND_ON_OFF=SOUND_ON_OFF;
	Constant_Strings.NEXT_TEXT=NEXT_TEXT;
	Constant_Strings.TILTCONTROLS_TEXT=TILTCONTROLS_TEXT;
	Constant_Strings.TOUCHCONTROLS_TEXT=TOUCHCONTROLS_TEXT;
	}



}
