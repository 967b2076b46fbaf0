/*
 * Runs the E601 intro: AcceptCommand loads the telop movie named after the command, and
 * ProcessCommand plays it through the PlayIntro coroutine. PlayIntro blacks out the screen, plays
 * the intro sounds and movie, then queues follow-up commands at fixed frame offsets: E611 or E612,
 * then D913, then DA11 and E622. LayerContents0166 and LayerContents0152 handle those queued
 * commands, so these frame gaps decide when their movies start. The coroutine ends by fading the
 * telop and stopping the layer, 249 frames after processing began.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0147
{
    public class LayerContents0147 : MonoBehaviour
	{
        private const string ID = "Y_KY_013";

        private LayerContents layerContents;

        public Image imageFilterBlack;

        public MovieController movieTelop;

		private static Dictionary<string, int> playMap;

		private static Dictionary<string, int> stopMap;

		private void Awake()
		{
            this.layerContents = base.GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += this.AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command) {
                case "E601":
                    layerContents.Prepare();
                    movieTelop.SetMovie(ID, cmd.command, CriManaPlayer.SetMode.Normal);
                    movieTelop.Prepare();
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command) {
                case "E601":
                    layerContents.Play();
                    StartCoroutine(PlayIntro());
                    break;
            }
        }

        private IEnumerator PlayIntro()
        {
            yield return StartCoroutine(Util.WaitForFrames(50));
            imageFilterBlack.color = new Color(0f, 0f, 0f, 1f);
            SoundManager.Play(SoundId.SE_消灯から突入テロップ一連_あっぱれ魚群祭り_);
            SoundManager.Play(SoundId.SE_あっぱれ魚群祭り突入の声_あっぱれ魚群祭り_ウリン_);

            movieTelop.Play();

            // Picks E612 when two or more entries in horyudamaDataList have tourakuGroup 特定大当り16R,
            // and E611 otherwise. LayerContents0166 stores the choice and uses it as the movie
            // name when DA11 arrives.
            if (HoryudamaManager.instance.horyudamaDataList.Count(h => h.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R) >= 2)
            {
                CommandManager.QueueCommand("E612");
            }
            else
            {
                CommandManager.QueueCommand("E611");
            }

            yield return StartCoroutine(Util.WaitForFrames(25));
            // LayerContents0152 accepts D913, prepares its movieUrin movie of that name and plays
            // it.
            CommandManager.QueueCommand("D913");
            yield return StartCoroutine(Util.WaitForFrames(150));

            // 魚群祭り黒背景消し
            imageFilterBlack.color = new Color(0f, 0f, 0f, 0f);

            // 演出タイプ設定なし(sheetLecイベント)
            CommandManager.QueueCommand("DA11");
            // 魚群変動音
            CommandManager.QueueCommand("E622");
            // Picks the variation sound for the current Gotouchi; a value with no case here plays
            // no variation sound.
            switch (DirectorManager.instance.currentGotouchi) {
                case Gotouchi.ご当地設定オフ:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音);
                    break;
                case Gotouchi.中国:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_四国_);
                    break;
                case Gotouchi.中部:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_名古屋_);
                    break;
                case Gotouchi.九州:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_九州_);
                    break;
                case Gotouchi.北海道:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_北海道_);
                    break;
                case Gotouchi.四国:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_四国_);
                    break;
                case Gotouchi.東北:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_山形_);
                    break;
                case Gotouchi.近畿:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_広島_);
                    break;
                case Gotouchi.関東:
                    SoundManager.Play(SoundId.SE_あっぱれ魚群祭り変動音_東京_);
                    break;
            }

            // The 24-frame fade matches the 24-frame wait below, so the layer stops once the telop
            // has faded.
            movieTelop.FadeOut(24, true);

            yield return StartCoroutine(Util.WaitForFrames(24));
            this.layerContents.Stop();
            yield break;
        }
    }
}
