/*
 * Holds the French label texts as static strings and, through setLangStrings, writes each of them
 * except prodName into the matching static field of Constant_Strings. The values are static, so
 * they are shared across instances and cannot be edited in the Inspector. The method still needs a
 * component instance to be called. Running it after another language table replaces that table's
 * texts field by field.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_French : MonoBehaviour {

/// <summary>
/// setLangStrings never copies prodName, so it can only be read as
/// Constant_Strings_French.prodName.
/// </summary>
public static string prodName = "Furieux de Course";
public static string WINNER = "Lauréat";
public static string LOOSER = "-Vous Perdez-";
public static string FIRST_PLACE = "1ère Position";
public static string SECOND_PLACE = "2ème Position";
public static string THIRD_PLACE = "3ème Position";
public static string TRY_NEXT_TIME = "Essayez de nouveau vous pouvez le faire";
public static string RETRY = "Réessayer";
public static string RESUME = "Continuent";
public static string RESTART = "Redémarrer";
public static string NEXT_LEVEL = "Prochain niveau";
public static string MAIN_MENU = "écran principal";
public static string PAUSED = "Pause";
public static string SPEED = "Vitesse";
public static string KM_HR = "km/h";
public static string POSITION = "Pos";
public static string LAP = "Genoux";
public static string TOUCH_TO_START = "Touchez pour commencer";
/// <summary>
/// The \n here comes directly after a word, so the line break falls there and the following space
/// starts the second line.
/// </summary>
public static string HELP1_TEXT = "Bouton gauche pour diriger votre\n voiture a quitté";
public static string HELP2_TEXT = "Touche de fonction droite \n pour diriger votre droite voiture";
public static string HELP3_TEXT = "Monotouche bouton pour prendre\n inverser ou arrêter.";
public static string HELP4_TEXT = "Bouton d'alimentation tactile \n pour améliorer la vitesse de votre voiture.";
public static string HELP1_TILT_TEXT = "Inclinez votre téléphone de gauche \n à diriger votre voiture sur le côté gauche";
public static string HELP2_TILT_TEXT = "Inclinez votre téléphone droite pour \n diriger votre voiture sur le côté droit";
/// <summary>
/// LOADING_TEXT holds a visible word, whereas the English table uses a single space for the same
/// field.
/// </summary>
public static string LOADING_TEXT="Chargement.......";

public static string START_TEXT = "Démarrage";
public static string OPTIONS_TEXT = "Contrôles";
public static string HELP_TEXT = "Aide";
/// <summary>
/// The extra spaces before "=" here and on the next lines do not affect the stored value.
/// </summary>
public static string MOREAPPS_TEXT  ="Plus d'appls";
public static string NEXT_TEXT  ="prochain";

public static string SELECTCAR_TEXT = "Sélectionnez votre voiture:";
public static string SELECTLANG_TEXT = "Sélectionnez la langue:";
public static string SELECTTRACK_TEXT = "Sélectionner une piste";
public static string TOUCHTOSTART_TEXT  ="Écran tactile pour commencer";
public static string TRACK1_TEXT = "Chemin";
public static string LANGUAGE_TEXT="langue";
public static string SOUND_ON_OFF="Sonner";
public static string TILTCONTROLS_TEXT="Incliner";
public static string TOUCHCONTROLS_TEXT="Toucher";

/// <summary>
/// Replaces the shared store with French, except prodName. Any field left out here keeps the
/// previous language's text, so each new shared string needs a line in all nine tables.
/// </summary>
public virtual void setLangStrings()
{	
	// The assignment order does not matter, since every line writes a separate field, but the full
	// set must match the other eight tables.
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
	// Once this last copy runs, each shared field written in this method holds the French text,
	// and prodName keeps its old value.
	Constant_Strings.TOUCHCONTROLS_TEXT=TOUCHCONTROLS_TEXT;
	}
	}
