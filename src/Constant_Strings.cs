using UnityEngine;

/// <summary>
/// The shared text table that the screens read. It has no text of its own: setLanguageStrings has
/// one language table copy all its text in.
/// </summary>
public class Constant_Strings : MonoBehaviour {
public static string WINNER;
public static string LOOSER;
public static string FIRST_PLACE;
public static string SECOND_PLACE;
public static string THIRD_PLACE;
public static string TRY_NEXT_TIME;
public static string RETRY;
public static string RESUME;
public static string RESTART;
public static string NEXT_LEVEL;
public static string MAIN_MENU;
public static string PAUSED;
public static string SPEED;
public static string KM_HR;
public static string POSITION;
public static string LAP;
public static string TOUCH_TO_START;
public static string HELP1_TEXT;
public static string HELP2_TEXT;
public static string HELP3_TEXT;
public static string HELP4_TEXT;
public static string START_TEXT;
public static string OPTIONS_TEXT;
public static string HELP_TEXT;
public static string MOREAPPS_TEXT;
public static string SELECTCAR_TEXT;
public static string SELECTLANG_TEXT;
public static string SELECTTRACK_TEXT;
public static string TOUCHTOSTART_TEXT;
public static string TRACK1_TEXT;
public static string LANGUAGE_TEXT;
public static string HELP1_TILT_TEXT;
public static string HELP2_TILT_TEXT;
public static string LOADING_TEXT;
public static string SOUND_ON_OFF;
public static string NEXT_TEXT;
public static string TILTCONTROLS_TEXT;
public static string TOUCHCONTROLS_TEXT;

	/// <summary>
	/// 0 English, 1 French, 2 German, 3 Italian, 4 Spanish, 5 Portuguese, 6 Dutch, 7 Dansk, 8
	/// Japanese; any other number English. The tables are instances, since the Italian one fills
	/// its fields in its constructor.
	/// </summary>
	public static void setLanguageStrings(int lang){
		switch(lang){
			case 1: new Constant_Strings_French().setLangStrings(); break;
			case 2: new Constant_Strings_German().setLangStrings(); break;
			case 3: new Constant_Strings_Italian().setLangStrings(); break;
			case 4: new Constant_Strings_Spanish().setLangStrings(); break;
			case 5: new Constant_Strings_Portuguese().setLangStrings(); break;
			case 6: new Constant_Strings_Dutch().setLangStrings(); break;
			case 7: new Constant_Strings_Dansk().setLangStrings(); break;
			case 8: new Constant_Strings_Japanese().setLangStrings(); break;
			default: new Constant_Strings_English().setLangStrings(); break;
		}
	}
	
	/// <summary>
	/// Picks the table of the machine's language, or English for a language with no table.
	/// </summary>
	public static void setSystemLanguage(){
		switch(Application.systemLanguage){
			case SystemLanguage.French: Constant_Init.selectedLang = 1; break;
			case SystemLanguage.German: Constant_Init.selectedLang = 2; break;
			case SystemLanguage.Italian: Constant_Init.selectedLang = 3; break;
			case SystemLanguage.Spanish: Constant_Init.selectedLang = 4; break;
			case SystemLanguage.Portuguese: Constant_Init.selectedLang = 5; break;
			case SystemLanguage.Dutch: Constant_Init.selectedLang = 6; break;
			case SystemLanguage.Danish: Constant_Init.selectedLang = 7; break;
			case SystemLanguage.Japanese: Constant_Init.selectedLang = 8; break;
			default: Constant_Init.selectedLang = 0; break;
		}
	}
}
