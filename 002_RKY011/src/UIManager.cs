/*
 * Connects the board's UI to game events and, when a real UI exists, to the player's settings.
 * Initialize takes the simulator from SimulatorUIHelper if one is present. ConnectRealUI then
 * swaps the inspector controls for tagged controls under the simulator and wires their pointer
 * events. It also subscribes handlers that apply the settings for hold-ball stop, reach stop,
 * auto-lend, auto-zoom and backlight. Three stop flags are combined by isLaunchStop, and
 * UpdateLaunchStopButon toggles the simulator's stop button whenever its state differs. Without a
 * real UI, simulator and playerSettingManager stay null, and the properties guarded by HasRealUI
 * return false.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic; //add
using System.Linq;

/*
*	@class UIManager
*	@brief 中央UIクラス。	
*/
public class UIManager : SingletonMonoBehaviour<UIManager>
{
    /// <summary>
    /// Launch power used in fast play mode while the slider's truncated value is not positive.
    /// </summary>
    const int FAST_PLAY_MODE_DEFAULT_POWER = 4;
    /// <summary>
    /// Number of frames after the action button is released before a hold break is raised; see
    /// DetectButtonHoldEnd.
    /// </summary>
    const int BUTTON_HOLD_BREAK_FRAMES = 25;

    #region インスペクター/変数たち
    //-- region:[チャッシー] -------------------------
    //serializeFieldはメインクラスからの参照が面倒くさいのでinspectorから操作
    [Header("Chassis")]
    public Button actionButton;
    [SerializeField]
    UnityEngine.UI.Slider ballLaunchPower;
    /// <summary>
    /// The slider value is truncated to int, so 2.7 gives 2. In fast play mode a truncated value of
    /// 0 or less is replaced by FAST_PLAY_MODE_DEFAULT_POWER, so the power is 4 rather than 0.
    /// </summary>
    public int BallLaunchPower { 
        get 
        { 
            if(SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode) return 0 < (int)ballLaunchPower.value ? (int)ballLaunchPower.value : FAST_PLAY_MODE_DEFAULT_POWER;
            return (int)ballLaunchPower.value; 
         } 
    }
    
    //-- region: チャッキー固有(おそらく) ----------------------
    [Header("Debug")]
    public Text debugText;
    public Button ballLaunchStop;
    public Button zoomButton;
    public Button buyBallButton;

    public GameObject zoomWindow;
    public Camera zoomCamera;
    public GameObject fastModeCanvas;
    //-- region: 本番用。通常時はnull ----------------------
    [System.NonSerialized]
    public PlayerSettingsManager playerSettingManager;
    [System.NonSerialized]
    public Simulator simulator; //com.WELRATIX.PanelSystem内。
    public GameObject mainCanvasGUI; //ラッキージャンプUI。
                                   //----------------------
 
    public static bool isActionButtonHolding;
    /// <summary>
    /// Cleared on each press and set by DetectButtonHoldEnd once the release has lasted the full
    /// frame window.
    /// </summary>
    public static bool isActionButtonHoldBreak;

    /// <summary>
    /// Three independent reasons to stop launching. isLaunchStop ORs them, so launching stays
    /// stopped until every one of them is false.
    /// </summary>
    bool isLaunchStopByManual;
    bool isLaunchStopByReach;
    bool isLaunchStopByHoryuCount;

    #endregion

    /// <summary>
    /// Order matters here. simulator must be assigned before ConnectRealUI because HasRealUI tests
    /// it. The slider is reset afterwards, so the reset hits the real slider if one was swapped in.
    /// </summary>
    public void Initialize()
    {
        if (SingletonMonoBehaviour<SimulatorUIHelper>.instance) simulator = SingletonMonoBehaviour<SimulatorUIHelper>.instance.simulator;
        ConnectRealUI(); //<- 入力の受付処理などの定義。多分本番も流用できる。
                         //本番は差し替え処理が入る。
        ballLaunchPower.value = 0f;

    }

    public static bool HasRealUI
    {
        get
        {
            // Real-UI mode is inferred only from Initialize having found a simulator.
            return SingletonMonoBehaviour<UIManager>.instance.simulator != null; //本番ではSimulatorクラスはなくなるだろう……
            //あとパネルセットアップシミュレーターを駆使して本番環境を推定することもできそう。
        }
    }
    public static bool IsRealUIActive
    {
        get
        {
            return HasRealUI && SingletonMonoBehaviour<UIManager>.instance.simulator.gameObject.activeSelf;//本番ではSimulatorクラスはなくなるだろう……
        }
    }

