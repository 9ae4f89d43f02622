/*
 * Drives the race scene's on-screen HUD and menus, built from legacy GUITexture and GUIText
 * components. Awake resets the shared race counters in Constant_Init. Start finds every HUD
 * element by its scene object name, hides them all, loads the language strings and rescales the
 * 480x320 layout to the screen. By default it then shows the racing HUD and starts runCountdown,
 * which sets Constant_Init.gameState to 0 as the race begins. Each LateUpdate hit-tests new
 * touches against the visible buttons to pause, resume, reload or leave the scene, and watches
 * gameState for 1 or 2 to build a one-time win or lose screen. Pausing works through
 * Time.timeScale, so every button that loads a scene first puts it back to 1.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Public fields (countdown textures, fonts, audio clips and flags) are set in the inspector. The
/// private GUI references are filled in Start by looking up objects by name.
/// </summary>
[Serializable]
public class buttoninput : MonoBehaviour
{
	/// <summary>
	/// HUD labels and menu captions. setLabelText fills in their fonts and localized text, and
	/// LateUpdate rewrites WINNER_TEXT and PLACE_TEXT when the race ends.
	/// </summary>
	private GUIText laplabel;

	private GUIText speedlabel;

	private GUIText poslabel;

	private GUIText MAINMENU_TEXT;

	private GUIText NEXTLEVEL_TEXT;

	private GUIText PAUSEDTITLE_TEXT;

	private GUIText RESTART_TEXT;

	private GUIText RESUME_TEXT;

	private GUIText RETRY_TEXT;

	private GUIText WINNER_TEXT;

	private GUIText PLACE_TEXT;

	/// <summary>
	/// Tappable textures and screen images. LateUpdate hit-tests the buttons only while they are
	/// enabled, so turning an element on or off also turns its tap handling on or off.
	/// </summary>
	private GUITexture reversebutton;

	private GUITexture Tilt_reversebutton;

	private GUITexture ExitToMainMenu;

	private GUITexture Restart;

	private GUITexture Retry;

	private GUITexture Resume;

	private GUITexture NextLevel;

	/// <summary>
	/// Full-screen overlay shown behind the pause, win and lose menus. It is scaled by heightScale
	/// so that it covers the screen vertically.
	/// </summary>
	private GUITexture TransparentScreen;

	private GUITexture paused_title;

	private GUITexture PauseButton;

	private GUITexture NitroButton;

	private GUITexture leftbutton;

	private GUITexture rightbutton;

	/// <summary>
	/// Shown only when flag is false. Tapping it starts the countdown and hides it, along with
	/// TOUCHTOSTART_TEXT.
	/// </summary>
	private GUITexture LevelStartButton;

	private GUIText TOUCHTOSTART_TEXT;

	/// <summary>
	/// runCountdown swaps this element's texture through one, two, three and go, then hides it.
	/// </summary>
	private GUITexture onetwothreego;

	private Camera mainCamera;

	/// <summary>
	/// Countdown images assigned in the inspector, used in the order oneNumber, twoNumber,
	/// threeNumber, go.
	/// </summary>
	public Texture2D oneNumber;

	public Texture2D twoNumber;

	public Texture2D threeNumber;

	public Texture2D go;

	/// <summary>
	/// setLabelText uses the _ipad pair when isipadMode is true and the plain pair otherwise.
	/// </summary>
	public Font button_font;

	public Font title_font;

	public Font button_font_ipad;

	public Font title_font_ipad;

	public Font none_font;

	/// <summary>
	/// Five markers bound in Start to scene objects named CarColor1 to CarColor5: CarColor0 takes
	/// CarColor1, and so on. They are always shown and hidden together with PositionTrackBar.
	/// </summary>
	private GUITexture CarColor0;

	private GUITexture CarColor1;

	private GUITexture CarColor2;

	private GUITexture CarColor3;

	private GUITexture CarColor4;

	/// <summary>
	/// After scaling, its height sets Constant_Init.positiontrackerlength at the end of Start.
	/// </summary>
	private GUITexture PositionTrackBar;

	/// <summary>
	/// The loading overlay and its text are switched on just before each scene load, and only then.
	/// </summary>
	private GUITexture LoadingScreen;

	private GUIText LOADING_TEXT;

	/// <summary>
	/// Camera scripts read from the Main Camera. smoothFollow is on while racing, and
	/// rotateAroundAnObject replaces it on the end screen.
	/// </summary>
	private SmoothFollow smoothFollow;

	private SmoothFollowAndRotate smoothFollowAndRotate;

	private RotateAroundAnObject rotateAroundAnObject;

	/// <summary>
	/// Starts true and is cleared by whichever end-of-race branch in LateUpdate runs first. Because
	/// gameState keeps its end value on every later frame, this keeps the end screen from being
	/// rebuilt each frame.
	/// </summary>
	private bool notExecuted = true;

	public bool allowNitro = true;

	public Texture2D[] nitroFill;

	public Texture2D nitroFilled;

	/// <summary>
	/// Found on this GameObject and played by Start only when Constant_Init.SoundOffOn is 1.
	/// </summary>
	private AudioSource backgroundMusic;

	/// <summary>
	/// Created by AddComponent in Start, so PlayButtonSound must not run before Start.
	/// </summary>
	private AudioSource ButtonAudio;

	public AudioClip ButtonClip;

	public AudioClip StreetLightClip;

	/// <summary>
	/// Set true by setButtonPositionsForiPhone when the screen is at least 960 pixels wide
	/// (widthScale of 2 or more). setLabelText reads it, so the layout must be scaled before the
	/// labels are set.
	/// </summary>
	public bool isipadMode = false;

	/// <summary>
	/// Start sets it to false when it launches the countdown itself.
	/// </summary>
	public bool flag = true;

	/// <summary>
	/// Unity runs all Awake calls before any Start, so the shared static race state is reset here
	/// before other scripts read it, both on first load and on every reload.
	/// </summary>
	public virtual void Awake()
	{
		Constant_Init.lapCount = 1;
		Constant_Init.playerCheckpointCrossed = 0;
		Constant_Init.pRelativeWaypointPosition = 0;
		// The arrays get four entries each. gameState -1 marks the pre-race phase, which lasts
		// until runCountdown sets it to 0.
		Constant_Init.cCRelativeWaypointPosition = new int[4];
		Constant_Init.cPlayerCheckpointCrossed = new int[4];
		Constant_Init.gameState = -1;
		Constant_Init.gamePaused = false;
		// Turns off the OnGUI layout pass for this component. All its visuals are GUITexture and
		// GUIText elements.
		useGUILayout = false;
	}

	public virtual void Start()
	{
		// PlayerPrefs returns -1 when no language was ever saved; the system language is then
		// chosen, otherwise the saved index is used. The strings must be loaded before
		// setLabelText reads them at the end of Start.
		int savedLang = PlayerPrefs.GetInt("SelectedLang", -1);
		if (savedLang == -1)
		{
			Constant_Strings.setSystemLanguage();
		}
		else
		{
			Constant_Init.selectedLang = savedLang;
		}
		Constant_Strings.setLanguageStrings(Constant_Init.selectedLang);
		useGUILayout = false;
		// Each lookup needs a scene object with exactly this name and the right component. If Find
		// returns null, the GetComponent call throws and the rest of Start is skipped.
		laplabel = (GUIText)GameObject.Find("laplabel").GetComponent(typeof(GUIText));
		speedlabel = (GUIText)GameObject.Find("speedlabel").GetComponent(typeof(GUIText));
		poslabel = (GUIText)GameObject.Find("poslabel").GetComponent(typeof(GUIText));
		MAINMENU_TEXT = (GUIText)GameObject.Find("MAINMENU_TEXT").GetComponent(typeof(GUIText));
		NEXTLEVEL_TEXT = (GUIText)GameObject.Find("NEXTLEVEL_TEXT").GetComponent(typeof(GUIText));
		RESTART_TEXT = (GUIText)GameObject.Find("RESTART_TEXT").GetComponent(typeof(GUIText));
		RESUME_TEXT = (GUIText)GameObject.Find("RESUME_TEXT").GetComponent(typeof(GUIText));
		RETRY_TEXT = (GUIText)GameObject.Find("RETRY_TEXT").GetComponent(typeof(GUIText));
		PAUSEDTITLE_TEXT = (GUIText)GameObject.Find("PAUSEDTITLE_TEXT").GetComponent(typeof(GUIText));
		WINNER_TEXT = (GUIText)GameObject.Find("WINNER_TEXT").GetComponent(typeof(GUIText));
		PLACE_TEXT = (GUIText)GameObject.Find("PLACE_TEXT").GetComponent(typeof(GUIText));
		reversebutton = (GUITexture)GameObject.Find("reversebutton").GetComponent(typeof(GUITexture));
		Tilt_reversebutton = (GUITexture)GameObject.Find("Tilt_reversebutton").GetComponent(typeof(GUITexture));
		ExitToMainMenu = (GUITexture)GameObject.Find("ExitToMainMenu").GetComponent(typeof(GUITexture));
		Restart = (GUITexture)GameObject.Find("Restart").GetComponent(typeof(GUITexture));
		Retry = (GUITexture)GameObject.Find("Retry").GetComponent(typeof(GUITexture));
		Resume = (GUITexture)GameObject.Find("Resume").GetComponent(typeof(GUITexture));
		NextLevel = (GUITexture)GameObject.Find("NextLevel").GetComponent(typeof(GUITexture));
		TransparentScreen = (GUITexture)GameObject.Find("TransparentScreen").GetComponent(typeof(GUITexture));
		paused_title = (GUITexture)GameObject.Find("paused_title").GetComponent(typeof(GUITexture));
		PauseButton = (GUITexture)GameObject.Find("PauseButton").GetComponent(typeof(GUITexture));
		NitroButton = (GUITexture)GameObject.Find("NitroButton").GetComponent(typeof(GUITexture));
		CarColor0 = (GUITexture)GameObject.Find("CarColor1").GetComponent(typeof(GUITexture));
		CarColor1 = (GUITexture)GameObject.Find("CarColor2").GetComponent(typeof(GUITexture));
		CarColor2 = (GUITexture)GameObject.Find("CarColor3").GetComponent(typeof(GUITexture));
		CarColor3 = (GUITexture)GameObject.Find("CarColor4").GetComponent(typeof(GUITexture));
		CarColor4 = (GUITexture)GameObject.Find("CarColor5").GetComponent(typeof(GUITexture));
		PositionTrackBar = (GUITexture)GameObject.Find("PositionTrackBar").GetComponent(typeof(GUITexture));
		LevelStartButton = (GUITexture)GameObject.Find("LevelStartButton").GetComponent(typeof(GUITexture));
		TOUCHTOSTART_TEXT = (GUIText)GameObject.Find("TOUCHTOSTART_TEXT").GetComponent(typeof(GUIText));
		onetwothreego = (GUITexture)GameObject.Find("onetwothreego").GetComponent(typeof(GUITexture));
		LoadingScreen = (GUITexture)GameObject.Find("LoadingScreen").GetComponent(typeof(GUITexture));
		LOADING_TEXT = (GUIText)GameObject.Find("LOADING_TEXT").GetComponent(typeof(GUIText));
		mainCamera = (Camera)GameObject.Find("Main Camera").GetComponent(typeof(Camera));
		backgroundMusic = (AudioSource)transform.GetComponent(typeof(AudioSource));
		leftbutton = (GUITexture)GameObject.Find("leftbutton").GetComponent(typeof(GUITexture));
		rightbutton = (GUITexture)GameObject.Find("rightbutton").GetComponent(typeof(GUITexture));
		// SoundOffOn equal to 1 means sound is on. The same test gates button clicks and the
		// countdown beeps.
		if (Constant_Init.SoundOffOn == 1)
		{
			backgroundMusic.Play();
		}
		// Everything is hidden first, so each screen only has to turn on its own items.
		// LevelStartButton and TOUCHTOSTART_TEXT are not touched here, so they keep their scene
		// state when flag is false.
		Restart.enabled = false;
		Retry.enabled = false;
		Resume.enabled = false;
		NextLevel.enabled = false;
		ExitToMainMenu.enabled = false;
		laplabel.enabled = false;
		speedlabel.enabled = false;
		poslabel.enabled = false;
		MAINMENU_TEXT.enabled = false;
		NEXTLEVEL_TEXT.enabled = false;
		RESTART_TEXT.enabled = false;
		RESUME_TEXT.enabled = false;
		RETRY_TEXT.enabled = false;
		onetwothreego.enabled = false;
		PAUSEDTITLE_TEXT.enabled = false;
		WINNER_TEXT.enabled = false;
		PLACE_TEXT.enabled = false;
		leftbutton.enabled = false;
		rightbutton.enabled = false;
		NitroButton.enabled = false;
		reversebutton.enabled = false;
		Tilt_reversebutton.enabled = false;
		CarColor0.enabled = false;
		CarColor1.enabled = false;
		CarColor2.enabled = false;
		CarColor3.enabled = false;
		CarColor4.enabled = false;
		PositionTrackBar.enabled = false;
		PauseButton.enabled = false;
		TransparentScreen.enabled = false;
		paused_title.enabled = false;
		LoadingScreen.enabled = false;
		LOADING_TEXT.enabled = false;
		// Fetched by type name from the Main Camera found above. The start and end screens switch
		// these on and off.
		smoothFollow = (SmoothFollow)mainCamera.GetComponent("SmoothFollow");
		smoothFollowAndRotate = (SmoothFollowAndRotate)mainCamera.GetComponent("SmoothFollowAndRotate");
		rotateAroundAnObject = (RotateAroundAnObject)mainCamera.GetComponent("RotateAroundAnObject");
		// One non-looping click source with linear rolloff at volume 0.8, reused for every button
		// press.
		ButtonAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		ButtonAudio.loop = false;
		ButtonAudio.playOnAwake = false;
		ButtonAudio.clip = ButtonClip;
		ButtonAudio.volume = 0.8f;
		ButtonAudio.rolloffMode = AudioRolloffMode.Linear;
		// flag starts true, so the countdown begins straight from Start. Cleared in the inspector,
		// it leaves the start to LevelStartButton.
		if (flag)
		{
			laplabel.enabled = true;
			speedlabel.enabled = true;
			poslabel.enabled = true;
			// With touch controls, the on-screen steering buttons and the plain reverse button
			// appear. Otherwise the steering buttons stay hidden and the tilt reverse button
			// appears. Resume and the LevelStartButton path repeat this same choice.
			if (Constant_Init.IsTouchControls)
			{
				leftbutton.enabled = true;
				rightbutton.enabled = true;
				reversebutton.enabled = true;
				Tilt_reversebutton.enabled = false;
			}
			else
			{
				leftbutton.enabled = false;
				rightbutton.enabled = false;
				Tilt_reversebutton.enabled = true;
			}
			CarColor0.enabled = true;
			CarColor1.enabled = true;
			CarColor2.enabled = true;
			CarColor3.enabled = true;
			CarColor4.enabled = true;
			PositionTrackBar.enabled = true;
			PauseButton.enabled = true;
			LevelStartButton.enabled = false;
			TOUCHTOSTART_TEXT.enabled = false;
			onetwothreego.enabled = true;
			TransparentScreen.enabled = false;
			paused_title.enabled = false;
			PAUSEDTITLE_TEXT.enabled = false;
			rotateAroundAnObject.enabled = false;
			smoothFollow.enabled = true;
			flag = false;
			StartCoroutine(runCountdown());
		}
		// Must run before setLabelText, because scaling sets isipadMode, which decides the fonts.
		setButtonPositionsForiPhone();
		setLabelText();
		// Uses the height after scaling and keeps 24/25 of it. For a scaled height of 200, this
		// gives 200 - 200/25 = 192, truncated to an int.
		Constant_Init.positiontrackerlength = (int)(PositionTrackBar.pixelInset.height - PositionTrackBar.pixelInset.height / 25f);
		System.GC.Collect();
	}

	/// <summary>
	/// Applies fonts, then the localized strings. In the iPad branch the paused title uses the
	/// button font, while the other branch gives it the title font. WINNER_TEXT and PLACE_TEXT
	/// start with the losing text, and LateUpdate replaces it on a win. The lap and position lines
	/// read Constant_Init at call time; with lapCount 1 and noOfLaps 3, the lap line ends in "1 /
	/// 3".
	/// </summary>
	public virtual void setLabelText()
	{
		if (isipadMode)
		{
			MAINMENU_TEXT.font = button_font_ipad;
			NEXTLEVEL_TEXT.font = button_font_ipad;
			PAUSEDTITLE_TEXT.font = button_font_ipad;
			RESTART_TEXT.font = button_font_ipad;
			RESUME_TEXT.font = button_font_ipad;
			RETRY_TEXT.font = button_font_ipad;
			TOUCHTOSTART_TEXT.font = button_font_ipad;
			WINNER_TEXT.font = title_font_ipad;
			PLACE_TEXT.font = title_font_ipad;
			laplabel.font = title_font_ipad;
			speedlabel.font = title_font_ipad;
			poslabel.font = title_font_ipad;
			LOADING_TEXT.font = title_font_ipad;
		}
		else
		{
			MAINMENU_TEXT.font = button_font;
			NEXTLEVEL_TEXT.font = button_font;
			RESTART_TEXT.font = button_font;
			RESUME_TEXT.font = button_font;
			RETRY_TEXT.font = button_font;
			PAUSEDTITLE_TEXT.font = title_font;
			WINNER_TEXT.font = title_font;
			PLACE_TEXT.font = title_font;
			TOUCHTOSTART_TEXT.font = button_font;
			laplabel.font = title_font;
			speedlabel.font = title_font;
			poslabel.font = title_font;
			LOADING_TEXT.font = title_font;
		}
		LOADING_TEXT.text = Constant_Strings.LOADING_TEXT;
		MAINMENU_TEXT.text = Constant_Strings.MAIN_MENU;
		NEXTLEVEL_TEXT.text = Constant_Strings.NEXT_LEVEL;
		RESTART_TEXT.text = Constant_Strings.RESTART;
		RESUME_TEXT.text = Constant_Strings.RESUME;
		RETRY_TEXT.text = Constant_Strings.RETRY;
		PAUSEDTITLE_TEXT.text = "/// " + Constant_Strings.PAUSED + " ///";
		WINNER_TEXT.text = Constant_Strings.LOOSER;
		PLACE_TEXT.text = Constant_Strings.TRY_NEXT_TIME;
		laplabel.text = Constant_Strings.LAP + ": " + Constant_Init.lapCount + " / " + Constant_Init.noOfLaps;
		speedlabel.text = Constant_Strings.SPEED + ": 0 " + Constant_Strings.KM_HR;
		poslabel.text = Constant_Strings.POSITION + ": " + Constant_Init.playerPosition + " / " + Constant_Init.noOfCars;
	}

	/// <summary>
	/// Layout is authored for a 480x320 screen and is multiplied in place. Running this twice would
	/// compound the scale, so it must run only once per scene load. Example at 1280x720:
	/// widthScale = 2.667 and heightScale = 2.25, so an inset at (30, 20) with size 40x40 becomes
	/// (80, 45) with size 106.7x106.7.
	/// </summary>
	public virtual void setButtonPositionsForiPhone()
	{
		// Float division keeps fractions. At 960x640 both factors are exactly 2, so isipadMode is
		// set.
		float widthScale = Screen.width / 480f;
		float heightScale = Screen.height / 320f;
		if (widthScale >= 2f)
		{
			isipadMode = true;
		}
		// Plain buttons scale their height by the horizontal factor widthScale, so they stay
		// square-proportioned. Full-screen items such as the overlay, title, countdown and track
		// bar scale their height by heightScale, so they fill the screen vertically.
		ExitToMainMenu.pixelInset = new Rect(ExitToMainMenu.pixelInset.x * widthScale, ExitToMainMenu.pixelInset.y * heightScale, ExitToMainMenu.pixelInset.width * widthScale, ExitToMainMenu.pixelInset.height * widthScale);
		Restart.pixelInset = new Rect(Restart.pixelInset.x * widthScale, Restart.pixelInset.y * heightScale, Restart.pixelInset.width * widthScale, Restart.pixelInset.height * widthScale);
		Retry.pixelInset = new Rect(Retry.pixelInset.x * widthScale, Retry.pixelInset.y * heightScale, Retry.pixelInset.width * widthScale, Retry.pixelInset.height * widthScale);
		Resume.pixelInset = new Rect(Resume.pixelInset.x * widthScale, Resume.pixelInset.y * heightScale, Resume.pixelInset.width * widthScale, Resume.pixelInset.height * widthScale);
		NextLevel.pixelInset = new Rect(NextLevel.pixelInset.x * widthScale, NextLevel.pixelInset.y * heightScale, NextLevel.pixelInset.width * widthScale, NextLevel.pixelInset.height * widthScale);
		TransparentScreen.pixelInset = new Rect(TransparentScreen.pixelInset.x * widthScale, TransparentScreen.pixelInset.y * heightScale, TransparentScreen.pixelInset.width * widthScale, TransparentScreen.pixelInset.height * heightScale);
		paused_title.pixelInset = new Rect(paused_title.pixelInset.x * widthScale, paused_title.pixelInset.y * heightScale, paused_title.pixelInset.width * widthScale, paused_title.pixelInset.height * heightScale);
		PauseButton.pixelInset = new Rect(PauseButton.pixelInset.x * widthScale, PauseButton.pixelInset.y * heightScale, PauseButton.pixelInset.width * widthScale, PauseButton.pixelInset.height * widthScale);
		NitroButton.pixelInset = new Rect(NitroButton.pixelInset.x * widthScale, NitroButton.pixelInset.y * heightScale, NitroButton.pixelInset.width * widthScale, NitroButton.pixelInset.height * widthScale);
		leftbutton.pixelInset = new Rect(leftbutton.pixelInset.x * widthScale, leftbutton.pixelInset.y * heightScale, leftbutton.pixelInset.width * widthScale, leftbutton.pixelInset.height * widthScale);
		rightbutton.pixelInset = new Rect(rightbutton.pixelInset.x * widthScale, rightbutton.pixelInset.y * heightScale, rightbutton.pixelInset.width * widthScale, rightbutton.pixelInset.height * widthScale);
		reversebutton.pixelInset = new Rect(reversebutton.pixelInset.x * widthScale, reversebutton.pixelInset.y * heightScale, reversebutton.pixelInset.width * widthScale, reversebutton.pixelInset.height * widthScale);
		Tilt_reversebutton.pixelInset = new Rect(Tilt_reversebutton.pixelInset.x * widthScale, Tilt_reversebutton.pixelInset.y * heightScale, Tilt_reversebutton.pixelInset.width * widthScale, Tilt_reversebutton.pixelInset.height * widthScale);
		LevelStartButton.pixelInset = new Rect(LevelStartButton.pixelInset.x * widthScale, LevelStartButton.pixelInset.y * heightScale, LevelStartButton.pixelInset.width * widthScale, LevelStartButton.pixelInset.height * heightScale);
		onetwothreego.pixelInset = new Rect(onetwothreego.pixelInset.x * widthScale, onetwothreego.pixelInset.y * heightScale, onetwothreego.pixelInset.width * widthScale, onetwothreego.pixelInset.height * heightScale);
		CarColor0.pixelInset = new Rect(CarColor0.pixelInset.x * widthScale, CarColor0.pixelInset.y * heightScale, CarColor0.pixelInset.width * widthScale, CarColor0.pixelInset.height * heightScale);
		CarColor1.pixelInset = new Rect(CarColor1.pixelInset.x * widthScale, CarColor1.pixelInset.y * heightScale, CarColor1.pixelInset.width * widthScale, CarColor1.pixelInset.height * heightScale);
		CarColor2.pixelInset = new Rect(CarColor2.pixelInset.x * widthScale, CarColor2.pixelInset.y * heightScale, CarColor2.pixelInset.width * widthScale, CarColor2.pixelInset.height * heightScale);
		CarColor3.pixelInset = new Rect(CarColor3.pixelInset.x * widthScale, CarColor3.pixelInset.y * heightScale, CarColor3.pixelInset.width * widthScale, CarColor3.pixelInset.height * heightScale);
		CarColor4.pixelInset = new Rect(CarColor4.pixelInset.x * widthScale, CarColor4.pixelInset.y * heightScale, CarColor4.pixelInset.width * widthScale, CarColor4.pixelInset.height * heightScale);
		PositionTrackBar.pixelInset = new Rect(PositionTrackBar.pixelInset.x * widthScale, PositionTrackBar.pixelInset.y * heightScale, PositionTrackBar.pixelInset.width * widthScale, PositionTrackBar.pixelInset.height * heightScale);
		LoadingScreen.pixelInset = new Rect(LoadingScreen.pixelInset.x * widthScale, LoadingScreen.pixelInset.y * heightScale, LoadingScreen.pixelInset.width * widthScale, LoadingScreen.pixelInset.height * heightScale);
		// Text elements move only by pixelOffset. Their size is not scaled here; screen size
		// changes text only through the font choice in setLabelText.
		LOADING_TEXT.pixelOffset = new Vector2(LOADING_TEXT.pixelOffset.x * widthScale, LOADING_TEXT.pixelOffset.y * heightScale);
		laplabel.pixelOffset = new Vector2(laplabel.pixelOffset.x * widthScale, laplabel.pixelOffset.y * heightScale);
		speedlabel.pixelOffset = new Vector2(speedlabel.pixelOffset.x * widthScale, speedlabel.pixelOffset.y * heightScale);
		poslabel.pixelOffset = new Vector2(poslabel.pixelOffset.x * widthScale, poslabel.pixelOffset.y * heightScale);
		TOUCHTOSTART_TEXT.pixelOffset = new Vector2(TOUCHTOSTART_TEXT.pixelOffset.x * widthScale, TOUCHTOSTART_TEXT.pixelOffset.y * heightScale);
		MAINMENU_TEXT.pixelOffset = new Vector2(MAINMENU_TEXT.pixelOffset.x * widthScale, MAINMENU_TEXT.pixelOffset.y * heightScale);
		NEXTLEVEL_TEXT.pixelOffset = new Vector2(NEXTLEVEL_TEXT.pixelOffset.x * widthScale, NEXTLEVEL_TEXT.pixelOffset.y * heightScale);
		PAUSEDTITLE_TEXT.pixelOffset = new Vector2(PAUSEDTITLE_TEXT.pixelOffset.x * widthScale, PAUSEDTITLE_TEXT.pixelOffset.y * heightScale);
		RESTART_TEXT.pixelOffset = new Vector2(RESTART_TEXT.pixelOffset.x * widthScale, RESTART_TEXT.pixelOffset.y * heightScale);
		RESUME_TEXT.pixelOffset = new Vector2(RESUME_TEXT.pixelOffset.x * widthScale, RESUME_TEXT.pixelOffset.y * heightScale);
		RETRY_TEXT.pixelOffset = new Vector2(RETRY_TEXT.pixelOffset.x * widthScale, RETRY_TEXT.pixelOffset.y * heightScale);
		WINNER_TEXT.pixelOffset = new Vector2(WINNER_TEXT.pixelOffset.x * widthScale, WINNER_TEXT.pixelOffset.y * heightScale);
		PLACE_TEXT.pixelOffset = new Vector2(PLACE_TEXT.pixelOffset.x * widthScale, PLACE_TEXT.pixelOffset.y * heightScale);
	}

	/// <summary>
	/// Plays the shared click only while sound is on. Every button branch below calls it.
	/// </summary>
	public virtual void PlayButtonSound()
	{
		if (Constant_Init.SoundOffOn == 1)
		{
			ButtonAudio.Play();
		}
	}

	/// <summary>
	/// Runs once per rendered frame even while Time.timeScale is 0, which is why Resume can still
	/// be tapped during a pause.
	/// </summary>
	public virtual void LateUpdate()
	{
		if (Input.touchCount > 0)
		{
			// Each touch is checked on its own, so two fingers can hit two buttons in one frame.
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				// Only touches in their Began phase count, so a held finger triggers a button
				// once.
				if (touch.phase == TouchPhase.Began)
				{
					if (NitroButton.HitTest(touch.position) && NitroButton.enabled && allowNitro)
					{
						PlayButtonSound();
						PlayerCar_Script.EngineTorque = 300f;
						PlayerCar_Script.MaxEngineRPM = 1200f;
						PlayerCar_Script.MinEngineRPM = 300f;
						waitAndStopNitro();
					}
					// From here the buttons form one else-if chain, so a single touch fires at
					// most one of them. Each also requires its element to be enabled, so hidden
					// buttons ignore taps.
					if (PauseButton.HitTest(touch.position) && PauseButton.enabled)
					{
						PlayButtonSound();
						// Pausing hides the race HUD and the countdown image, then shows Restart,
						// Resume, the main-menu button, the overlay and the text title. Setting
						// timeScale to 0 freezes physics, the countdown's waits and FixedUpdate
						// until Resume or a scene load sets it back to 1.
						Constant_Init.gamePaused = true;
						laplabel.enabled = false;
						speedlabel.enabled = false;
						poslabel.enabled = false;
						reversebutton.enabled = false;
						Tilt_reversebutton.enabled = false;
						leftbutton.enabled = false;
						rightbutton.enabled = false;
						CarColor0.enabled = false;
						CarColor1.enabled = false;
						CarColor2.enabled = false;
						CarColor3.enabled = false;
						CarColor4.enabled = false;
						PositionTrackBar.enabled = false;
						PauseButton.enabled = false;
						LevelStartButton.enabled = false;
						TOUCHTOSTART_TEXT.enabled = false;
						onetwothreego.enabled = false;
						Restart.enabled = true;
						Resume.enabled = true;
						ExitToMainMenu.enabled = true;
						MAINMENU_TEXT.enabled = true;
						RESTART_TEXT.enabled = true;
						RESUME_TEXT.enabled = true;
						TransparentScreen.enabled = true;
						paused_title.enabled = false;
						PAUSEDTITLE_TEXT.enabled = true;
						Time.timeScale = 0f;
						System.GC.Collect();
					}
					else if (Resume.HitTest(touch.position) && Resume.enabled)
					{
						PlayButtonSound();
						// timeScale is restored first, then the HUD is rebuilt with the same
						// touch-or-tilt choice as Start, and finally gamePaused is cleared.
						Time.timeScale = 1f;
						laplabel.enabled = true;
						speedlabel.enabled = true;
						poslabel.enabled = true;
						if (Constant_Init.IsTouchControls)
						{
							leftbutton.enabled = true;
							rightbutton.enabled = true;
							reversebutton.enabled = true;
							Tilt_reversebutton.enabled = false;
						}
						else
						{
							leftbutton.enabled = false;
							rightbutton.enabled = false;
							Tilt_reversebutton.enabled = true;
						}
						CarColor0.enabled = true;
						CarColor1.enabled = true;
						CarColor2.enabled = true;
						CarColor3.enabled = true;
						CarColor4.enabled = true;
						PositionTrackBar.enabled = true;
						PauseButton.enabled = true;
						Restart.enabled = false;
						Resume.enabled = false;
						ExitToMainMenu.enabled = false;
						MAINMENU_TEXT.enabled = false;
						RESTART_TEXT.enabled = false;
						RESUME_TEXT.enabled = false;
						TransparentScreen.enabled = false;
						paused_title.enabled = false;
						PAUSEDTITLE_TEXT.enabled = false;
						Constant_Init.gamePaused = false;
					}
					else if (Restart.HitTest(touch.position) && Restart.enabled)
					{
						// Restart on the pause and win menus and Retry on the lose menu behave the
						// same. Each shows the loading overlay, resets timeScale (it outlasts
						// scene loads), and reloads the current scene, whose Awake resets
						// Constant_Init.
						PlayButtonSound();
						LoadingScreen.enabled = true;
						LOADING_TEXT.enabled = true;
						Time.timeScale = 1f;
						Application.LoadLevel(Application.loadedLevel);
					}
					else if (Retry.HitTest(touch.position) && Retry.enabled)
					{
						PlayButtonSound();
						LoadingScreen.enabled = true;
						LOADING_TEXT.enabled = true;
						Time.timeScale = 1f;
						Application.LoadLevel(Application.loadedLevel);
					}
					else if (NextLevel.HitTest(touch.position) && NextLevel.enabled)
					{
						LoadingScreen.enabled = true;
						LOADING_TEXT.enabled = true;
						PlayButtonSound();
						Time.timeScale = 1f;
						// Past the last level, play wraps to scene 1. With noOfLevels 5, scene 4
						// loads 5, and scene 5 loads 1 because 6 is greater than 5.
						if (Application.loadedLevel + 1 <= Constant_Init.noOfLevels)
						{
							Application.LoadLevel(Application.loadedLevel + 1);
						}
						else
						{
							Application.LoadLevel(1);
						}
					}
					else if (ExitToMainMenu.HitTest(touch.position) && ExitToMainMenu.enabled)
					{
						LoadingScreen.enabled = true;
						LOADING_TEXT.enabled = true;
						PlayButtonSound();
						Time.timeScale = 1f;
						// Scene index 0 is the one this main-menu button loads.
						Application.LoadLevel(0);
					}
					else if (LevelStartButton.HitTest(touch.position) && LevelStartButton.enabled)
					{
						PlayButtonSound();
						// The race starts here only if flag was set false in the inspector, so
						// Start did not start it. The button then hides, so further taps do nothing.
						if (!flag)
						{
							laplabel.enabled = true;
							speedlabel.enabled = true;
							poslabel.enabled = true;
							if (Constant_Init.IsTouchControls)
							{
								leftbutton.enabled = true;
								rightbutton.enabled = true;
								reversebutton.enabled = true;
								Tilt_reversebutton.enabled = false;
							}
							else
							{
								leftbutton.enabled = false;
								rightbutton.enabled = false;
								Tilt_reversebutton.enabled = true;
							}
							CarColor0.enabled = true;
							CarColor1.enabled = true;
							CarColor2.enabled = true;
							CarColor3.enabled = true;
							CarColor4.enabled = true;
							PositionTrackBar.enabled = true;
							PauseButton.enabled = true;
							LevelStartButton.enabled = false;
							TOUCHTOSTART_TEXT.enabled = false;
							onetwothreego.enabled = true;
							TransparentScreen.enabled = false;
							paused_title.enabled = false;
							PAUSEDTITLE_TEXT.enabled = false;
							rotateAroundAnObject.enabled = false;
							smoothFollow.enabled = true;
							flag = false;
							StartCoroutine(runCountdown());
						}
					}
				}
			}
		}
		// gameState 1 builds the win screen once. The HUD is hidden, the camera switches from
		// following to orbiting, and Restart, NextLevel and the main-menu button appear over the
		// overlay.
		if (Constant_Init.gameState == 1 && notExecuted)
		{
			laplabel.enabled = false;
			speedlabel.enabled = false;
			poslabel.enabled = false;
			reversebutton.enabled = false;
			Tilt_reversebutton.enabled = false;
			leftbutton.enabled = false;
			rightbutton.enabled = false;
			CarColor0.enabled = false;
			CarColor1.enabled = false;
			CarColor2.enabled = false;
			CarColor3.enabled = false;
			CarColor4.enabled = false;
			PositionTrackBar.enabled = false;
			PauseButton.enabled = false;
			// Places 1 to 3 get their own text. Any other position leaves PLACE_TEXT as it was
			// last set.
			if (Constant_Init.playerPosition == 1)
			{
				PLACE_TEXT.text = Constant_Strings.FIRST_PLACE;
			}
			else if (Constant_Init.playerPosition == 2)
			{
				PLACE_TEXT.text = Constant_Strings.SECOND_PLACE;
			}
			else if (Constant_Init.playerPosition == 3)
			{
				PLACE_TEXT.text = Constant_Strings.THIRD_PLACE;
			}
			// Rewritten here because setLabelText gave it the losing text.
			WINNER_TEXT.text = Constant_Strings.WINNER;
			WINNER_TEXT.enabled = true;
			PLACE_TEXT.enabled = true;
			notExecuted = false;
			smoothFollow.enabled = false;
			rotateAroundAnObject.enabled = true;
			Restart.enabled = true;
			NextLevel.enabled = true;
			ExitToMainMenu.enabled = true;
			TransparentScreen.enabled = true;
			PAUSEDTITLE_TEXT.enabled = false;
			MAINMENU_TEXT.enabled = true;
			NEXTLEVEL_TEXT.enabled = true;
			RESTART_TEXT.enabled = true;
			paused_title.enabled = false;
		}
		else if (Constant_Init.gameState == 2 && notExecuted)
		{
			laplabel.enabled = false;
			speedlabel.enabled = false;
			poslabel.enabled = false;
			reversebutton.enabled = false;
			Tilt_reversebutton.enabled = false;
			leftbutton.enabled = false;
			rightbutton.enabled = false;
			CarColor0.enabled = false;
			CarColor1.enabled = false;
			CarColor2.enabled = false;
			CarColor3.enabled = false;
			CarColor4.enabled = false;
			PositionTrackBar.enabled = false;
			PauseButton.enabled = false;
			Constant_Init.gameState = 2;
			WINNER_TEXT.text = Constant_Strings.LOOSER;
			PLACE_TEXT.text = Constant_Strings.TRY_NEXT_TIME;
			WINNER_TEXT.enabled = true;
			PLACE_TEXT.enabled = true;
			notExecuted = false;
			smoothFollow.enabled = false;
			rotateAroundAnObject.enabled = true;
			Retry.enabled = true;
			ExitToMainMenu.enabled = true;
			MAINMENU_TEXT.enabled = true;
			RETRY_TEXT.enabled = true;
			paused_title.enabled = false;
			TransparentScreen.enabled = true;
			PAUSEDTITLE_TEXT.enabled = false;
		}
	}

	public virtual void waitAndStopNitro()
	{
	}

	public virtual IEnumerator waitAndEnableNitroButton()
	{
		allowNitro = false;
		for (int i = 0; i < nitroFill.Length; i++)
		{
			NitroButton.texture = nitroFill[i];
			yield return new WaitForSeconds(6f);
		}
		NitroButton.texture = nitroFilled;
		allowNitro = true;
	}

	/// <summary>
	/// Shows one for 2 seconds, two for 2 and three for 1, playing StreetLightClip at the camera
	/// just before two, three and go when sound is on. gameState becomes 0 as go appears, which
	/// starts the race, and go hides one second later, about 6 seconds in all. WaitForSeconds
	/// counts scaled time, so a pause holds the countdown.
	/// </summary>
	public virtual IEnumerator runCountdown()
	{
		LevelStartButton.enabled = false;
		TOUCHTOSTART_TEXT.enabled = false;
		onetwothreego.texture = oneNumber;
		yield return new WaitForSeconds(2f);
		if (Constant_Init.SoundOffOn == 1)
		{
			AudioSource.PlayClipAtPoint(StreetLightClip, mainCamera.transform.position);
		}
		onetwothreego.texture = twoNumber;
		yield return new WaitForSeconds(2f);
		if (Constant_Init.SoundOffOn == 1)
		{
			AudioSource.PlayClipAtPoint(StreetLightClip, mainCamera.transform.position);
		}
		onetwothreego.texture = threeNumber;
		yield return new WaitForSeconds(1f);
		if (Constant_Init.SoundOffOn == 1)
		{
			AudioSource.PlayClipAtPoint(StreetLightClip, mainCamera.transform.position);
		}
		Constant_Init.gameState = 0;
		onetwothreego.texture = go;
		yield return new WaitForSeconds(1f);
		onetwothreego.enabled = false;
	}

	/// <summary>
	/// Follows the device between the two landscape orientations and writes Screen.orientation only
	/// when it differs. Portrait and face-up or face-down readings are ignored. This runs on the
	/// physics step, so it stops while timeScale is 0.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && Screen.orientation != ScreenOrientation.LandscapeLeft)
		{
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && Screen.orientation != ScreenOrientation.LandscapeRight)
		{
			Screen.orientation = ScreenOrientation.LandscapeRight;
		}
	}
}
