/*
 * Tracks the player's ball, spin, hit and streak counts and computes play time. When a real UI
 * exists, each counter's setter also copies the value into UiStatus and the simulator display.
 * Initialize either restores the counters from the saved UiStatus snapshot or zeroes them, then
 * subscribes to EventHook events. Those events drive the counting, the mission checks and the
 * writing of snapshots back to UiStatus. Snapshots are written only while no spin or round is in
 * progress. Play time is wall-clock time since start, minus pauses, plus time credited for skipped
 * rounds and high-speed mode.
 */
using System;
using UnityEngine;

/// <summary>
/// 汎用的なプレイヤーデータ。
/// </summary>
public class PlayerManager : SingletonMonoBehaviour<PlayerManager>
{
	/// <summary>
	/// 高速モードでの始動口、スルーのスピード倍率。
	/// </summary>
	const int highSpeedModeSpeedMag = 12;

	/// <summary>
	/// ミッション作成時に利用するプロパティ。
	/// </summary>
	[NonSerialized]
	public MissionData missionData = new MissionData();

	private int _boughtBallCount; // 購入で獲得したボール数
	/// <summary>
	/// The three ball setters share SetBalls: bought goes in the first slot, launched in the second
	/// and prize in the third. Each setter passes -1 in the two slots it does not own.
	/// </summary>
	public int boughtBallCount { get { return _boughtBallCount; } set { _boughtBallCount = value; if (UIManager.HasRealUI) { UiStatus.balancePayment.buyBalls = value; UIManager.instance.simulator.SetBalls(value, -1, -1); } } }

	private int _prizeBallCount; // 賞品で獲得したボール数
	public int prizeBallCount { get { return _prizeBallCount; } set { _prizeBallCount = value; if (UIManager.HasRealUI) { UiStatus.balancePayment.getBalls = value; UIManager.instance.simulator.SetBalls(-1, -1, value); } } }

	private int _launchBallCount; // 発射したボール数
	public int launchBallCount { get { return _launchBallCount; } set { _launchBallCount = value; if (UIManager.HasRealUI) { UiStatus.balancePayment.usedBalls = value; UIManager.instance.simulator.SetBalls(-1, value, -1); } } }

	private int _hendouCount; // 変動回数
	/// <summary>
	/// Mirrors only into gameStatus.hendoCount. The per-state game totals are updated separately by
	/// IncreaseHendouCont.
	/// </summary>
	public int hendouCount { get { return _hendouCount; } set { _hendouCount = value; if (UIManager.HasRealUI) { UiStatus.gameStatus.hendoCount = value; } } }

	/// <summary>
	/// 遊技回数を増やすメソッド。
	/// </summary>
	public void IncreaseHendouCont()
	{
		// hendouCount counts spins since the last ClearRollCount, while the basisData totals below
		// keep growing across rounds.
		hendouCount++;

		if (UIManager.HasRealUI)
		{
			// Only these four states are tallied, and 突確 and 確変 both count as high-probability
			// games. hendoCountThis is incremented whatever the state.
			switch (HendouManager.instance.currentPlayStatus)
			{
				case HendouManager.PlayStatus.遊戯状態_通常:
					++UiStatus.basisData.normalGames;
					break;
				case HendouManager.PlayStatus.遊戯状態_時短:
					++UiStatus.basisData.shortGames;
					break;
				case HendouManager.PlayStatus.遊戯状態_突確:
				case HendouManager.PlayStatus.遊戯状態_確変:
					++UiStatus.basisData.hiProbGames;
					break;
			}
			++UiStatus.basisData.hendoCountThis;
			UIManager.instance.simulator.SetGameCount(UiStatus.basisData.normalGames, UiStatus.basisData.shortGames, UiStatus.basisData.hiProbGames);
		}
	}

	private int _atariCount; // 当たり回数
	/// <summary>
	/// Unlike the other counters, this setter mirrors nothing to the UI.
	/// </summary>
	public int atariCount { get { return _atariCount; } set { _atariCount = value;} }