    public static bool IsSkipJackPot{
        get{
            // Short-circuits on HasRealUI, so playerSettingManager is read only after
            // ConnectRealUI has assigned it.
            return HasRealUI && SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.GetValue(playDataType.jackpotSkip) == 1;
        }
    }

    /// <summary>
    /// True when hold-ball stop is set to a non-zero value and the held-ball count has reached it.
    /// With a setting of 3, three held balls give true and two give false. It reads
    /// playerSettingManager with no HasRealUI check, so it presumes the real-UI setup has run.
    /// </summary>
    public bool isHoryuUchidome
    {
        get
        {
            int hpUchidome = playerSettingManager.GetValue(playDataType.reserveStop);
            if (hpUchidome == 0) return false;
            return hpUchidome <= SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count;
        }
    }

    #region 本番専用

    //本番専用処理:本物の打ち込みテストUI上、チャッキーへのイベント設定
    void ConnectRealUI()
    {
        if (HasRealUI) //本番。
        {
            mainCanvasGUI = GameObject.Find("_MainCanvas");
            playerSettingManager = FindObjectOfType<PlayerSettingsManager>(); //なぜか直接参照してくる場所がある。OceanUpdateFlipflopとか
            var eventSystems = FindObjectsOfType<UnityEngine.EventSystems.EventSystem>(); //RealTest.unityにメインシーンの複製が入っているのでこれでデバッグ可能。
            // Destroys the GameObject of the second EventSystem found, so with two present only
            // one is left to route input.
            if (eventSystems.Length > 1) Destroy(eventSystems[1].gameObject);

            // The slider gets no events; only its reference is swapped, so BallLaunchPower reads
            // the real slider.
            ConnectRealUIInput<Slider>(ref ballLaunchPower, "LaunchPower");
            ConnectRealUIInput<Button>(ref actionButton, "ActionButton",
                pointerDownEvent: OnPushActionButton,
                pointerUpEvent: OnReleaseActionButton);
            ConnectRealUIInput<Button>(ref ballLaunchStop, "LaunchStopButton", pointerDownEvent: OnToggleLaunch);
            ConnectRealUIInput<Button>(ref zoomButton, "ZoomButton", pointerDownEvent: OnToggleZoom);
            ConnectRealUIInput<Button>(ref buyBallButton, "BuyBallButton", pointerDownEvent: SingletonMonoBehaviour<PlayerManager>.instance.BuyBall);

            //0 保留球前打ち止め
            SingletonMonoBehaviour<EventHook>.instance.onChangeHoryudama += () =>
            {
                // Ignored while a round is running. The flag takes the comparison result, so it
                // clears as well as sets as the held-ball count changes. A setting of 0 leaves the
                // flag as it was.
                if (SingletonMonoBehaviour<RoundManager>.instance.roundState != RoundState.なし) return;
                int horyuDamaUchidome = playerSettingManager.GetValue(playDataType.reserveStop);//現在の所持保留球で打ち止める数(もしくは0)
                DebugManager.Log("保留球打ち止め設定=" + horyuDamaUchidome, DebugLogLevel.INFO);
                if (horyuDamaUchidome == 0) return;
                bool v = horyuDamaUchidome <= SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count;
                isLaunchStopByHoryuCount = v;
                UpdateLaunchStopButon();
            };
            // At the round opening both automatic stops are cleared, so launching resumes unless
            // it was stopped manually.
            SingletonMonoBehaviour<EventHook>.instance.onRoundOPStart += () =>
            {
                isLaunchStopByHoryuCount = false;
                isLaunchStopByReach = false;
                UpdateLaunchStopButon();
            };
            
            //3 リーチ時打ち止め
            SingletonMonoBehaviour<EventHook>.instance.onNormaReach += () =>
            {
                // Reach stop is skipped while hold-ball stop already applies, so the two don't
                // overlap.
                if (isHoryuUchidome) return;
                int reachUchidome = playerSettingManager.GetValue(playDataType.reachStop);//現在の所持保留球で打ち止める数(もしくは0)
                DebugManager.Log(" リーチ時打ち止め設定=" + reachUchidome, DebugLogLevel.INFO);
                if (reachUchidome == 0) return;
                isLaunchStopByReach = true;
                UpdateLaunchStopButon();
            };
            // When the variation ends, the reach stop set above is released under the same
            // conditions.
            SingletonMonoBehaviour<EventHook>.instance.onEndHendou += () =>
            {
                if (isHoryuUchidome) return;
                int reachUchidome = playerSettingManager.GetValue(playDataType.reachStop);//現在の所持保留球で打ち止める数(もしくは0)
                DebugManager.Log(" リーチ時打ち止め設定=" + reachUchidome, DebugLogLevel.INFO);
                if (reachUchidome == 0) return;
                isLaunchStopByReach = false;
                UpdateLaunchStopButon();
            };

            //1&2 10R/15R確変スキップ
            SingletonMonoBehaviour<EventHook>.instance.onRoundOPStart += () =>
            {
                int jpSkip = playerSettingManager.GetValue(playDataType.jackpotSkip);
                DebugManager.Log("大当たりスキップ設定=" + jpSkip, DebugLogLevel.INFO);
            };

            //4自動貸し
            SingletonMonoBehaviour<EventHook>.instance.onLaunchBall += () =>
            {
                // Buys one ball only when the stock is empty. Fast play mode forces this even when
                // auto-lend is off.
                if (UiStatus.playMode == 0) return; //クレ状態なら抜ける
                if (SingletonMonoBehaviour<PlayerManager>.instance.ballStock > 0) return;
                int autoLend = playerSettingManager.GetValue(playDataType.autoLend);
                DebugManager.Log("自動貸し出し設定" + autoLend + " 高速モード中?" + IsFastPlayMode, DebugLogLevel.INFO);
                if (autoLend == 0 && !IsFastPlayMode) return;
                SingletonMonoBehaviour<PlayerManager>.instance.BuyBall();
            };
            //5リーチ時オートズーム
            SingletonMonoBehaviour<EventHook>.instance.onNormaReach += () =>
            {
                int isZoom = playerSettingManager.GetValue(playDataType.autoZoom);
                DebugManager.Log("オートズーム設定=" + isZoom, DebugLogLevel.INFO);
                if (isZoom == 0) return;
                SetZoom(true);
            };
            SingletonMonoBehaviour<EventHook>.instance.onEndHendou += () =>
            {
                int isZoom = playerSettingManager.GetValue(playDataType.autoZoom);
                DebugManager.Log("オートズーム設定=" + isZoom, DebugLogLevel.INFO);
                if (isZoom == 0) return;
                SetZoom(false);
            };
            //6 懐設定
            SingletonMonoBehaviour<EventHook>.instance.onPauseEnd += () =>
            {
                int backLight = playerSettingManager.GetValue(playDataType.backLight);
                DebugManager.Log("バックライト設定=" + backLight, DebugLogLevel.INFO);
                // A non-zero value keeps the screen awake, and zero hands sleep back to the system
                // setting. It is applied each time a pause ends.
                Screen.sleepTimeout = backLight == 0 ? SleepTimeout.SystemSetting : SleepTimeout.NeverSleep;
            };
            // Brings the stop button in line with the initial flags once all handlers are
            // attached.
            UpdateLaunchStopButon();
        }
    }

