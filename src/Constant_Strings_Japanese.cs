/*
 * Supplies the Japanese interface text: 38 strings that setLangStrings copies into the same-named
 * static members of Constant_Strings, plus prodName, which it does not copy. The values come only
 * from these initializers. To change a text, edit it here or assign the static field in code
 * before setLangStrings runs. Unlike the other language packs, these strings contain no \n, so
 * each one shows as a single line unless the display wraps it. Main is empty.
 */
using System;
using UnityEngine;

/// <summary>
/// Language pack whose strings are all static and shared by every instance.
/// </summary>
[Serializable]
public class Constant_Strings_Japanese : MonoBehaviour
{
    /// <summary>
    /// setLangStrings skips this field, so code that needs the Japanese title has to read it from
    /// this class.
    /// </summary>
    [NonSerialized]
    public static String prodName = "怒っているレース";

    [NonSerialized]
    public static String WINNER = "勝者";

    [NonSerialized]
    public static String LOOSER = "あなたは負ける";

    [NonSerialized]
    public static String FIRST_PLACE = "ポジション第一";

    [NonSerialized]
    public static String SECOND_PLACE = "位置の第二";

    [NonSerialized]
    public static String THIRD_PLACE = "位置の第三";

    [NonSerialized]
    public static String TRY_NEXT_TIME = "あなたがそれを行うことができます再試行してください";

    [NonSerialized]
    public static String RETRY = "再試行";

    [NonSerialized]
    public static String RESUME = "継続";

    [NonSerialized]
    public static String RESTART = "再起動し";

    [NonSerialized]
    public static String NEXT_LEVEL = "次のレベル";

    [NonSerialized]
    public static String MAIN_MENU = "メイン画面";

    [NonSerialized]
    public static String PAUSED = "一時停止";

    [NonSerialized]
    public static String SPEED = "速";

    [NonSerialized]
    public static String KM_HR = "キロ/時間";

    [NonSerialized]
    public static String POSITION = "の位置";

    [NonSerialized]
    public static String LAP = "ラップ";

    /// <summary>
    /// This holds the same text as TOUCHTOSTART_TEXT. Each is copied separately, so editing one
    /// leaves the other unchanged.
    /// </summary>
    [NonSerialized]
    public static String TOUCH_TO_START = "開始するにはタッチスクリーン";

    [NonSerialized]
    public static String HELP1_TEXT = "左側にあなたの車を操縦するためにタッチ、左矢印";

    [NonSerialized]
    public static String HELP2_TEXT = "右側にあなたの車を操縦するために、右矢印をタッチ";

    [NonSerialized]
    public static String HELP3_TEXT = "逆を取るか、または破壊する矢印をタッチダウン";

    [NonSerialized]
    public static String HELP4_TEXT = "あなたの車の速度を向上させるタッチの電源ボタン";

    [NonSerialized]
    public static String START_TEXT = "を開始";

    [NonSerialized]
    public static String OPTIONS_TEXT = "オプション";

    [NonSerialized]
    public static String HELP_TEXT = "お手伝い";

    [NonSerialized]
    public static String MOREAPPS_TEXT = "より多くのアプリケーション";

    [NonSerialized]
    public static String SELECTCAR_TEXT = "あなたの車を選択する";

    [NonSerialized]
    public static String SELECTLANG_TEXT = "言語を選択";

    [NonSerialized]
    public static String SELECTTRACK_TEXT = "トラックを選択します。";

    [NonSerialized]
    public static String TOUCHTOSTART_TEXT = "開始するにはタッチスクリーン";

    [NonSerialized]
    public static String TRACK1_TEXT = "トラック1";

    [NonSerialized]
    public static String LANGUAGE_TEXT = "言語";

    [NonSerialized]
    public static String HELP1_TILT_TEXT = "左に電話を傾けて、あなたの車を左に操縦する";

    [NonSerialized]
    public static String HELP2_TILT_TEXT = "右に電話を傾けて、あなたの車を右に操縦する";

    [NonSerialized]
    public static String LOADING_TEXT = "読み込み中.......";

    [NonSerialized]
    public static String SOUND_ON_OFF = "サウンド";

    [NonSerialized]
    public static String NEXT_TEXT = "次へ";

    [NonSerialized]
    public static String TILTCONTROLS_TEXT = "傾き操作";

    [NonSerialized]
    public static String TOUCHCONTROLS_TEXT = "タッチ操作";

    /// <summary>
    /// Copies all 38 entries into Constant_Strings, so no text of a previous language is left.
    /// </summary>
    public virtual void setLangStrings()
    {
        // Each target is written once with a plain assignment, and no line reads a value set by
        // another, so the order of these lines does not affect the result. Every source is static,
        // so a call on any instance gives the same outcome.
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
        // The tilt help texts are copied here, after LANGUAGE_TEXT, in the same place as in the
        // other language packs, so the lists can be compared line by line.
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
