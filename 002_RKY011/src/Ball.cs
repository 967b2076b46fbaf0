/*
 * Moves one pooled ball sprite along a precomputed path, one stored coordinate per unpaused frame,
 * and turns the events stored on each coordinate into game effects. Spawn either takes a ball from
 * ChassisManager's pool or instantiates one, then activates it and draws its path with
 * BallPathData.GetLotteryResult. Despawn only deactivates the ball, and OnDisable puts it back in
 * the pool. The static handlers work through the shared ChassisManager and HendouManager state to
 * pay prize balls, add held balls, rotate windmills and open the tulip, and they fire EventHook
 * events.
 */
using System.Linq;
using UnityEngine;
using System;

public class Ball : MonoBehaviour
{
	/// <summary>
	/// Sorting order a ball gets on enable; the per-frame layering is an offset from this base.
	/// </summary>
	const int BASE_SORTING_ORDER = 2;

	/// <summary>
	/// Path chosen at spawn. It is assigned only after SetActive(true), so OnEnable must not read
	/// it.
	/// </summary>
	BallPathData dataCache;
	tk2dSprite sprite;
	/// <summary>
	/// Index of the next coordinate to draw. It is reset to 0 on every enable, so a pooled ball
	/// starts its new path from the beginning.
	/// </summary>
	int ballPathProgress;

	private void Awake ()
	{
		sprite = GetComponent<tk2dSprite> ();
	}

	private void OnEnable ()
	{
		this.ballPathProgress = 0;
		OnChangeLayer (0);
	}

	void OnDisable ()
	{
		// Every disable, including Despawn, returns this ball to the pool that Spawn draws from. A
		// pooled ball also stays in the balls list.
		SingletonMonoBehaviour<ChassisManager>.instance.pooledBalls.Add (this);
	}

	public static int ActiveCount ()
	{
		// Counts the active entries in balls, which holds every ball ever instantiated, pooled or
		// not.
		return SingletonMonoBehaviour<ChassisManager>.instance.balls.Count (s => s.gameObject.activeSelf);
	}

	void Update ()
	{
		if (Util.IsPaused ()) {
			return;
		}

		//弾が寿命を超えていたら消去する
		if (dataCache.index.pathLength <= ballPathProgress) {
			Despawn ();
			return;
		}

		// The coordinate is read before the index advances; with progress 10, this frame draws
		// coord[10] and leaves progress at 11.
		var coord = dataCache.coord [ballPathProgress];
		this.ballPathProgress++;

		// The branch check runs on the advanced index. With bunkiStartId 40 and bunkiDestId 120,
		// the ball draws coord[39], jumps, and draws coord[120] on the next frame instead of
		// coord[40].
		if (IsBunki ()) {
			this.ballPathProgress = dataCache.index.bunkiDestId;
		}

		transform.localPosition = coord.coord; //毎フレームの処理。座標移動させる
		// OnChangeLayer adds the base again, so the order is 4 - zDepth: zDepth 0 gives 4 and
		// zDepth 2 gives 2.
		OnChangeLayer (BASE_SORTING_ORDER - coord.zDepth);//毎フレームの処理。弾を前後させる

		//風車に当たったとき毎に呼ぶ処理
		if (coord.windmillRotateDirection != WindmillRotateDirection.なし) {
			// Points at x 350 or less count as the left windmill, and the rest as the right one.
			OnHitWindmill ((coord.coord.x <= 350f) ? WindmillType.左 : WindmillType.右, coord.windmillRotateDirection);
		}

		//玉が通過したイベント毎に呼ぶ処理
		foreach (var ev in new[]{coord.event1, coord.event2}) {
			// Both event slots are handled in order. Despawn only deactivates the object, so a
			// second event on the same coordinate is still handled this frame.
			switch (ev) {
			// These events need no action here.
			case BallPathData.BallEventID.左ステージイン通過_1つ奥へ_:
			case BallPathData.BallEventID.右ステージイン通過_1つ奥へ_:
			case BallPathData.BallEventID.落下ポイント中央通過_2つ奥へ_:
			case BallPathData.BallEventID.落下ポイント左通過_1つ手前へ_:
			case BallPathData.BallEventID.落下ポイント右通過_1つ手前へ_:
			case BallPathData.BallEventID.落下ポイント中央通過_2つ手前へ_:
				break;
			case BallPathData.BallEventID.左風車衝突:
				OnHitWindmill (WindmillType.左, coord.windmillRotateDirection);
				break;
			case BallPathData.BallEventID.右風車衝突:
				OnHitWindmill (WindmillType.右, coord.windmillRotateDirection);
				break;
			// An entry event that ends the path pays out first and then despawns the ball;
			// pass-through events leave the ball moving.
			case BallPathData.BallEventID.中央右入賞口IN_右特別図柄2始動口_:
				OnEnterStartChacker (HoryudamaTokuzuType.特図2);
				Despawn ();
				break;
			case BallPathData.BallEventID.中央左入賞口IN_特別図柄1始動口_:
				OnEnterStartChacker (HoryudamaTokuzuType.特図1);
				Despawn ();
				break;
			case BallPathData.BallEventID.中央入賞口通過:
				OnEnterStartChackerEntrance ();
				break;
			case BallPathData.BallEventID.大当たりアタッカーIN_大入賞口_:
				OnEnterAttacker ();
				Despawn ();
				break;
			case BallPathData.BallEventID.左スルーチャッカー通過:
			case BallPathData.BallEventID.右スルーチャッカー通過:
				OnEnterThroughChacker ();
				break;
			case BallPathData.BallEventID.チューリップIN_中特別図柄2始動口_:
				OnEnterTulip ();
				Despawn ();
				break;
			case BallPathData.BallEventID.普通入賞口_左下左_IN_普通入賞口_:
			case BallPathData.BallEventID.普通入賞口_左下右_IN_普通入賞口_:
			case BallPathData.BallEventID.普通入賞口_右下左_IN_普通入賞口_:
			case BallPathData.BallEventID.普通入賞口_右下右_IN_普通入賞口_:
				OnEnterNormalPrize ();
				Despawn ();
				break;
			case BallPathData.BallEventID.OUT穴:
				EventHook.instance.onEnterExit.Invoke ();
				Despawn ();
				break;
			default:
				break;
			}
		}
	}

