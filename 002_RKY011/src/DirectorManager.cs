/*
 * Drives the timing of reach and hendou presentation events, and keeps shared presentation state
 * such as the current region, the background index and the common push-button flag. Initialize
 * must run first: it subscribes handlers to EventHook events and reads the region from the UI
 * settings. StartHendou stores lastHendouDuration on HendouManager and only then raises
 * onStartHendou, whose handlers here read that value. From there, frame offsets chosen by the
 * lottery result's HendouBaseTime fire slow-speed, normal-reach and super-reach events through
 * Util.DelayedAction. Other handlers here react to those events by dimming symbols or resetting
 * the centre reel.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System;
using System.Linq;

/// <summary>
/// ディレクター及び他マネージャと通信するクラスだよ
/// </summary>
public class DirectorManager : SingletonMonoBehaviour<DirectorManager>
{
    /// <summary>
    ///	変換声だよ
    /// </summary>
    public const int HENDOU_INTERVAL_FRAMES = 50;
    /// <summary>
    /// Frames the action button must stay pressed, counted by actionButonHoldDetection, before
    /// onHoldActionButton is raised; a release cancels the wait and a new press restarts it.
    /// </summary>
    private const int ACTION_BUTTON_HOLD_DETECTION_FRAMES = 50;

    #region

    /// <summary>
    ///  スロー遅れ
    /// </summary>
    public const int FRAME_START_NORMAL_SLOW_12 = 428;
    /// <summary>
    /// Each timing group here comes in 12, 5 and 3 variants chosen by HendouBaseTime in
    /// TresHendouStart. In every group the 12 value is the 5 value plus 332. The 5 value is the 3
    /// value plus 102 in every group except this one, where the gap is 68 (96 - 28).
    /// </summary>
    public const int FRAME_START_NORMAL_SLOW_5 = 96;
    public const int FRAME_START_NORMAL_SLOW_3 = 28;


    /// <summary>
    ///	ノーマルスーパーリーチ遅れ
    /// </summary>
    public const int FRAME_START_NR_OVER_12 = 1166;
    public const int FRAME_START_NR_OVER_5 = 834;
    public const int FRAME_START_NR_OVER_3 = 732;


    /// <summary>
    ///	ノーマルリーチ開始
    /// </summary>
    public const int FRAME_START_NR_12 = 526;
    public const int FRAME_START_NR_5 = 194;
    public const int FRAME_START_NR_3 = 92;


    /// <summary>
    ///	スーパーリーチ開始
    ///	通常時スーパーリーチ開始
    /// </summary>
    public const int FRAME_START_SR_12 = 782;
    /// <summary>
    /// The middle-speed and slow super reach starts below sit 92 and 444 frames after these starts
    /// for each variant, e.g. 450 + 92 = 542 and 450 + 444 = 894 for the 5 variant.
    /// </summary>
    public const int FRAME_START_SR_5 = 450;
    public const int FRAME_START_SR_3 = 348;


    /// <summary>
    /// スーパーリーチミドルスピード
    /// 通常時スーパーリーチミドルスピード
    /// </summary>
    public const int FRAME_START_SR_MIDDLE_12 = 874;
    public const int FRAME_START_SR_MIDDLE_5 = 542;
    public const int FRAME_START_SR_MIDDLE_3 = 440;


    /// <summary>
    /// スーパーリーチ遅れ
    /// 通常時スーパーリーチ遅れ
    /// </summary>
    public const int FRAME_START_SR_SLOW_12 = 1226;
    public const int FRAME_START_SR_SLOW_5 = 894;
    public const int FRAME_START_SR_SLOW_3 = 792;

    /// <summary>
    /// カリテイシェイプ開始までのフレーム数
    /// </summary>
    public const int FRAME_DURATION_KARITEISHI = 26;

    /// <summary>
    /// Subtracted, together with FRAME_DURATION_KARITEISHI, from the total hendou duration in
    /// PrepareVersaWriter to place VRSW_PLAY.
    /// </summary>
    public const int VERSAWRITER_DURATION_LUCKY = 547;

    /// <summary>
    /// 正中央->特中央 スムーススクロールアップ演出にかかる時間
    /// </summary>
    public const int DURATION_SHOUKAKU_SCROLL = 176;

    #endregion

    /// <summary>
    ///	現在のご当地だよ
    /// </summary>
    public Gotouchi currentGotouchi;

    public DirectionSeason currentDirectionSeason;


    /// <summary>
    ///	共通プッシュボタンの効果中かどうかだよ
    /// </summary>
    [System.NonSerialized]
    public bool isCommonTouchEffectActive;

    /// <summary>
    ///	水しぶき演出かどうかだよ
    /// </summary>
    [System.NonSerialized]
    public bool isHendouWaterSplashEffect;

    /// <summary>
    ///	背景切り替えを管理するカウンタだよ
    /// </summary>
    [System.NonSerialized]
    public int bgIdx;

    /// <summary>
    ///	アパレ判定のフラグだよ
    /// </summary>
    [System.NonSerialized]
    public bool isAppareFlag;

    /// <summary>
    ///	アパレの演出開始フラグだよ
    /// </summary>
    [System.NonSerialized]
    public bool isAppareStartFlag;

    /// <summary>
    ///	アパレのセンサーフラグだよ
    /// </summary>
    [System.NonSerialized]
    public bool isAppareButtonFlag;

    /// <summary>
    /// NR中にあらなみが出ているかどうか
    /// </summary>
    [System.NonSerialized]
    public bool isAranamiInNR;

    /// <summary>
    /// 背景演出の場所を特定するのに使う
    /// </summary>
    [System.NonSerialized]
    public BGLocation currentBGLocation;


    #region

    /// <summary>
    /// アクションボタンを押し続けていることを知らせるためのコルーチンだよ
    /// </summary>
    UnityEngine.Coroutine actionButtonHoldCoroutine = null;


    #endregion

    /// <summary>
    /// 通常開始してからの背景切り替えコマンドだよ
    /// </summary>
    static string[] bgCommands =
    {
        "E901",
        "E902",
        "E903",
        "E904",
        "E905",
        "E906",
        "E907",
        "E908"
    };

    /// <summary>
    /// LAMP2用だよ
    /// </summary>
    static string[] bg2Commands =
    {
        "E811",
        "E812",
        "E813",
        "E814",
        "E815",
        "E816",
        "E817",
        "E818"
    };

    /// <summary>
    /// サブ背景切替コマンドを取ってくるよ
    /// </summary>
    public static string GetBG2Command()
    {
        // Reads the current index without advancing it, so it returns the entry paired with the
        // last GetNextBGCommand result; bgIdx must be 0 to 7 or the array access throws.
        return bg2Commands[instance.bgIdx];
    }

    /// <summary>
    /// 背景切り替えコマンドを取ってくるよ
    /// </summary>
    public static string GetNextBGCommand()
    {
        //ループ
        instance.bgIdx = (instance.bgIdx + 1) % bgCommands.Length;

        // The index is advanced before reading, so with bgIdx at 0 the first call returns "E902",
        // and from 7 it wraps to 0 and returns "E901".
        return bgCommands[instance.bgIdx];
    }

    /// <summary>
    /// ディレクターの初期化処理だよ
    /// </summary>
    public void Initialize()
    {
        //しょっぱなの結果指定を受け取る
        EventHook.instance.onAcceptCommand += (s) => SetGotouchi(s.command);
        // Every reel stop goes through DeactivateCommonPushButton, which returns at once when the
        // effect is not active.
        EventHook.instance.onStopReel += DeactivateCommonPushButton;

        //ご当地の決定
        if (UIManager.HasRealUI)
        {

            // A setting of -1 means no region; any other value is cast straight to Gotouchi.
            if (UiStatus.settingData.local == -1)
            {
                currentGotouchi = Gotouchi.ご当地設定オフ;
            }
            else
            {
                currentGotouchi = (Gotouchi)UiStatus.settingData.local;
            }

            // After the cast, 近畿 and 中部 are exchanged, so a setting that casts to one ends up as
            // the other. Without a real UI, currentGotouchi keeps its serialized value until
            // SetGotouchi changes it.
            if (currentGotouchi == Gotouchi.近畿)
            {
                currentGotouchi = Gotouchi.中部;
            }
            else if (currentGotouchi == Gotouchi.中部)
            {
                currentGotouchi = Gotouchi.近畿;
            }

        }

        #region

        //ボタンを押し続けてるイベントを登録
        ActionButtonHoldEventBind();

        //バーサライター表示制御
        VersawriterDisplayControlBind();

        //変換声の基準点を登録
        HendouKeyFrameBind();

        //リーチデメハイライトを登録
        ReachDemeHighlightBind();

        //ノーマルリーチ裏演出対策
        NormalReachUrazameStartBind();

        #endregion

    }

    /// <summary>
    ///	ボタン押され中フラグを発火させるためのイベント登録だよ
    /// </summary>
    void ActionButtonHoldEventBind()
    {
        // Each press stops any pending wait and starts a fresh one, so only the latest press can
        // raise the hold event, and a press released within 50 frames never raises it.
        EventHook.instance.onPushActionButton += () =>
        {
            if (actionButtonHoldCoroutine != null)
            {
                StopCoroutine(actionButtonHoldCoroutine);
            }
            actionButtonHoldCoroutine = StartCoroutine(actionButonHoldDetection());
        };

        EventHook.instance.onReleaseActionButton += () =>
        {
            if (actionButtonHoldCoroutine != null)
            {
                StopCoroutine(actionButtonHoldCoroutine);
            }
        };
    }
    /// <summary>
    /// Waits ACTION_BUTTON_HOLD_DETECTION_FRAMES frames through Util.WaitForFrames, raises
    /// onHoldActionButton, then clears the handle so a later release has nothing to stop.
    /// </summary>
    IEnumerator actionButonHoldDetection()
    {
        yield return StartCoroutine(Util.WaitForFrames(ACTION_BUTTON_HOLD_DETECTION_FRAMES));
        EventHook.instance.onHoldActionButton();
        actionButtonHoldCoroutine = null;
    }

    /// <summary>
    /// NRリーチ裏開始すると中の図柄だけリーチが露呈する事象対策だよ
    /// </summary>
    void NormalReachUrazameStartBind()
    {
        EventHook.instance.onSuperReachMiddleSpeed += () =>
        {
            //アラナミはそのままにしておくよ
            if (isAranamiInNR) return;

            // When isAranamiInNR is false, the centre reel is forced to position -1 as soon as
            // onSuperReachMiddleSpeed fires, which TresHendouStart schedules for super reach
            // results.
            ReelController.instance.GetReel(ReelRow.中).ForceSetCurrentPosition(-1);
        };
    }

    /// <summary>
    /// リーチ目情報に基づいて図柄をハイライトするための設定だよ
    /// </summary>
    void ReachDemeHighlightBind()
    {
        EventHook.instance.onNormaReach += () =>
        {
            // Fades symbols on every reel whose id is not 2. With a double reach, a symbol stays
            // lit if its number equals reach1 or reach2; otherwise it stays lit only if it equals
            // reach1. Each fade runs as its own coroutine on this object.
            if (ReelController.instance.IsReachAny())
            {
                //センター以外だったら暗くさせるよ
                ReelController.instance.reels.ToList().Where(r => r.id != 2).ToList().ForEach(r =>
                {
                    r.symbols.ToList().ForEach(s =>
                    {
                        bool match;

                        if (ReelController.instance.IsReachDouble())
                        {
                            match = s.number == ReelController.instance.reach1 || s.number == ReelController.instance.reach2;
                        }
                        else
                        {
                            match = s.number == ReelController.instance.reach1;
                        }

                        if (!match)
                        {
                            StartCoroutine(s.FadeOut());
                        }
                    });

                });
            }
        };
    }

    /// <summary>
    ///	変化マジック演出完成直後を基準に色々するためのイベント登録だよ
    /// </summary>
    void HendouKeyFrameBind()
    {
        //変換声始まる時にすることだよ
        EventHook.instance.onStartHendou += TresHendouStart;

    }

    /// <summary>
    /// バーサライター演出を制御するよ
    /// </summary>
    void VersawriterDisplayControlBind()
    {
        // Subscribed before TresHendouStart in Initialize; both handlers read the lottery result
        // that is current when onStartHendou fires.
        EventHook.instance.onStartHendou += (c) =>
        {
            //ラッキーバーサって最終形態だね
            if (LotteryManager.instance.currentLotteryResult.IsLuckyVersawriterHendou)
            {
                PrepareVersaWriter();
            }

        };

    }

    /// <summary>
    /// バーサライター演出の準備をするよ
    /// </summary>
    void PrepareVersaWriter()
    {

        //コマンド予約
        CommandManager.QueueCommand("VRSW_LUCKY");

        // The base offset is the 5 variant of the normal slow start, whatever HendouBaseTime is.
        int frameStart = FRAME_START_NORMAL_SLOW_5;
        int delayFrames;

        // lastHendouDuration must already hold the current hendou, which StartHendou stores before
        // raising onStartHendou. Example: 1000 - 547 - 26 + 96 = 523, or 523 - 176 = 347 with
        // IsShokakuScroll. Durations below 477 (653 with the scroll) give zero or less.
        delayFrames = HendouManager.instance.lastHendouDuration - VERSAWRITER_DURATION_LUCKY - FRAME_DURATION_KARITEISHI + frameStart;

        if (LotteryManager.instance.currentLotteryResult.IsShokakuScroll)
        {
            //ドラムの差し替え分も考慮するよ
            delayFrames -= DURATION_SHOUKAKU_SCROLL;
        }

        // ShowVersaWriter runs delayFrames after the moment onStartHendou fired.
        StartCoroutine(Util.DelayedAction(this, delayFrames, ShowVersaWriter));

    }

    /// <summary>
    /// バーサが見切れてるので裏で見えないようにする
    /// </summary>
    void ShowVersaWriter()
    {
        //表示
        CommandManager.QueueCommand("VRSW_PLAY");


        // 100 frames after VRSW_PLAY is queued, the reels are forced to the Hit_Deme.右 stop
        // positions, made fully opaque and switched to NORMAL_YURE. The stop positions are set
        // before ForceSetCurrentPosition and SetDemeResultInfo, which are called without
        // arguments.
        StartCoroutine(Util.DelayedAction(this, 100, () =>
        {
            ReelController.instance.ForceSetStopPosition(Hit_Deme.右.stopPosLeft, Hit_Deme.右.stopPosCenter, Hit_Deme.右.stopPosRight);
            ReelController.instance.ForceSetCurrentPosition();
            ReelController.instance.SetDemeResultInfo();
            ReelController.instance.SetAlpha(1);
            ReelController.instance.ChangeStatus(ZugaraBase.eSTATUS.NORMAL_YURE);

        }));

    }

    /// <summary>
    ///	ご当地の変更をするよ
    /// </summary>
    /// <param name="cmd"></param>
    public static void SetGotouchi(string cmd)
    {
        // Runs for every accepted command, because Initialize subscribes it to onAcceptCommand;
        // only these nine strings change currentGotouchi, and any other command leaves it as it
        // is.
        switch (cmd)
        {
            case "8921":
                instance.currentGotouchi = Gotouchi.北海道;
                break;
            case "8922":
                instance.currentGotouchi = Gotouchi.東北;
                break;
            case "8923":
                instance.currentGotouchi = Gotouchi.関東;
                break;
            case "8924":
                instance.currentGotouchi = Gotouchi.近畿;
                break;
            case "8925":
                instance.currentGotouchi = Gotouchi.中部;
                break;
            case "8926":
                instance.currentGotouchi = Gotouchi.中国;
                break;
            case "8927":
                instance.currentGotouchi = Gotouchi.四国;
                break;
            case "8928":
                instance.currentGotouchi = Gotouchi.九州;
                break;
            case "8929":
                instance.currentGotouchi = Gotouchi.ご当地設定オフ;
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// リーチ中に出でくるプッシュボタンリーチのひかり表示を行うよ
    /// </summary>
    public static void ActivateCommonPushButton()
    {
        // The coroutine is started on the singleton instance, since a static method has no
        // MonoBehaviour of its own to run it.
        instance.StartCoroutine(AcrivateCommonPushButtonCor());
    }

    private static IEnumerator AcrivateCommonPushButtonCor()
    {
        // 王位継承背景演出中なら演出が終わるまで待つ
        if (LayerContents0066.LayerContents0066.isOugiShow)
        {
            // Polls once per frame until the background presentation ends, then waits 20 more
            // frames. If that presentation is not showing, activation happens in the same frame as
            // the call.
            while (LayerContents0066.LayerContents0066.isOugiShow)
            {
                yield return instance.StartCoroutine(Util.WaitForFrames(1));
            }
            // オージ演出開始フレームまで10フレーム, 終了フレームまで19フレーム
            // 19 / 10 = 1.9, 1.9 * 10 = 19
            // 王位継承背景が非表示になるまでに終わってほしい処理なので + 20
            yield return instance.StartCoroutine(Util.WaitForFrames(20));
        }

        // The flag is checked after the wait, so of several calls made during one wait, only the
        // first to finish plays the sound and raises the event. A DeactivateCommonPushButton call
        // during the wait does not cancel the pending activation.
        if (!instance.isCommonTouchEffectActive)
        {
            instance.isCommonTouchEffectActive = true;

            SoundManager.Play(SoundId.SE_SPリーチ中ボタン表示音);
            if (UIManager.HasRealUI)
            {
                UIManager.instance.simulator.setGameButtonMode(1);
            }

            // OSレイヤーがLoopしてる演出なら Loopイベント起こす
            EventHook.instance.onActivateCommonPushButton();
        }

    }

    /// <summary>
    /// 消すときはこっち
    /// </summary>
    public static void DeactivateCommonPushButton()
    {
        // Returning when inactive keeps onDeactivateCommonPushButton and the button-mode reset
        // from running on every reel stop while no effect is shown.
        if (!instance.isCommonTouchEffectActive)
        {
            return;
        }

        //起動していたら停止
        if (instance.isCommonTouchEffectActive)
        {
            instance.isCommonTouchEffectActive = false;
            if (UIManager.HasRealUI)
            {
                UIManager.instance.simulator.setGameButtonMode(0);
            }
            EventHook.instance.onDeactivateCommonPushButton();
        }
    }


    /// <summary>
    /// 変換声驚愕を始めるよ
    /// </summary>
    public static void StartHendou(CommandDefine.Param command)
    {
        //はずれの変化声中はレインボーに変える！
        if (LotteryManager.instance.lotteryStatus == LotteryStatus.はずれ)
        {
            //レインボーが適用されてない時だけ対象
            if (LampManager.instance.GetNowLampId() != 4)
            {
                // The lamp pattern is chosen from lotteryStatus, and SetLampPattern is called only
                // when a different pattern is current.
                LampManager.instance.SetLampPattern(4);
            }
        }
        else if (LotteryManager.instance.lotteryStatus == LotteryStatus.確変 || LotteryManager.instance.lotteryStatus == LotteryStatus.突確)
        {
            //HaineRainbowが適用されてない時だけ対象
            if (LampManager.instance.GetNowLampId() != 7)
            {
                LampManager.instance.SetLampPattern(7);
            }
        }
        else
        {
            //DengekyRainbowが適用されてない時だけ対象
            if (LampManager.instance.GetNowLampId() != 10)
            {
                LampManager.instance.SetLampPattern(10);
            }

        }


        // virtual LedをWriteしてる時にイベントがおこることがあるのでちょっと遅延入れる

        var durationDefine = DefineManager.GetHendouDuration(command.command);

        // Both durations must be defined. If either lookup returns null, the method returns after
        // the lamp change without updating HendouManager or raising onStartHendou, so no timed
        // events are scheduled.
        if (durationDefine == null)
        {
            return;
        }

        var durationDefine2 = DefineManager.GetHendouDuration(LotteryManager.instance.currentLotteryResult.hendouExtendCommand);

        if (durationDefine2 == null)
        {
            return;
        }

        // Example: durations 300 and 200 give lastHendouDuration 500 and hendouDelay 500 + 50 =
        // 550.
        HendouManager.instance.lastHendouDuration = durationDefine.duration + durationDefine2.duration;
        HendouManager.instance.hendouDelay = HendouManager.instance.lastHendouDuration + HENDOU_INTERVAL_FRAMES;
        // Raised last, so every subscriber, including PrepareVersaWriter and TresHendouStart, sees
        // the durations just stored.
        EventHook.instance.onStartHendou(command.command);
    }

    /// <summary>
    /// 変化開始時に起こるイベントだよ
    /// </summary>
    void TresHendouStart(string c)
    {
        // When gijirenHendouFlg is set, none of the timed events below are scheduled.
        if (LotteryManager.instance.gijirenHendouFlg)
        {
            return;
        }

        // Each event is scheduled with its frame constant minus one. A HendouBaseTime other than
        // s12, s5 or s3 schedules nothing in any of the three switches.
        switch (LotteryManager.instance.currentLotteryResult.HendouBaseTime)
        {
            case HendouBaseTime.s12:
                StartCoroutine(Util.DelayedAction(instance, FRAME_START_NORMAL_SLOW_12 - 1, () =>
                {
                    EventHook.instance.onTujouSlowSpeed();
                }));
                break;
            case HendouBaseTime.s5:
                StartCoroutine(Util.DelayedAction(instance, FRAME_START_NORMAL_SLOW_5 - 1, () =>
                {
                    EventHook.instance.onTujouSlowSpeed();
                }));
                break;
            case HendouBaseTime.s3:
                StartCoroutine(Util.DelayedAction(instance, FRAME_START_NORMAL_SLOW_3 - 1, () =>
                {
                    EventHook.instance.onTujouSlowSpeed();
                }));
                break;
        }

        // Super reach results also get the normal reach event and lamp pattern 38 before their own
        // events. Example for an s5 super reach: slow speed after 95 frames, normal reach after
        // 193, super reach after 449, middle speed after 541 and slow super reach after 893.
        if (LotteryManager.instance.currentLotteryResult.IsNormalReach || LotteryManager.instance.currentLotteryResult.IsSuperReach)
        {
            switch (LotteryManager.instance.currentLotteryResult.HendouBaseTime)
            {
                case HendouBaseTime.s12:
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_NR_12 - 1, () =>
                    {
                        EventHook.instance.onNormaReach();
                        //カリテリーチ確定Lamp
                        LampManager.instance.SetLampPattern(38);
                    }));
                    break;
                case HendouBaseTime.s5:
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_NR_5 - 1, () =>
                    {
                        EventHook.instance.onNormaReach();
                        //カリテリーチ確定Lamp
                        LampManager.instance.SetLampPattern(38);
                    }));
                    break;
                case HendouBaseTime.s3:
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_NR_3 - 1, () =>
                    {
                        EventHook.instance.onNormaReach();
                        //カリテリーチ確定Lamp
                        LampManager.instance.SetLampPattern(38);
                    }));
                    break;
            }
        }

        if (LotteryManager.instance.currentLotteryResult.IsSuperReach)
        {
            switch (LotteryManager.instance.currentLotteryResult.HendouBaseTime)
            {
                case HendouBaseTime.s12:
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_12 - 1, () =>
                    {
                        EventHook.instance.onSuperReach();
                    }));
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_MIDDLE_12 - 1, () =>
                    {
                        EventHook.instance.onSuperReachMiddleSpeed();
                    }));
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_SLOW_12 - 1, () =>
                    {
                        EventHook.instance.onSuperReachSlowSpeed();
                    }));
                    break;
                case HendouBaseTime.s5:
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_5 - 1, () =>
                    {
                        EventHook.instance.onSuperReach();
                    }));
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_MIDDLE_5 - 1, () =>
                    {
                        EventHook.instance.onSuperReachMiddleSpeed();
                    }));
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_SLOW_5 - 1, () =>
                    {
                        EventHook.instance.onSuperReachSlowSpeed();
                    }));
                    break;
                case HendouBaseTime.s3:
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_3 - 1, () =>
                    {
                        EventHook.instance.onSuperReach();
                    }));
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_MIDDLE_3 - 1, () =>
                    {
                        EventHook.instance.onSuperReachMiddleSpeed();
                    }));
                    StartCoroutine(Util.DelayedAction(instance, FRAME_START_SR_SLOW_3 - 1, () =>
                    {
                        EventHook.instance.onSuperReachSlowSpeed();
                    }));
                    break;

            }

        }

    }

}
