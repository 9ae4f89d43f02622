/*
 * Holds the Italian interface text in two forms: 30 entries are public instance fields filled in
 * by the constructor, and 8 more plus prodName are static fields with initializers. setLangStrings
 * copies all 38 entries into the matching static members of Constant_Strings. It has to run on an
 * instance so the instance fields can be read. Unity saves public instance fields with the
 * component, so stored values replace the constructor's strings after loading. The static entries
 * can only be changed in code. Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class Constant_Strings_Italian : MonoBehaviour
{
    /// <summary>
    /// These 30 fields are public and not static, so Unity shows them in the Inspector and saves
    /// them with the component. The constructor's strings are therefore only the starting values
    /// for a newly added component.
    /// </summary>
    public String WINNER;
    public String LOOSER;
    public String FIRST_PLACE;
    public String SECOND_PLACE;
    public String THIRD_PLACE;
    public String TRY_NEXT_TIME;
    public String RETRY;
    public String RESUME;
    public String RESTART;
    public String NEXT_LEVEL;
    public String MAIN_MENU;
    public String PAUSED;
    public String SPEED;
    public String KM_HR;
    public String POSITION;
    public String LAP;
    public String TOUCH_TO_START;
    public String HELP1_TEXT;
    public String HELP2_TEXT;
    public String HELP3_TEXT;
    public String HELP4_TEXT;
    public String START_TEXT;
    public String OPTIONS_TEXT;
    public String HELP_TEXT;
    public String MOREAPPS_TEXT;
    public String SELECTCAR_TEXT;
    public String SELECTLANG_TEXT;
    public String SELECTTRACK_TEXT;
    public String TOUCHTOSTART_TEXT;
    public String TRACK1_TEXT;

    [NonSerialized]
    public static String prodName = "Furioso Corsa";

    /// <summary>
    /// Runs when the object is created, before Unity applies any saved field data. A value edited
    /// in the Inspector therefore overrides the matching line here. Changing a line here does not
    /// alter components that were already saved with other text.
    /// </summary>
    public Constant_Strings_Italian()
    {
        WINNER = "Vincitore";
        LOOSER = "-Si Perde-";
        FIRST_PLACE = "1 · Posto";
        SECOND_PLACE = "2 · Posto";
        THIRD_PLACE = "3 · Posto";
        // This \n, like the ones in MAIN_MENU and in HELP1_TEXT to HELP4_TEXT, starts a new line
        // when the text is shown, so each of these shows on two lines.
        TRY_NEXT_TIME = "Riprova Si\n può fare";
        RETRY = "Riprova";
        RESUME = "Riprendere";
        RESTART = "Ripartire";
        NEXT_LEVEL = "livello successivo";
        MAIN_MENU = "Schermata \nPrincipale";
        PAUSED = "In pausa";
        SPEED = "Velocità";
        KM_HR = "km/ora";
        POSITION = "POS";
        LAP = "Giro";
        TOUCH_TO_START = "Toccare per avviare";
        HELP1_TEXT = "Pulsante sinistro tocco per \n guidare la vostra auto sinistra";
        HELP2_TEXT = "Toccare il tasto giusto per \n  guidare la vostra auto destra";
        HELP3_TEXT = "Tocco verso il basso \np ulsante per scattare indietro o rompere";
        HELP4_TEXT = "Premere il pulsante nitro per \n  aumentare la velocità di auto";
        START_TEXT = "Inizio";
        OPTIONS_TEXT = "Controlli";
        HELP_TEXT = "Aiutare";
        MOREAPPS_TEXT = "Più Appl..";
        SELECTCAR_TEXT = "Selezionare la Vostra Auto:";
        SELECTLANG_TEXT = "Selezionare la lingua:";
        SELECTTRACK_TEXT = "Selezionare una traccia";
        TOUCHTOSTART_TEXT = "Tocco dello schermo per iniziare";
        TRACK1_TEXT = "Livello";
    }

    /// <summary>
    /// These 8 static entries are not part of the Inspector data and are the same for every
    /// instance. Changing them means editing the initializer or assigning the field in code.
    /// </summary>
    [NonSerialized]
    public static String HELP1_TILT_TEXT = "Inclinare il telefono verso sinistra per \n guidare la vostra auto sul lato sinistro";

    [NonSerialized]
    public static String HELP2_TILT_TEXT = "Inclinare il telefono verso destra per \n guidare la vostra auto sul lato destro";

    [NonSerialized]
    public static String LOADING_TEXT = "Caricamento.......";

    [NonSerialized]
    public static String NEXT_TEXT = "Prossimo";

    [NonSerialized]
    public static String LANGUAGE_TEXT = "lingua";

    [NonSerialized]
    public static String SOUND_ON_OFF = "Suono";

    [NonSerialized]
    public static String TILTCONTROLS_TEXT = "Inclinare";

    [NonSerialized]
    public static String TOUCHCONTROLS_TEXT = "Toccare";

    /// <summary>
    /// The first 30 assignments read the instance fields of the object it is called on, and the
    /// last 8 read static fields. Two Italian components with different saved values can therefore
    /// produce different texts for the first 30, while the last 8 are always the same. Each line
    /// overwrites the earlier language's value, so the pack that ran last supplies all 38 texts.
    /// prodName is not copied.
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
        // From here on every source is a static field, so these 8 entries ignore any values saved
        // in the Inspector.
        Constant_Strings.LANGUAGE_TEXT = LANGUAGE_TEXT;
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