	/// <summary>
	/// 16R確変当選回数。
	/// </summary>
	private int _tokutei16atariCount;

	/// <summary>
	/// 当たり回数を増やすメソッド。
	/// </summary>
	public void IncreaseAtariCount()
	{
		// 連続回数を増やす
		keizokuCount++;
		// 当たり回数を増やす
		atariCount++;

		// 16R確変当選回数を増やす
		if (LotteryManager.instance.currentLotteryResult.Is16RKakuhenAtari)
		{
			// This count of 16R 確変 hits is passed as the first argument to CheckAtariCount, with
			// the other two fixed at 0.
			_tokutei16atariCount++;

			// ミッション条件に合っているか確認
			missionData.CheckAtariCount(_tokutei16atariCount, 0, 0);
		}
	}

	private int _keizokuCount; // 継続回数

	public int keizokuCount {
		get {
			return _keizokuCount;
		}
		// Every assignment runs the mission check, with or without a real UI, including the reset
		// to 0 in OnStartHendou and the restore in ConnectRealUI.
		set {
			_keizokuCount = value;
			if (UIManager.HasRealUI) {
				UiStatus.basisData.continueHits = value;
			}

			// ミッション条件に合っているか確認
			missionData.CheckKeizokuCount(_keizokuCount);
		} 
	}

	[NonSerialized]
	public bool isNoBall;

	/// <summary>
	/// 外部からボールを借りるメソッド。
	/// </summary>
	public void BuyBall() {
		SoundManager.Play(SoundId.SE_007_玉貸し);

		if (UIManager.HasRealUI) {
			Debug.Log("lendrate index : " + UiStatus.settingData.lendRate + " / lend value : " + UiStatus.lendRateTable [UiStatus.settingData.lendRate]);

			// Balls lent = the lendCount setting divided by the lendRateTable entry selected by
			// settingData.lendRate, and the int cast drops any fraction.
			int lendValue = (int)(UIManager.instance.playerSettingManager.GetValue(playDataType.lendCount) / UiStatus.lendRateTable[UiStatus.settingData.lendRate]);

			DebugManager.Log("玉貸し:" + lendValue, DebugLogLevel.INFO);
			boughtBallCount += lendValue;
			// Money used grows by the raw lendCount setting, not by the number of balls gained.
			UIManager.instance.simulator.AddUsedMoney(UIManager.instance.playerSettingManager.GetValue(playDataType.lendCount));
			// UpdateSnapshot ignores this call if a spin or round is active, so the new balance is
			// only persisted at a later snapshot.
			UpdateSnapshot();
		} else {
			// Without a real UI, each lend adds a fixed 200 balls.
			boughtBallCount += 200;
			UpdateSnapshot();
		}
	}

	/// <summary>
	/// 所持球数を取得。（購入球数＋賞品球数-発射球数）
	/// </summary>
	public int ballStock { get { return _boughtBallCount + _prizeBallCount - _launchBallCount; } }

	/// <summary>
	/// 遊戯開始時刻。
	/// </summary>
	private DateTime playStartTime;

	/// <summary>
	/// 演出・ラウンド中の経過秒。
	/// </summary>
	public TimeSpan pauseDuraion;

	/// <summary>
	/// ラウンドをスキップして経過した秒数
	/// </summary>
	[NonSerialized]
	public TimeSpan roundSkipTime;

	/// <summary>
	/// 実際にプレイした時間。
	/// </summary>
	private TimeSpan playedTime;

	/// <summary>
	/// 高速モード中のタイマ。
	/// </summary>
	private DateTime highSpeedStartTime;

	/// <summary>
	/// 高速モード中の差分。
	/// </summary>
	private TimeSpan highSpeedTime;

	/// <summary>
	/// HSタイマを開始したらTrue.
	/// </summary>
	private bool isStartHSTimer;



