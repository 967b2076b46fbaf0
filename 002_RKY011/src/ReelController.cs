/*
 * Picks and shows the stop positions of a three-reel numeral display. It builds the reels from
 * prefabs, then chooses stop positions ("deme") from the current LotteryManager result. Stop
 * positions are rerolled until they show the intended reach and hit lines, and never an unwanted
 * reach, chance pattern or hit outside the visible frame. EventHook events start a spin, which
 * Update sends to each ReelBase together with the HendouManager scenario. Stop positions live on
 * the ReelBase objects and are read back through ReelNumberMap, so a position only gains meaning
 * after it is mapped to a numeral. The file also handles the action-button brake on the centre
 * reel and fades reel alpha.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Linq;

public class ReelController : SingletonMonoBehaviour<ReelController>
{
	#region 内部クラス・定数
	/// <summary>
	/// Vertical layout and horizontal symbol spacing: symbol j of a reel sits at x = -530 + 106·j,
	/// so j = 5 sits at x = 0.
	/// </summary>
	const float REEL_Y_SPACE = 80f;
	const float REEL_X_BASE = -530f;
	const float REEL_X_SPACE = 106f;
	/// <summary>
	/// Exclusive upper bound for random top and bottom stop positions, so Random.Range gives 0..17.
	/// SetDeme also compares centre positions against this value (18).
	/// </summary>
	public const int MAX_ZUGARA = 18;
	/// <summary>
	/// Exclusive upper bound for random centre stop positions (0..19). The centre map has two more
	/// entries than the top and bottom maps.
	/// </summary>
	public const int MAX_ZUGARA_CENTER = 20;
	public enum HENDO_TYPE
	{
		HENDO12,
		HENDO5,
		HENDO3
	}
	public enum REACH_TYPE
	{
		NONE,
		NORMAL,
		SUPER
	}
	enum eSTATUS
	{
		WAIT,
		SPIN,
		RESULT
	}
	enum ACT
	{
		HENDO12,            // 12変動  		左・中・右の順に揃ったら終了
		REACH,              // ﾘｰﾁ			左中右の順にリーチ演出をしながら停止する
		SP_REACH,           // SPﾘｰﾁ			左中右の順にリーチ演出をしながら停止する
		GIJI_2REN,          // 擬似連2回		
		GIJI_3REN,          // 擬似連3回		
		MARIN_REACH_MAE_HIT,// 海物語ﾏﾝﾈﾝﾋﾘｰﾁ前タイプあたり
		MARIN_REACH_MAE_HAZURE, // 海物語ﾏﾝﾈﾝﾋﾘｰﾁ前タイプはずれ
		MARIN_REACH_NAKA_HAZURE, // 海物語ﾏﾝﾈﾝﾋﾘｰﾁ中タイプはずれ
		MARIN_REACH_USHIRO_HIT, // 海物語ﾏﾝﾈﾝﾋﾘｰﾁ終タイプあたり
		MARIN_REACH_USHIRO_HAZURE, // 海物語ﾏﾝﾈﾝﾋﾘｰﾁ終タイプはずれ
		REACH_HIT, // リーチタイプあたり
		REACH_HAZURE, // リーチタイプ終わりはずれ
		KUROSHIO_REACH_HIT, // 海物語黒潮ﾘｰﾁ
		KUROSHIO_REACH_HAZURE,
		SANGO_REACH_HIT, // 海物語3号機ﾏﾝﾈﾝ終わりあたり
		SANGO_REACH_HAZURE,
	}

	enum GIJI_TYPE
	{
		NONE,
		REN2,
		REN3,
	}

	enum ANIM
	{
		NORMAL,
		TAIKI,
		KAKUTEI,
		KUROSHIO_A,
		KUROSHIO_C,
	}
	#endregion
	#region public プロパティ

	public ReelBase ReelPrefab;
	public ZugaraBase ZugaraPrefab;
	/// <summary>
	/// 突然変異の偽絵柄
	/// </summary>
	[NonSerialized] public ZugaraBase niseZugara;
	/// <summary>
	/// Filled by GenerateReel and indexed by (int)ReelRow. Every accessor below assumes all three
	/// slots exist.
	/// </summary>
	public ReelBase[] reels = new ReelBase[3];
	/// <summary>
	/// リールごとの描画順
	/// </summary>
	private readonly int[] sortingOrders = new[] { 101, 102, 104 };
	/// <summary>
	/// リールごとのY座標
	/// </summary>
	private float[] ReelY = new[] { REEL_Y_SPACE, -80f, 0f };
	/// <summary>
	/// 各リールで実際に表示される順番一覧
	/// </summary>
	[NonSerialized] public readonly int[][] ReelNumberMap = new[] { new[] { 2, 0, 1, 0, 9, 0, 8, 0, 7, 0, 6, 0, 5, 0, 4, 0, 3, 0, 2, 0, 1, 0, 9, 0, 8 }, new[] { 8, 0, 9, 0, 1, 0, 2, 0, 3, 0, 4, 0, 5, 0, 6, 0, 7, 0, 8, 0, 9, 0, 1, 0, 2 }, new[] { 9, 0, 10, 0, 1, 0, 2, 0, 3, 0, 4, 0, 5, 0, 6, 0, 7, 0, 8, 0, 9, 0, 10, 0, 1, 0, 2 } };
	// 以下は並びを示す
	// 上リール
	// 2-0-1-0-9-0-8-0-7-0-6-0-5-0-4-0-3-0-2-0-1-0-9-0-8
	// 下リール
	// 8-0-9-0-1-0-2-0-3-0-4-0-5-0-6-0-7-0-8-0-9-0-1-0-2
	// 中リール
	// 9-0-10-0-1-0-2-0-3-0-4-0-5-0-6-0-7-0-8-0-9-0-10-0-1-0-2
	#endregion

	#region フィールド
	eSTATUS reelStatus = eSTATUS.WAIT;
	/// <summary>
	/// Set by ChangeStatus so Update can run each state's entry work once on the next frame.
	/// </summary>
	bool statusDidChange = false;
	/// <summary>
	/// Frames since the last ChangeStatus. It is reset there and advanced in Update.
	/// </summary>
	int progress = 0;
	/// <summary>
	/// Frame count of the current spin. It is reset when a spin starts and counted up on every
	/// unpaused frame.
	/// </summary>
	public int totalFrames;
	/// <summary>
	/// Gates the brake: StartBrake ignores presses while false, and a running BrakeAction exits its
	/// hold loop when it turns false.
	/// </summary>
	public bool isAllowBrake;

	// デバッグ表示用の動的情報
	public string debugDemeResult;
	/// <summary>
	/// Like reach2 and atariDeme, this is recomputed by SetDemeResultInfo after each choice of stop
	/// positions.
	/// </summary>
	public int reach1; // リーチ目1(リーチなしは-1)
	public int reach2; // ダブル時のリーチ目2、それ以外は-1
	public int atariDeme; // あたり出目(なければ-1)
	/// <summary>
	/// Counts nested SetDeme rerolls and returns to 0 only on success. At 30 it aborts the reroll
	/// and leaves the positions as they are.
	/// </summary>
	int demeRerollCount;

	UnityEngine.Coroutine oneShotBrakeCoroutine;
	bool isHoldActionButton;

	/// <summary>
	/// BRAKE_FRAMES is the length of the first brake pulse. BRAKE_HOLD_FRAMES is both the delay
	/// before a hold counts and the grace period after release.
	/// </summary>
	public int BRAKE_FRAMES = 16;
	public int BRAKE_HOLD_FRAMES = 32;

	/// <summary>
	/// Scenario from HendouManager, handed unchanged to each reel's Spin.
	/// </summary>
	public int[] scenario = new int[0];
	#endregion

	#region プロパティ
	/// <summary>
	/// 10を4として扱ったあたり出目を返す
	/// </summary>
	public int atariDemeNoUrazame
	{
		get
		{
			// Counts 10 as 4, like the other helpers here. Example: atariDeme 10 gives 4, and -1
			// stays -1.
			return atariDeme == 10 ? 4 : atariDeme;
		}
	}
	#endregion

	#region public 関数
	/// <summary>
	/// 盤面位置を操作する
	/// </summary>
	/// <param name="isVisible">If set to <c>true</c> is visible.</param>
	public void SetReelsVisible(bool isVisible)
	{
		// Hides by moving the whole controller to local y 1000 rather than disabling it, so Update
		// and coroutines keep running.
		transform.localPosition = Util.SetY(transform.localPosition, isVisible ? 0 : 1000);
	}
	/// <summary>
	/// Builds three ReelBase instances and one ZugaraBase per map entry. Symbol j of reel i shows
	/// ReelNumberMap[i][j], so the symbols array and the map share indices. Later lookups use one
	/// index for both.
	/// </summary>
	public void GenerateReel()
	{
		// Prefabから3列分のリールを生成し、各リールに図柄を子要素として並べる
		reels = new ReelBase[3];
		for (int i = 0; i < ReelY.Length; i++)
		{
			// 列ごとのインスタンスを生成し、ローカル位置を調整
			ReelBase r = Instantiate(ReelPrefab);
			r.transform.SetParent(transform, false);
			// z offset follows sorting order, so reels with a higher order sit nearer the camera.
			r.transform.localPosition = new Vector3(0, ReelY[i], 101 - sortingOrders[i]);
			r.id = i;
			r.symbols = new ZugaraBase[ReelNumberMap[i].Length];
			reels[i] = r;

			Canvas c = r.GetComponent<Canvas>();
			c.overrideSorting = true;
			c.sortingOrder = sortingOrders[i];

			// 列ごとに子要素を生成する
			int j = 0;
			// j walks the map in order, so r.symbols[j] matches ReelNumberMap[i][j] one to one.
			foreach (int n in ReelNumberMap[i])
			{
				ZugaraBase z = Instantiate(ZugaraPrefab);
				z.transform.SetParent(r.transform, false);
				z.transform.localPosition = new Vector3(REEL_X_BASE + REEL_X_SPACE * j, 0, 0);
				z.SetNumberSprite(n);
				z.SetSortingOrder(sortingOrders[i]);
				r.symbols[j] = z;
				j++;
			}
		}
	}
	/// <summary>
	/// Must run before any other call here, because every stop and reach helper reads reels. Sets
	/// the first visible positions 11, 17, 1, then subscribes to EventHook. Spin start goes to
	/// OnStartHendou, spin end returns to WAIT, and the action-button events drive the brake.
	/// </summary>
	public void Initialize()
	{
		GenerateReel();
		ForceSetCurrentPosition(11, 17, 1);

		reelStatus = eSTATUS.WAIT;
		SingletonMonoBehaviour<EventHook>.instance.onStartHendou += command =>
		{
			OnStartHendou(command);
		};
		SingletonMonoBehaviour<EventHook>.instance.onEndHendou += () =>
		{
			reelStatus = eSTATUS.WAIT;
		};


		SingletonMonoBehaviour<EventHook>.instance.onPushActionButton += StartBrake;
		SingletonMonoBehaviour<EventHook>.instance.onHoldActionButton += HoldBrake;
		SingletonMonoBehaviour<EventHook>.instance.onReleaseActionButton += StopBrake;
	}
	/// <summary>
	/// 変動開始処理
	/// </summary>
	/// <param name="command">Command.</param>
	public void OnStartHendou(string command)
	{
		SingletonMonoBehaviour<PlayerManager>.instance.IncreaseHendouCont();

		scenario = SingletonMonoBehaviour<HendouManager>.instance.GenerateHendouScenario(command);
		RollDeme();
		ChangeStatus(eSTATUS.SPIN);
	}

	/// <summary>
	/// Chooses stop positions from the lottery result. Plain or pseudo-consecutive spins that are
	/// not an urin chance get random non-reach positions. All others go through SetDeme. A normal
	/// 341 result then overrides with the fixed 3-4-1 positions. A hit lined up outside the frame
	/// triggers a full recursive reroll. Only the accepted result is copied into finalStopPosition,
	/// which ForceSetStopPosition() later restores.
	/// </summary>
	public void RollDeme()
	{
		if ((SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsTujouHendou ||
			SingletonMonoBehaviour<LotteryManager>.instance.gijirenHendouFlg)
			&& !SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsUrinChance)
		{
			SetDemeForTujouHendou();
		}
		else
		{
			SetDeme();
		}
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormal341)
		{
			SetDemeFixed341();
		}

		if (IsWakugaiAtari())
		{
			DebugManager.Log("枠外あたり出目。リロール。");
			RollDeme();
			return;
		}
		// Snapshot of the accepted positions. Later edits to stopPosition, such as SetShokakuDeme,
		// can be undone from it.
		GetReel(ReelRow.上).finalStopPosition = GetReel(ReelRow.上).stopPosition;
		GetReel(ReelRow.下).finalStopPosition = GetReel(ReelRow.下).stopPosition;
		GetReel(ReelRow.中).finalStopPosition = GetReel(ReelRow.中).stopPosition;
		SetDemeResultInfo();
	}
	public int GetStopPosition(ReelRow reelId)
	{
		return reels[(int)reelId].stopPosition;
	}
	/// <summary>
	/// 変動表示前の出目を任意に設定する
	/// </summary>
	/// <param name="top">Top.</param>
	/// <param name="bottom">Bottom.</param>
	/// <param name="center">Center.</param>
	public void ForceSetStopPosition(int? top, int? bottom, int? center)
	{
		if (top != null) GetReel(ReelRow.上).stopPosition = (int)top;
		if (bottom != null) GetReel(ReelRow.下).stopPosition = (int)bottom;
		if (center != null) GetReel(ReelRow.中).stopPosition = (int)center;
	}
	/// <summary>
	/// Restores the positions RollDeme accepted last.
	/// </summary>
	public void ForceSetStopPosition()
	{
		GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).finalStopPosition;
		GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).finalStopPosition;
		GetReel(ReelRow.中).stopPosition = GetReel(ReelRow.中).finalStopPosition;
	}
	/// <summary>
	/// Moves the visible reels immediately, through each ReelBase.
	/// </summary>
	public void ForceSetCurrentPosition(int top, int bottom, int center)
	{
		GetReel(ReelRow.上).ForceSetCurrentPosition(top);
		GetReel(ReelRow.下).ForceSetCurrentPosition(bottom);
		GetReel(ReelRow.中).ForceSetCurrentPosition(center);
	}
	public void ForceSetCurrentPosition()
	{
		GetReel(ReelRow.上).ForceSetCurrentPosition(GetReel(ReelRow.上).stopPosition);
		GetReel(ReelRow.下).ForceSetCurrentPosition(GetReel(ReelRow.下).stopPosition);
		GetReel(ReelRow.中).ForceSetCurrentPosition(GetReel(ReelRow.中).stopPosition);
	}


	/// <summary>
	/// Sets a random non-reach layout and shows it at once without spinning.
	/// </summary>
	public void ForceSetCurrentPositionAsRandom()
	{
		SetDemeForTujouHendou();
		ForceSetCurrentPosition();
	}


	/// <summary>
	/// Moves the stop positions for a promotion display, then snaps the reels there and recomputes
	/// the result info. The ±2 and ±6 shifts keep top + bottom constant and keep the top position's
	/// parity, so the same reach test still matches. The centre moves by 2, which is one numeral
	/// along the centre map.
	/// </summary>
	public void SetShokakuDeme()
	{
		if ((SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.Is2R &&
			SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsShokakuScroll) ||
			SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsJUB)
		{
			ForceSetStopPosition(3, 11, 11);
		}
		else if (atariDeme == 10)
		{
			ForceSetStopPosition(GetReel(ReelRow.上).stopPosition + 6, GetReel(ReelRow.下).stopPosition - 6, GetReel(ReelRow.中).stopPosition + 2);
		}
		else
		{
			ForceSetStopPosition(GetReel(ReelRow.上).stopPosition - 2, GetReel(ReelRow.下).stopPosition + 2, GetReel(ReelRow.中).stopPosition + 2);
		}
		ForceSetCurrentPosition();
		SetDemeResultInfo();
	}

	/// <summary>
	/// Rerolls all three reels uniformly until IsBadTujouHendouDeme passes. Rejection sampling has
	/// no attempt limit.
	/// </summary>
	public void SetDemeForTujouHendou()
	{
		do
		{
			GetReel(ReelRow.上).stopPosition = UnityEngine.Random.Range(0, MAX_ZUGARA);
			GetReel(ReelRow.中).stopPosition = UnityEngine.Random.Range(0, MAX_ZUGARA_CENTER);
			GetReel(ReelRow.下).stopPosition = UnityEngine.Random.Range(0, MAX_ZUGARA);
		}
		while (IsBadTujouHendouDeme());
	}

	bool IsBadTujouHendouDeme()
	{
		if (IsReachAny())
		{
			DebugManager.Log("通常変動出目:リーチにつきリロール。");
			return true;
		}

		// Rejects 3-4-1 lined up in the left, centre or right column. i shifts all three reels
		// together by one position, and the fixed pattern is top 11, centre 5, bottom 17.
		for (int i = -1; i < 2; i++)
		{
			if (GetReel(ReelRow.上).stopPosition == 11 + i
				&& GetReel(ReelRow.中).stopPosition == 5 + i
				&& GetReel(ReelRow.下).stopPosition == 17 + i)
			{
				DebugManager.Log("通常変動出目:３４１(" + (i == -1 ? "左" : i == 0 ? "中" : "右") + "列)につきリロール。");
				return true;
			}
		}

		// Fixed positions 14 / 3 / 6 are also rejected. The log text names this as the urin chance
		// pattern.
		if (GetReel(ReelRow.上).stopPosition == 14
			&& GetReel(ReelRow.中).stopPosition == 3
			&& GetReel(ReelRow.下).stopPosition == 6)
		{
			DebugManager.Log("通常変動出目:ウリンチャンス目(１２３４５のΣ)につきリロール。");
			return true;
		}
		// Three equal numerals anywhere on the 3×3 face are also rejected.
		if (GetChanceme() != -1)
		{
			DebugManager.Log("通常変動出目:通常チャンス目につきリロール。");
			return true;
		}

		return false;
	}

	/// <summary>
	/// 同じ数字が3つ出ていればチャンス目としてその数字を返す
	/// </summary>
	/// <returns></returns>
	int GetChanceme()
	{
		// Tallies each nonzero numeral over all nine visible cells, with 10 counted as 4, and
		// returns the smallest numeral seen exactly three times. Index 0 stays unused because gaps
		// are skipped.
		int[] count = new int[11];
		foreach (ReelRow row in Enum.GetValues(typeof(ReelRow)))
		{
			foreach (ReelColumn column in Enum.GetValues(typeof(ReelColumn)))
			{
				int deme = GetReelDemeNumber(row, column);
				if (deme == 0) continue;
				if (deme == 10) deme = 4;
				count[deme]++;
			}
		}
		for (int i = 1; i < count.Length; i++)
		{
			if (count[i] == 3) return i;
		}
		return -1;
	}

	/// <summary>
	/// 通常変動やリーチ変動用で、停止出目を決め出目を設定する
	/// </summary>
	public void SetDeme()
	{
		demeRerollCount++;
		if (demeRerollCount >= 30)
		{
			demeRerollCount = 0;
			DebugManager.Log("出目リロール回数が30を超過。ありえない変動のパターン？", DebugLogLevel.ERROR);
			Util.Toast("出目リロール回数が30を超過。ありえない変動のパターン？");
			return;
		}

		// 中央出目を決定する
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormalReach)
		{
			// Normal reach: the centre comes from the spin commands (see GetCenterReelIndex)
			// rather than from chance.
			GetReel(ReelRow.中).stopPosition = GetCenterReelIndex(
				SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouBaseCommand,
				SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouExtendCommand);
		}
		else if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach)
		{
			// WSR時は奇数出目に
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsDoubleReach)
			{
				// Odd positions 1..19. Positions ≡1 mod 4 show even numerals (1→2, 5→4 ... 17→10)
				// and ≡3 mod 4 show odd ones (3→3 ... 19→1). Adding 2 flips that parity.
				GetReel(ReelRow.中).stopPosition = UnityEngine.Random.Range(0, 10) * 2 + 1;
				if (GetReel(ReelRow.中).stopPosition % 4 == 1)
				{
					if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R)
					{
						GetReel(ReelRow.中).stopPosition = GetReel(ReelRow.中).stopPosition + 2;
						DebugManager.Log("出目設定:特定16Rなので出目を奇数に変更");
					}
				}
				else
				{
					if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup == LotteryResultTourakuGroup.通常大当り16R)
					{
						GetReel(ReelRow.中).stopPosition = GetReel(ReelRow.中).stopPosition + 2;
						DebugManager.Log("出目設定:通常16Rなので出目を偶数に変更");
					}
				}

			}
			else
			{
				GetReel(ReelRow.中).stopPosition = UnityEngine.Random.Range(0, MAX_ZUGARA_CENTER);
			}
		}
		else
		{
			GetReel(ReelRow.中).stopPosition = UnityEngine.Random.Range(0, MAX_ZUGARA_CENTER);
		}

		// Even centre position: the centre column index (stop+5) is odd, so the centre cell is a
		// gap and the hit must sit in the left or right column.
		if (GetReel(ReelRow.中).stopPosition % 2 == 0)
		{
			if (UnityEngine.Random.Range(0, 2) == 0)
			{
				// 左
				if (GetReel(ReelRow.中).stopPosition == ReelController.MAX_ZUGARA)
				{
					GetReel(ReelRow.上).stopPosition = 10;
					GetReel(ReelRow.下).stopPosition = 6;
				}
				else
				{
					GetReel(ReelRow.上).stopPosition = 16 - GetReel(ReelRow.中).stopPosition;
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.中).stopPosition;
				}

				if (IsBadAtariDeme(ReelColumn.左))
				{
					SetDeme();
					return;
				}
			}
			else
			{
				// 右
				if (GetReel(ReelRow.中).stopPosition == 16)
				{
					GetReel(ReelRow.上).stopPosition = 8;
					GetReel(ReelRow.下).stopPosition = 4;
				}
				else if (GetReel(ReelRow.中).stopPosition == ReelController.MAX_ZUGARA)
				{
					GetReel(ReelRow.上).stopPosition = 14;
					GetReel(ReelRow.下).stopPosition = 16;
				}
				else
				{
					GetReel(ReelRow.上).stopPosition = 12 - GetReel(ReelRow.中).stopPosition;
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.中).stopPosition;
				}

				if (IsBadAtariDeme(ReelColumn.右))
				{
					SetDeme();
					return;
				}
			}
		}
		else
		{
			// 中

			// 中央出目が19・17の場合は上下の位置を個別に決める
			if (GetReel(ReelRow.中).stopPosition == 19)
			{
				GetReel(ReelRow.上).stopPosition = 15;
				GetReel(ReelRow.下).stopPosition = 17;
			}
			else if (GetReel(ReelRow.中).stopPosition == 17)
			{
				GetReel(ReelRow.上).stopPosition = 9;
				GetReel(ReelRow.下).stopPosition = 5;
			}
			else
			{
				GetReel(ReelRow.上).stopPosition = 14 - GetReel(ReelRow.中).stopPosition;
				GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.中).stopPosition;
			}
			if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSingleReach)
			{
				// ダブルリーチの場合、それ以外は1/2の確率で前後にずらす
				if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsDoubleReach ||
					UnityEngine.Random.Range(0, 2) == 0)
				{
					if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach ||
						UnityEngine.Random.Range(0, 2) == 0)
					{
						// Shifting top by -1 and bottom by +1, or the reverse, keeps top + bottom
						// at 14 but makes top even, which is the IsReachDouble pattern.
						GetReel(ReelRow.上).stopPosition -= 1;
						GetReel(ReelRow.下).stopPosition += 1;
					}
					else
					{
						GetReel(ReelRow.上).stopPosition += 1;
						GetReel(ReelRow.下).stopPosition -= 1;
					}
				}
			}
			if (IsBadAtariDeme(ReelColumn.中))
			{
				SetDeme();
				return;
			}
		}

		// Misses that are not super reaches get reshaped by lottery state in SetDemeNotSRHazure.
		if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari &&
			!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach)
		{
			SetDemeNotSRHazure();
		}

		// Layouts named in hendouDescription are fixed first and then given the super-reach slide.
		// Others get the slide and are rerolled if they hit the excluded double-super layout.
		if (IsDemeFixedPattern())
		{
			SetDemeFixedSuper();
			SetDemeApplySuperTeisoku();
		}
		else
		{
			SetDemeApplySuperTeisoku();
			if (IsBadPatternForRandomSRW())
			{
				SetDeme();
				return;
			}
		}

		// The layout 8 / 0 / 6 is always rerolled.
		if (GetReel(ReelRow.上).stopPosition == 8 &&
			GetReel(ReelRow.中).stopPosition == 0 &&
			GetReel(ReelRow.下).stopPosition == 6)
		{
			SetDeme();
			return;
		}
		demeRerollCount = 0;
	}

	/// <summary>
	/// Checks the middle-row numeral in the chosen column against the 16R groups. The special group
	/// needs an odd numeral with promotion scroll and an even one without. The normal group rejects
	/// odd numerals.
	/// </summary>
	bool IsBadAtariDeme(ReelColumn col)
	{
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R)
		{
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsShokakuScroll)
			{
				if (GetReelDemeNumber(ReelRow.中, col) % 2 == 1)
				{
					DebugManager.Log("特定あたり16R＆奇数あたり出目＆昇格スクロール有り。リロール。");
					return true;
				}
			}
			else
			{
				if (GetReelDemeNumber(ReelRow.中, col) % 2 == 0)
				{
					DebugManager.Log("特定あたり16R＆偶数あたり出目＆昇格スクロール無し。リロール。");
					return true;
				}
			}
		}
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup == LotteryResultTourakuGroup.通常大当り16R &&
			GetReelDemeNumber(ReelRow.中, col) % 2 == 1)
		{
			DebugManager.Log("通常あたり16R＆奇数あたり出目。リロール。");
			return true;
		}
		return false;
	}

	/// <summary>
	/// SRW時の1・9出目の排除
	/// </summary>
	/// <returns></returns>
	bool IsBadPatternForRandomSRW()
	{
		// With a double super reach, a bottom position of 16 forces a reroll.
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach &&
			SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsDoubleReach)
		{
			if (GetReel(ReelRow.下).stopPosition == 16)
			{
				DebugManager.Log("ランダム出目のSRダブル時に1_9出目。リロール。");
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// はずれをはずれ抽選結果に基づき補正する
	/// </summary>
	void SetDemeNotSRHazure()
	{
		if (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.確変 ||
			SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.突確 ||
			SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsUrinChance)
		{
			// 確変・突確・ウリンチャンスであれば、前後はずれのみ
			SetDemeZengoHazure();
		}
		else
		{
			// それ以外であれば、ランダム配置
			SetDemeRandomHazure();
		}
	}

	/// <summary>
	/// 上下ともにバラバラのはずれ出目にする
	/// </summary>
	void SetDemeRandomHazure()
	{
		// Two miss shapes at 1/2 each. Even branch: top = 14 - val and bottom = val with val even,
		// redrawn while the centre-centre numeral appears anywhere in the bottom row. Odd branch:
		// top + bottom = 14 + 2·plusOne, with plusOne in -1..1, redrawn until no column's middle
		// numeral equals its bottom numeral. The loops are nested, so an outer retry redraws
		// everything.
		if (UnityEngine.Random.Range(0, 2) == 0)
		{
			// 中央が偶数のパターン
			int mid = GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.中);
			do
			{
				int val = UnityEngine.Random.Range(0, 9) * 2;
				GetReel(ReelRow.上).stopPosition = 14 - val;
				GetReel(ReelRow.下).stopPosition = val;
			}
			while (mid != 0
				&& (mid == GetReelDemeNumber(ReelRow.下, ReelColumn.左)
					|| mid == GetReelDemeNumber(ReelRow.下, ReelColumn.中)
					|| mid == GetReelDemeNumber(ReelRow.下, ReelColumn.右)));
		}
		else
		{
			// 中央が奇数のパターン
			do
			{
				do
				{
					do
					{
						int val = UnityEngine.Random.Range(0, 9) * 2 + 1;
						int plusOne = UnityEngine.Random.Range(-1, 2);
						GetReel(ReelRow.上).stopPosition = 14 - val + plusOne;
						GetReel(ReelRow.下).stopPosition = val + plusOne;
					}
					while (GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.左) != 0
						&& GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.左) == GetReelDemeNumberNoUrazame(ReelRow.下, ReelColumn.左));
				}
				while (GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.中) != 0
					&& GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.中) == GetReelDemeNumberNoUrazame(ReelRow.下, ReelColumn.中));
			}
			while (GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.右) != 0
				&& GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.右) == GetReelDemeNumberNoUrazame(ReelRow.下, ReelColumn.右));
		}
	}

	/// <summary>
	/// ハズレを前後ハズレに補正する
	/// </summary>
	void SetDemeZengoHazure()
	{
		// Moves an existing reach layout off its line. Example from a left reach (top + bottom =
		// 16, top even): -1 on both gives sum 14 with odd top, which IsReachCenter then matches.
		// Case 1 or 2 moves a single reel by 2.
		if (IsReachLeft())
		{
			switch (UnityEngine.Random.Range(0, 3))
			{
				case 0:// 前後
					GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).stopPosition - 1;
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition - 1;
					break;
				case 1:// 前後ハズレ
					GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).stopPosition - 2;
					break;
				case 2:
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition - 2;
					break;
			}
		}
		else if (IsReachRight())
		{
			switch (UnityEngine.Random.Range(0, 3))
			{
				case 0:// 前後
					GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).stopPosition + 1;
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition + 1;
					break;
				case 1:// 前後ハズレ
					GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).stopPosition + 2;
					break;
				case 2:
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition + 2;
					break;
			}
		}
		else if (IsReachCenter())
		{
			if (UnityEngine.Random.Range(0, 2) == 0)
			{
				// 上下一緒に補正
				GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).stopPosition - 1;
				GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition - 1;
			}
			else
			{
				GetReel(ReelRow.上).stopPosition = GetReel(ReelRow.上).stopPosition + 1;
				GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition + 1;
			}
		}
		else
		{
			// Reached with the double-reach layout. When the centre cell holds a numeral, the
			// bottom reel moves by 2 wherever the top-left or top-right cell matches it.
			int mid = GetReelDemeNumberNoUrazame(ReelRow.中, ReelColumn.中);
			if (mid != 0)
			{
				DebugManager.Log("中央出目・ダブルリーチ・前後はずれの破綻パターン発生。シングルリーチに変換します。");
				// 上リール出目が中央出目と一致する場合は下リールをずらす
				if (GetReelDemeNumber(ReelRow.上, ReelColumn.左) == mid)
				{
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition + 2;
				}
				if (GetReelDemeNumber(ReelRow.上, ReelColumn.右) == mid)
				{
					GetReel(ReelRow.下).stopPosition = GetReel(ReelRow.下).stopPosition - 2;
				}
			}
			else
			{
				DebugManager.Log("左右出目・ダブルリーチ・あたりの破綻パターン発生。", DebugLogLevel.ERROR);
			}
		}
	}

	/// <summary>
	/// Same check as the caller, so it only applies when the result is a normal 341.
	/// </summary>
	void SetDemeFixed341()
	{
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormal341)
		{
			GetReel(ReelRow.上).stopPosition = 11;
			GetReel(ReelRow.下).stopPosition = 17;
			GetReel(ReelRow.中).stopPosition = 5;
		}
	}

	/// <summary>
	/// Matches substrings of hendouDescription. SetDemeFixedSuper tests the same three strings.
	/// </summary>
	bool IsDemeFixedPattern()
	{
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("1・9"))
		{
			return true;
		}

		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("3・4"))
		{
			return true;
		}
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("4・5"))
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// スーパーリーチ出目の出目固定状態にする
	/// </summary>
	void SetDemeFixedSuper()
	{
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("1・9"))
		{
			GetReel(ReelRow.上).stopPosition = 16;
			GetReel(ReelRow.下).stopPosition = 16;
			GetReel(ReelRow.中).stopPosition = 15;
		}

		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("3・4"))
		{
			GetReel(ReelRow.上).stopPosition = 10;
			GetReel(ReelRow.下).stopPosition = 4;
			GetReel(ReelRow.中).stopPosition = 3;
		}

		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("4・5"))
		{
			GetReel(ReelRow.上).stopPosition = 8;
			GetReel(ReelRow.下).stopPosition = 6;
			GetReel(ReelRow.中).stopPosition = 5;
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("④→"))
			{
				GetReel(ReelRow.中).stopPosition = 7;
			}
		}
	}

	/// <summary>
	/// スーパーリーチ時のすべり停止補正
	/// </summary>
	void SetDemeApplySuperTeisoku()
	{
		// Moves the centre by the modifier minus 2. Example: modifier 3 gives diff -1, so the
		// centre moves +1. When the modifier is a multiple of 4, top, bottom and centre all shift
		// by 2 more. Top + bottom stays unchanged.
		if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach)
		{
			int diff = 2 - SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.GetSuperReachSlowCountModifier();
			GetReel(ReelRow.中).stopPosition = GetReel(ReelRow.中).stopPosition - diff;
			// 奇数・偶数補正
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.GetSuperReachSlowCountModifier() % 4 == 0)
			{
				DebugManager.Log("出目設定:SP滑り適用後に出目の奇数偶数が変化したので追加で補正");
				GetReel(ReelRow.上).stopPosition += 2;
				GetReel(ReelRow.下).stopPosition -= 2;
				GetReel(ReelRow.中).stopPosition -= 2;
			}
		}
	}

	/// <summary>
	/// 通常リーチ時の中央出目を変動コマンドから求める
	/// </summary>
	/// <returns>The center reel index.</returns>
	public int GetCenterReelIndex(string hendouCmd, string extendCmd)
	{
		// Example: extend chars 2-3 "03" and spin chars 2-3 "1A" (26, giving slip 3) produce 3 + 3
		// + 12 = 18. Util.Repeat with bounds 0 and 19 handles larger sums.
		int extendIndex = GetHendouExtendIndex(extendCmd);
		int slipCount = GetHendouNRSlipCount(hendouCmd);
		return Util.Repeat(extendIndex + slipCount + 12, 0, 19);
	}

	public int GetHendouExtendIndex(string extendCmd)
	{
		// Reads characters 2-3 as hex, so the string must be at least 4 characters long or
		// Substring throws.
		return Convert.ToInt32(extendCmd.Substring(2, 2), 16);
	}
	public int GetHendouExtendCount(string extendCmd)
	{
		// 伸ばし回数
		return Convert.ToInt32(extendCmd.Substring(2, 2), 16) - 1;
	}
	public int GetHendouNRSlipCount(string hendouCmd)
	{
		// Hex value 24..42 maps to 1..19, 4..22 maps to 1..19, and anything else to 0. Example:
		// 0x1A = 26 gives 3.
		int baseCount = Convert.ToInt32(hendouCmd.Substring(2, 2), 16);
		if (baseCount >= 24 && baseCount <= 42)
		{
			baseCount = baseCount - 23;
		}
		else if (baseCount >= 04 && baseCount <= 22)
		{
			baseCount = baseCount - 3;
		}
		else
		{
			baseCount = 0;
		}
		return baseCount;
	}

	/// <summary>
	/// Rebuilds reach1, reach2 and atariDeme from the current positions. A hit is kept only when
	/// the middle-row numeral on the reach line, with 10 counted as 4, equals the reach numeral. A
	/// 0 (gap) is never a hit. Outside japan-chance results it logs an error when the hit flag and
	/// the found hit disagree. It also assembles the debug string.
	/// </summary>
	public void SetDemeResultInfo()
	{
		atariDeme = -1;
		reach1 = -1;
		reach2 = -1;
		// A double reach is two diagonals. Since the top map mirrors the bottom map, top + bottom
		// = 14 with even top puts top-right equal to bottom-left and top-left equal to
		// bottom-right. Both diagonals cross the centre cell.
		if (IsReachDouble())
		{
			reach1 = GetReelDemeNumber(ReelRow.下, ReelColumn.左);
			reach2 = GetReelDemeNumber(ReelRow.下, ReelColumn.右);
			atariDeme = GetReelDemeNumber(ReelRow.中, ReelColumn.中);
			int tmpDeme = ((atariDeme == 10) ? 4 : atariDeme);
			if (reach1 != tmpDeme && reach2 != tmpDeme)
			{
				atariDeme = -1;
			}
		}
		else
		{
			if (IsReachLeft())
			{
				reach1 = GetReelDemeNumber(ReelRow.下, ReelColumn.左);
				atariDeme = GetReelDemeNumber(ReelRow.中, ReelColumn.左);
			}
			else if (IsReachCenter())
			{
				reach1 = GetReelDemeNumber(ReelRow.下, ReelColumn.中);
				atariDeme = GetReelDemeNumber(ReelRow.中, ReelColumn.中);
			}
			else if (IsReachRight())
			{
				reach1 = GetReelDemeNumber(ReelRow.下, ReelColumn.右);
				atariDeme = GetReelDemeNumber(ReelRow.中, ReelColumn.右);
			}
			int tmpDeme = ((atariDeme == 10) ? 4 : atariDeme);
			if (reach1 != tmpDeme)
			{
				atariDeme = -1;
			}
		}
		if (atariDeme == 0)
		{
			atariDeme = -1;
		}

		if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAnyJapanChance)
		{
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari && atariDeme == -1)
			{
				DebugManager.Log("出目異常。あたり+あたり出目なし。", DebugLogLevel.ERROR);
			}

			if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari && atariDeme != -1)
			{
				DebugManager.Log("出目異常。はずれ+あたり出目あり。空あたり発生。", DebugLogLevel.ERROR);
			}
		}


		int chanceme = GetChanceme();
		debugDemeResult = " 出目="
			+ $"上:{GetReelDemeNumber(ReelRow.上, ReelColumn.左)}-{GetReelDemeNumber(ReelRow.上, ReelColumn.中)}-{GetReelDemeNumber(ReelRow.上, ReelColumn.右)}"
			+ $" 中:{GetReelDemeNumber(ReelRow.中, ReelColumn.左)}-{GetReelDemeNumber(ReelRow.中, ReelColumn.中)}-{GetReelDemeNumber(ReelRow.中, ReelColumn.右)}"
			+ $" 下:{GetReelDemeNumber(ReelRow.下, ReelColumn.左)}-{GetReelDemeNumber(ReelRow.下, ReelColumn.中)}-{GetReelDemeNumber(ReelRow.下, ReelColumn.右)}"
			+ $" リーチ:{(reach1 == -1 ? "なし" : reach2 == -1 ? reach1 + "S" : reach1 + "-" + reach2 + "W")}"
			+ $" あたり出目:{(atariDeme == -1 ? "なし" : "" + atariDeme)}"
			+ $" ﾁｬﾝｽ目:{(chanceme == -1 ? "なし" : "" + chanceme)}";
	}

	/// <summary>
	/// リールで停止した出目を取得する
	/// </summary>
	/// <returns>The reel deme number.</returns>
	/// <param name="row">Reel.</param>
	/// <param name="column">Column.</param>
	public int GetReelDemeNumber(ReelRow row, ReelColumn column)
	{
		// Example: top position 11, left column gives index 15, which reads 0 from the top map.
		return GetReelNumberMap(row)[GetReelDemeIdx(row, column)];
	}
	int GetReelDemeNumberNoUrazame(ReelRow row, ReelColumn column)
	{
		int deme = GetReelDemeNumber(row, column);
		return (deme == 10) ? 4 : deme;
	}
	int GetReelDemeIdx(ReelRow row, ReelColumn column)
	{
		// Maps a stop position to an index into ReelNumberMap: the left column sits 4 symbols past
		// stopPosition, centre 5, right 6 (assuming ReelColumn is 左=0, 中=1, 右=2). Example: top
		// stopPosition 11, centre column reads index 16. ReelBase keeps stopPosition within the
		// reel's length, so index+1 or +2 stays inside the array.
		return GetReel(row).stopPosition + 4 + (int)column;
	}

	/// <summary>
	/// 停止した図柄オブジェクトを取得する
	/// </summary>
	/// <returns>The reel deme zugara object.</returns>
	/// <param name="row">Row.</param>
	/// <param name="column">Column.</param>
	public ZugaraBase GetReelDemeZugaraObject(ReelRow row, ReelColumn column)
	{
		return GetReel(row).symbols[GetReelDemeIdx(row, column)];
	}
	int[] GetReelNumberMap(ReelRow row)
	{
		return ReelNumberMap[(int)row];
	}
	public bool IsReachAny()
	{
		return IsReachLeft() || IsReachCenter() || IsReachRight() || IsReachDouble();
	}
	/// <summary>
	/// Column reach tests. Top index k and bottom index 24-k hold the same numeral, so with the
	/// column offset (4, 5, 6) equality needs top + bottom = 16, 14 or 12. The parity test makes
	/// the cell a numeral rather than a gap. Example: top 4 and bottom 12 show 7 in the left
	/// column.
	/// </summary>
	public bool IsReachLeft()
	{
		return Util.Repeat(16 - GetStopPosition(ReelRow.上), 0, 17) == GetStopPosition(ReelRow.下) && (GetStopPosition(ReelRow.上) % 2 == 0);
	}
	public bool IsReachCenter()
	{
		return Util.Repeat(14 - GetStopPosition(ReelRow.上), 0, 17) == GetStopPosition(ReelRow.下) && (GetStopPosition(ReelRow.上) % 2 == 1);
	}
	public bool IsReachRight()
	{
		return Util.Repeat(12 - GetStopPosition(ReelRow.上), 0, 17) == GetStopPosition(ReelRow.下) && (GetStopPosition(ReelRow.上) % 2 == 0);
	}
	/// <summary>
	/// Same sum as the centre test but with even top, so the centre column holds gaps and the
	/// diagonals match instead.
	/// </summary>
	public bool IsReachDouble()
	{
		return Util.Repeat(14 - GetStopPosition(ReelRow.上), 0, 17) == GetStopPosition(ReelRow.下) && (GetStopPosition(ReelRow.上) % 2 == 0);
	}

	/// <summary>
	/// 枠外であたりが揃っているかを判定する
	/// </summary>
	public bool IsWakugaiAtari()
	{
		if (GetReelDemeNumber(ReelRow.中, ReelColumn.中) == 0)
		{
			// 中央出目が図柄間の場合

			foreach (int centerXIndexMod in new int[] { -1, 1 })
			{
				int centerDemeIdx = GetReelDemeIdx(ReelRow.中, ReelColumn.中) + centerXIndexMod;
				int topDemeIdx = GetReelDemeIdx(ReelRow.上, ReelColumn.中) + centerXIndexMod;
				int bottom = GetReelDemeIdx(ReelRow.下, ReelColumn.中) + centerXIndexMod;
				int centerDeme = GetReelNumberMap(ReelRow.中)[centerDemeIdx];
				if (centerDeme == 10)
				{
					centerDeme = 4;
				}

				foreach (int subLineMod in new int[] { -1, 1 })
				{
					DebugManager.Log(
						"枠外あたりチェック。 " +
						topDemeIdx + "-" +
						centerDemeIdx + "-" +
						bottom + " xmod=" +
						subLineMod + " xbase" +
						centerXIndexMod + " deme=" + centerDeme, DebugLogLevel.VERBOSE);
					if (GetReelNumberMap(ReelRow.上)[topDemeIdx + subLineMod] == centerDeme)
					{
						// The bottom offset is the negative of the top offset, so each pair forms
						// a diagonal through the centre-reel cell.
						if (GetReelNumberMap(ReelRow.下)[bottom - subLineMod] == centerDeme)
						{
							DebugManager.Log("枠外あたり検出。出目=" + centerDeme +
								" 位置=" + (centerXIndexMod == -1 ? "左" : "右") +
								" ライン:" + (subLineMod == -1 ? "＼" : "／"), DebugLogLevel.VERBOSE);
							return true;
						}
					}
				}
			}
		}
		else
		{
			// 中央出目が図柄の場合
			foreach (int centerXIndexMod in new int[] { -2, 2 })
			{
				int centerDemeIdx = GetReelDemeIdx(ReelRow.中, ReelColumn.中) + centerXIndexMod;
				int topDemeIdx = GetReelDemeIdx(ReelRow.上, ReelColumn.中) + centerXIndexMod;
				int bottom = GetReelDemeIdx(ReelRow.下, ReelColumn.中) + centerXIndexMod;
				int centerDeme = GetReelNumberMap(ReelRow.中)[centerDemeIdx];
				if (centerDeme == 10)
				{
					centerDeme = 4;
				}
				DebugManager.Log(
					"枠外あたりチェック。 " +
					topDemeIdx + "-" +
					centerDemeIdx + "-" +
					bottom + " xbase" +
					centerXIndexMod + " deme=" + centerDeme, DebugLogLevel.VERBOSE);
				if (GetReelNumberMap(ReelRow.上)[topDemeIdx] == centerDeme)
				{
					if (GetReelNumberMap(ReelRow.下)[bottom] == centerDeme)
					{
						DebugManager.Log("枠外あたり検出。出目=" + centerDeme +
									" 位置=" + (centerXIndexMod == -2 ? "左" : "右") +
									" ライン:｜", DebugLogLevel.VERBOSE);
						return true;
					}
				}
			}
		}
		return false;
	}
	/// <summary>
	/// 指定出目を元にリーチにならない停止位置を設定する
	/// </summary>
	/// <param name="deme"></param>
	/// <returns>各リールの停止位置の補正値</returns>
	public int[] SetChanceDeme(int deme)
	{
		int c = (deme == 1 ? 10 : deme - 1) * 2 - 1;
		int a = (deme == 1 ? 9 : deme - 1) * 2 - 1;
		int b = 19 - (deme == 9 ? 1 : deme + 1) * 2;
		int[] movel = new int[3];
		do
		{
			movel[0] = UnityEngine.Random.Range(0, 3);
			movel[1] = UnityEngine.Random.Range(0, 3);
			movel[2] = UnityEngine.Random.Range(0, 3);

			ForceSetStopPosition(b + movel[0] - 1, a + movel[1] - 1, c + movel[2] - 1);
		}
		while (IsReachAny());
		return (movel);
	}
	/// <summary>
	/// 上リール位置からいずれかのリーチになる下リール位置を返す
	/// </summary>
	/// <returns>The any reach stop position bottom.</returns>
	/// <param name="topIdx">Top idx.</param>
	private int GetAnyReachStopPositionBottom(int topIdx)
	{
		if (topIdx % 2 == 0)
		{
			int r = UnityEngine.Random.Range(0, 3);
			switch (r)
			{
				// 左・中・右の順
				case 0:
					return Util.Repeat(16 - topIdx, 0, 17);
				case 1:
					return Util.Repeat(14 - topIdx, 0, 17);
				case 2:
					return Util.Repeat(12 - topIdx, 0, 17);
				default:
					break;
			}

			// ここには来ないはずだが来た場合は失敗扱いで特別例外
			throw new Exception("リーチ失敗");
		}
		else
		{
			return Util.Repeat(14 - topIdx, 0, 17);
		}
	}
	/// <summary>
	/// Like the any-reach version but limited to the left and right sums, so even top positions
	/// never give the double pattern.
	/// </summary>
	private int GetSingleReachStopPositionBottom(int topIdx)
	{
		if (topIdx % 2 == 0)
		{
			int r = UnityEngine.Random.Range(0, 2);
			switch (r)
			{
				// 左・右の順
				case 0:
					return Util.Repeat(16 - topIdx, 0, 17);
				case 1:
					return Util.Repeat(12 - topIdx, 0, 17);
				default:
					break;
			}

			// ここには来ないはずだが来た場合は失敗扱いで特別例外
			throw new Exception("リーチ失敗");
		}
		else
		{
			return Util.Repeat(14 - topIdx, 0, 17);
		}
	}
	/// <summary>
	/// The double pattern needs an even top position, and an odd one throws.
	/// </summary>
	private int GetDoubleReachStopPositionBottom(int topIdx)
	{
		if (topIdx % 2 == 0)
		{
			return Util.Repeat(14 - topIdx, 0, 17);
		}
		else
		{
			throw new Exception("リーチ失敗");
		}
	}

	/// <summary>
	/// リーチ成立時の中央リール土台図柄を取得する
	/// </summary>
	/// <returns>The atari stop position center.</returns>
	/// <param name="bottomIdx">Bottom index.</param>
	private int GetAtariStopPositionCenter(int bottomIdx)
	{
		if (IsReachDouble())
		{
			if (bottomIdx == 16)
			{
				return 19;
			}
			else
			{
				return bottomIdx + 1;
			}
		}
		else
		{
			if (bottomIdx == 17)
			{
				return 19;
			}
			else
			{
				return bottomIdx;
			}
		}
	}
	#endregion

	#region パチNEXT的功能
	public void StartBrake()
	{
		if (!isAllowBrake) return;
		// Stops any running brake by name first, so each press restarts the pulse from the
		// beginning.
		StopCoroutine("BrakeAction");
		StartCoroutine("BrakeAction");
		isHoldActionButton = true;
	}
	public void HoldBrake()
	{

	}
	public void StopBrake()
	{
		isHoldActionButton = false;
	}
	/// <summary>
	/// Brakes for BRAKE_FRAMES, then releases for BRAKE_HOLD_FRAMES. If the button is still held,
	/// it brakes again until the button has been up for a whole BRAKE_HOLD_FRAMES wait or
	/// isAllowBrake turns false. It always ends with the brake off.
	/// </summary>
	IEnumerator BrakeAction()
	{
		SetBrakeStatus(true);
		yield return StartCoroutine(Util.WaitForFrames(BRAKE_FRAMES));
		SetBrakeStatus(false);
		yield return StartCoroutine(Util.WaitForFrames(BRAKE_HOLD_FRAMES));
		if (!isHoldActionButton || !isAllowBrake) yield break;
		SetBrakeStatus(true);
		while (isAllowBrake)
		{
			if (!isHoldActionButton)
			{
				yield return StartCoroutine(Util.WaitForFrames(BRAKE_HOLD_FRAMES));
				if (!isHoldActionButton) break;
			}
			yield return StartCoroutine(Util.WaitForFrames(1));
		}
		SetBrakeStatus(false);
	}
	private void SetBrakeStatus(bool isBrake)
	{
		if (isBrake)
		{
			// Only centre-reel symbols and the mutation symbol receive the brake.
			GetReel(ReelRow.中).symbols.ToList().ForEach(s => s.OnBrakeStart());
			if (niseZugara != null) niseZugara.OnBrakeStart();
		}
		else
		{
			GetReel(ReelRow.中).symbols.ToList().ForEach(s => s.OnBrakeEnd());
			if (niseZugara != null) niseZugara.OnBrakeEnd();
		}
	}
	#endregion

	/// <summary>
	/// リールのオブジェクトを取得する
	/// </summary>
	/// <returns>The reel.</returns>
	/// <param name="row">Row.</param>
	public ReelBase GetReel(ReelRow row)
	{
		return reels[(int)row];
	}

	public void SetBlankShokakuState(bool state)
	{
		// All is used as a loop, and the lambda returns true so every symbol on every reel is
		// visited.
		reels.All(r => r.symbols.All(s =>
		{
			s.SetBlankShokakuState(state);
			return true;
		}));
	}
	#region リール制御
	/// <summary>
	/// An idx of -1 applies to all three reels, and any other value goes to that reel only.
	/// </summary>
	public void ChangeStatus(ZugaraBase.eSTATUS status, int idx = -1)
	{
		if (idx == -1)
		{
			foreach (ReelBase reel in reels)
			{
				reel.ChangeStatus(status);
			}
		}
		else
		{
			reels[idx].ChangeStatus(status);
		}
	}
	/// <summary>
	/// リールの図柄オブジェクトの表示を切り替える
	/// </summary>
	/// <param name="visible"></param>
	public void SetReelVisible(bool visible)
	{
		reels.ToList().ForEach(r => r.symbols.ToList().ForEach(s => s.gameObject.SetActive(visible)));
	}
	#endregion
	#region フレーム処理
	void Update()
	{
		if (Util.IsPaused()) return;
		// Each state clears statusDidChange on its first frame. Only SPIN does entry work: it
		// resets totalFrames and starts all three reels toward their stopPosition.
		switch (reelStatus)
		{
			case eSTATUS.WAIT:
				if (statusDidChange)
				{
					statusDidChange = false;
				}
				break;
			case eSTATUS.SPIN:
				if (statusDidChange)
				{
					statusDidChange = false;
					totalFrames = 0;
					GetReel(ReelRow.上).Spin(scenario, GetReel(ReelRow.上).stopPosition);
					GetReel(ReelRow.下).Spin(scenario, GetReel(ReelRow.下).stopPosition);
					GetReel(ReelRow.中).Spin(scenario, GetReel(ReelRow.中).stopPosition);
				}
				break;
			case eSTATUS.RESULT:
				if (statusDidChange)
				{
					statusDidChange = false;
				}
				break;
		}

		// これが変動フレームとなる
		totalFrames++;
		// Counts up on every frame that is not paused, so the frame that starts a spin already
		// counts as 1.
		progress++;
	}
	void Next()
	{
	}
	/// <summary>
	/// Only queues the change. Update runs the entry work on its next unpaused frame.
	/// </summary>
	void ChangeStatus(eSTATUS s)
	{
		statusDidChange = true;
		progress = 0;
		reelStatus = s;
	}
	#endregion
	#region リール透明度制御

	public void SetAlpha(float a)
	{
		reels.ToList().ForEach(r => r.reelAlpha = a);
	}
	public void FadeIn()
	{
		// The callback ignores f and adds a fixed 0.04 to the current alpha. Over 25 steps this
		// totals 1.0 relative to where the alpha started.
		StartCoroutine(Util.Lerp(0, 1, 25, f =>
		{
			reels.ToList().ForEach(r => r.reelAlpha += 0.04f);
		}));
	}
	public void FadeOut()
	{
		StartCoroutine(Util.Lerp(1, 0, 25, f =>
		{
			reels.ToList().ForEach(r => r.reelAlpha -= 0.04f);
		}));
	}
	#endregion
}