	/// <summary>
	/// True only when progress has just reached a nonzero bunkiStartId and the category's condition
	/// holds: attacker closed for Attacker paths, tulip closed for Turip paths, or current tokuzu
	/// 特図1 for Start paths. A bunkiStartId of 0 turns branching off.
	/// </summary>
	bool IsBunki ()
	{
		if (this.ballPathProgress == dataCache.index.bunkiStartId && dataCache.index.bunkiStartId != 0) {
			if (dataCache.category == BallPathCategory.Attacker && !SingletonMonoBehaviour<ChassisManager>.instance.isAttackerOpen) {
				return true;
			} else if (dataCache.category == BallPathCategory.Turip && !SingletonMonoBehaviour<ChassisManager>.instance.isTulipOpen) {
				return true;
			} else if (dataCache.category == BallPathCategory.Start && SingletonMonoBehaviour<ChassisManager>.instance.currentStartCahckerTokuzu == HoryudamaTokuzuType.特図1) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Takes an offset from BASE_SORTING_ORDER, not an absolute order.
	/// </summary>
	void OnChangeLayer (int mod)
	{
		sprite.SortingOrder = BASE_SORTING_ORDER + mod;
	}

	/// <summary>
	/// Called both for coordinates that carry a rotate direction and for the windmill collision
	/// events, so one coordinate can trigger it twice.
	/// </summary>
	public static void OnHitWindmill (WindmillType windmillType, WindmillRotateDirection direction)
	{
		Windmill.RotateWindmill (windmillType, direction);
	}

	/// <summary>
	/// Toggles the shared tokuzu: 特図1 becomes 特図2, and any other value becomes 特図1. IsBunki reads
	/// the result for Start paths on later frames.
	/// </summary>
	public static void OnEnterStartChackerEntrance ()
	{
		if (SingletonMonoBehaviour<ChassisManager>.instance.currentStartCahckerTokuzu == HoryudamaTokuzuType.特図1) {
			SingletonMonoBehaviour<ChassisManager>.instance.currentStartCahckerTokuzu = HoryudamaTokuzuType.特図2;
		} else {
			SingletonMonoBehaviour<ChassisManager>.instance.currentStartCahckerTokuzu = HoryudamaTokuzuType.特図1;
		}
	}

	/// <summary>
	/// Adds one held ball of the given type, pays prizeBallOnStartChacker from the chassis
	/// configuration, and then fires onEnterStartChacker.
	/// </summary>
	public static void OnEnterStartChacker (HoryudamaTokuzuType tokuzu)
	{
		HoryudamaManager.AddHoryudama (tokuzu);
		SingletonMonoBehaviour<ChassisManager>.instance.PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnStartChacker);
		
		EventHook.instance.onEnterStartChacker.Invoke ();
	}

	/// <summary>
	/// Counts and pays only while the attacker is open; an entry while it is closed only logs an
	/// error. The sound is skipped whenever SoundManager reports suppression.
	/// </summary>
	public static void OnEnterAttacker ()
	{
		if (SingletonMonoBehaviour<ChassisManager>.instance.isAttackerOpen) {
			SingletonMonoBehaviour<ChassisManager>.instance.attackerCount++;
			SingletonMonoBehaviour<ChassisManager>.instance.PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnAttacker);

			if (!SoundManager.SupperssLaunchAndPrizeSE ()) {
				SoundManager.Play (SoundId.SE_ラウンド中入賞音_共通_, -1f);
			}

			EventHook.instance.onEnterAttacker.Invoke ();

		} else {
			DebugManager.Log ("閉じた状態のアタッカーに入賞。", DebugLogLevel.ERROR);
		}
    
	}

