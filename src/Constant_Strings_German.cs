/*
 * Holds the German interface text as static string fields and, when setLangStrings is called,
 * writes 38 of them into the same-named static members of Constant_Strings. The rest of the game
 * reads its text from those members. Every field here is static, so no instance data is involved:
 * any instance copies the same values. A field changed here at runtime takes effect only on the
 * next setLangStrings call. prodName is the one field setLangStrings does not copy. Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class Constant_Strings_German : MonoBehaviour
{
    /// <summary>
    /// Static, so this value belongs to the class and is shared by every instance. It is not shown
    /// in the Inspector, and it gets its value only from this initializer or from code that assigns
    /// it.
    /// </summary>
    [NonSerialized]
    public static String prodName = "Wütend Rennen";

    [NonSerialized]
    public static String WINNER = "Gewinner";

    [NonSerialized]
    public static String LOOSER = "-Sie verlieren-";

    [NonSerialized]
    public static String FIRST_PLACE = "1. Platz";

    [NonSerialized]
    public static String SECOND_PLACE = "2. Platz";

    [NonSerialized]
    public static String THIRD_PLACE = "3. Platz";

    [NonSerialized]
    public static String TRY_NEXT_TIME = "Versuchen Sie es erneut Sie es tun können";

    [NonSerialized]
    public static String RETRY = "Wiederholen";

    [NonSerialized]
    public static String RESUME = "Fortsetzen";

    [NonSerialized]
    public static String RESTART = "Wiederbeginn";

    [NonSerialized]
    public static String NEXT_LEVEL = "Nächste Stufe";

    [NonSerialized]
    public static String MAIN_MENU = "Hauptbildschirm";

    [NonSerialized]
    public static String PAUSED = "Pause";

    [NonSerialized]
    public static String SPEED = "Schnelle";

    [NonSerialized]
    public static String KM_HR = "km/st";

    [NonSerialized]
    public static String POSITION = "Pos";

    [NonSerialized]
    public static String LAP = "Runde";

    [NonSerialized]
    public static String TOUCH_TO_START = "Tippen, um zu starten";

    /// <summary>
    /// HELP1_TEXT to HELP4_TEXT each hold one \n, which splits the text into two lines when shown.
    /// The two tilt help texts below do the same.
    /// </summary>
    [NonSerialized]
    public static String HELP1_TEXT = "Drücken Sie die linke Taste,\n um Ihr Auto nach links lenken";

    [NonSerialized]
    public static String HELP2_TEXT = "Rechts drücken,\n um Ihr Auto rechts lenken";

    [NonSerialized]
    public static String HELP3_TEXT = "Nach unten drücken,\n um rückwärts zu nehmen oder zu brechen";

    [NonSerialized]
    public static String HELP4_TEXT = "Drücken Sie den Netzschalter,\n um Ihr Auto die Geschwindigkeit steigern";

    [NonSerialized]
    public static String HELP1_TILT_TEXT = "Kippen Sie Ihr Telefon nach links,\n um Ihr Auto nach links lenken";

    [NonSerialized]
    public static String HELP2_TILT_TEXT = "Kippen Sie Ihr Telefon vor,\n Ihr Auto nach rechts lenken";

    [NonSerialized]
    public static String LOADING_TEXT = "Laden.......";

    [NonSerialized]
    public static String START_TEXT = "Start";

    [NonSerialized]
    public static String OPTIONS_TEXT = "Steuerung";

    [NonSerialized]
    public static String HELP_TEXT = "Hilfe";

    [NonSerialized]
    public static String MOREAPPS_TEXT = "Mehr Anw..";

    [NonSerialized]
    public static String NEXT_TEXT = "Nächste";

    [NonSerialized]
    public static String SELECTCAR_TEXT = "Wählen Sie Ihr Auto:";

    [NonSerialized]
    public static String SELECTLANG_TEXT = "Wählen Sie Sprache:";

    [NonSerialized]
    public static String SELECTTRACK_TEXT = "Wählen Sie eine Gasse";

    [NonSerialized]
    public static String TOUCHTOSTART_TEXT = "Tippen Sie auf dem Bildschirm zu starten";

    [NonSerialized]
    public static String TRACK1_TEXT = "Spur";

    [NonSerialized]
    public static String LANGUAGE_TEXT = "Sprache";

    [NonSerialized]
    public static String SOUND_ON_OFF = "klingen";

    [NonSerialized]
    public static String TILTCONTROLS_TEXT = "Kippen";

    [NonSerialized]
    public static String TOUCHCONTROLS_TEXT = "Berühren";

    /// <summary>
    /// Each line overwrites one Constant_Strings member with this pack's value. If another language
    /// pack's setLangStrings ran before, all 38 texts become German after this call, and whichever
    /// pack runs last decides the text. No assignment reads a value written earlier in the method,
    /// so the order of the lines does not change the result. A reference to an old string taken
    /// from Constant_Strings before the call still points at the old text.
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
        Constant_Strings.LANGUAGE_TEXT = LANGUAGE_TEXT;
        // The tilt help texts are copied after LANGUAGE_TEXT, not beside HELP1_TEXT to HELP4_TEXT.
        // The other language packs use the same order, so the lists can be compared line by line.
        Constant_Strings.HELP1_TILT_TEXT = HELP1_TILT_TEXT;
        Constant_Strings.HELP2_TILT_TEXT = HELP2_TILT_TEXT;
        Constant_Strings.LOADING_TEXT = LOADING_TEXT;
        Constant_Strings.SOUND_ON_OFF = SOUND_ON_OFF;
        Constant_Strings.NEXT_TEXT = NEXT_TEXT;
        Constant_Strings.TILTCONTROLS_TEXT = TILTCONTROLS_TEXT;
        Constant_Strings.TOUCHCONTROLS_TEXT = TOUCHCONTROLS_TEXT;
    }

    /// <summary>
    /// Empty: calling it does nothing, and setLangStrings does not depend on it.
    /// </summary>
    public virtual void Main()
    {
    }
}
