/*
 * Shows a VRSW bar effect in two steps. AcceptCommand handles one of four VRSW commands by
 * preparing the layer and choosing the movies, show duration, sound and whether to dim the screen.
 * ProcessCommand then, for any command containing VRSW_PLAY, mutes the master volume, plays that
 * sound and runs PlayMovie and PlayFrame side by side. PlayFrame restores the volume, fires
 * onVersawriterStop and stops the layer at the end, and isVersaRunning marks its run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

namespace LayerContents0188
{
    public class LayerContents0188 : MonoBehaviour
	{
		//識別名称
		const string ID = "R_KY_099";
		LayerContents layerContents;

		[Header("挙動調整用パラメータ")]
		const int frameMoveDuration = 45;	// フレーム数
		const int framePadY = 70;	// 16:9サイズのpadding
		const float frameMoveAmount = 200f;	// ダンダンって動く値

		const int BASE_DURATION = 552; // 寿の長さ　→　バーサライターの演出中の長さはここを弄ってください

		public MovieController movieBG;	
		public MovieController movieBar;
		public Image filterBlack;

		SoundId soundId;
		int frameShowDuration;
		int missionVRSW;			// VRSWのミッション
		int missionSamVRSW;			// VRSW サムのミッション
		int missionOmotenashiVRSW;	// VRSW おもてなしのミッション

		bool isUseBlackFilter;		// 黒フィルターを使用するかどうか

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
		}

		/// <summary>
		/// Static, so it is shared by every instance and readable without a reference.
		/// </summary>
		static public bool isVersaRunning = false;

		void AcceptCommand(CommandManager.Command cmd)
		{

			switch (cmd.command)
			{
				case "VRSW_KOTOBUKI":
					layerContents.Prepare();

					movieBG.isLoop = false;

					movieBG.SetMovie (ID,"寿_背景", CriManaPlayer.SetMode.STREAMING);
					movieBar.SetMovie (ID,"寿", CriManaPlayer.SetMode.STREAMING);

					frameShowDuration = BASE_DURATION;
					soundId = SoundId.SE_バーサライター_一発告知音_ロング_;
					isUseBlackFilter = false;

					movieBar.Prepare();
					break;

				case "VRSW_LUCKY":

					layerContents.Prepare();

					movieBG.isLoop = true;

					movieBG.SetMovie (ID,"クジラッキー_背景", CriManaPlayer.SetMode.STREAMING);
					movieBar.SetMovie (ID,"クジラッキー", CriManaPlayer.SetMode.STREAMING);

					// Adds up to 449 frames.
					frameShowDuration = 401 + 48;  // 背景後 - 加算前
					soundId = SoundId.SE_バーサライター_突確;
					isUseBlackFilter = true;

					movieBar.Prepare();
					break;

				case "VRSW_SAM":
					layerContents.Prepare ();
					// The Sam and Omotenashi counters go up here on accept, while missionVRSW goes
					// up in PlayMovie, so an accepted command counts even if it is never played.
					missionSamVRSW++;
					movieBG.SetMovie (string.Empty, CriManaPlayer.SetMode.STREAMING);
					movieBar.SetMovie (ID,"サム", CriManaPlayer.SetMode.STREAMING);

					frameShowDuration = 374;
					soundId = SoundId.SE_バーサライター_荒波_サム;
					isUseBlackFilter = true;

					movieBar.Prepare ();
					break;
				case "VRSW_OMOTENASHI":
					layerContents.Prepare ();
					missionOmotenashiVRSW++;
					movieBG.SetMovie (string.Empty, CriManaPlayer.SetMode.STREAMING);
					movieBar.SetMovie (ID,"おもてなし", CriManaPlayer.SetMode.STREAMING);

					frameShowDuration = 653;
					soundId = SoundId.SE_バーサライター_荒波_おもてなし;
					isUseBlackFilter = true;

					movieBar.Prepare ();
					break;
			}
		}
		void ProcessCommand(CommandManager.Command cmd)
		{
			// Contains matches any command with VRSW_PLAY inside it, not only the exact name.
			if (cmd.command.Contains ("VRSW_PLAY")) 
			{
				layerContents.Play ();

				// バー演出中の効果音をかき消す
				SoundManager.SetMasterVolume (0f);

				SoundManager.PlayDebug (soundId);

				// 1.動画再生
				StartCoroutine (PlayMovie ());

				// 2.枠指さし動画
				StartCoroutine (PlayFrame ());
			}
		}



		IEnumerator PlayMovie()
		{
			missionVRSW++;
			// Passes the three running counters, which are never reset in this class.
			SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckVersawriterCount(missionVRSW, missionSamVRSW, missionOmotenashiVRSW);

			if (isUseBlackFilter) {
				// Fades the black filter alpha from 0 to 0.8 with a length argument of 25, in
				// parallel with the movies.
				StartCoroutine (
					Util.Lerp (0f, 0.8f, 
						25,
						(float f) => {
							filterBlack.color = new Color (0f,0f,0f,f);
						}
						)
				);
			}

			movieBG.Play ();

			movieBar.Play ();


			// 時間管理
			yield return StartCoroutine (Util.WaitForFrames (frameShowDuration));
			// Timing example for VRSW_KOTOBUKI: the background stops at 552 frames. The fade-out
			// starts at 552 + 45 = 597, the same count at which PlayFrame plays the retract sound.
			movieBG.Stop ();

			// 戻る待ち
			yield return StartCoroutine (Util.WaitForFrames (frameMoveDuration));

			if (isUseBlackFilter) {
				StartCoroutine (
					Util.Lerp (0.8f, 0f, 
						25,
						(float f) => {
							filterBlack.color = new Color (0f,0f,0f,f);
						}
						)
				);
			}
		}


		IEnumerator PlayFrame()
		{
			isVersaRunning = true;

			for (int i = 0; i < frameMoveDuration; i++) 
			{				
				yield return StartCoroutine (Util.WaitForFrames (1));
			}

			// The full run for VRSW_KOTOBUKI is 45 + 552 + 45 + 50 + 50 = 742 frames before the
			// layer stops.
			yield return StartCoroutine (Util.WaitForFrames (frameShowDuration));

			// バー演出終了
			SoundManager.PlayDebug (SoundId.SE_バーサライター_収納音);
			SingletonMonoBehaviour<EventHook>.instance.onVersawriterStop();
			for (int i = 0; i < frameMoveDuration; i++) 
			{				
				yield return StartCoroutine (Util.WaitForFrames (1));
			}

			// サウンドを遅延させて戻す
			yield return StartCoroutine (Util.WaitForFrames (50));

			// バー演出中の効果音かき消しを戻す
			SoundManager.SetMasterVolume (1f);

			yield return StartCoroutine (Util.WaitForFrames (50));

			// 全体演出終了
			layerContents.Stop();

			// Cleared only after the layer stops, so it covers the whole run, including both
			// 50-frame waits.
			isVersaRunning = false;
		}
	}
}