	/// <summary>
	/// Pays prizeBallOnOther and has no other effect.
	/// </summary>
	public static void OnEnterNormalPrize ()
	{
		SingletonMonoBehaviour<ChassisManager>.instance.PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnOther);
	}

	/// <summary>
	/// Both events fire on every pass, but the tulip opens only when the play status is not
	/// 遊戯状態_通常.
	/// </summary>
	public static void OnEnterThroughChacker ()
	{
		EventHook.instance.onEnterThroughChacker.Invoke ();
		EventHook.instance.on4th1Lottery.Invoke (100);

		if (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus != HendouManager.PlayStatus.遊戯状態_通常) {
			SingletonMonoBehaviour<ChassisManager>.instance.OpenTurip ();
		}
	}

	/// <summary>
	/// Like the attacker, counts only while the tulip is open. The held ball added is always 特図2.
	/// </summary>
	public static void OnEnterTulip ()
	{
		if (SingletonMonoBehaviour<ChassisManager>.instance.isTulipOpen) {
			HoryudamaManager.AddHoryudama (HoryudamaTokuzuType.特図2);
			SingletonMonoBehaviour<ChassisManager>.instance.PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnTulip);

			EventHook.instance.onEnterTulip.Invoke ();
			EventHook.instance.on4th2Lottery.Invoke (100);

		} else {
			DebugManager.Log ("閉じた状態のチューリップに入賞。", DebugLogLevel.ERROR);
		}
    
	}

	/// <summary>
	/// Returns an active ball with a freshly drawn path. New instances are parented under
	/// ballDrawLayer and registered in balls; pooled balls are taken from the front of the pool.
	/// </summary>
	public static Ball Spawn ()
	{
		Ball ball = null;

		//プールが空なら新規生成し、そうでなければプールから取り出す
		if (SingletonMonoBehaviour<ChassisManager>.instance.pooledBalls.Count == 0) {
			ball = Instantiate (SingletonMonoBehaviour<ChassisManager>.instance.currentBallPrefab);
			ball.transform.parent = SingletonMonoBehaviour<ChassisManager>.instance.ballDrawLayer.transform;
			SingletonMonoBehaviour<ChassisManager>.instance.balls.Add (ball);
		} else {
			ball = SingletonMonoBehaviour<ChassisManager>.instance.pooledBalls [0];
			SingletonMonoBehaviour<ChassisManager>.instance.pooledBalls.RemoveAt (0);
		}

		//画面端に一瞬映るのを防ぐため、存在しない座標へ一時移動させてから表示する
		ball.transform.position = new Vector3 (-1000f, 0f, 0f);
		// Activation runs OnEnable, which resets progress and sorting before the path is assigned
		// below.
		ball.gameObject.SetActive (true);

		//弾道を、抽選を行って決定する
		ball.dataCache = BallPathData.GetLotteryResult ();

		return ball;
	}

	/// <summary>
	/// Deactivation triggers OnDisable, which pools the ball.
	/// </summary>
	void Despawn ()
	{
		gameObject.SetActive (false);
	}
}