	/// <summary>
	/// 初期化メソッド。
	/// </summary>
	public void Initialize()
	{
		missionData = new MissionData();

		pauseDuraion = new TimeSpan();
		playStartTime = DateTime.Now;

		highSpeedTime = new TimeSpan();
		highSpeedStartTime = DateTime.Now;
		isStartHSTimer = false;

		// Must run after playStartTime is set above, because ConnectRealUI backdates playStartTime
		// from the saved play time.
		ConnectRealUI();

		EventHook.instance.onStartHendou += s => OnStartHendou();
		// Hit handling: count the hit, then run the mission checks, with CheckPlayCount receiving
		// the spins made since the previous clear.
		EventHook.instance.onUpdateAtariCount += () =>
		{
			UpdateAtariCount();
			HendouManager.instance.SetMaxAveData();
			// ミッション進捗確認系
			missionData.CheckAtariDeme(ReelController.instance.atariDeme);
			missionData.CheckAtariSeason(DirectorManager.instance.currentBGLocation);
			missionData.CheckPlayCount(hendouCount);
		};

		EventHook.instance.onClearRollCount += () =>
		{
			ClearRollCount();
		};

		MissionStateUpdateBind();

	}

	/// <summary>
	/// 変動開始時に実行。
	/// </summary>
	public void OnStartHendou()
	{
		// A streak ends only when a spin starts in the normal state while the streak is nonzero.
		// The logo flag is also reset then, so it can show again on the next streak.
		if (HendouManager.instance.currentPlayStatus == HendouManager.PlayStatus.遊戯状態_通常) {
			if (keizokuCount > 0) {
				keizokuCount = 0;
				RoundManager.instance.isLogoShown = false;
				DebugManager.Log("継続カウンタをクリア。", DebugLogLevel.INFO);
			}
		}
	}

	/// <summary>
	/// スナップショット更新イベントにハンドラを紐づける。
	/// </summary>
	void MissionStateUpdateBind() {
		// After Initialize, onUpdateSnapshot has at least this handler, so the direct invocation
		// at the end of UpdateSnapshot does not hit a null delegate.
		EventHook.instance.onUpdateSnapshot += () => {
		};
	}