    //本番専用。
    //本番UIにButtonのコンポーネントがない場合があるので、(HMIが変更されたため)
    //本番UIのGameObject自身にButtonを挿して、かつイベントの通知もこの関数で登録できるようにした。
    void ConnectRealUIInput<T>(ref T dest, string tagName, System.Action pointerDownEvent = null, System.Action pointerUpEvent = null) where T:MonoBehaviour
    {
        //本番のみ存在するタグを取得
        GameObject target = Util.GetAllChildren(SingletonMonoBehaviour<UIManager>.instance.simulator.gameObject, true).SingleOrDefault(g => g.CompareTag(tagName));        
        // Because dest is passed by ref, the field itself ends up pointing at the real control.
        // SingleOrDefault throws if more than one child carries the tag. If none does, the
        // inspector control stays in place and nothing is wired.
        if (target)
        {
            DebugManager.Log("本番用GUI検出。差し替え処理実行。name:" + target.name, DebugLogLevel.INFO);
            // The inspector's control is hidden so only the real one shows. T is added to the
            // target when the target lacks one.
            dest.gameObject.SetActive(false);
            dest = target.GetComponent<T>();
            if (!dest) dest = target.AddComponent<T>();
            //イベントが指定されていない場合
            if (pointerDownEvent == null && pointerUpEvent == null) return;
            //イベントの上書き。EventTriggerを使ってイベントを呼ぶ方式。
            var trigger = dest.GetComponent<EventTrigger>();
            // Any existing EventTrigger is removed and a fresh one is added, so earlier trigger
            // entries on the real control no longer fire. Each given action gets its own entry.
            if (trigger != null) Destroy(trigger);
            trigger = dest.gameObject.AddComponent<EventTrigger>();
            trigger.triggers = new System.Collections.Generic.List<EventTrigger.Entry>();
            if (pointerDownEvent != null)
            {
                var entry = new EventTrigger.Entry();
                entry.eventID = EventTriggerType.PointerDown;
                entry.callback.AddListener(x => { pointerDownEvent(); });
                trigger.triggers.Add(entry);
            }
            if (pointerUpEvent != null)
            {
                var entry = new EventTrigger.Entry();
                entry.eventID = EventTriggerType.PointerUp;
                entry.callback.AddListener(x => { pointerUpEvent(); });
                trigger.triggers.Add(entry);
            }
        }
    }
    public void OnPushActionButton()
    {
        isActionButtonHolding = true;
        isActionButtonHoldBreak = false;
        // A press within the hold-break window cancels the pending DetectButtonHoldEnd, so a quick
        // re-press raises no break. Stopping by name works because OnReleaseActionButton starts
        // the coroutine by name.
        StopCoroutine("DetectButtonHoldEnd");
        SingletonMonoBehaviour<EventHook>.instance.onPushActionButton.Invoke();
    }
    public void OnReleaseActionButton()
    {
        isActionButtonHolding = false;
        StartCoroutine("DetectButtonHoldEnd");
        SingletonMonoBehaviour<EventHook>.instance.onReleaseActionButton.Invoke();
    }
    IEnumerator DetectButtonHoldEnd()
    {
        // count++ compares before it increments, so the loop runs for values 0 through 24. That
        // makes 25 single-frame waits, after which the break is flagged and
        // onBreakHoldActionButton fires.
        int count = 0;
        while (!isActionButtonHolding && count++ < BUTTON_HOLD_BREAK_FRAMES)
        {
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
        isActionButtonHoldBreak = true;
        SingletonMonoBehaviour<EventHook>.instance.onBreakHoldActionButton.Invoke();
    }

    void UpdateLaunchStopButon()
    {
        // tglStopBtn flips the button, so it is called only when the button's state differs from
        // isLaunchStop. Repeated calls with unchanged flags do nothing.
        if (UiStatus.simulator.stopButton != isLaunchStop)
        {
            simulator.tglStopBtn(); // 発射停止も実行する
        }
    }

    public void OnStartTouch() { 
        SingletonMonoBehaviour<EventHook>.instance.onStartTouch.Invoke();
    }
    public void OnEndTouch() {
        SingletonMonoBehaviour<EventHook>.instance.onEndTouch.Invoke();
    }
    public void OnToggleZoom() {
        // The window's active state decides the direction, and SetZoom keeps the camera and the
        // window in step.
        SetZoom(!zoomWindow.gameObject.activeSelf);
        SingletonMonoBehaviour<EventHook>.instance.onZoom.Invoke();
    }

    public void SetZoom(bool isZoom)
    {
        zoomCamera.gameObject.SetActive(isZoom);
        zoomWindow.gameObject.SetActive(isZoom);
    }


    public void OnToggleLaunch() {
        // A manual press inverts the button's current state and clears both automatic stops. If
        // launching was stopped by reach, manual becomes false and reach is cleared. isLaunchStop
        // is then false, so the button toggles off. Without a real UI only the flags change.
        isLaunchStopByManual = !UiStatus.simulator.stopButton;
        isLaunchStopByReach = false;
        isLaunchStopByHoryuCount = false;
        if (HasRealUI) UpdateLaunchStopButon();

    }

    public bool isLaunchStop{
        get{
            return isLaunchStopByManual || isLaunchStopByReach || isLaunchStopByHoryuCount;
        }
    }

    public bool IsFastPlayMode {
        get {
            // Requires hispeedMode to be exactly 1, and is always false without a real UI.
            return HasRealUI && playerSettingManager.GetValue(playDataType.hispeedMode) == 1;
        }
    }

    #endregion

}
