/*
 * Keeps eight horyuZugara slots and one larger tougaiZugara icon in step with HoryudamaManager's
 * horyudamaDataList. ProcessCommand passes every command to three updaters: one sets
 * tougaiZugara's type, one sets a slot's type, and one spawns the newest slot when the list has
 * grown since the last count command. On onConsumeHoryudama, each slot slides one place toward
 * tougaiZugara over 16 frames while canAddhoryudama is held false. On onKakuteiHendou,
 * tougaiZugara shrinks away. CheckActive repairs slot visibility against the list count, and the
 * layer slides down on round openings the same way LayerContents0148 does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LayerContents0168
{
    public class LayerContents0168 : SingletonMonoBehaviour<LayerContents0168>
    {
        /// <summary>
        /// Used for every slide and for the tougaiZugara shrink. MoveCooldown waits one frame
        /// longer, so canAddhoryudama turns true only after a slide has finished.
        /// </summary>
        private const int MOVE_DURATION_FRAMES = 16;

        public HoryuZugara zugaraPrefab;

        public HoryuZugara tougaiZugara;

        /// <summary>
        /// Slot i sits at x = -104 + 29.5 * i, y = -140, so slot 0 is at -104 and slot 7 at 102.5.
        /// </summary>
        private HoryuZugara[] horyuZugara = new HoryuZugara[8];

        /// <summary>
        /// In these commands the third character gives horyu1Count and the fourth gives
        /// horyu2Count, each minus one; "D023" gives 1 and 2.
        /// </summary>
        private readonly string[] horyuNumCommandPrefixes = new string[] { "D01", "D02", "D03", "D04", "D05" };

        /// <summary>
        /// Both arrays have nine entries. Index 8 (D441 and D45) belongs to tougaiZugara, and the
        /// index &lt; 8 check in UpdateZugara skips it.
        /// </summary>
        private readonly string[] horyuZugaraDefaultCommands = new string[] { "D141", "D181", "D1C1", "D201", "D241", "D281", "D2C1", "D301", "D441" };

        private readonly string[] horyuZugaraCommandPrefixes = new string[] { "D15", "D19", "D1D", "D21", "D25", "D29", "D2D", "D31", "D45" };

        private int horyu1Count;

        private int horyu2Count;

        public int comandCnt;

        private static Dictionary<string, int> dictInstant;

        /// <summary>
        /// The list count seen at the previous count command, used to tell whether the list has
        /// grown.
        /// </summary>
        private int prevCountTotal;

        private int horyuCountTotal { get => HoryudamaManager.instance.horyudamaDataList.Count; }

        private enum HoryudamaPictureStatus
        {
            非表示 = 0,
            表示
        }

        private void Awake()
        {
            base.Awake();

            // tougaiZugara is built from the prefab and sits left of slot 0 at twice the size;
            // HideTougai restores this same scale of 2 after shrinking it.
            tougaiZugara = Instantiate(zugaraPrefab);
            tougaiZugara.transform.parent = transform;
            tougaiZugara.SetSortingOrder(168);
            tougaiZugara.gameObject.SetActive(false);
            tougaiZugara.transform.localPosition = new Vector3(-141f, -120f, 0f);
            tougaiZugara.transform.localScale = new Vector3(2f, 2f, 1f);

            for (int i = 0; i < 8; i++)
            {
                horyuZugara[i] = Instantiate(zugaraPrefab);
                horyuZugara[i].transform.parent = transform;
                horyuZugara[i].SetSortingOrder(168);
                horyuZugara[i].gameObject.SetActive(false);
                horyuZugara[i].transform.localPosition = new Vector3(-104f + (29.5f * i), -140f, 0f);
            }

            EventHook.instance.onProcessCommand += (c) => { ProcessCommand(c); };
            EventHook.instance.onConsumeHoryudama += () => { OnConsumeHoryudama(); };
            EventHook.instance.onKakuteiHendou += () => { StartCoroutine(HideTougai()); };
            EventHook.instance.onRoundOPStart += this.OnRoundOPStart;
            EventHook.instance.onRoundEDEnd += () =>
            {
                this.transform.localPosition = Util.SetY(this.transform.localPosition, 0f);
            };
            EventHook.instance.onStartHendou += (string s) =>
            {
                this.transform.localPosition = Util.SetY(this.transform.localPosition, 0f);
            };
        }


        private void OnRoundOPStart()
        {
            StartCoroutine(ScrollOut());
        }

        private IEnumerator ScrollOut()
        {
            if (transform.localPosition.y == 0f)
            {
                for (int i = 0; i < 64; i++)
                {
                    transform.localPosition = Util.SetY(transform.localPosition, -9.375f * i);
                    yield return StartCoroutine(Util.WaitForFrames(1));
                }
            }
            yield break;
        }

        private void OnConsumeHoryudama()
        {
            // Started before the shift, so CheckActive and new additions stay off for the whole
            // slide.
            StartCoroutine(MoveCooldown());

            // This count is taken after the ball was consumed. A count of zero with no slot 0
            // icon shown means no queued icons to shift, so the active icon is only spawned.
            if (horyuCountTotal > 0 || horyuZugara[0].gameObject.activeSelf)
            {
                tougaiZugara.gameObject.SetActive(true);
                // Slot 0's type moves into tougaiZugara, and every other slot moves into the one
                // before it. Slots at or above the new count are hidden at once: going from 3
                // entries to 2, slot 2 slides into slot 1 but is itself hidden immediately.
                for (int i = 0; i < 8; i++)
                {
                    if (i == 0)
                    {
                        StartCoroutine(Move(horyuZugara[i], tougaiZugara));
                    }
                    else
                    {
                        StartCoroutine(Move(horyuZugara[i], horyuZugara[i - 1]));
                    }

                    if (horyuCountTotal <= i)
                    {
                        horyuZugara[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                SpawnTougai();
            }
        }

        private IEnumerator MoveCooldown()
        {
            HoryudamaManager.instance.canAddhoryudama = false;
            // 16 + 1 = 17 frames.
            yield return StartCoroutine(Util.WaitForFrames(MOVE_DURATION_FRAMES + 1));
            HoryudamaManager.instance.canAddhoryudama = true;
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            // The three updaters match different command forms, so a command changes at most one
            // of them. Each of them can reach Substring(0, 3), so every command must be at least
            // three characters long.
            UpdateTougaiZugara(cmd.command);
            UpdateZugara(cmd.command);
            UpdateHoryuCount(cmd.command);
        }

        /// <summary>
        /// コマンドの4桁目から、保留図柄の種類を取得する
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private HoryuZugara.eZUGARA GetZugaraTypeFromKey(string cmd)
        {
            // D4_Kの形式、Kは数値キー
            switch (cmd.Substring(3, 1))
            {
                // The fourth character picks the type: "D153" gives 黄 and "D458" gives 小太鼓. Any
                // other character throws, and a command shorter than four characters fails in
                // Substring.
                case "0":
                    return HoryuZugara.eZUGARA.白;
                case "1":
                    return HoryuZugara.eZUGARA.点滅;
                case "2":
                    return HoryuZugara.eZUGARA.青;
                case "3":
                    return HoryuZugara.eZUGARA.黄;
                case "4":
                    return HoryuZugara.eZUGARA.緑;
                case "5":
                    return HoryuZugara.eZUGARA.赤;
                case "6":
                    return HoryuZugara.eZUGARA.魚;
                case "7":
                    return HoryuZugara.eZUGARA.クジラブリー;
                case "8":
                    return HoryuZugara.eZUGARA.小太鼓;
                default:
                    throw new Exception("保留図柄判定失敗。想定外のキーを受信。cmd:" + cmd);
            }
        }


        /// <summary>
        ///  登場保留の図柄ステータスを更新
        /// </summary>
        /// <param name="cmd"></param>
        private void UpdateTougaiZugara(string cmd)
        {
            // D441 resets tougaiZugara to 白, while a D45 command takes its type from the fourth
            // character.
            if (cmd == "D441")
            {
                UpdateZugara(tougaiZugara, HoryuZugara.eZUGARA.白);
            }
            else if (cmd.Substring(0, 3) == "D45")
            {
                UpdateZugara(tougaiZugara, GetZugaraTypeFromKey(cmd));
            }
        }

        /// <summary>
        /// 保留図柄のステータスを更新
        /// </summary>
        private void UpdateZugara(string cmd)
        {
            // A default command sets its slot to 白, for example "D1C1" sets slot 2. Otherwise the
            // first three characters pick the slot, for example "D1D5" sets slot 2 to 赤.
            int index = Array.IndexOf(horyuZugaraDefaultCommands, cmd);
            if (index != -1 && index < 8)
            {
                UpdateZugara(horyuZugara[index], HoryuZugara.eZUGARA.白);
            }
            else
            {
                index = Array.IndexOf(horyuZugaraCommandPrefixes, cmd.Substring(0, 3));
                if (index != -1 && index < 8)
                {
                    UpdateZugara(horyuZugara[index], GetZugaraTypeFromKey(cmd));
                }
            }
        }

        /// <summary>
        ///  指定した保留図柄オブジェクトのステータスを更新
        /// </summary>
        /// <param name="target"></param>
        /// <param name="newZugara"></param>
        private void UpdateZugara(HoryuZugara target, HoryuZugara.eZUGARA newZugara)
        {
            target.ChangeZugara(newZugara);
        }

        /// <summary>
        /// 保留図柄の個数を更新
        /// </summary>
        private void UpdateHoryuCount(string cmd)
        {
            if (horyuNumCommandPrefixes.Contains(cmd.Substring(0, 3)))
            {
                // Only D01 to D05 reach this line, so horyu1Count ranges from 0 to 4. The fourth
                // character must be a digit or int.Parse throws.
                horyu1Count = int.Parse(cmd.Substring(2, 1)) - 1;
                horyu2Count = int.Parse(cmd.Substring(3, 1)) - 1;

                // 保留数指定時は保留登場前の状態から遡って保留発生させたい
                if (prevCountTotal >= horyuCountTotal)
                {
                    // An equal or smaller count spawns nothing, but prevCountTotal still follows
                    // the list so the next rise is measured from here.
                    prevCountTotal = horyuCountTotal;
                    return;
                }
                else
                {
                    if(horyuCountTotal == 0)
                    {
                        prevCountTotal = horyuCountTotal;
                        return;
                    }
                    prevCountTotal = horyuCountTotal;
                    // Only the newest slot (count - 1) is spawned, even when the list grew by more
                    // than one; going from 1 to 3 spawns slot 2 alone.
                    StartCoroutine(Spawn(horyuCountTotal - 1));
                }
            }
        }

        private void SpawnTougai()
        {
            tougaiZugara.ChangeStatus(HoryuZugara.eSTATUS.登場);
            tougaiZugara.gameObject.SetActive(true);
            Debug.Log(horyuCountTotal);
        }

        /// <summary>
        /// Waits one frame at a time for the slot to be hidden, then shows it again with status 登場
        /// at its home position. After 31 frames it logs an error and shows the slot anyway.
        /// </summary>
        private IEnumerator Spawn(int idx)
        {
            DebugManager.Log("保留登場処理開始。 idx:" + idx, DebugLogLevel.VERBOSE);
            int cnt = 0;
            while (horyuZugara[idx].isActiveAndEnabled)
            {
                yield return StartCoroutine(Util.WaitForFrames(1));
                if (++cnt > 30)
                {
                    DebugManager.Log("保留登場処理失敗。待機時間超過。ct:" + cnt + " idx:" + idx, DebugLogLevel.ERROR);
                    break;
                }
            }
            horyuZugara[idx].transform.localPosition = new Vector3(-104f + (29.5f * idx), -140f, 0f);
            horyuZugara[idx].ChangeStatus(HoryuZugara.eSTATUS.登場);
            horyuZugara[idx].gameObject.SetActive(true);
        }

        /// <summary>
        ///  登場保留を消去する
        /// </summary>
        /// <returns></returns>
        private IEnumerator HideTougai()
        {
            // While gijirenHendouFlg is set, tougaiZugara is left shown at full size.
            if (LotteryManager.instance.gijirenHendouFlg)
            {
                yield break;
            }
            for (int i = 0; i < MOVE_DURATION_FRAMES; i++)
            {
                // Each frame multiplies the scale by 0.8; after 16 frames the factor is 0.8^16 ≈
                // 0.028, so a scale of 2 ends near 0.056 before the icon is hidden and its scale
                // restored.
                tougaiZugara.transform.localScale *= 0.8f;
                yield return StartCoroutine(Util.WaitForFrames(1));
            }
            tougaiZugara.gameObject.SetActive(false);
            tougaiZugara.transform.localScale = new Vector3(2f, 2f, 1f);
        }

        /// <summary>
        /// 保留図柄を消去する
        /// </summary>
        /// <returns></returns>
        private IEnumerator Hide(HoryuZugara target)
        {
            // Hides the target after one slide length and resets its type to 白.
            yield return StartCoroutine(Util.WaitForFrames(MOVE_DURATION_FRAMES));
            target.gameObject.SetActive(false);
            target.ChangeZugara(HoryuZugara.eZUGARA.白);
        }

        private IEnumerator Move(HoryuZugara src, HoryuZugara dest)
        {
            // src, destのZugara/Positionは、最初に元オブジェクトから一時的に避難し、
            // アニメーション後に移動先似復帰
            dest.ChangeZugara(src.GetZugara());
            Vector3 destPosition = dest.transform.localPosition;
            Vector3 destScale = dest.transform.localScale;
            Vector3 srcPosition = src.transform.localPosition;
            Vector3 srcScale = src.transform.localScale;
            Vector3 posDiff = dest.transform.localPosition - src.transform.localPosition;
            Vector3 scaleDiff = dest.transform.localScale - src.transform.localScale;
            dest.transform.localPosition = srcPosition;
            dest.transform.localScale = srcScale;

            for (int i = 0; i < MOVE_DURATION_FRAMES; i++)
            {
                dest.transform.localPosition += posDiff / MOVE_DURATION_FRAMES;
                dest.transform.localScale += scaleDiff / MOVE_DURATION_FRAMES;
                if (dest == tougaiZugara)
                {
                    // Only tougaiZugara arcs: progress runs from 1.75 at i = 0 down to -2 at i =
                    // 15, and progress * |progress| is added to y, so the icon rises then drops.
                    // These extras sum to -4, which the restore after the loop removes.
                    float progress = (MOVE_DURATION_FRAMES / 2f - (i + 1)) / 4f;
                    dest.transform.localPosition += new Vector3(0f, progress * Math.Abs(progress));
                }
                yield return StartCoroutine(Util.WaitForFrames(1));
            }
            // Restoring the saved pose clears both the arc's leftover and any rounding from the
            // repeated additions.
            dest.transform.localPosition = destPosition;
            dest.transform.localScale = destScale;
        }

        public void CheckActive()
        {
            // Skipped during the 17-frame MoveCooldown, so repairs do not fight a slide in
            // progress.
            if (!HoryudamaManager.instance.canAddhoryudama)
            {
                return;
            }
            int horyudamaCount = HoryudamaManager.instance.horyudamaDataList.Count;
            // 存在するはずの保留図柄が表示非表示されている場合はリセットする
            for (int i = 0; i < horyudamaCount; i++)
            {
                // Every slot below the list count is put back at its home position and, if hidden,
                // shown again with status 登場.
                horyuZugara[i].transform.localPosition = new Vector3(-104f + (29.5f * i), -140f, 0f);
                if (!horyuZugara[i].gameObject.activeInHierarchy)
                {
                    DebugManager.Log("保留表示矛盾。復活処理へ。 idx:" + i, DebugLogLevel.ERROR);
                    horyuZugara[i].gameObject.SetActive(true);
                    horyuZugara[i].ChangeStatus(HoryuZugara.eSTATUS.登場);
                }
            }

            // 存在しない不要保留が残っている場合も除去する
            for (int i = horyudamaCount; i < 8; i++)
            {
                // Slots from the list count up to 7 are hidden if still shown; with 3 entries,
                // slots 3 to 7 end hidden.
                if (horyuZugara[i].gameObject.activeInHierarchy)
                {
                    DebugManager.Log("不要保留を除去。 idx:" + i, DebugLogLevel.ERROR);
                    horyuZugara[i].gameObject.SetActive(false);
                }
            }


        }
    }

}
