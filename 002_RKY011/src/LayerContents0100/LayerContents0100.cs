/*
 * Runs a fake-zugara reach sequence: a center zugara spins through numbers and four corner zugara
 * show the reach numbers. Awake builds the five zugara from a prefab and adds an Animator to the
 * center one. A SHOW_NISEZUGARA_ARANAMI command sets numbers and alpha at acceptance, then plays
 * the layer and puts the zugara into their waiting states. A separate
 * SHOW_NISEZUGARA_ARANAMI_CENTER command runs PlayAranami. PlayAranami steps the center number
 * through timed zoom phases, dims corner pairs for double reaches and ends with a hit or miss
 * animation. A hendou start stops every running coroutine and the layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0100
{
    public class LayerContents0100 : MonoBehaviour
    {
        private LayerContents layerContents;
        public ZugaraBase zugaraPrefab;
        /// <summary>
        /// Slot order follows ZugaraID: 0 is the center, and 1–4 are up-left, up-right, down-left
        /// and down-right.
        /// </summary>
        private ZugaraBase[] zugara = new ZugaraBase[5];
        private Animator centerAnimator;
        /// <summary>
        /// Chooses the "AranamiMoveLast" trigger in PlayZugaraZoom. It is reset in PlayAranamiWait
        /// and set in PlayAranami before the final zoom phase.
        /// </summary>
        private bool isLastKiwa;

        private enum ZugaraID
        {
            CENTER = 0,
            UP_LEFT,
            UP_RIGHT,
            DOWN_LEFT,
            DOWN_RIGHT
        }

        private Dictionary<string, System.Action<string>> commandActions = new Dictionary<string, Action<string>>();

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
            EventHook.instance.onStartHendou += delegate (string s)
            {
                // Stopping all coroutines here cuts off a PlayAranami still in progress, so no
                // later animator trigger or lamp pattern fires after the hendou starts.
                StopAllCoroutines();
                layerContents.Stop();
            };
            EventHook.instance.onKakuteiHendou += delegate ()
            {
                layerContents.Stop();
            };

            int offsetX = 19;
            int offsetY = 22;
            for (int i = 0; i < 5; i++)
            {
                int index = i - 1;
                zugara[i] = Instantiate(zugaraPrefab);
                zugara[i].transform.SetParent(transform, false);
                // With index = i - 1, offsetX 19 and offsetY 22, the offsets are: i=1 gives (-152,
                // 117), i=2 gives (152, 117), i=3 gives (-152, -73) and i=4 gives (152, -73). This
                // matches the corner order in ZugaraID. Slot 0 is placed again below.
                zugara[i].transform.Translate(-offsetX * 8 + offsetX * 16 * (index % 2), offsetX * 5 - offsetX * 10 * (index / 2) + offsetY, 0);
                zugara[i].transform.localScale = Vector2.one * 0.8f;
                // The center gets sorting order 98 and each corner gets 100.
                if (i == 0)
                    zugara[i].SetSortingOrder(98);
                else
                    zugara[i].SetSortingOrder(100);
            }

            // The center is reset to the parent origin and raised by offsetX, which replaces the
            // offset computed in the loop for i = 0.
            zugara[0].transform.localPosition = Vector3.zero;
            zugara[0].transform.Translate(0, offsetX, 0);
            centerAnimator = zugara[0].gameObject.AddComponent<Animator>();

            // The controller is loaded from Resources and instantiated; PlayAranami drives it
            // through the AranamiMove, AranamiMoveLast, AranamiAtari and AranamiHazure triggers.
            centerAnimator.runtimeAnimatorController = (RuntimeAnimatorController)Instantiate(Resources.Load("DisplayLayer/0100/NiseZugara"));
            commandActions.Add("SHOW_NISEZUGARA", (string cmd) =>
            {
            });
        }

        void SetNiseZugaraCenter(int deme)
        {
            zugara[(int)ZugaraID.CENTER].SetNumberSprite(deme);
        }
        /// <summary>
        /// One reach number: the two top corners show it and the bottom pair is hidden.
        /// </summary>
        void SetNiseZugaraSingle(int deme)
        {
            zugara[1].SetNumberSprite(deme);
            zugara[2].SetNumberSprite(deme);
            zugara[3].gameObject.SetActive(false);
            zugara[4].gameObject.SetActive(false);
        }
        /// <summary>
        /// Two reach numbers are set on diagonals: up-left and down-right show deme1, while
        /// up-right and down-left show deme2. PlayAranami dims these diagonal pairs in turn.
        /// </summary>
        void SetNiseZugaraDouble(int deme1, int deme2)
        {
            zugara[1].SetNumberSprite(deme1);
            zugara[2].SetNumberSprite(deme2);
            zugara[3].SetNumberSprite(deme2);
            zugara[4].SetNumberSprite(deme1);
            zugara[3].gameObject.SetActive(true);
            zugara[4].gameObject.SetActive(true);
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "SHOW_NISEZUGARA_ARANAMI")
            {
                // The center zugara is handed to ReelController as its niseZugara.
                ReelController.instance.niseZugara = zugara[(int)ZugaraID.CENTER];
                // reach2 is checked first, so a double reach wins over a single. If both are -1,
                // the corners keep whatever they showed before.
                if (ReelController.instance.reach2 != -1)
                    SetNiseZugaraDouble(ReelController.instance.reach1, ReelController.instance.reach2);
                else if (ReelController.instance.reach1 != -1)
                    SetNiseZugaraSingle(ReelController.instance.reach1);
                // Corner alpha is reset to 1 because PlayAranami can leave pairs dimmed to 0.2
                // from an earlier run.
                zugara[(int)ZugaraID.DOWN_LEFT].alpha = 1;
                zugara[(int)ZugaraID.DOWN_RIGHT].alpha = 1;
                zugara[(int)ZugaraID.UP_LEFT].alpha = 1;
                zugara[(int)ZugaraID.UP_RIGHT].alpha = 1;
                // The center stays invisible until PlayAranami turns its renderers back on.
                zugara[0].SetRenderers(false);

                SetNiseZugaraCenter(ReelController.instance.reach1);
                layerContents.Prepare();
            }
            if (cmd.command == "HIDE_NISEZUGARA_ARANAMI")
            {
                layerContents.Stop();
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "SHOW_NISEZUGARA_ARANAMI")
            {
                layerContents.Play();
                // This wait coroutine also resets isLastKiwa, so it must run before the CENTER
                // command starts PlayAranami.
                StartCoroutine(PlayAranamiWait());
            }
            if (cmd.command == "SHOW_NISEZUGARA_ARANAMI_CENTER")
            {
                StartCoroutine(PlayAranami());
            }
        }

        IEnumerator PlayAranamiWait()
        {
            isLastKiwa = false;
            // Waits one frame after layerContents.Play before the status changes.
            yield return StartCoroutine(Util.WaitForFrames(1));
            for (int i = 0; i < 5; i++)
            {
                if (i == (int)ZugaraID.CENTER)
                    zugara[i].ChangeStatus(ZugaraBase.eSTATUS.NORMAL_YURE);
                else
                    zugara[i].ChangeStatus(ZugaraBase.eSTATUS.TAIKI_REACH);
            }
        }
        IEnumerator PlayAranami()
        {
            int deme = ReelController.instance.atariDeme;
            // With no atariDeme (-1), the start number comes from reach1. For reach1 4, a 1 or 10
            // anywhere in the middle row gives 10, and otherwise 4.
            if (ReelController.instance.atariDeme == -1)
            {
                if (ReelController.instance.reach1 == 4)
                {
                    if (ReelController.instance.GetReelDemeNumber(ReelRow.中, ReelColumn.左) == 1 || ReelController.instance.GetReelDemeNumber(ReelRow.中, ReelColumn.左) == 10 ||
                        ReelController.instance.GetReelDemeNumber(ReelRow.中, ReelColumn.中) == 1 || ReelController.instance.GetReelDemeNumber(ReelRow.中, ReelColumn.中) == 10 ||
                        ReelController.instance.GetReelDemeNumber(ReelRow.中, ReelColumn.右) == 1 || ReelController.instance.GetReelDemeNumber(ReelRow.中, ReelColumn.右) == 10)
                        deme = 10;
                    else
                        deme = 4;
                }
                else
                {
                    deme = ReelController.instance.reach1;
                }
            }

            if (UIManager.isActionButtonHolding)
            {
                zugara[0].OnBrakeStart();
            }
            zugara[0].SetRenderers(true);
            SoundManager.Play(SoundId.SE_荒波リーチ前半煽り音_ジャパン_);
            // Steps are counted from the start number, wrapping within 1–10. Example with a start
            // of 7: -5 gives 2, so the first phase shows 2, 3, 4. +3 gives 5, and the second shows
            // 5, 6. +2 gives 7, and the last phase shows 7. The number then becomes 8.
            deme = ModifyDeme(deme, -5);
            // The number changes inside PlayZugaraZoom do not come back here, because deme is
            // passed by value; each ModifyDeme offset makes up for that.
            yield return StartCoroutine(PlayZugaraZoom(count: 3, duration: 150, speed: 1, deme: deme));
            deme = ModifyDeme(deme, 3);
            yield return StartCoroutine(PlayZugaraZoom(count: 2, duration: 320, speed: 0.3f, deme: deme));
            deme = ModifyDeme(deme, 2);
            // On a double reach the up-right/down-left pair is dimmed during the first last-phase
            // zoom, leaving the reach1 diagonal at full alpha.
            if (LotteryManager.instance.currentLotteryResult.IsDoubleReach)
            {
                zugara[(int)ZugaraID.UP_RIGHT].alpha = 0.2f;
                zugara[(int)ZugaraID.DOWN_LEFT].alpha = 0.2f;
            }
            SoundManager.Play(SoundId.SE_荒波リーチ後半煽り音_ジャパン_);
            // The move before this one uses "AranamiMoveLast" only when no second phase follows.
            isLastKiwa = !LayerContents0014.LayerContents0014.has2ndKiwa;
            yield return StartCoroutine(PlayZugaraZoom(count: 1, duration: 320, speed: 0.15f, deme: deme));
            deme = ModifyDeme(deme, 1);
            if (LayerContents0014.LayerContents0014.has2ndKiwa)
            {
                // For the second phase the dimming swaps to the reach1 diagonal, and both pairs
                // return to full alpha afterwards.
                if (LotteryManager.instance.currentLotteryResult.IsDoubleReach)
                {
                    zugara[(int)ZugaraID.UP_RIGHT].alpha = 1;
                    zugara[(int)ZugaraID.DOWN_LEFT].alpha = 1;
                    zugara[(int)ZugaraID.UP_LEFT].alpha = 0.2f;
                    zugara[(int)ZugaraID.DOWN_RIGHT].alpha = 0.2f;
                }
                SoundManager.Play(SoundId.SE_荒波リーチ後半煽り音_ジャパン_);
                isLastKiwa = true;
                yield return StartCoroutine(PlayZugaraZoom(count: 1, duration: 320, speed: 0.15f, deme: deme));
                deme = ModifyDeme(deme, 1);
            }
            if (LotteryManager.instance.currentLotteryResult.IsDoubleReach)
            {
                zugara[(int)ZugaraID.UP_LEFT].alpha = 1;
                zugara[(int)ZugaraID.DOWN_RIGHT].alpha = 1;
            }
            if (LotteryManager.instance.currentLotteryResult.IsAtari)
            {
                // With "引き戻り" in the description, the number after the last zoom is shown with the
                // miss animation. After 32 frames it steps back by one, for example from 8 to 7,
                // and the hit animation plays on that number. On a plain hit the center keeps the
                // last number shown by the zoom.
                if (LotteryManager.instance.currentLotteryResult.hendouDescription.Contains("引き戻り"))
                {
                    SetNiseZugaraCenter(deme);
                    centerAnimator.SetTrigger("AranamiHazure");
                    yield return StartCoroutine(Util.WaitForFrames(32));

                    deme = ModifyDeme(deme, -1);
                    SetNiseZugaraCenter(deme);
                    centerAnimator.speed = 1.0f;
                    zugara[0].ChangeStatus(ZugaraBase.eSTATUS.BIKKURI);
                    centerAnimator.SetTrigger("AranamiAtari");
                    yield return StartCoroutine(Util.WaitForFrames(168));
                } else
                {
                    centerAnimator.speed = 1.0f;
                    zugara[0].ChangeStatus(ZugaraBase.eSTATUS.BIKKURI);
                    centerAnimator.SetTrigger("AranamiAtari");
                    yield return StartCoroutine(Util.WaitForFrames(200));
                }
                LampManager.instance.SetLampPattern(149);
            }
            else
            {
                // On a miss the center shows the number one past the last zoom, for example 8 when
                // the zoom ended on 7.
                SetNiseZugaraCenter(deme);
                centerAnimator.SetTrigger("AranamiHazure");
                LampManager.instance.SetLampPattern(151);
                yield return StartCoroutine(Util.WaitForFrames(100));
            }
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        /// <summary>
        /// Wraps into 1–10: 3 with -5 gives -2, which becomes 8; 10 with +1 gives 11, which becomes
        /// 1.
        /// </summary>
        int ModifyDeme(int value, int mod)
        {
            value += mod;
            while (value > 10) value -= 10;
            while (value < 1) value += 10;
            return value;
        }

        /// <summary>
        /// Each of count steps waits duration / count frames (integer division), so 150/3 gives 50
        /// frames per step and 320/2 gives 160. The Animator speed stays at the passed value until
        /// it is changed again.
        /// </summary>
        IEnumerator PlayZugaraZoom(int count, int duration, float speed, int deme)
        {
            centerAnimator.speed = speed;
            for (int i = 0; i < count; i++)
            {
                centerAnimator.SetTrigger(isLastKiwa ? "AranamiMoveLast" : "AranamiMove");
                SetNiseZugaraCenter(deme);
                yield return StartCoroutine(Util.WaitForFrames(duration / count));
                deme = ModifyDeme(deme, 1);
            }
        }
    }
}
