/*
 * Runs the spin cycle for held balls and builds reel timing scenarios. UpdateFrame counts down a
 * running spin. When none is running and CanHendou passes, it consumes a held ball, refreshes the
 * play status, starts the DoHendou coroutine and updates the stock counters. DoHendou queues
 * commands through CommandManager and sets currentHendoReadyState to not ready until it finishes,
 * so no second spin can start meanwhile. GenerateHendouScenario separately turns a command's phase
 * definitions into a flat int array of reel steps, trimming each step's duration when a later step
 * on the same reel arrives.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

public class HendouManager : SingletonMonoBehaviour<HendouManager>
{
	/// <summary>
	/// One reel step of a generated scenario. A duration of -1 means the step does not address that
	/// reel, and startFrame is absolute within the whole scenario so later steps can trim this one.
	/// </summary>
	public class GeneratedHendouPhaseAction
	{
		public HendouPhaseDefine.Param rawPhaseAction;
		public ReelBase.eSTATUS reelAction;
		public int speed;
		public int durationA = -1;
		public int durationB = -1;
		public int durationC = -1;
		public int startFrame;

		/// <summary>
		/// Packs the step into the five-int layout that GenerateHendouScenario concatenates:
		/// status, the A, B and C durations, then speed.
		/// </summary>
		public int[] ToArray()
		{
			return new int[]{ (int)reelAction, durationA, durationB, durationC, speed };
		}
	}

	public enum HendoReadyState
	{
		変動準備状態_準備OK,
		変動準備状態_準備中,
	}

	public enum PlayStatus
	{
		遊戯状態_通常,
		遊戯状態_時短,
		遊戯状態_突確,
		遊戯状態_確変,
	}

	public enum ReelAction
	{
		開始,
		透過,
		回転,
		停止,
		滑り,
		戻り,
		揺れ,
		NR,
		SR,
		NR滑り,
		SR滑り,
		仮停止,
		二段階,
	}

	public PlayStatus currentPlayStatus;
	public PlayStatus currentPlayStatusForHoryu;
	public HendoReadyState currentHendoReadyState;

	/// <summary>
	/// Frames left in the running spin; UpdateFrame counts it down and starts a new spin only when
	/// it is zero.
	/// </summary>
	[System.NonSerialized]
	public int hendouDelay;
	public int jitanStock;
	public int senpukuStock;
	public int senpukuHendouCount;
	public int lastHendouDuration;
	public int lastHendouExtendTime;
	/// <summary>
	/// Reset at the end of DoHendou and incremented once per frame while hendouDelay is positive.
	/// </summary>
	public int tougaiHendouCurrentFrame;
	/// <summary>
	/// Number of upcoming held balls whose stored result is replaced by a fresh draw after the play
	/// status changed.
	/// </summary>
	public int forceReLotCount;
	/// <summary>
	/// Set by SenpukuFinishLottery; the next spin start forces lotteryStatus to 突確 and then queues
	/// SENPUKU_END.
	/// </summary>
	public bool isReadyBoundStop;

	/// <summary>
	/// Any lottery status other than the four listed counts as 時短 while jitanStock is nonzero, and
	/// as 通常 otherwise.
	/// </summary>
	public static PlayStatus GetPlayStatus {
		get {
			switch (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus) {
			case LotteryStatus.確変:
				return PlayStatus.遊戯状態_確変;
			case LotteryStatus.突確:
				return PlayStatus.遊戯状態_突確;
			case LotteryStatus.時短A:
			case LotteryStatus.時短B:
				return PlayStatus.遊戯状態_時短;
			default:
				if (SingletonMonoBehaviour<HendouManager>.instance.jitanStock == 0) {
					return PlayStatus.遊戯状態_通常;
				} else {
					return PlayStatus.遊戯状態_時短;
				}
			}
		}
	}

	public bool IsHendouchu {
		get { return this.hendouDelay > 0; }
	}

	void Start()
	{
		// Any spin start cancels the pending idle BGM fade.
		SingletonMonoBehaviour<EventHook>.instance.onStartHendou += (s) => 
		{
			AbortIdleAction();
		};
	}

	/// <summary>
	/// Called once per frame; in a single frame it either advances a running spin or tries to start
	/// the next one, never both.
	/// </summary>
	public void UpdateFrame()
	{
		if (this.hendouDelay > 0) {
			this.hendouDelay--;
			tougaiHendouCurrentFrame++;
			if (this.hendouDelay == 0) {
				//変動表示終了
				SingletonMonoBehaviour<EventHook>.instance.onEndHendou();

				//参考：当たりでない等なら待機
				if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari && SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count == 0) {
					SingletonMonoBehaviour<ReelController>.instance.ChangeStatus(ZugaraBase.eSTATUS.NORMAL_YURE);
					
					// Started by name so that AbortIdleAction can stop it with StopCoroutine using
					// the same name.
					StartCoroutine("IdleAction");
				}
			}

			// Fires when 50 frames remain; for example, a 300-frame spin fires it on its 250th
			// frame.
			if (this.hendouDelay == 50) {
				//確定演出開始
				SingletonMonoBehaviour<EventHook>.instance.onKakuteiHendou();
			}
		} else if (CanHendou()) {
			// The count is taken before consuming, so it includes the ball about to be used: with
			// 3 balls held at a status change, this ball and the next 2 are redrawn.
			if (this.currentPlayStatusForHoryu != GetPlayStatus) {
				this.forceReLotCount = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count;
				this.currentPlayStatusForHoryu = GetPlayStatus;
			}
			var horyu = HoryudamaManager.ConsumeHoryudama();
			if (0 < this.forceReLotCount) {
				this.forceReLotCount--;
				horyu.lotteryResult = LotteryManager.GetLotteryData(horyu.horyudamaType);
			}

			// Play status is updated before ProcessHendou so that GetPlayStateCommand sees the new
			// value, and the counters drop only after the spin has started.
			UpdatePlayStatus();
			ProcessHendou(horyu);
			UpdateCounter();

			// UpdatePlayStatus has already used the flag above, so it is cleared here only
			// afterwards.
			if (this.isReadyBoundStop) {
				this.isReadyBoundStop = false;
				CommandManager.QueueCommand("SENPUKU_END");
			}

			// Runs after UpdateCounter so its thresholds see the incremented senpuku count and the
			// decremented stock.
			SenpukuFinishLottery();
		}
	}

	IEnumerator IdleAction()
	{
		yield return StartCoroutine(Util.WaitForFrames(1300));
		
		DebugManager.Log("一定時間変動が行われなかったのでＢＧＭをフェードアウト。");
		SoundManager.FadeOutBGM(200);
	}

	void AbortIdleAction()
	{
		StopCoroutine("IdleAction");
	}

	public void UpdatePlayStatus()
	{
		// A pending bound stop overrides the lottery status before the comparison, so the
		// comparison below also sees it.
		if (this.isReadyBoundStop) {
			SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus = LotteryStatus.突確 ;
		}
		// A status change discards the sakiyomi of all held balls through ResetSakiyomi.
		if (this.currentPlayStatus != GetPlayStatus) {
			DebugManager.Log("遊戯状態変更につき全保留の先読み抽選を再抽選。 " + this.currentPlayStatus.ToString() + " -> " + GetPlayStatus.ToString());
			this.currentPlayStatus = GetPlayStatus;
			SingletonMonoBehaviour<HoryudamaManager>.instance.ResetSakiyomi();
		}
	}

	/// <summary>
	/// Runs once per spin start; stocks already at zero stay at zero. When jitanStock reaches zero
	/// it ends the renchan streak, so SetMaxAveData counts the next hit as a first hit.
	/// </summary>
	public void UpdateCounter()
	{
		//潜伏カウンタ加算
		if (SingletonMonoBehaviour<LotteryManager>.instance.IsSenpukuState) {
			this.senpukuHendouCount++;
		}

		if (0 < this.senpukuStock) {
			this.senpukuStock--;
			if (this.senpukuStock == 0) {
				SingletonMonoBehaviour<EventHook>.instance.onSenpukuStockEnd();
				DebugManager.Log("潜伏カウンタがゼロになった。");
			}
		}

		if (0 < this.jitanStock) {
			this.jitanStock--;
			if (this.jitanStock == 0) {
				DebugManager.Log("時短カウンタがゼロになった。");
				this.isRenchan = false;
			}
		}
	}

	/// <summary>
	/// Backed by UiStatus.gameStatus, so the values live outside this component.
	/// </summary>
	int firstHitCount {
		get { return UiStatus.gameStatus.firstHitCount; }
		set { UiStatus.gameStatus.firstHitCount = value; }
	}
	bool isRenchan {
		get { return UiStatus.gameStatus.isRenchan; }
		set { UiStatus.gameStatus.isRenchan = value;  }
	}

	/// <summary>
	/// A first hit is counted only when no streak is running. The average uses integer division: 7
	/// high-probability hits plus 3 normal hits over 4 first hits gives 2.
	/// </summary>
	public void SetMaxAveData()
	{
		if (!this.isRenchan) {
			this.firstHitCount++;
			this.isRenchan = true;
		}
		
		if (UiStatus.basisData.continueMax < UiStatus.basisData.continueHits) {
			UiStatus.basisData.continueMax = UiStatus.basisData.continueHits;   
		}
		
		UiStatus.basisData.continueAverage = (UiStatus.basisData.hiProbHits + UiStatus.basisData.normalHits) / this.firstHitCount;
		
		if (UIManager.HasRealUI) {
			SingletonMonoBehaviour<UIManager>.instance.simulator.setSceneDraw();
		}
	}
	
	
	#region 潜伏抽選
	/// <summary>
	/// Checked in priority order while in senpuku state. A count of 101 or more forces the bound
	/// stop, 90 or more forces it on a 通常 spin, and once the stock is used up a 通常 spin wins 1 time
	/// in 5. Each win queues EB1A and arms isReadyBoundStop.
	/// </summary>
	void SenpukuFinishLottery()
	{
		if (!SingletonMonoBehaviour<LotteryManager>.instance.IsSenpukuState) {
			return;
		}
		
		if (this.senpukuHendouCount >= 101) {
			DebugManager.Log("潜伏変動10回超過につき強制突確。");
			this.isReadyBoundStop = true;
			CommandManager.QueueCommand("EB1A");
		} else if (this.senpukuHendouCount >= 90 &&
			SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsTujouHendou) {
			DebugManager.Log("潜伏変動90回超過につき通常変動時確定突確。");
			this.isReadyBoundStop = true;
			CommandManager.QueueCommand("EB1A");
		} else if (this.senpukuStock == 0 &&
			SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsTujouHendou) {
			DebugManager.Log("バウンドストップ抽選。");
			// The int overload excludes the upper bound, so it returns 0 to 4 and only 0 wins.
			if (UnityEngine.Random.Range(0, 5) == 0) {
				DebugManager.Log("バウンドストップ当選。");
				this.isReadyBoundStop = true;
				CommandManager.QueueCommand("EB1A");
			}
		}
	}
	#endregion


	/// <summary>
	/// Publishes the ball's result as current before the coroutine starts, so currentLotteryResult
	/// holds it during the spin.
	/// </summary>
	void ProcessHendou(HoryudamaData horyu)
	{
		SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult = horyu.lotteryResult;

		if (horyu.lotteryResult.isGijiren) {
			StartCoroutine(DoGijirenHendou(horyu.lotteryResult));
		} else {
			StartCoroutine(DoHendou(horyu.lotteryResult));
		}
	}

	/// <summary>
	/// Plays the gijiren result as a full spin while gijirenHendouFlg is set, waits 650 frames,
	/// clears the flag, then plays the real result.
	/// </summary>
	IEnumerator DoGijirenHendou(LotteryResult lotteryResult)
	{
		SingletonMonoBehaviour<LotteryManager>.instance.gijirenHendouFlg = true;
		yield return StartCoroutine(DoHendou(SingletonMonoBehaviour<LotteryManager>.instance.gijirenLotteryResult));
		yield return StartCoroutine(Util.WaitForFrames(650));
		SingletonMonoBehaviour<LotteryManager>.instance.gijirenHendouFlg = false;

		yield return StartCoroutine(DoHendou(lotteryResult));
	}

	public IEnumerator DoHendou(LotteryResult lotteryResult)
	{
		currentHendoReadyState = HendoReadyState.変動準備状態_準備中;

		lotteryResult.actualHendouCommand = lotteryResult.GetActualHendouCommand();

		if (lotteryResult.isGijirenLotteryResult) {
			// リーチ演出の放出「A0NN」を、義経演出を考慮して先頭にもつ場合と、もたない場合があるため。
			lotteryResult.actualHendouCommand = lotteryResult.hendouBaseCommand;
		} else {
			lotteryResult.actualHendouCommand = lotteryResult.GetActualHendouCommand();
		}

		// The dummy path queues the play state first, then the spin command, then the dummy
		// lottery's commands, plus a BG command whenever hendouCount is a multiple of 20,
		// including 0.
		if (DebugManager.isUseSubDummyLotteryModule) {
			CommandManager.QueueCommand(GetPlayStateCommand());
			CommandManager.QueueCommand(lotteryResult.actualHendouCommand);
			SetDummySubLotteryCommand(lotteryResult);

			if (SingletonMonoBehaviour<PlayerManager>.instance.hendouCount % 20 == 0) {
				CommandManager.QueueCommand(DirectorManager.GetNextBGCommand());
			}
		} else {
			// サブ抽選通信.
			yield return StartCoroutine(SubLotteryManager.GetSubLotteryCommand( lotteryResult ));
		}
		
		// フィルタリング（ここでトリガー実行）
		if (UiStatus.isTrial) {
			// During a trial, only losing results go through the trial filter.
			if (lotteryResult.touraku == LotteryResultTouraku.はずれ) {
				lotteryResult.subCommand = CommandFilter.FilteringTrial(lotteryResult.subCommand, '_', lotteryResult.touraku);
			} else {
				lotteryResult.subCommand = CommandFilter.Filtering(lotteryResult.subCommand, '_');
			}
		} else {
			lotteryResult.subCommand = CommandFilter.Filtering(lotteryResult.subCommand, '_');
		}
		// サブ抽選コマンドの送出.
		if (!string.IsNullOrEmpty(lotteryResult.subCommand)) {
			// Empty segments are skipped, so A_B__C queues three commands.
			foreach (string cmd in lotteryResult.subCommand.Split('_')) {
				if (!string.IsNullOrEmpty(cmd)) {
					CommandManager.QueueCommand(cmd);
				}
			}
		}

		// The stop code is queued only for the real result, never during the gijiren pass.
		if (!lotteryResult.isGijirenLotteryResult) {
			CommandManager.QueueCommand(lotteryResult.TokuzuStopZugaraCode);
		}

		this.tougaiHendouCurrentFrame = 0;
		currentHendoReadyState = HendoReadyState.変動準備状態_準備OK;
	}
	
	#region ダミーサブ抽選
	/// <summary>
	/// For each effect type it starts at 抽選開始, picks a random candidate, adds that candidate's
	/// commands and follows its childSheet until the name is empty or no candidate remains. The
	/// reach type is skipped unless the result is NR or SR.
	/// </summary>
	private void SetDummySubLotteryCommand(LotteryResult lotteryResult)
	{
		Dictionary<string, bool> conditions = new Dictionary<string, bool>();
		conditions.Add("NR", lotteryResult.IsNormalReach );
		conditions.Add("SR", lotteryResult.IsSuperReach );
		conditions.Add("シングル", lotteryResult.IsSingleReach );
		conditions.Add("ダブル", lotteryResult.IsDoubleReach );

		List<string> cmds = new List<string>();
		foreach (string enshutsuType in new string[]{"予告演出", "リーチ演出"}) {
			if (enshutsuType == "リーチ演出" && !lotteryResult.IsNormalReach && !lotteryResult.IsSuperReach) {
				continue;
			}

			string targetSheet = "抽選開始";
			while (!string.IsNullOrEmpty(targetSheet)) {
				// Each visited name must match exactly one sheet: SingleOrDefault throws on
				// duplicates, and a missing name yields null before .list is read.
				var list = SingletonMonoBehaviour<DefineManager>.instance.lotteryDefine.sheets.SingleOrDefault(sheet => sheet.name == targetSheet).list;
				DebugManager.Log("ダミーサブ抽選:候補数=" + list.Count);

				// Only the root sheet is filtered; child sheets are drawn from without filtering.
				if (targetSheet == "抽選開始") {
					list = list.Where(s => s.flags.Contains(lotteryResult.HendouBaseTime.ToString())).ToList();
					DebugManager.Log("ダミーサブ抽選(基本変動時間によるフィルタ):候補数=" + list.Count);
					list = list.Where(s => s.flags.Contains(enshutsuType)).ToList();
					DebugManager.Log("ダミーサブ抽選(演出タイプによるフィルタ):候補数=" + list.Count);
	
					foreach (var condition in conditions) {
						// Each flag must appear exactly when its condition holds: a single NR
						// result keeps only candidates flagged NR and シングル but not SR or ダブル.
						list = list.Where(s => s.flags.Contains(condition.Key) == condition.Value).ToList();
					}
				}

				DebugManager.Log("ダミーサブ抽選(フィルタ後):候補数=" + list.Count);
				if (list.Count == 0) {
					break;
				}
				int index = UnityEngine.Random.Range(0, list.Count);
				targetSheet = list[index].childSheet;
				cmds.AddRange(list[index].commands);
			}
		}

		lotteryResult.subCommand = string.Join("_", cmds.Where(s => !string.IsNullOrEmpty(s)).ToArray());
	}
	#endregion

	/// <summary>
	/// Reads currentPlayStatus, so 突確 and 通常 both give DA01.
	/// </summary>
	public string GetPlayStateCommand()
	{
		switch (this.currentPlayStatus) {
		case PlayStatus.遊戯状態_確変:
			return "DA02";
		case PlayStatus.遊戯状態_時短:
			return "DA03";
		default:
			return "DA01";
		}
	}

	/// <summary>
	/// A spin needs a held ball, no round in progress and no DoHendou running.
	/// </summary>
	bool CanHendou()
	{
		if (HoryudamaManager.HasHoryudama() &&
		    SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.なし &&
		    this.currentHendoReadyState == HendoReadyState.変動準備状態_準備OK) {
			return true;
		}
		return false;
	}


	#region 変動シナリオ生成
	/// <summary>
	/// Returns null if the scenario or any listed phase is undefined, and stops at the first empty
	/// phase id. Each step adds five ints, so two phases of three steps plus the closing WAIT give
	/// 35 ints.
	/// </summary>
	public int[] GenerateHendouScenario(string command)
	{
		var scenario = DefineManager.GetHendouScenario(command);
		if (scenario == null) {
			return null;
		}

		List<GeneratedHendouPhaseAction> generatedHendouScenario = new List<GeneratedHendouPhaseAction>();

		// Absolute frame where the previous phase ended; each phase's step starts are offsets from
		// it.
		int prevPhaseLastFrame = 0;

		foreach (string phaseId in scenario.phases) {
			if (string.IsNullOrEmpty(phaseId)) {
				break;
			}

			var phase = DefineManager.GetHendouPhase(phaseId);
			if (phase == null) {
				return null;
			}

			// When isAranamiInNR is set, this phase is replaced by its NR-extended variant.
			if (phase.name == "特殊SP共通" && SingletonMonoBehaviour<DirectorManager>.instance.isAranamiInNR) {
				prevPhaseLastFrame = ProcessPhase(DefineManager.GetHendouPhase("#特殊SP共通NR延長"), prevPhaseLastFrame, generatedHendouScenario);
			} else {
				prevPhaseLastFrame = ProcessPhase(phase, prevPhaseLastFrame, generatedHendouScenario);
				
				if (phase.name == "NR") {
					int NRExtendCount = 0;
					if (!string.IsNullOrEmpty(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouExtendCommand)) {
						NRExtendCount = GetHendouExtendCount(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouExtendCommand);
					}
					for (int i = 0; i < NRExtendCount; i++) {
						prevPhaseLastFrame = ProcessPhase(DefineManager.GetHendouPhase("#NR延長"), prevPhaseLastFrame, generatedHendouScenario);
					}
				}
			}
		}

		// A closing WAIT step with speed 0 and all durations left at -1.
		GeneratedHendouPhaseAction systemOperationNop = new GeneratedHendouPhaseAction();
		systemOperationNop.reelAction = ReelBase.eSTATUS.WAIT;
		systemOperationNop.speed = 0;
		generatedHendouScenario.Add(systemOperationNop);
		
		var result = new List<int>();
		foreach (var action in generatedHendouScenario) {
			result.AddRange(action.ToArray());
		}

		return result.ToArray();
	}

	/// <summary>
	/// The end frame comes from the last step in the whole list, using its raw start and duration
	/// rather than any trimmed value: a previous end of 100 and a last step at start 30 lasting 20
	/// gives 150. Last throws if the list is empty.
	/// </summary>
	private int ProcessPhase(HendouPhaseDefine.Sheet phase, int prevPhaseLastFrame, List<GeneratedHendouPhaseAction> generatedHendouScenario)
	{
		foreach (var hendouPhaseAction in phase.list) {
			ProcessPhaseAction(hendouPhaseAction, prevPhaseLastFrame, generatedHendouScenario);
		}
		var last = generatedHendouScenario.Last(); 
		return prevPhaseLastFrame + last.rawPhaseAction.start + last.rawPhaseAction.duration;
	}

	/// <summary>
	/// An unknown action name or reel id logs an error and adds nothing. Earlier steps are trimmed
	/// before this step is added, so the trim never matches this step itself.
	/// </summary>
	private void ProcessPhaseAction(HendouPhaseDefine.Param phaseAction, int prevPhaseLastFrame, List<GeneratedHendouPhaseAction> generatedHendouScenario)
	{
		var action = new GeneratedHendouPhaseAction();

		ReelAction reelAction;
		try {
			reelAction = (ReelAction)Enum.Parse(typeof(ReelAction), phaseAction.action);
		} catch(ArgumentException) {
			DebugManager.Log("変動フェーズアクション取得失敗。アクション値が想定外。action:" + phaseAction.action, DebugLogLevel.ERROR);
			return;
		}
		action.startFrame = phaseAction.start + prevPhaseLastFrame;
		switch (phaseAction.reel) {
		case "A":
			action.durationA = phaseAction.duration;
			break;
		case "B":
			action.durationB = phaseAction.duration;
			break;
		case "C":
			action.durationC = phaseAction.duration;
			break;
		// @ gives all three reels the same duration.
		case "@":
			action.durationA = phaseAction.duration;
			action.durationB = phaseAction.duration;
			action.durationC = phaseAction.duration;
			break;
		default:
			DebugManager.Log("変動フェーズアクション取得失敗。リールID値が想定外。reel:" + phaseAction.reel, DebugLogLevel.ERROR);
			return;
		}
		RecalcPhaseActionDuration(phaseAction, generatedHendouScenario, prevPhaseLastFrame);

		action.reelAction = ConvertReelAction(reelAction);
		action.speed = ConvertStringtoSpeed(phaseAction.speed);
		action.rawPhaseAction = phaseAction;

		generatedHendouScenario.Add(action);
	}

	/// <summary>
	/// Reads the two characters after the first two as hex and subtracts one: characters 03 give 2
	/// extensions, and 00 gives -1, which runs the extension loop zero times. A string shorter than
	/// four characters throws.
	/// </summary>
	public int GetHendouExtendCount(string extendCmd)
	{
		return Convert.ToInt32(extendCmd.Substring(2, 2), 16) - 1;
	}

	/// <summary>
	/// ReelAction values with no case here, such as 滑り and 戻り, reach the default and throw even
	/// though Enum.Parse accepts them.
	/// </summary>
	private ReelBase.eSTATUS ConvertReelAction(ReelAction action)
	{
		switch (action) {
		case ReelAction.開始:
			return ReelBase.eSTATUS.START;
		case ReelAction.回転:
			return ReelBase.eSTATUS.OPAQUE;
		case ReelAction.透過:
			return ReelBase.eSTATUS.TRANSPARENT;
		case ReelAction.停止:
			return ReelBase.eSTATUS.STOP;
		case ReelAction.揺れ:
			return ReelBase.eSTATUS.RESULT;
		case ReelAction.NR:
			return ReelBase.eSTATUS.N_REACH;
		case ReelAction.SR:
			return ReelBase.eSTATUS.S_REACH;
		case ReelAction.NR滑り:
			return ReelBase.eSTATUS.NR_SLIP;
		case ReelAction.SR滑り:
			return ReelBase.eSTATUS.SR_SLIP;
		case ReelAction.仮停止:
			return ReelBase.eSTATUS.FAKE_STOP;
		case ReelAction.二段階:
			return ReelBase.eSTATUS.NIDANKAI;
		default:
			throw new Exception("フェーズ定義に想定外の状態指定有り。action=" + action.ToString());
		}
	}

	/// <summary>
	/// Only the listed tokens are accepted; a minus prefix gives a negative speed.
	/// </summary>
	private int ConvertStringtoSpeed(string s)
	{
		switch (s) {
		case "STOP": return 0;
		case "F2":   return 2;
		case "F4":   return 4;
		case "F8":   return 8;
		case "F12":  return 12;
		case "F16":  return 16;
		case "F24":  return 24;
		case "F32":  return 32;
		case "F48":  return 48;
		case "F64":  return 64;
		case "-F2":  return -2;
		case "-F4":  return -4;
		case "-F8":  return -8;
		case "-F12": return -12;
		case "-F16": return -16;
		case "-F24": return -24;
		case "-F32": return -32;
		case "-F48": return -48;
		case "-F64": return -64;
		default: throw new Exception("フェーズ定義に想定外の速度指定有り。s=" + s);
		}
	}

	/// <summary>
	/// Ends the latest earlier step on each reel this step touches at this step's start. Example:
	/// an A step starting at frame 40, followed by an A step at offset 10 in a phase beginning at
	/// 100, gets durationA 110 - 40 = 70.
	/// </summary>
	private void RecalcPhaseActionDuration(HendouPhaseDefine.Param param, List<GeneratedHendouPhaseAction> scenario, int prevPhaseLastFrame)
	{
		if (scenario.Count == 0) {
			return;
		}

		foreach (string reelId in new string[] {"A", "B", "C"}) {
			if (param.reel != reelId && param.reel != "@") {
				continue;
			}
			int prevPhaseActionIndex = scenario.FindLastIndex(
				p => (p.rawPhaseAction.reel == reelId || p.rawPhaseAction.reel == "@" || param.reel == "@") &&
				     ((reelId == "A" && p.durationA != -1) || (reelId == "B" && p.durationB != -1) || (reelId == "C" && p.durationC != -1)));

			if (prevPhaseActionIndex != -1) {
				int endActionFrame = prevPhaseLastFrame + param.start;
				switch (reelId) {
				case "A":
					scenario[prevPhaseActionIndex].durationA = endActionFrame - scenario[prevPhaseActionIndex].startFrame;
					break;
				case "B":
					scenario[prevPhaseActionIndex].durationB = endActionFrame - scenario[prevPhaseActionIndex].startFrame;
					break;
				case "C":
					scenario[prevPhaseActionIndex].durationC = endActionFrame - scenario[prevPhaseActionIndex].startFrame;
					break;
				}
			}
		}
	}
	#endregion
	
}
