/*
 * Holds the Spanish interface text: 30 entries are public instance fields set in the constructor,
 * and 8 more plus prodName are static fields. setLangStrings copies all 38 entries into the
 * matching static members of Constant_Strings, so it must be called on an instance for the
 * instance fields to be read. prodName is not copied. Unity saves the public instance fields with
 * the component, so stored values replace the constructor's strings once saved data is loaded. The
 * static texts change only through code. Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class Constant_Strings_Spanish : MonoBehaviour
{
    /// <summary>
    /// These 30 fields are public and not static, so Unity shows them in the Inspector and saves
    /// them with the component. The constructor's strings only serve as starting values for a new
    /// component.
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
    public static String prodName = "Furioso Carrera";

    /// <summary>
    /// Runs when the object is created, before Unity applies any saved field data. A value edited
    /// in the Inspector therefore wins over the matching line here, and changing a line here leaves
    /// components already saved with other text unchanged.
    /// </summary>
    public Constant_Strings_Spanish()
    {
        WINNER = "Ganador";
        LOOSER = "-se pierde-";
        FIRST_PLACE = "1er lugar";
        SECOND_PLACE = "2 · Lugar";
        THIRD_PLACE = "3er Lugar";
        TRY_NEXT_TIME = "Inténtalo de nuevo se puede hacer";
        // Two \n breaks put RETRY on three lines, one word each: vuelva, a, intentar.
        RETRY = "vuelva\na\nintentar";
        RESUME = "resumen";
        RESTART = "reinicie";
        NEXT_LEVEL = "siguiente nivel";
        MAIN_MENU = "pantalla principal";
        PAUSED = "hizo una pausa";
        SPEED = "Velocidad";
        KM_HR = "km/h";
        POSITION = "POS";
        LAP = "LAP";
        TOUCH_TO_START = "Toque para empezar";
        // HELP1_TEXT to HELP4_TEXT each hold one \n, so each shows on two lines. The two tilt
        // texts below do the same.
        HELP1_TEXT = "Botón táctil izquierda para \n dirigir el coche se salió de";
        HELP2_TEXT = "Toque el botón derecho para \n dirigir a su derecho de auto";
        HELP3_TEXT = "Toque abajo para tomar \n revertir o detener";
        HELP4_TEXT = "toque el botón de encendido\n para aumentar su velocidad coche";
        START_TEXT = "Comienzo";
        OPTIONS_TEXT = "Opciones";
        HELP_TEXT = "Ayuda";
        MOREAPPS_TEXT = "Más aplic..";
        SELECTCAR_TEXT = "Seleccione su vehículo:";
        SELECTLANG_TEXT = "Seleccionar el idioma:";
        SELECTTRACK_TEXT = "Seleccionar un nivel de";
        TOUCHTOSTART_TEXT = "Pantalla táctil para comenzar";
        TRACK1_TEXT = "Pista";
    }

    /// <summary>
    /// These 8 static entries are not part of the Inspector data and are the same for every
    /// instance. Changing one means editing its initializer or assigning it in code.
    /// </summary>
    [NonSerialized]
    public static String HELP1_TILT_TEXT = "Incline el teléfono a la izquierda \n para conducir su coche a la izquierda";

    [NonSerialized]
    public static String HELP2_TILT_TEXT = "Incline el teléfono hacia el lado derecho \n para conducir tu coche a la derecha";

    [NonSerialized]
    public static String LOADING_TEXT = "Cargando.......";

    [NonSerialized]
    public static String NEXT_TEXT = "Próximo";

    [NonSerialized]
    public static String LANGUAGE_TEXT = "lengua";

    [NonSerialized]
    public static String SOUND_ON_OFF = "Sonido";

    [NonSerialized]
    public static String TILTCONTROLS_TEXT = "Inclinar";

    [NonSerialized]
    public static String TOUCHCONTROLS_TEXT = "Tocar";

    /// <summary>
    /// The first 30 assignments read the instance fields of the object it is called on, and the
    /// last 8 read static fields. Two Spanish components with different saved values can therefore
    /// differ only in those 30. Each line overwrites the earlier language's value, so the pack
    /// whose setLangStrings ran last supplies all 38 texts.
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
        // From here on every source is a static field, so these 8 entries ignore values saved in
        // the Inspector.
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
