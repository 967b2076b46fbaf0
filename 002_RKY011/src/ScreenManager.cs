/*
 * Runs the front end of a ball-game simulator: it fades and swaps UI screens, opens dialogs, plays
 * BGM and sound effects, saves and loads play data per play mode, and starts the simulator scene.
 * Screens move through ChangeScreen, which lets the outgoing screen finish leaving before the next
 * one is initialised and shown, and only then updates currentScreen and lastScreen. Score and
 * mission results go to ranking services through the SPW component and RankingAPI, whose success
 * and failure callbacks set local flags or open dialogs. A separate event-score upload runs as a
 * small state machine in static fields. putGameEventScore starts it, and Update advances it one
 * step per frame while it waits for progress dialogs and server replies.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;
using System.Linq;

/// <summary>
/// Holds inspector-assigned references to each screen and dialog; the public methods are the entry
/// points other components call to move between them.
/// </summary>
public class ScreenManager : MonoBehaviour {

    /// <summary>次のシーンがタイトルであることを示す</summary>
    const int NEXT_SCENE_TITLE = 0;
    /// <summary>次のシーンがゲーム画面であることを示す</summary>
    const int NEXT_SCENE_GAMING = 1;

	// Unity標準機能実装スクリプトのインスタンスを取得
	private SPW spw;

    //
    // シーン
    //

    [SerializeField]
    ScreenBase ScreenTitle;
    [SerializeField]
    ScreenBase ScreenContinue;
    [SerializeField]
    DialogBase DialogContinueSelect;
    [SerializeField]
    ScreenBase ScreenGameSetting;
    [SerializeField]
    ScreenBase ScreenRanking;
    [SerializeField]
    ScreenBase ScreenHelp;

    [SerializeField]
    ScreenBase ScreenSimulatorMenu;
    [SerializeField]
    ScreenBase ScreenSimulatorMenuTraining;
    [SerializeField]
    ScreenBase ScreenPlaySetting;
    [SerializeField]
    ScreenBase ScreenTrainingSetting;
    [SerializeField]
    ScreenBase ScreenSimulator;
    [SerializeField]
    ScreenBase ScreenPlayData;
    [SerializeField]
    ScreenBase ScreenPlayExplanation;

    [SerializeField]
    DialogBase DialogScore;
    [SerializeField]
    DialogBase DialogScoreCheck;
    [SerializeField]
    DialogBase DialogScoreCheck2;
    [SerializeField]
    DialogBase DialogRankingHelp;
    [SerializeField]
    DialogBase DialogHelpCredit;
    [SerializeField]
    DialogBase DialogLocalSetting;
    [SerializeField]
    DialogBase StartLocalMessage;

    [SerializeField]
    DialogBase DialogLoading;
    [SerializeField]
    ScreenBase DialogNowLoading;

    [SerializeField]
    DialogBase DialogPlaySettingHelp;
    [SerializeField]
    DialogBase DialogTrainingSettingHelp;
    [SerializeField]
    DialogBase DialogTrainingSettingHelpStrengPack;


    [SerializeField]
    DialogBase DialogPlayDataBasisHelp;
    [SerializeField]
    DialogBase DialogPlayDataBalanceHelp;
    [SerializeField]
    DialogBase DialogPlayDataHistoryHelp;
    [SerializeField]
    DialogBase DialogPlayDataGraphHelp;

    [SerializeField]
    ScreenBase ScreenSaveCheck;
    [SerializeField]
    ScreenBase ScreenSaveMessage;
    [SerializeField]
    ScreenBase ScreenSaveErrorMessage;

    [SerializeField]
    ScreenBase ScreenSaveTitleCheck;
    [SerializeField]
    ScreenBase ScreenSaveTitleMessage;
    [SerializeField]
    ScreenBase ScreenSaveTitleErrorMessage;
    [SerializeField]
    ScreenBase ScreenSaveTitleMessage2;
    [SerializeField]
    ScreenBase ScreenSaveTitleMessage3;

    [SerializeField]
    DialogBase ScreenSendMessage1;
    [SerializeField]
    DialogBase ScreenSendMessage2;
    [SerializeField]
    DialogBase DialogGameOver;

    [SerializeField]
    DialogBase DialogAppQuitMessage;
    [SerializeField]
    DialogBase DialogBrowserMessage;
    [SerializeField]
    DialogBase DialogDataLoadError;
    [SerializeField]
    DialogBase PlayerScoreMakeDialog;
    [SerializeField]
    DialogBase ScoreErrorMessDialog;

    [Header("高速モードを開始する時の確認ダイアログ")]
    [SerializeField]
    DialogBase ComfirmHighSpeedModeDialog;

	[Header("ランキング取得エラーダイアログ")]
	[SerializeField]
	DialogBase RankingRecvErrorDialog;

    [SerializeField]
    Fader fader;

	// スペランクAPIで追加したトライアルダイアログ
	[SerializeField]
	DialogBase DialogTrialEnd;

	// スペランクAPIで追加したトライアル画面
	[SerializeField]
	ScreenBase ScreenTrialEnd;

	// スペランクAPIで追加したトライアル画面
	[SerializeField]
	ScreenBase ScreenSimulatorMenuTrial;

    // イベント決済関連
    public static int gameEventStep = 0;
    /// <summary>
    /// Result of the last event check request: 0 while idle or waiting, 1 after its success
    /// callback, 2 after its failure callback; step 3 of SPWGameEvent reads it and clears it back
    /// to 0.
    /// </summary>
    public static int gameEventStatus = 0;
    /// <summary>
    /// Cleared to 0 when gameEventAPI starts a send and whenever the sequence ends, so step 6 only
    /// reacts to the answer of the current send.
    /// </summary>
    public static int gameEventResultDialog = 0;// API　１：成功 ２：失敗

	// 遊タイムイベント用ダイアログ
	[SerializeField]
	DialogBase DialogEvent;
	[SerializeField]
	DialogBase DialogEventError;
	[SerializeField]
	DialogBase DialogEventSuccess;
	[SerializeField]
	DialogBase DialogEventFailure;

	// スペランクAPIで追加したトライアルヘルプ画面
	[SerializeField]
	ScreenBase ScreenHelpTrial;

	// スペランクAPIで追加したトライアル終了通知ダイアログ
	[SerializeField]
	DialogBase DialogEventEnd;

    //
	// インスタンス変数
    //
    ScreenBase currentScreen;
    /// <summary>
    /// Screen left by the last ChangeScreen or by BackToSimulatorFromMenu; BackToScreen returns to
    /// it.
    /// </summary>
    ScreenBase lastScreen;

    AudioSource audioSourceBGM;
    AudioSource audioSourceSE;

	public AudioClip bgm000;

	// 展示会用追加 20150821
	[SerializeField]
	int [] missionsID;

	/// <summary>
	/// PlaySE indexes this array directly, so its argument must be a valid index for whatever size
	/// the inspector gives it.
	/// </summary>
	public AudioClip[] se = new AudioClip[3];

	/// <summary>
	/// Set by StartSTD and StartContinue and read by StartGaming to pick the length of its first
	/// wait.
	/// </summary>
	bool isContinue = false;


	// 展示会用追加 20150813
	[SerializeField]
	Button[] buttons;

	/// <summary>
	/// The "/Main Camera" camera found in Start; MainCameraUIEnabled toggles it and sets its draw
	/// depth.
	/// </summary>
	Camera mainCameraUI;

	// 展示会用追加 20150822, 23
	SendScoreFileCntrl send;
	/// <summary>
	/// Filled only by ChangeScoreScreen; ShowSendMessage1Dialog and SendScoreForSDKAPI read it, so
	/// they rely on that method having run first.
	/// </summary>
	SendScoreFileCntrl.SendDataInfo data;
	/// <summary>
	/// Result of the latest search for the "_Main" object; each method that needs it searches
	/// again.
	/// </summary>
	GameObject simulator;

	void Start ()
	{

		// Scales the resolution so the height is at most 1024 while keeping the aspect ratio: a
		// 2048x1536 screen gives a ratio of 0.667 and becomes 1365x1024 full screen at 25 Hz,
		// while a 720-high screen gives a ratio above 1 that is capped, so its size is unchanged.
		float ratio = 1024 / (float)Screen.height;
		if(ratio > 1) ratio = 1;
		int width = (int)(Screen.width * ratio);
		int height = (int)(Screen.height * ratio);
		Screen.SetResolution(width,height,true,25);

		// Frame pacing relies on the target rate of 25 alone; vsync is turned off so the display
		// refresh does not override that target.
		Time.captureFramerate = 0;
		Application.targetFrameRate = 25;
		QualitySettings.vSyncCount = 0;


		// Every object tagged UIScreen starts hidden; each screen is later shown only through its
		// own Init and In.
		foreach (GameObject go in GameObject.FindGameObjectsWithTag("UIScreen"))
		{
			go.gameObject.SetActive(false);
		}
		mainCameraUI = GameObject.Find("/Main Camera").GetComponent<Camera>();
		mainCameraUI.enabled = true;
		// SPW must sit on this same object; the network calls, menu bar and trial checks below all
		// go through it.
		spw = GetComponent<SPW>();

		// トライアル回かを設定
		UiStatus.isTrial = spw.isTrial;

		// The title is initialised at once, but the menu bar, the profile lookup and the title's
		// In wait for the fade callback.
		fader.To(1.0f, 1.0f, 0, 0);

		currentScreen = ScreenTitle;
		currentScreen.Init();
		fader.Out(1.0f, 0.5f, () => {

			spw.showMenuBar();
			// ユーザープロファイルを取得
			// 取得できなかった場合は
			bool result = GetUserProfileFromTalvatoSDK();
			// Outside trial mode, a failed profile lookup opens the SPW profile dialog before the
			// title appears.
			if (!result && !UiStatus.isTrial)
			{
				spw.ShowUserProfileDialog();
			}

			currentScreen.In();
		});

		// Two separate sources let a sound effect play without stopping the looping BGM.
		audioSourceBGM = gameObject.AddComponent<AudioSource>();
		audioSourceSE  = gameObject.AddComponent<AudioSource>();

		PlayBGM();

		Input.multiTouchEnabled = false;

    }
    //
    // Update
    //
    void Update()
    {
        // Advances the event-score upload by at most one step each frame.
        SPWGameEvent();
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (UiStatus.applicationRunning && pauseStatus == true)
        {
        }
    }
    //
    // シーン変更
    //
    void ChangeScreen (ScreenBase nextScreen)
    {
        // 遷移後のダイアログ表示
        fader.To(0, 0, 0, 0);

        // 現在の画面を退場させる
        currentScreen.Out(() =>
        {

			// 次の画面を捜査可能にする
			if (nextScreen == ScreenTitle || nextScreen == ScreenContinue ) {
				// Only the title and continue screens show the menu bar and re-enable the UI
				// camera at depth -1; every other screen hides the menu bar.
				spw.showMenuBar ();
				MainCameraUIEnabled (true, -1f);
			} else
				spw.hideMenuBar ();

			// 次の画面を準備させる
			nextScreen.Init();
			// 次の画面を登場させる
			nextScreen.In(()=>{
				// The fader object is deactivated once the new screen has finished entering.
				fader.gameObject.SetActive(false);
			});

            // 参照を移す
            lastScreen = currentScreen;
            // References move only after the outgoing screen's Out completes, so until then
            // currentScreen still names the old screen.
            currentScreen = nextScreen;

        });

    }

	public void MainCameraUIEnabled(bool b, float depth) {
		mainCameraUI.enabled = b;
		mainCameraUI.depth = depth;
	}

    //
    // シーン変更
    //
    public void BackToScreen () {
        // Uses the normal transition, which records the screen being left as the new lastScreen,
        // so two calls in a row swap between the same two screens.
        ChangeScreen(lastScreen);
    }

	//
	// ダイアログ表示
	//
	void ShowDialog (DialogBase dialog) {
		// Dialogs leave currentScreen untouched, so they open over the active screen.
		dialog.Init();
		dialog.In();
	}

	public void CheckBGMisPlaying()
	{
		// If looping is off, the volume is not 1 or nothing is playing, the BGM restarts at full
		// volume and looping, for example after FadeOutBGM has stopped it at zero; when it already
		// plays normally nothing changes.
		if (!audioSourceBGM.loop || audioSourceBGM.volume != 1 || ! audioSourceBGM.isPlaying )
		{
			audioSourceBGM.volume = 1;
			audioSourceBGM.loop = true;
			audioSourceBGM.Play();
		}
	}


	// 展示会用追加 20150811
	public void ChangeTitleScreen() {
		// The transition starts first. Any leftover "_Main" object is then destroyed at once, and
		// unused assets are unloaded and a collection is forced to free its memory.
		ChangeScreen(ScreenTitle);

		// メモリにMainCameraが残っていた場合開放する
		simulator = GameObject.Find("_Main");
		// Unity's object-to-bool conversion makes this true only while the found object exists and
		// has not been destroyed.
		if( simulator == true){
			Destroy(simulator);
			Resources.UnloadUnusedAssets();
			System.GC.Collect ();
		}
	}

	// 展示会用追加 20150914
	public void backToTitleScreen() {

		FileCtrl fc = new FileCtrl();
		// With a save for the current play mode the continue screen is shown; otherwise it goes to
		// the title through ChangeTitleScreen, which also clears the simulator object.
		if (fc.checkSaveData(UiStatus.playMode))
		{
			ChangeScreen(ScreenContinue);
		}
		else
		{
			ChangeTitleScreen();
		}
		
	}

	// 展示会用追加 20150812
	public void ChangeContinueScreen() {

		// セーブファイルがなければ設定へ
		FileCtrl fc = new FileCtrl();
		// Same save check as backToTitleScreen, but without a save it skips to the game setting
		// screen instead of the title.
		if (fc.checkSaveData(UiStatus.playMode))
		{
			ChangeScreen(ScreenContinue);
		}
		else
		{
			ChangeSettingScreen();
		}
	}
    public void ChangeContinueSelectScreen()
    {
        ShowDialog(DialogContinueSelect);
    }
	public void ChangeSettingScreen() {
        ChangeScreen(ScreenGameSetting);
    }

	// 展示会用追加 20150822
    public void ChangeScoreScreen()
    {
		// Loads the pending send file; a haveBalls of -1 marks that no score is waiting.
		send = new SendScoreFileCntrl();
		data = send.LoadSendScore();
		if (data.haveBalls == -1) {	//スコアデータがない
			ShowDialog(DialogScoreCheck);
		}
		else
		{
			// The score dialog opens only after a successful profile lookup; otherwise the user is
			// sent to the profile dialog.
			bool result = GetUserProfileFromTalvatoSDK();
			if (result)
			{
				ShowDialog(DialogScore);
			}
			else
			{
				spw.ShowUserProfileDialog();
			}
		}
    }


	public void ShowLoadingDialog(){
		ShowDialog(DialogLoading);
	}
	public void ChangeNowLoadingDialog(int nextScreen) {

		// BGM stops for every value, but only the title value also changes the screen; any other
		// value is only stored in nowLoadingFinishdNextScreen.
		audioSourceBGM.Stop();

		UiStatus.nowLoadingFinishdNextScreen = nextScreen;
		if (nextScreen == NEXT_SCENE_TITLE) {
			ChangeTitleScreen();
			// シミュレータに送る設定データを初期化（タイトルに移動するたびに必要）
			UiStatus.settingDataForSend = new UiStatus.SettingData();
		}
	}

	// 展示会用追加 20150820
	public void dataLoad()
	{
		FileCtrl fc = new FileCtrl();
		// A failed load resets UiStatus to its defaults and removes the save of that play mode.
		if (!fc.loadData(UiStatus.playMode))
		{
			UiStatus.initialize();
			fc.deleteData(UiStatus.playMode);
		}
	}
	// 展示会用追加 20150820
	public void dataSave()
	{
		FileCtrl fc = new FileCtrl();
		fc.saveData(UiStatus.playMode);
	}
	// 展示会用追加 20150820
	public void dataDelete()
	{
		FileCtrl fc = new FileCtrl();
		fc.deleteData(UiStatus.playMode);
	}

		
    public void ChangeRankingScreen() {
        ChangeScreen(ScreenRanking);
    }

    public void ChangeHelpScreen() {
        if (spw.isTrial) {
            ChangeScreen(ScreenHelpTrial);
        } else {
            ChangeScreen(ScreenHelp);
        }
    }

    public void ShowRankingHelpDialog()
    {
        ShowDialog(DialogRankingHelp);
    }


	// 展示会用修正　20150821
    public void StartSTD()
	{	
		// A new game resets UiStatus and the player settings first, then shows the start message,
		// which StartGaming closes once the simulator is ready.
		UiStatus.initialize();
		FindObjectOfType<PlayerSettingsManager>().Reset_STD_GameSetting();
		isContinue = false;
		ShowDialog(StartLocalMessage);
		StartCoroutine(StartGaming());
		
    }

	// 展示会用追加 20150821
	public void StartContinue()
	{
		isContinue = true;
		// Continue loads the saved data of the current play mode and shows no start message.
		dataLoad();
		StartCoroutine(StartGaming());
		
	}

	// 展示会用修正　20150821
	IEnumerator StartGaming() {

		// A new game waits 2.0 s with its start message on view; a continue waits only 0.2 s.
		yield return new WaitForSeconds(isContinue ? 0.2f : 2.0f);


		DialogNowLoading.Init();
		DialogNowLoading.In();
		UiStatus.nowLoadingFinishdNextScreen = NEXT_SCENE_GAMING;
		// BGM fades in its own coroutine while the loading screen stays up.
		StartCoroutine(FadeOutBGM());

		yield return new WaitForSeconds(0.6f);


		// The simulator screen is entered before the "Main" scene is added, and the loop below
		// polls once per frame until the simulator sets isSimulatorInitialized.
		ChangeScreen(ScreenSimulator);


		AsyncOperation async = Application.LoadLevelAdditiveAsync("Main");
		while (!UiStatus.isSimulatorInitialized) {
			yield return null;
		}
		spw.hideMenuBar();
		this.StartLocalMessage.OnClose();
		// The loading screen stays up 1.5 s longer before it leaves.
		yield return new WaitForSeconds(1.5f);
		DialogNowLoading.Out();
	}

    public void BackToSimulatorFromMenu()
    {
		// In fast play mode with no balls left, a ball is bought before play resumes.
		if (SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode && SingletonMonoBehaviour<PlayerManager>.instance.ballStock == 0)
		{
			SingletonMonoBehaviour<PlayerManager>.instance.BuyBall();
		}

		//ボタンをUiStatus.simulatorに退避
		if (SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode )
		{
			// Stores the stop button state in fast play mode; when it is on, OnToggleLaunch is
			// called next.
			UiStatus.simulator.onHispeedStopButton = UiStatus.simulator.stopButton;
		}

		if (SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode && UiStatus.simulator.stopButton)
		{
			SingletonMonoBehaviour<UIManager>.instance.OnToggleLaunch();
		}

		simulator = GameObject.Find("_Main");

		// Switches straight to the simulator only from the listed menu and training setting
		// screens, bypassing ChangeScreen, so there is no fade and no menu bar change; from other
		// screens only the steps above run.
		if (currentScreen == ScreenSimulatorMenu ||
			currentScreen == ScreenSimulatorMenuTraining ||
			currentScreen == ScreenTrainingSetting ||
			currentScreen == ScreenSimulatorMenuTrial )
        {
            currentScreen.Out();

			//参照を移す
            lastScreen = currentScreen;
			currentScreen = ScreenSimulator;
			ScreenSimulator.Init();
			ScreenSimulator.In();
        }
    }

    public void ShowHelpCreditDialog()
    {
        ShowDialog(DialogHelpCredit);
    }
    public void ShowLocalSettingDialog()
    {
        ShowDialog(DialogLocalSetting);
    }

	//Webページを開く
	public void OpenBrowserMachineInfo()
	{
		Application.OpenURL("http://www.maker.example/spsp/access?url=ac201510_003");
	}
	public void OpenBrowserBirthSecretStory()
	{
		Application.OpenURL("http://www.maker.example/spsp/secret_story/ooumi3/index1.html");
	}
	public void OpenBrowserPachiWorld()
	{
		Application.OpenURL("http://www.maker.example/spsp/access?url=ac201510_002");
	}
	public void OpenBrowserGooglePlay()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=DEVELOPER_ID&hl=ja");
	}

	public void ChangeSimulatorMenuScreen_WithCheckHSM() {
		// With high-speed mode on, the confirm dialog opens first instead of the menu.
		if (UiStatus.settingData.hispeedMode) {
			ShowComfirmHighSpeedModeDialog ();
		} else {
			ChangeSimulatorMenuScreen ();
		}
	}

    public void ChangeSimulatorMenuScreen() {
		// The simulator is paused before any menu opens, even when no screen change follows.
		if(!Util.IsPaused())
			Util.Pause(true);


		// Trial mode takes priority over play mode; playMode 0 picks the normal menu, 1 the
		// training menu, and any other value leaves the screen as it is.
		if (UiStatus.isTrial) {
			ChangeScreen (ScreenSimulatorMenuTrial);
		} else {
			switch (UiStatus.playMode) {
			case 0 :
				ChangeScreen (ScreenSimulatorMenu);
				break;
			case 1 :
				ChangeScreen (ScreenSimulatorMenuTraining);
				break;
			}
		}
    }

    public void ChangePlaySetting()
    {
        // Only playMode 0 uses the play setting screen; every other value goes to training
        // setting.
        if (UiStatus.playMode == 0)
        {
            ChangeScreen(ScreenPlaySetting);
        } else {
            ChangeScreen(ScreenTrainingSetting);
        }
    }

    public void ChangeSimulatorScreen() {

		// simulator画面に移動する
		// 展示会用　2015/08/13
		// シュミレータインスタンスをシーン上から探索
		StartCoroutine(FadeOutBGM ());


		// そのゲームが続いているか
		// シュミレータメニューから戻ってきた場合はここは初期化しない
		// しかし、RestForBonusの後ゲーム続きのチェックストック０は先に初期化してしまう原因になってしまうので
		// GameStockGameObjectが非アクティブスタートを条件に追加する
		// 展示会用　2015/08/29
		simulator = GameObject.Find("_Main");
		// While the simulator object is still present the current game carries on; when it is
		// absent, UiStatus and the player settings are reset for a fresh standard game.
		if( simulator == true){
		}else{
			// STD初期化　2015/10/7
			UiStatus.initialize();
			FindObjectOfType<PlayerSettingsManager>().Reset_STD_GameSetting();
		}

		// The switch happens only from the three simulator menus and, unlike
		// BackToSimulatorFromMenu, leaves lastScreen unchanged.
		if (currentScreen == ScreenSimulatorMenu ||
			currentScreen == ScreenSimulatorMenuTraining ||
			currentScreen == ScreenSimulatorMenuTrial )
		{
			currentScreen.Out();
			//参照を移す
			currentScreen = ScreenSimulator;
			ScreenSimulator.Init();
			ScreenSimulator.In();
		}
	}

	IEnumerator FadeOutBGM(){

		// Lowers the volume by 0.025 each frame, so from full volume it takes 40 frames, about 1.6
		// s at 25 fps, before the source stops; CheckBGMisPlaying restores it later.
		while(audioSourceBGM.volume > 0){
			audioSourceBGM.volume -= 0.025f;
			yield return null;
		}
		audioSourceBGM.Stop ();
	}

	public void ChangePlayData() {
		ChangeScreen(ScreenPlayData);
	}

	public void ChangePlayExplanation() {
		ChangeScreen(ScreenPlayExplanation);
	}

	public void ShowPlaySettingHelpDialog() {
		// Play mode 0 uses the play setting help; other modes use the training help, with a
		// separate version when strengPack is set. UIParamSetting fills each dialog's text before
		// it opens.
		if (UiStatus.playMode == 0)
		{
			UIParamSetting.SetHelpTextToDialogPlaySettingHelp(DialogPlaySettingHelp);
			ShowDialog(DialogPlaySettingHelp);
		} else if (!UiStatus.strengPack)
		{
			UIParamSetting.SetHelpTextToDialogTrainingSettingHelp(DialogTrainingSettingHelp);
			ShowDialog(DialogTrainingSettingHelp);
		} else
		{
			UIParamSetting.SetHelpTextToDialogTrainingSettingHelpStrengPack(DialogTrainingSettingHelpStrengPack);
			ShowDialog(DialogTrainingSettingHelpStrengPack);
		}
	}

	public void ShowPlayDataHelpDialig()
	{
		// GameObject.Find returns only active objects, so this picks the help for the tab now
		// shown, checked in this order; when no tab is active no dialog opens.
		if (GameObject.Find("PlayDataTabContainer/PlayDataBasis") != null)
		{
			ShowDialog(DialogPlayDataBasisHelp);
		} else if (GameObject.Find("PlayDataTabContainer/PlayDataBalance") != null)
		{
			ShowDialog(DialogPlayDataBalanceHelp);
		} else if (GameObject.Find("PlayDataTabContainer/PlayDataHistory") != null)
		{
			ShowDialog(DialogPlayDataHistoryHelp);
		} else if (GameObject.Find("PlayDataTabContainer/PlayDataGraph") != null)
		{
			ShowDialog(DialogPlayDataGraphHelp);
		}
	}

    public void ChangeSaveCheck() {
        ChangeScreen(ScreenSaveCheck);
    }

    public void ChangeSaveMessage() {
		FileCtrl fc = new FileCtrl();
		// The result of saveData picks the success screen or the error screen.
		if (fc.saveData(UiStatus.playMode))
		{
			ChangeScreen(ScreenSaveMessage);
		} else
		{
			ChangeScreen(ScreenSaveErrorMessage);
		}
    }

    public void ChangeSaveTitleCheck() {
        ChangeScreen(ScreenSaveTitleCheck);
    }


	public void ChangeSaveTitleMessage() {
		// During play in mode 0 the save is refused, and message 3 is shown without saving or
		// counting.
		if (UiStatus.simulator.inAction && UiStatus.playMode == 0) {
			ChangeScreen(ScreenSaveTitleMessage3);
		} else {
			FileCtrl fc = new FileCtrl();
			// The play count rises before saving, so the saved app setting already includes this
			// play.
			UiStatus.appSetting.playCount += 1;
			if (UiStatus.playMode == 0)
			{
				// ミッション計測
				if (!SetMission()) {
					// エラーの場合は、とりあえず保存のみ
				}

			}
			// App settings are saved first; if that fails, && skips the data save and the error
			// screen is shown.
			if (fc.saveAppSetting() && fc.saveData(UiStatus.playMode))
			{
				ChangeScreen(ScreenSaveTitleMessage);
			}
			else
			{
				ChangeScreen(ScreenSaveTitleErrorMessage);
			}
		}
	}


    public void ChangeSaveTitleMessage2() {
        ChangeScreen(ScreenSaveTitleMessage2);
	}
	public void ChangeSaveTitleMessage3(){
		ChangeScreen(ScreenSaveTitleMessage3);
	}


	public void ShowSendMessage1Dialog()
	{
		// Sending is offered only when the loaded score has balls or hits above zero; otherwise
		// the second score check dialog opens.
		if (data.haveBalls > 0 || data.hitsCount > 0) {
			ShowDialog (ScreenSendMessage1);
		} else {
			ShowDialog (DialogScoreCheck2);
		}
	}

	// スコア送信　展示会専用　20150825
	public void ShowSendMessage2Dialog()
	{
		SendScoreForSDKAPI ();
	}

	// ゲームオーバー表示　2015/10/1
    public void ShowGameOverDialog()
    {
        ShowDialog(DialogGameOver);
    }


    public void ShowAppQuitDialog()
    {
        ShowDialog(DialogAppQuitMessage);
    }

    public void ShowComfirmHighSpeedModeDialog()
    {
        ShowDialog(ComfirmHighSpeedModeDialog);
    }

	public void ShowRankingRecvErrorDialog()
	{
		ShowDialog(RankingRecvErrorDialog);
	}


    public void AppQuit () {
        Application.Quit();
    }



    public void OpenBrowserDialog(int mess) {
        string[] urlMessage = { "CRスーパー海物語 IN JAPAN", "Google Playストア","海合戦","Exampleパチワールド for SP" };
        UiStatus.openUrl = mess;
        // Fills the dialog text from the entry at mess and stores mess so that OpenBrowser opens
        // the address at the same index; both arrays have four entries, so mess must be 0 to 3.
        Text openMessage = GameObject.Find("_MainCanvas").transform.FindChild("BrowserDialog/Dialog/Text").GetComponent<Text>();
		openMessage.text = "ブラウザを立ち上げ\n" + urlMessage[mess] + "\nのページを開きますか？";
        ShowDialog(DialogBrowserMessage);
    }
    // 展示会用追加 20150819
    public void OpenBrowser() {
        string[] url = { "http://www.maker.example/spsp/access?url=ac201603_002", "https://play.google.com/store/apps/developer?id=DEVELOPER_ID&hl=ja",
                         "http://www.maker.example/spsp/access?url=ac201604_002","http://www.maker.example/spsp/access?url=ac201604_001"};
        Application.OpenURL(url[UiStatus.openUrl]);
    }
	public void ShowDataLoadErrorDialog()
	{
		ShowDialog(DialogDataLoadError);
	}

    //
    // BGM変更
    //
    public void PlayBGM () {

		// Every call loads the single bgm000 clip and plays it looping from the start.
		audioSourceBGM.clip = bgm000;

        audioSourceBGM.loop = true;
        audioSourceBGM.Play();

	}

    //
    // SE再生
    //
	public void PlaySE (int seNo)
    {
        // Stopping first lets a new effect cut off the one still playing.
        audioSourceSE.Stop();
        audioSourceSE.clip = se[seNo];
        audioSourceSE.loop = false;
        audioSourceSE.Play();
    }

	// ランキングスコアリング
	// 展示会用追加 20150816
	private void SendScoreForSDKAPI()
	{
		bool ret = true;

		// 接続に失敗した時は送信しない
		if (!spw.isConnect) {
			// When not connected, the error dialog opens and nothing is sent.
			ShowDialog(ScoreErrorMessDialog);		// ネットに繋がってないよの表示
			return;
		}

		// ランキングAPIを引っ張ってくる
		RankingAPI rankingAPI = GetComponent<RankingAPI>();

		// Reuses the RankingAPI on this object and adds one on first use.
		if ( rankingAPI == null ){
			// 取得できなかったら新規作成する
			rankingAPI = gameObject.AddComponent<RankingAPI>();
		}

		int apiSendBalls = data.haveBalls;
		int apiSendHits = data.hitsCount;
		
		// 初期値かどうか調べる
		if(apiSendBalls == 0)apiSendBalls = -1;
		// A zero value is sent as -1, so 0 balls and 12 hits are sent as -1 and 12.
		if(apiSendHits == 0)apiSendHits = -1;


		// プロフィールを再設定
		GetUserProfileFromTalvatoSDK();

		// The hits score is sent only after the balls score succeeds. The server's answer decides:
		// both sent deletes the send file, either refused shows the error dialog and keeps it.
		rankingAPI.PutScore(RankingAPI.RankingID.HaveBalls, apiSendBalls, UiStatus.userProfile.name, UiStatus.userProfile.area,
		                    ()=>
			{
				rankingAPI.PutScore(RankingAPI.RankingID.HitsNum, apiSendHits, UiStatus.userProfile.name, UiStatus.userProfile.area,
				                    ()=>
					{
						Debug.Log("Success putscore API");
						send.DeleteSendScore();
						ShowDialog(ScreenSendMessage2);
				},
				(RankingAPI.ErrorCode e)=>
					{
						Debug.Log("Failure putscore API(1)" + e);
						ShowDialog(ScoreErrorMessDialog);
				}
				);
			},

			(RankingAPI.ErrorCode e)=>
				{
					Debug.Log("Failure putscore API(2)" + e);
					ShowDialog(ScoreErrorMessDialog);
			});

		Debug.Log("スコア送信");

		// ログイン済みの場合のみ送信する
		if (spw.isLogin) {
			// Missionを送らない
			spw.putScore(new int[0],
			             () => {
				Debug.Log("Success putscoreDataHaveballs=" + data.haveBalls);

				// API送信データを表示
				Debug.Log("apiBalls=" + apiSendBalls + "apiHits=" + apiSendHits +
					"username=" + UiStatus.userProfile.name + "userarea=" + UiStatus.userProfile.area);

			},
			                         () => {
				Debug.Log("Failure putscore");
				ret = false;
			});
		}

		// エラーダイアログを表示
		if (!ret) {
			// ret turns false only if the putScore failure callback has already run when this
			// check is reached; the ranking sends above open their own error dialogs.
			ShowDialog(ScoreErrorMessDialog);		// スコア送信エラーダイアログ
		}
	}

	//　スペランクSDKからユーザープロファイルを取得する
	private bool GetUserProfileFromTalvatoSDK()
	{
		// ret becomes true only if the success callback has run before the check below; in every
		// other case that check fills in defaults.
		bool ret = false;

		Debug.Log("ユーザープロファイル");

		// ログイン済みの場合のみ取得する
		if (spw.isLogin) {
			// ユーザープロファイル（ユーザー名、地域）を取得
			// データはUiStatus.userProfileに取得できる
			spw.GetUserProfile((UiStatus.UserProfile u) => {

				UiStatus.userProfile = u;

				// 未応募、未設定，空文字列の場合はデフォルト設定
				if (UiStatus.userProfile.area == 0) UiStatus.userProfile.area = -1;
				// A null or empty name is replaced with the placeholder name, as is done on
				// failure.
				if (UiStatus.userProfile.name == null || UiStatus.userProfile.name == "") UiStatus.userProfile.name = "未設定";


				Debug.Log("getProfile Success");
				ret = true;
			},
			                   () => {
				Debug.Log("getProfile Failure");
				ret = false;
			});
		}

		// 要求失敗時にはデフォルトユーザ名を設定
		if (!ret) {
			// Without a profile, area -1 and the placeholder name are used, so later score sends
			// still have values.
			UiStatus.userProfile.area = -1;							// 未応募
			UiStatus.userProfile.name = "未設定";				// 未設定
		}
		
		return ret;

	}


	// ミッションランキング情報取得(GetMissionList)及び送信するデータの取得(SendIDList)
	private bool SetMission() {

		bool ret = false;			// リターン値

		// Passes the current ball stock and the play time in minutes to the mission checks, so 1 h
		// 25 min gives 85.
		SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckBallStock(SingletonMonoBehaviour<PlayerManager>.instance.ballStock);
		SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckPlayTime(SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime(false).Minutes + SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime(false).Hours * 60);

		UiStatus.MyScore[] myScore;		// 今回獲得したデータ
		if (UiStatus.rankingTotalMode == 0)
		{
			// Sorted by balls or by hits depending on rankingTotalMode, so entry 0 is the best
			// record by that key; myScore must hold at least one entry.
			myScore = UiStatus.myScore.OrderByDescending((n) => n.haveBalls).ToArray();
		} else
		{
			myScore = UiStatus.myScore.OrderByDescending((n) => n.hitsCount).ToArray();
		}

		int localBestUpdateCount = PlayerPrefs.GetInt("myBestUpdateCount", 0);        // 玉、又は当たり回数を何回更新したか
		// The best-update count rises when either the current ball stock or the current hit count
		// beats that top entry, and PlayerPrefs keeps it across runs.
		if (SingletonMonoBehaviour<PlayerManager>.instance.ballStock > myScore[0].haveBalls || SingletonMonoBehaviour<PlayerManager>.instance.atariCount > myScore[0].hitsCount)
		{
			localBestUpdateCount += 1;
			PlayerPrefs.SetInt("myBestUpdateCount", localBestUpdateCount);
		}
		SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckExtra(UiStatus.appSetting.playCount, localBestUpdateCount);

		//-----------------
		//ミッションランキング情報を取得する

		// 該当者なしでnullの場合があるので、結果配列を初期化する
		UiStatus.MissionItem[] fromSDKMissions = new UiStatus.MissionItem[80];
		// All 80 slots start at id 0, so a null or short list from the server leaves zeros, which
		// the loops below treat as the end of the list.
		for (int i = 0; i < 80; i++) {
			fromSDKMissions[i].id = 0;
		}

		Action<UiStatus.MissionItem[]> onSuccess = (UiStatus.MissionItem[] getList) =>
		{
			if (getList != null) {
				// Copies the ids into the first slots; the server list is expected to hold at most
				// 80 entries.
				for (int j = 0; j < getList.Length; j++) {
					fromSDKMissions[j].id = getList[j].id;
					Debug.Log("getMiss fromSDKMissions[" + j + "] = " + getList[j].id);
				}
				Debug.Log("getMissSuccess");
				ret = true;
			}  else {
				Debug.Log("getList=null");
				ret = true;
			}
		};
		// No failure callback is passed, so ret stays false unless the success callback has run by
		// the next check.
		spw.GetMissionList(onSuccess, null);

		// 取れなかったら帰る
		if (!ret) {
			return false;
		}

		//-----------------
		//取得したミッションのIDリストを作る
		int[] getIDList = new int[80];
		for (int i = 0; i < 80; i++) {
			getIDList[i] = fromSDKMissions[i].id;
		}

		//-----------------
		//未獲得ミッションを調べて、missionsID[]に未獲得ミッションを入れる
		SingletonMonoBehaviour<PlayerManager> .instance.missionData .CheckTotalMissions (getIDList);

		//------
		//getIDListを表示
		string str = string.Empty;	//表示用
		for (int i = 0; i < 80; i++) {
			if(getIDList[i] == 0) break;
			str = str + getIDList[i] + "+";
		}
		Debug.Log ("getIDList[] = " + str);

		//------
		//送信するmissionsIDリストを作る
		missionsID = new int[80];
		// The loops below read this array up to index 79 and stop at the first zero, so SendIDList
		// must return 80 entries or a zero before the end.
		missionsID = SingletonMonoBehaviour<PlayerManager>.instance.missionData.SendIDList();

		//------
		//送信するデータ数を数える
		int sendNum = 0;
		// sendNum counts the ids before the first zero; for example, 12, 7, 0 gives 2.
		for (int i = 0; i < 80; i++) {
			if(missionsID[i] == 0) break;
			sendNum = i + 1;
		}

		str = string.Empty;	//表示用
		for (int i = 0; i < 80; i++) {
			if(missionsID[i] == 0) break;
			str = str + missionsID[i] + "+";
		}
		Debug.Log ("missionsID[] = " + str + ":sendNum = " + sendNum);


		//-----------------
		//送信する配列を作る
		if (sendNum == 0)
			return true;

		// Copies just those ids so putScore gets no trailing zeros; when there are none to send,
		// the method has already returned true above.
		int[] sendId = new int[sendNum];
		for (int i = 0; i < sendNum; i++) {
			sendId[i] = missionsID[i];
		}


		//-----------------
		//putScoreを使ってミッションのランクデータを書き込む
		str = string.Empty;	//表示用
		for (int i = 0; i < sendNum; i++) {
			str = str + sendId[i] + "+";
		}
		Debug.Log ("Send missions to putScore = " + str);

		spw.putScore(sendId,
		             () =>
		{
			Debug.Log("Success send mission");
			ret = true;
		}, () =>
		             {
			Debug.Log("Failure send mission");
			ret = false;
		});

		// The result reflects the putScore callbacks only if they ran before this return;
		// otherwise it stays true from the list step.
		return ret;
	}

	// プレイヤーデータランキング作成用のダイアログを表示する
	public void ShowPlayerDataMakeDialog()
	{
		// Opening pauses the simulator and sets Main.isDialogPause;
		// OnClickShowPlayerDataMakeDialogClose clears both, so the two are meant to be called as a
		// pair.
		ShowDialog(PlayerScoreMakeDialog);
		Util.Pause(true);
		Main.isDialogPause = true;
	}
	// プレイヤーデータランキング作成ダイアログを閉じる時の処理
	public void OnClickShowPlayerDataMakeDialogClose()
	{
		Util.Pause(false);
		Main.isDialogPause = false;
	}

	// 各画面でダイアログが表示されているか調べる
	public bool IsAnyDialogActive() {
		GameObject [] go = GameObject.FindGameObjectsWithTag("UIDialog");

		foreach (GameObject ui in go) {
			// Returns true at the first UIDialog-tagged object that is active.
			if (ui.activeSelf) return true;
		}
		return false;

	}

	// ボタン起動
	IEnumerator ActiveButtons() {

		yield return Util.WaitForFrames (30);
		for (int i = 0; i < buttons.Length; i++) {
			buttons [i].interactable = true;
		}

	}

	public void ShowTrialEndDialog()
	{
		ShowDialog (DialogTrialEnd);
		Util.Pause (true);
		Main.isDialogPause = true;
	}

	public void OnClickTrialEndDialogClose () {
		// Closing keeps the pause and the dialog flag set and moves to the trial end screen
		// instead of resuming play.
		Util.Pause (true);
		Main.isDialogPause = true;
		ChangeScreen (ScreenTrialEnd);
	}


	// 遊タイムイベントダイアログ表示　2016/4/27
	public void ShowEventDialog()
	{
		// When the event has ended the end dialog opens; otherwise the remaining ball count
		// decides between the event dialog and the error dialog.
		if(! spw.isGameEvent) {
			ShowDialog (DialogEventEnd);
		}
		else {

			//残り玉＝全体目標玉数−プレイした玉数）＜＝０　の時→集計終了
			int sendBalls = SPWConsts.event_val[1] - SPWConsts.event_val[2];
			// Only a positive remainder opens the event dialog, so a target of 1000 with 400
			// played shows 600; 0 or less goes to the error dialog.
			if( sendBalls > 0){
				Text rText =GameObject.Find("_MainCanvas").transform.FindChild("EventDialog/Dialog/ImageSet/Text1").GetComponent<Text>();
				Text rText2 =GameObject.Find("_MainCanvas").transform.FindChild("EventDialog/Dialog/ImageSet/Text2").GetComponent<Text>();
				if( SPWConsts.event_val[0] > 0){
					string[] area_name = {"北海道地方","東北地方","関東地方","中部地方","近畿地方","中国地方","四国地方","九州地方"};
					// event_val[0] counts regions from 1, so 3 selects the third region name; it
					// must lie between 1 and 8, and 0 or below shows the placeholder.
					int num =  SPWConsts.event_val[0] - 1;
					rText.text = area_name[num];
				}
				else {
					rText.text = "未設定";
				}
				rText2.text = sendBalls + "玉";
				ShowDialog(DialogEvent);
			}
			else {
				ShowEventErrorDialog();
			}
		}
	}

	// 遊タイムイベントダイアログを表示　2016/5/31
	public void ShowEventErrorDialog()
	{
		// Writes the same region and remaining-ball text as ShowEventDialog into the error
		// dialog's own fields; here the remainder is shown even when it is zero or negative.
		Text rText =GameObject.Find("_MainCanvas").transform.FindChild("EventErrorDialog/Dialog/ImageSet/Text1").GetComponent<Text>();
		Text rText2 =GameObject.Find("_MainCanvas").transform.FindChild("EventErrorDialog/Dialog/ImageSet/Text2").GetComponent<Text>();
		if( SPWConsts.event_val[0] > 0){
			string[] area_name = {"北海道地方","東北地方","関東地方","中部地方","近畿地方","中国地方","四国地方","九州地方"};
			int num =  SPWConsts.event_val[0] - 1;
			rText.text = area_name[num];
		}
		else {
			rText.text = "未設定";
		}
		int sendBalls = SPWConsts.event_val[1] - SPWConsts.event_val[2];
		rText2.text = sendBalls + "玉";

		ShowDialog(DialogEventError);
	}

	// 集計対象玉数情報書込み　2016/4/20
	public void putGameEventScore()
	{
		// Only arms the sequence; SPWGameEvent does the work on later frames.
		gameEventStep = 1;
	}

	// バージョン情報取得(checkGameEventAPI)　2016/5/27
	public void checkGameEventAPI()
	{
		// Cleared first so that step 3 of SPWGameEvent waits for this request's callback.
		gameEventStatus = 0;

		// 遊タイムイベントCheck結果を処理する。（呼出元）
		Action onSuccess = () =>
		{
			Debug.Log("onSuccess checkGameEventAPI");
			gameEventStatus = 1;
		};
		
		// 遊タイムイベントCheck結果を処理する。（呼出元）
		Action onFailure = () =>
		{
			Debug.Log("onFailure checkGameEventAPI");
			gameEventStatus = 2;
		};
		spw.checkGameEventAPI(onSuccess,onFailure);
	}

	// イベント情報APIソース　2016/5/27
	public void gameEventAPI()
	{
		//残り玉＝全体目標玉数−プレイした玉数）
		int sendBalls = SPWConsts.event_val[1] - SPWConsts.event_val[2];
		// area_id stays 0 when no region is set, so a negative value is never sent.
		int area_id = 0;
		if( SPWConsts.event_val[0] > 0){
			area_id = SPWConsts.event_val[0];
		}
		gameEventResultDialog = 0;
		// 遊タイムイベント情報(putGameEvent)結果を処理する
		Action onSuccess = () =>
		{
			// After a successful send, the event values are reset for the same region before the
			// result is set to 1.
			Debug.Log("onSuccess putGameEventScore");
			// 送信完了後、大会初期化
			SPWConsts.eventInitialize(SPWConsts.event_val[0]);
			gameEventResultDialog = 1;
		};

		// 遊タイムイベント情報(putGameEvent)結果を処理する
		Action onFailure = () =>
		{
			Debug.Log("onFailure putGameEventScore");
			gameEventResultDialog = 2;
		};
		// Sends the remaining ball count and the region; the callbacks set gameEventResultDialog,
		// which step 6 polls.
		spw.gameEventAPI(sendBalls,area_id,onSuccess,onFailure);
	}

	// 遊タイムイベントシーケンスステップ　2016/4/20
	public void SPWGameEvent()
	{
		// イベント情報送信シーケンス
		if(gameEventStep > 0){
			// Each case waits for one condition and then moves on. Step 1 waits for the event
			// dialog to close, 2 for spw.wait_dismiss, 3 for the check result and 6 for the send
			// result. Steps 4, 5 and 7 wait for the progress dialog to be gone, then reset all
			// three fields and show the final dialog.
			switch(gameEventStep){
			case 1:
				GameObject ev = GameObject.Find("_MainCanvas").transform.FindChild("EventDialog").gameObject;
				// The check starts only once the event dialog is no longer active in the
				// hierarchy, and a progress dialog stays up during the request.
				if (! ev.activeInHierarchy){
					spw.showProgressDialog("","送信中");
					checkGameEventAPI ();
					gameEventStep = 2;
				}
				break;
			case 2:
				if(spw.wait_dismiss == false){
					break;
				}
				gameEventStep = 3;
				break;

			case 3:
				// Status 1 while the event is still running sends the score. Status 1 after the
				// event has ended, or status 2, closes the progress dialog and ends on the end or
				// failure dialog.
				if(gameEventStatus > 0){
					if(gameEventStatus == 1){
						// サーバーからのレスポンスは集計対象か
						if(spw.isGameEvent){
							// 対象の時
							gameEventAPI();
							gameEventStep = 6;
						}else{
							// 対象外の時
							spw.dismissProgressDialog();
							gameEventStep = 5;
						}
					} else {
						// バージョンチェックAPI通信エラー戻り値エラー
						spw.dismissProgressDialog();
						gameEventStep = 4;
					}
					gameEventStatus = 0;
				}
				break;

			case 4:
				// バージョン情報エラーダイアログ表示
				if(spw.getProgressStatus == 0){
					gameEventStep = 0;
					gameEventStatus = 0;
					gameEventResultDialog = 0;
					ShowDialog(DialogEventFailure);
				}
				break;

			case 5:
				// 集計対象外大会終了ダイアログ
				if(spw.getProgressStatus == 0){
					gameEventStep = 0;
					gameEventStatus = 0;
					gameEventResultDialog = 0;
					ShowDialog(DialogEventEnd);
				}
				break;

			case 6:
				if(gameEventResultDialog > 0){
					spw.dismissProgressDialog();
					gameEventStep = 7;
				}
				break;
			case 7:
				if(spw.getProgressStatus == 0){
					// The result is copied before the reset so the right dialog is chosen; any
					// value other than 1 shows the failure dialog.
					int result = gameEventResultDialog;
					// API終了後はステップ初期化
					gameEventStep = 0;
					gameEventStatus = 0;
					gameEventResultDialog = 0;
					if( result == 1) {
						ShowDialog(DialogEventSuccess);
					}
					else {
						ShowDialog(DialogEventFailure);
					}
				}
				break;
			default:
				break;
			}
		}
		
	}
}