	/// <summary>
	/// 実データの場合、データをバインドする。
	/// </summary>
	private void ConnectRealUI()
	{
		if (UIManager.HasRealUI) {
			boughtBallCount = UiStatus.balancePayment.buyBalls;
			prizeBallCount = UiStatus.balancePayment.getBalls;
			launchBallCount = UiStatus.balancePayment.usedBalls;

			// hendouCount is rebuilt as the sum of the three per-state game totals, and atariCount
			// as normal hits plus high-probability hits.
			hendouCount = UiStatus.basisData.hiProbGames + UiStatus.basisData.normalGames + UiStatus.basisData.shortGames;
			atariCount = UiStatus.basisData.normalHits + UiStatus.basisData.hiProbHits;
			keizokuCount = UiStatus.basisData.continueHits;

			UIManager.instance.simulator.SetHendouState(false);

			// ロットステータス。
			LotteryManager.instance.lotteryStatus = (LotteryStatus)UiStatus.gameStatus.lotteryStatus;
			HendouManager.instance.jitanStock = UiStatus.gameStatus.jitanStock;
			HendouManager.instance.senpukuStock = UiStatus.gameStatus.senpukuStock;
			RoundManager.instance.isLogoShown = UiStatus.gameStatus.isLogoShown;

			// プレイ時間を取得
			playStartTime = DateTime.Now - UiStatus.basisData.time;
			DebugManager.Log("遊戯開始時間=" + playStartTime.ToShortTimeString() + " ポーズ期間=" + UiStatus.basisData.time.TotalSeconds + "s", DebugLogLevel.INFO);

			HendouManager.instance.UpdatePlayStatus();

			// A losing spin is snapshotted when it ends. A winning spin is instead snapshotted at
			// onRoundEDEnd, after its round.
			EventHook.instance.onEndHendou += () => {
				if (! LotteryManager.instance.currentLotteryResult.IsAtari) {
					DebugManager.Log("スナップショット更新(はずれ・変動終了時)" ,DebugLogLevel.INFO);
					UpdateSnapshot();
				}
			};
			EventHook.instance.onRoundEDEnd += () => {
				DebugManager.Log("スナップショット更新(ラウンド終了時)",DebugLogLevel.INFO);
				UpdateSnapshot();
			};
			// Stores the current play time when a pause begins, outside the UpdateSnapshot guards.
			EventHook.instance.onPauseStart += () => {
				UiStatus.basisData.time = GetActualPlayTime(true);
			};

			// 法令演出用表示処理に対応するイベントをUIタイマーと紐づける。
			EventHook.instance.onStartHendou += s => {
				DebugManager.Log("変動中フラグ:True",DebugLogLevel.INFO);
				UIManager.instance.simulator.SetHendouState(true);
			};
			EventHook.instance.onEndHendou += () => {
				if (! LotteryManager.instance.currentLotteryResult.IsAtari) {
					DebugManager.Log("変動中フラグ:False(はずれ・変動終了時)",DebugLogLevel.INFO);
					UIManager.instance.simulator.SetHendouState(false);
				}
			};
			EventHook.instance.onRoundEDEnd += () => {
				DebugManager.Log("変動中フラグ:False(ラウンド終了時)",DebugLogLevel.INFO);
				UIManager.instance.simulator.SetHendouState(false);
			};
		} else {
			// Without a real UI these setters skip the UI mirroring, but the keizokuCount setter
			// still runs its mission check.
			boughtBallCount = 0;
			prizeBallCount = 0;
			launchBallCount = 0;

			hendouCount = 0;
			atariCount = 0;
			keizokuCount = 0;
		}
	} // connectrealui

	/// <summary>
	/// 当たり回数を更新する。
	/// </summary>
	private void UpdateAtariCount()
	{
		IncreaseAtariCount();
		if (UIManager.HasRealUI) {
			int atariDeme = ReelController.instance.atariDeme;
			if (LotteryManager.instance.currentLotteryResult.IsAnyJapanChance) {
				// For any JapanChance result, the reported deme is replaced with 11 instead of the
				// reel's value.
				atariDeme = 11;
			}

			// basisData.time is refreshed only by UpdateSnapshot and the pause handler, so the
			// copied game time can lag behind the real play time.
			UiStatus.simulator.gameTime = (int)UiStatus.basisData.time.TotalSeconds;
			UIManager.instance.simulator.SetHitsCount(LotteryManager.instance.currentLotteryResult.Is16RAtari, LotteryManager.instance.currentLotteryResult.IsKakuhenAtari, atariDeme);
		}
	}

	// ラウンドが終了したら変動回数をクリアする。
	void ClearRollCount()
	{
		// 前回変動回数を当選回数に加えて、ミッションチェック
		var playerData = PlayerManager.instance;
		playerData.missionData.CheckAtariDeme(ReelController.instance.atariDeme);
		playerData.missionData.CheckAtariSeason(DirectorManager.instance.currentBGLocation);
		// The play-count check uses the spin count since the last hit, which this method then
		// resets.
		playerData.missionData.CheckPlayCount(hendouCount);

		// Only the per-round count is cleared; the per-state totals are kept.
		hendouCount = 0;

		if (UIManager.HasRealUI) {
			// The per-round UI count is cleared together with hendouCount.
			UiStatus.basisData.hendoCountThis = 0;
		}
	}

