/*
 * Drives a button-triggered movie effect whose clip depends on the last accepted command.
 * AcceptCommand loads the clip for A081, A086 or A097 and sets the mode. A press on the action
 * button replays the clip while the common touch effect is active, and Y_UM_001.FadeOutEffect
 * keeps replaying it while the button is held and then ends it. The last command is stored so that
 * an aranami flag display can reload a clip, or stop the layer if no clip was assigned.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System;

public static class Y_UM_001
{
    // 魚群制御
    public static IEnumerator FadeOutEffect(MonoBehaviour instance, MovieController movie, int repeatFrames, bool isGotouchi)
    {
        DebugManager.Log("魚群制御開始");

        // 初回はホールド判定無視で待機
        for (int i = 0; i < ACTION_COOLDOWN_FRAMES; i++)
        {
            // 通常演出終わったら離脱
            if (!DirectorManager.instance.isCommonTouchEffectActive)
            {
                break;
            }

            yield return instance.StartCoroutine(Util.WaitForFrames(1));
        }

        DebugManager.Log("魚群制御:初回クールダウン消化・ホールド判定開始");

        // ホールド・クールダウン消化後ホールド判定実施
        int holdCount = ACTION_COOLDOWN_FRAMES;

        // ホールド判定一定・時短終わったら離脱
        while (DirectorManager.instance.isCommonTouchEffectActive && !UIManager.isActionButtonHoldBreak)
        {
            yield return instance.StartCoroutine(Util.WaitForFrames(1));

            if (++holdCount % repeatFrames == 0)
            {
                DebugManager.Log("魚群制御:ホールドによる魚群再再生発生");

                movie.Replay();
            }
        }

        // ホールド離脱、規定動画場面到達後魚群制御離脱
        DebugManager.Log("魚群制御:ホールド終了");

        if (isGotouchi)
        {
            // Waits out the rest of the current cycle instead of fading: holdCount 260 with
            // repeatFrames 350 waits 90 frames, and an exact multiple waits a full cycle.
            yield return instance.StartCoroutine(Util.WaitForFrames((repeatFrames - holdCount % repeatFrames)));
        }
        else
        {
            movie.FadeOut(25, false);
        }
        yield return instance.StartCoroutine(Util.WaitForFrames(25));
    }

    // コマンド
    public const string ID = "Y_UM_001";

    // クールダウンフレーム数
    public const int ACTION_COOLDOWN_FRAMES = 50;
    // 繰り返しフレーム間隔
    public const int ACTION_HOLD_REPEAT_FRAMES = 200;
    public const int ACTION_HOLD_REPEAT_FRAMES_FOR_GOTOUCHI = 350;

    // モード
    public enum Mode
    {
        通常泡,
        通常魚群,
        ご当地魚群,
    }
}

namespace LayerContents0052
{
    public class LayerContents0052 : MonoBehaviour
    {
        // 移行
        private Y_UM_001.Mode currentMode = Y_UM_001.Mode.通常泡;

        // 再生許可フラグ
        private bool isAllowPlayEffect = false;

        // 前回発火フレーム
        private int lastFireFrame = 0;

        // あらなみ用コマンド一時格納
        private string aranamiButtonEffectCommand;

        // アサインリスト
        private Dictionary<string, Action<string>> commandActions = new Dictionary<string, Action<string>>();
        private Dictionary<string, Action<string>> aranamiCommandActions = new Dictionary<string, Action<string>>();

        // 制御
        LayerContents layerContents;

        // ムービー
        public MovieController movie;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onPushActionButton += OnPushActionButton;
            EventHook.instance.onAranamiFlagDisplayed += OnAranami;

            // Dictionary.Add throws on a duplicate key, so each command is added once per map; the
            // accepted command is stored for OnAranami.
            commandActions.Add("A081", s => { movie.SetMovie(Y_UM_001.ID, s); currentMode = Y_UM_001.Mode.通常泡; aranamiButtonEffectCommand = s; });
            commandActions.Add("A086", s => { movie.SetMovie(Y_UM_001.ID, s); currentMode = Y_UM_001.Mode.通常魚群; aranamiButtonEffectCommand = s; });
            commandActions.Add("A097", s => { movie.SetMovie(Y_UM_001.ID, s); currentMode = Y_UM_001.Mode.ご当地魚群; aranamiButtonEffectCommand = s; });

            aranamiCommandActions.Add("A081", s => { movie.SetMovie(Y_UM_001.ID, "A086"); currentMode = Y_UM_001.Mode.通常泡; });
            aranamiCommandActions.Add("A086", s => { movie.SetMovie(Y_UM_001.ID, s); currentMode = Y_UM_001.Mode.通常魚群; });
            aranamiCommandActions.Add("A097", s => { movie.SetMovie(Y_UM_001.ID, s); currentMode = Y_UM_001.Mode.ご当地魚群; });

        }

        private void OnAranami()
        {
            // A null or empty stored command, meaning none was accepted yet, also takes the stop
            // branch.
            if (!string.IsNullOrEmpty(aranamiButtonEffectCommand) &&
                aranamiCommandActions.ContainsKey(aranamiButtonEffectCommand))
            {
                layerContents.Prepare();
                aranamiCommandActions[aranamiButtonEffectCommand](aranamiButtonEffectCommand);
            }
            else
            {
                // アサインされていないなら焼かない
                layerContents.Stop();
            }
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            if (commandActions.ContainsKey(cmd.command))
            {
                layerContents.Prepare();

                isAllowPlayEffect = true;
                commandActions[cmd.command](cmd.command);
            }
        }

        private void OnPushActionButton()
        {
            // lastFireFrame starts at 0, so the first press passes the cooldown once
            // Time.frameCount reaches 50. After that a press needs 50 frames since the last fire
            // and also isAllowPlayEffect, which Play clears until FadeOutEffect returns.
            if (isActiveAndEnabled &&
                DirectorManager.instance.isCommonTouchEffectActive &&            // 通常演出動作中
                (lastFireFrame + Y_UM_001.ACTION_COOLDOWN_FRAMES) <= Time.frameCount &&     // 前回発火フレームからGコンフィグのクールダウン分時間が経過
                isAllowPlayEffect)
            {
                lastFireFrame = Time.frameCount;

                // In ご当地魚群 mode a press only updates lastFireFrame and nothing is replayed.
                if (currentMode != Y_UM_001.Mode.ご当地魚群)
                {
                    layerContents.Play();
                    movie.Replay();

                    // Also stops the nested FadeOutEffect, which was started through this
                    // component.
                    StopAllCoroutines();

                    StartCoroutine(Play());
                }
                // ご当地魚群モードの時は無視して通常処理
            }
        }

        private IEnumerator Play()
        {
            isAllowPlayEffect = false;

            yield return StartCoroutine(
                Y_UM_001.FadeOutEffect(this, movie,
                    Y_UM_001.ACTION_HOLD_REPEAT_FRAMES,
                    false));

            isAllowPlayEffect = true;
        }
    }
}
