/*
 * Runs a one-shot notice whose kind and start point are set by a pair of commands, and which fires
 * at most once until the next confirmed variation. Each command in the commands table sets either
 * pattern or timing. Once both are set, AcceptCommand prepares the layer and, for long patterns,
 * queues a VRSW movie command; ProcessCommand marks the command side of variation start. EventHook
 * callbacks and ProcessCommand all lead into TrigStart, which checks its gates, looks up a delay
 * in startTimings and starts Play. KakuteiHendou stops the layer and clears pattern, timing and
 * all flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LayerContents0176
{
	/// <summary>
	/// 0176　一発告知
	/// </summary>
	public class LayerContents0176 : MonoBehaviour
	{
		//識別名称
		const string ID = "Y_JM_099";

		LayerContents layerContents;

		public MovieController movie; // 一発用動画

		/// <summary>
		/// Maps each IPTxP or IPTxT command to an action that sets pattern or timing; its keys also
		/// decide which commands AcceptCommand and ProcessCommand react to.
		/// </summary>
		Dictionary<string, System.Action> commands;  //コマンド文字列 - Actionディクショナリ

		enum Pattern // ショート・ロングパターン
		{
			未設定,
			ショート,
			ロング,
			ショート後すぐロング,
		}

		enum Timing // 演出開始位置
		{
			未設定,
			変動開始時,
			変動中,
			上段図柄停止時,
			リーチ成立時,
			スーパーリーチ分岐時,
			ノーマルリーチ前半,
			ノーマルリーチ後半,
			ノーマルリーチ中_タッチした時,
			スーパーリーチ_中速変動中,
			スーパーリーチ_低速変動中,
			スーパーリーチ中_押しボタン押下時,
			スーパーリーチ中_押しボタン押下_離した時,
			スーパーリーチ中タッチ演出_タッチした時,
			特殊SPリーチ_中速変動中,
			特殊SPリーチ_低速変動中,
		}

		/// <summary>
		/// The outer key is the event name passed to TrigStart, and a timing listed under it may
		/// start the notice on that event. Its three values are delay frames for base times s12, s5
		/// and s3, in that order.
		/// </summary>
		Dictionary<string, Dictionary<Timing, int[]>> startTimings; // イベントのディクショナリ
		Pattern pattern; // 現在のパターン
		Timing timing; // 現在の演出開始位置
		SoundId soundIdShort;
		SoundId soundIdLong;

		/// <summary>
		/// TrigStart treats onStartHendou as arrived only when both the event flag and the command
		/// flag are set, whichever comes first.
		/// </summary>
		bool alreadyOnStartHendou_event, alreadyOnStartHendou_cmd, // 変動開始イベント判定
			演出済み; // この演出を出したかどうか

		/// <summary>
		/// Fills commands and startTimings when the component is created, which is before Awake
		/// adds entries to commands.
		/// </summary>
		public LayerContents0176()
		{
			commands = new Dictionary<string, System.Action> ();

			// イベントの登録
			startTimings = new Dictionary<string, Dictionary<Timing, int[]>>()
			{
				{"onStartHendou",new Dictionary<Timing, int[]>(){
						{Timing.変動開始時, new int[]{0,0,0}},
						{Timing.変動中, new int[]{150,150,150}}
					}},
				{"onAfterStopTopReel",new Dictionary<Timing, int[]>(){
						{Timing.上段図柄停止時, new int[]{0,0,0}},
					}},
				{"onNormaReach",new Dictionary<Timing, int[]>(){
						{Timing.リーチ成立時, new int[]{0,0,0}},
						{Timing.ノーマルリーチ前半, new int[]{0,0,0}},
						{Timing.ノーマルリーチ後半, new int[]{400,400,400}},
					}},
				{"onSuperReach",new Dictionary<Timing, int[]>(){
						{Timing.スーパーリーチ分岐時, new int[]{0,0,0}},
					}},
				{"onSuperReachMiddleSpeed",new Dictionary<Timing, int[]>(){
						{Timing.スーパーリーチ_中速変動中, new int[]{0,0,0}},
					}},
				{"onSuperReachSlowSpeed",new Dictionary<Timing, int[]>(){
						{Timing.スーパーリーチ_低速変動中, new int[]{0,0,0}},
					}},
				{"onAranamiMiddleSpeed",new Dictionary<Timing, int[]>(){
						{Timing.特殊SPリーチ_中速変動中, new int[]{0,0,0}},
					}},
				{"onAranamiSlowSpeed",new Dictionary<Timing, int[]>(){
						{Timing.特殊SPリーチ_低速変動中, new int[]{0,0,0}},
					}},
				{"onPushActionButton",new Dictionary<Timing, int[]>(){
						{Timing.スーパーリーチ中_押しボタン押下時, new int[]{0,0,0}},
					}},
				{"onReleaseActionButton",new Dictionary<Timing, int[]>(){
						{Timing.スーパーリーチ中_押しボタン押下_離した時, new int[]{0,0,0}},
					}},
				{"onTouchGageMax",new Dictionary<Timing, int[]>(){
						{Timing.ノーマルリーチ中_タッチした時, new int[]{0,0,0}},
						{Timing.スーパーリーチ中タッチ演出_タッチした時, new int[]{0,0,0}},
					}}
			};
		}
		/// <summary>
		/// Awake
		/// </summary>
		void Awake()
		{
			layerContents = GetComponent<LayerContents>();

			// EventHookの登録はAwake内で行うのが通例
			// イベント登録は、演出タイミングの開始判定に利用
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
			SingletonMonoBehaviour<EventHook>.instance.onKakuteiHendou += KakuteiHendou;

			// Records that the variation-start event arrived before calling TrigStart, so the
			// two-sided check can pass if the command side is already set.
			SingletonMonoBehaviour<EventHook>.instance.onStartHendou += (string s) =>
			{
				alreadyOnStartHendou_event = true;
				TrigStart("onStartHendou");
			};
			SingletonMonoBehaviour<EventHook>.instance.onAfterStopTopReel += () =>
			{
				TrigStart("onAfterStopTopReel");
			};
			SingletonMonoBehaviour<EventHook>.instance.onNormaReach += () =>
			{
				TrigStart("onNormaReach");
			};
			SingletonMonoBehaviour<EventHook>.instance.onSuperReach += () =>
			{
				TrigStart("onSuperReach");
			};
			SingletonMonoBehaviour<EventHook>.instance.onSuperReachMiddleSpeed += () =>
			{
				TrigStart("onSuperReachMiddleSpeed");
			};
			SingletonMonoBehaviour<EventHook>.instance.onSuperReachSlowSpeed += () =>
			{
				TrigStart("onSuperReachSlowSpeed");
			};
			SingletonMonoBehaviour<EventHook>.instance.onAranamiMiddleSpeed += () =>
			{
				TrigStart("onAranamiMiddleSpeed");
			};
			SingletonMonoBehaviour<EventHook>.instance.onAranamiSlowSpeed += () =>
			{
				TrigStart("onAranamiSlowSpeed");
			};
			SingletonMonoBehaviour<EventHook>.instance.onPushActionButton += () =>
			{
				TrigStart("onPushActionButton");
			};
			SingletonMonoBehaviour<EventHook>.instance.onReleaseActionButton += () =>
			{
				TrigStart("onReleaseActionButton");
			};

			// その他変数の初期化
			soundIdShort = SoundId.SE_一発告知音_ショート_;
			soundIdLong = SoundId.SE_バーサライター_一発告知音_ロング_;

			// コマンドの登録
			commands.Add("IPTxP1", () => {pattern = Pattern.ショート;});
			commands.Add("IPTxP2", () => {pattern = Pattern.ロング;});
			commands.Add("IPTxP3", () => {pattern = Pattern.ショート後すぐロング;});
			commands.Add("IPTxT01", () => {timing = Timing.変動開始時;});
			commands.Add("IPTxT02", () => {timing = Timing.変動中;});
			commands.Add("IPTxT03", () => {timing = Timing.上段図柄停止時;});
			commands.Add("IPTxT04", () => {timing = Timing.リーチ成立時;});
			commands.Add("IPTxT05", () => {timing = Timing.スーパーリーチ分岐時;});
			commands.Add("IPTxT06", () => {timing = Timing.ノーマルリーチ前半;});
			commands.Add("IPTxT07", () => {timing = Timing.ノーマルリーチ後半;});
			commands.Add("IPTxT08", () => {timing = Timing.ノーマルリーチ中_タッチした時;});
			commands.Add("IPTxT09", () => {timing = Timing.スーパーリーチ_中速変動中;});
			commands.Add("IPTxT10", () => {timing = Timing.スーパーリーチ_低速変動中;});
			commands.Add("IPTxT11", () => {timing = Timing.スーパーリーチ中_押しボタン押下時;});
			commands.Add("IPTxT12", () => {timing = Timing.スーパーリーチ中_押しボタン押下_離した時;});
			commands.Add("IPTxT13", () => {timing = Timing.スーパーリーチ中タッチ演出_タッチした時;});
			commands.Add("IPTxT14", () => {timing = Timing.特殊SPリーチ_中速変動中;});
			commands.Add("IPTxT15", () => {timing = Timing.特殊SPリーチ_低速変動中;});

			pattern = Pattern.未設定;
			timing = Timing.未設定;
			演出済み = false;
			alreadyOnStartHendou_event = false;
			alreadyOnStartHendou_cmd = false;
		}
		/// <summary>
		/// コマンド受信時処理
		/// </summary>
		/// <param name="cmd"></param>
		void AcceptCommand(CommandManager.Command cmd)
		{
			if (commands.ContainsKey (cmd.command)) 
			{
				commands [cmd.command]();

				// A single command sets only one of the two fields, so nothing is prepared until a
				// pattern command and a timing command have both arrived, in either order.
				if (pattern != Pattern.未設定 && timing != Timing.未設定) {
					
					// 演出準備
					layerContents.Prepare ();

					// バーサライター演出実行
					if (pattern == Pattern.ロング ||
						pattern == Pattern.ショート後すぐロング) 
					{
						// Long patterns pick a VRSW movie by timing: the two special SP timings
						// get their own commands, and every other timing gets VRSW_KOTOBUKI, which
						// LayerContents0188 prepares.
						switch(timing)
						{
							case Timing.特殊SPリーチ_中速変動中 :
								CommandManager.QueueCommand ("VRSW_OMOTENASHI");
								break;

							case Timing.特殊SPリーチ_低速変動中 :
								CommandManager.QueueCommand ("VRSW_SAM");
								break;

							default :
								CommandManager.QueueCommand ("VRSW_KOTOBUKI");
								break;
						}
					}					
				}
			}
		}
		void ProcessCommand(CommandManager.Command cmd)
		{
			if (commands.ContainsKey (cmd.command))
			{
				// Because pattern and timing persist, every later command from the table repeats
				// Play and the start trigger; 演出済み limits the notice itself to one run.
				if (pattern != Pattern.未設定 && timing != Timing.未設定) {
					layerContents.Play ();

					alreadyOnStartHendou_cmd = true;
					// Example: with timing 変動中 and the event already received, this passes the
					// two-sided check and schedules Play after 150 frames. With timing リーチ成立時, the
					// onStartHendou table has no entry, so nothing starts until onNormaReach
					// arrives.
					TrigStart("onStartHendou");
				}
			}
		}

		/// <summary>
		/// 確定変動受信時に状態をリセット
		/// </summary>
		void KakuteiHendou()
		{
			layerContents.Stop ();

			pattern = Pattern.未設定;
			timing = Timing.未設定;
			演出済み = false;
			alreadyOnStartHendou_event = false;
			alreadyOnStartHendou_cmd = false;
		}

		/// <summary>
		/// 演出開始のきっかけとして使用するトリガ
		/// </summary>
		/// <param name="event_name">受信したイベント名</param>
		void TrigStart(string event_name)
		{
			// 変動開始イベントは、コマンド・イベント両方届いてから演出させる
			if (event_name == "onStartHendou") {
				// For this event name both flags must be true; every other event name skips this
				// check.
				if (!alreadyOnStartHendou_event || !alreadyOnStartHendou_cmd) {
					return;
				}
			}

			// Activeでない場合は実行しない
			if (!isActiveAndEnabled) {
				return;
			}

			// パターンないしタイミングが未設定の場合は実行しない
			if (pattern == Pattern.未設定 || timing == Timing.未設定) {
				return;
			}

			// 押しボタンタッチ演出中以外のスーパーリーチ演出はタッチ演出を発生させない
			if (!SingletonMonoBehaviour<DirectorManager> .instance.isCommonTouchEffectActive) {
				// The three button and touch timings only proceed while the common touch effect is
				// active.
				if(timing == Timing.スーパーリーチ中_押しボタン押下時 ||
					timing == Timing.スーパーリーチ中_押しボタン押下_離した時 ||
					timing == Timing.スーパーリーチ中タッチ演出_タッチした時 )
				{
					return;
				}
			}


			// 引数設定してない場合は実行しない
			if (!startTimings [event_name].ContainsKey(timing)) {
				return;
			}
		
		
			// 演出実行済みの場合は実行しない
			if (演出済み) {
				return;
			}

			// 演出実行済みに設定
			演出済み = true;

			// 演出済み was just set, so later triggers in this variation return early until
			// KakuteiHendou clears it. Index 0 is also used when the base time is none of s12, s5
			// or s3.
			int dur=0;
			switch (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime) 
			{
				case HendouBaseTime.s12 :
					dur = 0;
					break;

				case HendouBaseTime.s5 :
					dur = 1;
					break;

				case HendouBaseTime.s3:
					dur = 2;
					break;
			}

			// Example: event onNormaReach, timing ノーマルリーチ後半 and base time s5 give index 1 and a
			// delay of 400 frames.
			int delay_frame = startTimings [event_name][timing][dur];
			StartCoroutine (Play (delay_frame));
		}


		/// <summary>
		/// 演出本体
		/// </summary>
		/// <returns></returns>
		IEnumerator Play(int delay_frame)
		{
			
			// 開始から遅延させるフレーム
			if (0 < delay_frame) {
				yield return StartCoroutine (Util.WaitForFrames (delay_frame));
			}

			// ショート鳴動
			if (pattern == Pattern.ショート ||
				pattern == Pattern.ショート後すぐロング) {
				
				// Short and short-then-long both play the short sound and then wait 15 frames, so
				// for short-then-long the long part starts 15 frames later.
				SoundManager.PlayDebug (soundIdShort);

				yield return StartCoroutine (Util.WaitForFrames (15));
			}
			// ショートランプ
			if (pattern == Pattern.ショート) {
				
				// Lamp pattern 58 is set only for the plain short pattern; short-then-long gets 60
				// below instead.
				SingletonMonoBehaviour<LampManager>.instance.SetLampPattern (58);
			}

			// ロング鳴動・ランプ
			if (pattern == Pattern.ロング ||
				pattern == Pattern.ショート後すぐロング) {
				
				// VRSW_PLAY is handled by LayerContents0188's ProcessCommand, which plays the
				// movie prepared by the VRSW command queued in AcceptCommand.
				CommandManager.QueueCommand ("VRSW_PLAY");

				SingletonMonoBehaviour<LampManager>.instance.SetLampPattern (60);
		
				yield return StartCoroutine (Util.WaitForFrames (500));
			}
		}
	}
}