	/// <summary>
	/// スナップショットを更新する。
	/// </summary>
	/// <param name="isLog"></param>
	private void UpdateSnapshot(bool isLog = true)
	{
		// No snapshot is taken during a spin, in any round state other than なし, during a gijiren
		// spin, or without a real UI.
		if (HendouManager.instance.IsHendouchu || RoundManager.instance.roundState != RoundState.なし)
		{
			return;
		}

		if (LotteryManager.instance.gijirenHendouFlg) {
			return;
		}

		if (!UIManager.HasRealUI) {
			return;
		}

		if (isLog) { 
			DebugManager.Log("スナップショット更新。(抑制してるログもあります。UpdateSnapshot参照）", DebugLogLevel.INFO);
		}
		// playedTime here only feeds the log line below.
		playedTime =  DateTime.Now - playStartTime;
		if (isLog) {
			DebugManager.Log("経過時間=" + playedTime.TotalSeconds + "s" + " ポーズ期間=" + pauseDuraion.TotalSeconds + "s", DebugLogLevel.INFO);
		}

		// The saved time includes pause, round-skip and high-speed adjustments, and the lottery,
		// jitan and senpuku stocks and the logo flag are saved with it.
		UiStatus.basisData.time = GetActualPlayTime(true);
		UiStatus.gameStatus.lotteryStatus = (int)(LotteryManager.instance.lotteryStatus);
		UiStatus.gameStatus.jitanStock = HendouManager.instance.jitanStock;
		UiStatus.gameStatus.senpukuStock = HendouManager.instance.senpukuStock;
		UiStatus.gameStatus.isLogoShown = RoundManager.instance.isLogoShown;

		UiStatus.UpdateSnapshot();
		EventHook.instance.onUpdateSnapshot();
	}

	/// <summary>
	/// 実際にプレイした時間を取得する。
	/// </summary>
	/// <returns></returns>
	public TimeSpan GetActualPlayTime(bool writeLog=false) {
		// For example, a start 1000 s ago, 300 s paused, 50 s of round skip and 110 s of
		// high-speed credit give 1000 - 300 + 50 + 110 = 860 s.
		TimeSpan timeSpan = DateTime.Now - playStartTime - pauseDuraion + roundSkipTime + highSpeedTime;
		if (writeLog) {
			DebugManager.Log("実プレイ時間計算結果:now="+DateTime.Now+" startTime="+playStartTime+" paused="+pauseDuraion+" roundSkip="+roundSkipTime+" result="+timeSpan.TotalSeconds,DebugLogLevel.INFO);
		}
		return timeSpan;
	}

	/// <summary>
	/// HSタイマーを開始する。
	/// </summary>
	public void StartHighSpeedModeTimer()
	{
		// Repeated starts keep the first start time until EndHighSpeedModeTimer runs.
		if (!isStartHSTimer) {
			highSpeedStartTime = DateTime.Now;
			isStartHSTimer = true;
		}
	}

	/// <summary>
	/// HSタイマーを終了し、高速モード中の経過時間の(倍率-1)倍を稼働した時間とみなし、差分に加える。
	/// </summary>
	public void EndHighSpeedModeTimer()
	{
		if (isStartHSTimer) {
			// Wall-clock time spent in high-speed mode.
			TimeSpan timespan = DateTime.Now - highSpeedStartTime;
			TimeSpan result;
			result = new TimeSpan();

			// 最低でも(倍率-1)秒を加える。
			var magOffsetTime = new TimeSpan(0,0,highSpeedModeSpeedMag-1);

			// スキップしてカウントが進んだ秒数を足す
			for (var i = 1; i <= highSpeedModeSpeedMag-1; i++) {
				// Adds the elapsed time 11 times (speed multiplier minus 1), because real time
				// already covers one share.
				result += timespan;
			}

			// Worked example: 3 s in high-speed mode gives 33 s of credit, while 0.5 s gives 5.5
			// s, which is raised to the 11 s minimum. The credit accumulates in highSpeedTime,
			// which GetActualPlayTime adds to the play time.
			highSpeedTime += result < magOffsetTime ? magOffsetTime : result;
			isStartHSTimer = false;
		}
	}
}
