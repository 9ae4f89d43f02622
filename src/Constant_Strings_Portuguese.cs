/*
 * Provides the Portuguese interface text as 38 static strings plus prodName. setLangStrings writes
 * those 38 into the matching static members of Constant_Strings, where the rest of the game reads
 * them, and skips only prodName. Everything is static, so any instance copies the same values. A
 * field changed here at runtime shows up only on the next setLangStrings call. Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class Constant_Strings_Portuguese : MonoBehaviour
{
    [NonSerialized]
    public static String prodName = "Corrida de raiva";

    [NonSerialized]
    public static String WINNER = "Vencedor";

    [NonSerialized]
    public static String LOOSER = "Você perde";

    [NonSerialized]
    public static String FIRST_PLACE = "Posição 1";

    [NonSerialized]
    public static String SECOND_PLACE = "Posição 2";

    [NonSerialized]
    public static String THIRD_PLACE = "Posição 3";

    [NonSerialized]
    public static String TRY_NEXT_TIME = "Tente novamente você pode fazer isso";

    /// <summary>
    /// RETRY and NEXT_LEVEL each hold a \n, so each shows on two lines. RESUME, RESTART and
    /// MAIN_MENU stay on one line.
    /// </summary>
    [NonSerialized]
    public static String RETRY = "Tentar \nnovamente";

    [NonSerialized]
    public static String RESUME = "Continuar";

    [NonSerialized]
    public static String RESTART = "Reiniciar";

    [NonSerialized]
    public static String NEXT_LEVEL = "Próximo \nNível";

    [NonSerialized]
    public static String MAIN_MENU = "Tela principal";

    [NonSerialized]
    public static String PAUSED = "Pausado";

    [NonSerialized]
    public static String SPEED = "Velocidade";

    [NonSerialized]
    public static String KM_HR = "qm/h";

    [NonSerialized]
    public static String POSITION = "Pos";

    [NonSerialized]
    public static String LAP = "Colo";

    [NonSerialized]
    public static String TOUCH_TO_START = "Toque na tela para começar";

    /// <summary>
    /// Each help text, including the two tilt texts, holds one \n that splits it into two lines on
    /// screen.
    /// </summary>
    [NonSerialized]
    public static String HELP1_TEXT = "Toque seta para a esquerda para \n dirigir o seu carro do lado esquerdo";

    [NonSerialized]
    public static String HELP2_TEXT = "Toque seta para a direita para \n orientar o seu lado direito do carro";

    [NonSerialized]
    public static String HELP3_TEXT = "Toque na seta para baixo para \n tirar reverter ou parar";

    [NonSerialized]
    public static String HELP4_TEXT = "Toque no botão de energia para \n aumentar a velocidade do seu carro";

    /// <summary>
    /// The tilt texts are declared here, between HELP4_TEXT and LOADING_TEXT, but setLangStrings
    /// copies them later. Each initializer is a constant string that depends on no other field, so
    /// the difference in order changes nothing.
    /// </summary>
    [NonSerialized]
    public static String HELP1_TILT_TEXT = "Incline o telefone para o lado esquerdo \n para dirigir o seu carro para o lado esquerdo";

    [NonSerialized]
    public static String HELP2_TILT_TEXT = "Incline o telefone para o lado direito \n de dirigir o seu carro para o lado direito";

    [NonSerialized]
    public static String LOADING_TEXT = "Carregamento.......";

    [NonSerialized]
    public static String START_TEXT = "Começar";

    [NonSerialized]
    public static String OPTIONS_TEXT = "Controles";

    [NonSerialized]
    public static String HELP_TEXT = "Ajuda";

    [NonSerialized]
    public static String MOREAPPS_TEXT = "Aplicações mais";

    [NonSerialized]
    public static String NEXT_TEXT = "Próximo";

    [NonSerialized]
    public static String SELECTCAR_TEXT = "Escolha o seu carro";

    [NonSerialized]
    public static String SELECTLANG_TEXT = "Selecionar o idioma";

    [NonSerialized]
    public static String SELECTTRACK_TEXT = "Selecionar uma faixa";

    [NonSerialized]
    public static String TOUCHTOSTART_TEXT = "Tela de toque para começar";

    [NonSerialized]
    public static String TRACK1_TEXT = "Faixa";

    [NonSerialized]
    public static String LANGUAGE_TEXT = "linguagem";

    [NonSerialized]
    public static String SOUND_ON_OFF = "Parecer";

    [NonSerialized]
    public static String TILTCONTROLS_TEXT = "Inclinar";

    [NonSerialized]
    public static String TOUCHCONTROLS_TEXT = "Tocar";

    /// <summary>
    /// Each line replaces the previous value outright. If another pack's setLangStrings ran before,
    /// all 38 texts become Portuguese after this call. A reference to an old string taken from
    /// Constant_Strings earlier still points at the old text, since only the static members are
    /// reassigned.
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
