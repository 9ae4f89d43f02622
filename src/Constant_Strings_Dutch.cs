/*
 * Holds the Dutch label texts and, through setLangStrings, writes all of them except prodName into
 * the static fields of Constant_Strings. Unlike the other shown tables, it mixes public instance
 * fields with static ones. Unity serializes the instance fields, so values saved on the component
 * in a scene or prefab can replace the initializers written here. The static fields stay as set in
 * code and are shared by every instance.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_Dutch : MonoBehaviour {

public static string prodName= "Woedend Race";
/// <summary>
/// Because this public instance field is serialized, the initializer is only its default; an edited
/// Inspector value on the component takes its place.
/// </summary>
public string WINNER = "Winnaar";
public string LOOSER = "-Je verliest-";
public string FIRST_PLACE = "1e plaats";
public string SECOND_PLACE = "2e plaats";
public string THIRD_PLACE = "3e plaats";
public string TRY_NEXT_TIME = "Probeer het opnieuw je het kunt doen";
public string RETRY = "Opnieuw proberen";
public string RESUME = "Hervatten";
public string RESTART = "Opnieuw te starten";
public string NEXT_LEVEL = "Volgende niveau";
public string MAIN_MENU = "Hoofdscherm";
public string PAUSED = "Gepauzeerd";
public string SPEED = "Snelheid";
public string KM_HR = "km/uur";
public string POSITION = "POS";
public string LAP = "Ronde";
public string TOUCH_TO_START = "Tikken om te beginnen";
public string HELP1_TEXT = "LV tik knop om je auto \n te sturen naar links";
public string HELP2_TEXT = "RV tik knop om je auto \n rechts te sturen";
public string HELP3_TEXT = "Druk onderste knop om \n reverse take of breken";
public string HELP4_TEXT = "Druk op de knop om uw \n auto snelheidsboost";
/// <summary>
/// This field is static again, so the Inspector does not show it and every instance of the
/// component reads the same value.
/// </summary>
public static string HELP1_TILT_TEXT = "Kantel de telefoon naar links om \n uw auto te sturen naar links";
public static string HELP2_TILT_TEXT = "Kantel de telefoon naar rechts om \n uw auto te sturen naar rechts opzij";
public static string LOADING_TEXT = "het laden.......";
public string START_TEXT = "Beginnen";
public string OPTIONS_TEXT = "Controles";
public string HELP_TEXT = "Helpen";
public string MOREAPPS_TEXT = "Meer Toep..";
public static string NEXT_TEXT = "Volgende";
public string SELECTCAR_TEXT = "Selecteer uw auto:";
public string SELECTLANG_TEXT = "Kies taal:";
public string SELECTTRACK_TEXT = "Selecteert u een track";
public string TOUCHTOSTART_TEXT= "Tik op het scherm om te starten";
public string TRACK1_TEXT = "Spoor";
/// <summary>
/// Because LANGUAGE_TEXT is static, it is read from the class regardless of which component
/// instance runs setLangStrings.
/// </summary>
public static string LANGUAGE_TEXT="taal";
public static string SOUND_ON_OFF = "klinken";
public static string TILTCONTROLS_TEXT = "Kantelen";
public static string TOUCHCONTROLS_TEXT = "Aan te raken";

/// <summary>
/// Reads the instance fields of this particular component and the static fields of the class, then
/// writes each one into Constant_Strings. Two components with different Inspector values therefore
/// produce different shared texts, depending on which one is called.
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
	Constant_Strings.HELP1_TILT_TEXT = HELP1_TILT_TEXT;
	Constant_Strings.HELP2_TILT_TEXT = HELP2_TILT_TEXT; 
	Constant_Strings.LOADING_TEXT=LOADING_TEXT;
	Constant_Strings.SOUND_ON_OFF=SOUND_ON_OFF;
	Constant_Strings.NEXT_TEXT=NEXT_TEXT;
	Constant_Strings.TILTCONTROLS_TEXT=TILTCONTROLS_TEXT;
	// After this last copy, every shared field listed here holds the Dutch text, and prodName is
	// left untouched.
	Constant_Strings.TOUCHCONTROLS_TEXT=TOUCHCONTROLS_TEXT;
	}



}
