/*
 * Shows a telop movie pair, a full-size one and a _ミニ small one, for background scene commands.
 * Processed E811–E818 codes switch the telop. Outside normal status they map to one shared 時短 or
 * 確変 telop, and the switch is skipped when the telop is unchanged. In normal status, accepted
 * E901–E908 codes load back movies and set a flag, and their process step cross-fades. The flag
 * lets a fade override a scene switch that is still pending.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LayerContents0011
{
    public class LayerContents0011 : MonoBehaviour
    {
        private const string ID = "Y_JM_006";

        private LayerContents layerContents;

        // 時短中かどうか
        private bool isJitan;

        [Header("動画レイヤー")]
        public MovieController movieTelop;
        public MovieController movieTelopSmall;

        /// <summary>
        /// Holds the converted telop name last passed to PlaySetBG. It starts as null, and
        /// ClearCache makes it empty; neither equals any converted name, so the next E81x code
        /// always plays.
        /// </summary>
        private string lastSetBGCommand;
        // 途中で呼ばれた変更コマンドを受けたかどうか
        private bool isAcceptedFadeCommand;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onRoundOPStart += ClearCache;
            SingletonMonoBehaviour<EventHook>.instance.onRoundJapanChance += ClearCache;
            SingletonMonoBehaviour<EventHook>.instance.onRoundOPEnd += layerContents.Stop;
            SingletonMonoBehaviour<EventHook>.instance.onRoundEDStart += () => layerContents.Prepare();
        }

        private void ClearCache()
        {
            lastSetBGCommand = string.Empty;
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus)
            {
                case HendouManager.PlayStatus.遊戯状態_通常:
                    PrepareFadeBG(cmd.command);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs the scene switch in every status but the fade only in normal status, matching
        /// AcceptCommand, which loads fade movies only in normal status.
        /// </summary>
        private void ProcessCommand(CommandManager.Command cmd)
        {
            ProcessSetBG(cmd.command);
			switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus)
			{
				case HendouManager.PlayStatus.遊戯状態_通常:
					ProcessFadeBGCommand(cmd.command);
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// For example, E815 stays E815 in normal status, becomes 時短 in 時短, and becomes 確変 in both
        /// 突確 and 確変, so every scene code shares one telop in those statuses.
        /// </summary>
        private string ConvertCommand(string cmd)
        {
            string newCmd = cmd;

            switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus)
            {
                case HendouManager.PlayStatus.遊戯状態_時短:
                    newCmd = "時短";
                    break;
                case HendouManager.PlayStatus.遊戯状態_突確:
                case HendouManager.PlayStatus.遊戯状態_確変:
                    newCmd = "確変";
                    break;
                default:
                    break;
            }
            return newCmd;
        }

        private void ProcessSetBG(string cmd)
        {
            switch (cmd)
            {
                case "E811":
                case "E812":
                case "E813":
                case "E814":
                case "E815":
                case "E816":
                case "E817":
                case "E818":
                    //通常背景変更
                    string newCmd = ConvertCommand(cmd);
                    // Skipping an unchanged name means repeated scene codes in 時短 or 確変, or the
                    // same code twice in normal status, do not restart the telop.
                    if (lastSetBGCommand == newCmd)
                    {
                        return;
                    }
                    lastSetBGCommand = newCmd;
                    layerContents.Prepare();
                    StartCoroutine(PlaySetBG(newCmd));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loads full and _ミニ back movies named after the code itself, for example E903 and
        /// E903_ミニ, for ProcessFadeBGCommand's cross-fade.
        /// </summary>
        private void PrepareFadeBG(string cmd)
        {
            switch (cmd)
            {
                case "E901":
                case "E902":
                case "E903":
                case "E904":
                case "E905":
                case "E906":
                case "E907":
                case "E908":
                    layerContents.Prepare();
                    movieTelop.SetBackMovie(ID, cmd, CriManaPlayer.SetMode.ResetTime);
                    movieTelopSmall.SetBackMovie(ID, cmd + "_ミニ", CriManaPlayer.SetMode.ResetTime);
                    movieTelop.PrepareBack();
                    movieTelopSmall.PrepareBack();
                    // PlaySetBG reads this flag after its one-frame wait; while it is set, a scene
                    // switch started meanwhile gives way to the fade.
                    isAcceptedFadeCommand = true;
                    break;
                default:
                    break;
            }
        }
        
        private void ProcessFadeBGCommand(string cmd)
        {
            switch (cmd)
            {
                case "E901":
                case "E902":
                case "E903":
                case "E904":
                case "E905":
                case "E906":
                case "E907":
                case "E908":
                    
                    layerContents.Play();
                    PlayFadeBG();
                    StartCoroutine(ClearFadeFlag());
                    break;
                default:
                    break;
            }
        }

        // Clears the flag once a background set from the same step has had its frame to read it.
        private IEnumerator ClearFadeFlag()
        {
            yield return StartCoroutine(Util.WaitForFrames(1));
            yield return null;
            isAcceptedFadeCommand = false;
        }

        private void PlayFadeBG()
        {
            movieTelop.CrossFade(25);
            movieTelopSmall.CrossFade(25);
        }

        /// <summary>
        /// 背景テロップを切り替えて再生する。
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private IEnumerator PlaySetBG(string cmd)
        {
            // Waits one frame before checking the fade flag; ClearFadeFlag holds the flag for one
            // frame plus one more yield, so the flag is still set at this check.
            yield return StartCoroutine(Util.WaitForFrames(1));

            // 変更コマンドを受けていた場合、通常状態ならそちらを優先する
            if (isAcceptedFadeCommand)
            {
                // The flag is consumed here either way. Outside normal status the switch still
                // runs, since the fade's process step plays only in normal status.
                isAcceptedFadeCommand = false;
                if (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus == HendouManager.PlayStatus.遊戯状態_通常)
                {
                    yield break;
                }
            }

            movieTelop.SetMovie(ID, cmd, CriManaPlayer.SetMode.ResetTime);
            movieTelopSmall.SetMovie(ID, cmd + "_ミニ", CriManaPlayer.SetMode.ResetTime);
            movieTelop.Prepare();
            movieTelopSmall.Prepare();

            yield return StartCoroutine(Util.WaitForFrames(10));

            layerContents.Play();
			// The full-size telop plays only in normal status; in 時短, 突確 and 確変 only the small one
			// runs.
			if (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus == HendouManager.PlayStatus.遊戯状態_通常)
			{
				movieTelop.Play();
			}
            movieTelopSmall.Play();
        }
    }
}
