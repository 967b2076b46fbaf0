/*
 * Loads every precomputed ball path from the BallPathsSerialized asset into ChassisManager.data,
 * grouped by category, and picks one path per launch. The stream is a run of records: a category
 * byte, a power byte, a 9-byte BallPathIndex, then pathLength coordinates of 26 bytes each.
 * GetLotteryResult draws a category from weights set for the current launch power, then picks a
 * random path of that power. Ball.Spawn stores that path and Ball.Update steps through it.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEngine;

public class BallPathData
{
	/// <summary>
	/// Launch power byte from the record header; GetLotteryResult matches it against
	/// UIManager.BallLaunchPower.
	/// </summary>
	public int power;
	public BallPathIndex index;
	public List <BallPathCoord> coord;
	public BallPathCategory category;

	/// <summary>
	/// Returns early if ChassisManager.data already has entries, so repeated calls are harmless.
	/// Records of one category must be contiguous, because a bucket is closed and added whenever
	/// the category byte changes.
	/// </summary>
	public static void Load ()
	{
		float startTimeSec = Time.realtimeSinceStartup;

		if (ChassisManager.data.Count != 0) {
			return;
		}

		TextAsset ta = Resources.Load ("BallPathsSerialized")as TextAsset;
		MemoryStream s = new MemoryStream (ta.bytes);

		int tempFirstByte = -1;
		int lastFirstByte = -1;
		int lastByte = -1;
		int tempByte = -1;
		List<BallPathData> bucket = null;

		while (s.Position < s.Length) {
			tempFirstByte = s.ReadByte ();
			tempByte = s.ReadByte ();

			// For headers 3,5 then 3,6 then 4,5, the first two records share one bucket. The third
			// record closes that bucket under category 3 and opens a new one.
			if (tempFirstByte != lastFirstByte) {
				if (bucket != null && 0 <= lastFirstByte) {
					ChassisManager.data.Add ((BallPathCategory)lastFirstByte, bucket);
				}
				bucket = new List<BallPathData> ();
				lastFirstByte = tempFirstByte;
			}

			BallPathData p = new BallPathData ();
			// The index and the coordinates each advance the stream themselves, so they have to be
			// read in this order.
			p.index = new BallPathIndex (s);

			List<BallPathCoord> coords = new List<BallPathCoord> ();
			for (int i = 0; i < p.index.pathLength; i++) {
				coords.Add (new BallPathCoord (s));
			}

			p.coord = coords;
			p.category = (BallPathCategory)tempFirstByte;
			p.power = tempByte;

			//最終Eventが正しくなかったら不良とみなしスキップする。
			if (p.category == BallPathCategory.Turip) {
				// Turip and Attacker paths must have OUT穴 as event1 of their last coordinate, and
				// Start paths must have the right center entry event. A rejected path has already
				// been fully read, so the stream stays aligned.
				if (p.coord.Last ().event1 != BallPathData.BallEventID.OUT穴) {
					DebugManager.Log ("異常弾道検出。category=" + p.category + " 最終Ev1=" + p.coord.Last ().event1, DebugLogLevel.WARN);
					continue;
				}
			} 

			if (p.category == BallPathCategory.Attacker) {
				if (p.coord.Last ().event1 != BallPathData.BallEventID.OUT穴) {
					DebugManager.Log ("異常弾道検出。category=" + p.category + " 最終Ev1=" + p.coord.Last ().event1, DebugLogLevel.WARN);
					continue;
				}
			}

			if (p.category == BallPathCategory.Start) {
				if (p.coord.Last ().event1 != BallPathData.BallEventID.中央右入賞口IN_右特別図柄2始動口_) {
					DebugManager.Log ("異常弾道検出。category=" + p.category + " 最終Ev1=" + p.coord.Last ().event1, DebugLogLevel.WARN);
					continue;
				}
			}

			bucket.Add (p);
		}
		// Adds the last bucket, which the loop itself never adds.
		ChassisManager.data.Add ((BallPathCategory)tempFirstByte, bucket);

		Resources.UnloadAsset (ta);

		DebugManager.Log ("弾道データ読み込み所要時間=" + ((Time.realtimeSinceStartup - startTimeSec) * 1000.0f) + "ms", DebugLogLevel.INFO);
	}

	/// <summary>
	/// Returns a path whose power equals the current launch power; the weight row used is also the
	/// one for that power.
	/// </summary>
	public static BallPathData GetLotteryResult ()
	{
		var param = SingletonMonoBehaviour<DefineManager>.instance.ballLotteryRateDefine.sheets [0].list.SingleOrDefault (
					        p => p.power == SingletonMonoBehaviour<UIManager>.instance.BallLaunchPower);
        
		var subLotteryState = SingletonMonoBehaviour<SubLotteryManager>.instance.currentSubLotteryReadyState;

		//重みに応じて弾道カテゴリを抽選する
		var dekidamaResultTbl =
            new int[] {
				param.weightAttacker, //大当たり時
				param.weightNormal,
				param.weightOut,
			subLotteryState == 0 ? param.weightStart : 0, //スタート
			subLotteryState == 0 && RoundManager.instance.roundState == RoundState.なし ? param.weightTurip : 0//電チュー
        };

		// The index is cast straight to BallPathCategory, so the array order must follow the
		// enum's values. A nonzero currentSubLotteryReadyState zeroes the Start weight, and Turip
		// is also zeroed outside RoundState.なし.
		var category = (BallPathCategory)LotteryManager.GetLotteryResultIdx (dekidamaResultTbl);

		//テスト画面上で弾道タイプを強制する仕様
		if (DebugManager.forceDandouCategory != null)
			category = (BallPathCategory)DebugManager.forceDandouCategory;

		// Filters by power again, since a category bucket holds paths of every power.
		var list0 = ChassisManager.data [category].Where (d => d.power == SingletonMonoBehaviour<UIManager>.instance.BallLaunchPower).ToList ();

		// The int overload of Random.Range excludes its upper bound, so each candidate is equally
		// likely.
		return list0 [Random.Range (0, list0.Count)];
	}

	/// <summary>
	/// Read from 9 bytes in BitConverter's machine byte order: an int16 event at 0, a bool at 2,
	/// pathLength at 3, and the branch start and destination indices at 5 and 7.
	/// </summary>
	public struct BallPathIndex
	{
		public BallEventID lastBallEventIDWhenOpen;
		public bool hasBunki;
		public short pathLength;
		public short bunkiStartId;
		public short bunkiDestId;
		public BallPathIndex (MemoryStream m)
		{
			byte[] b = new byte[9];
			m.Read (b, 0, b.Length);

			lastBallEventIDWhenOpen = (BallEventID)System.BitConverter.ToInt16 (b, 0);
			hasBunki = System.BitConverter.ToBoolean (b, 2);
			pathLength = System.BitConverter.ToInt16 (b, 3);

			bunkiStartId = System.BitConverter.ToInt16 (b, 5);
			bunkiDestId = System.BitConverter.ToInt16 (b, 7);
		}

		public string ToString ()
		{
			return "Ev=" + lastBallEventIDWhenOpen;
		}

	}

	/// <summary>
	/// One 26-byte point: an int16 id, doubles for x and y at offsets 2 and 10, then int16 values
	/// at 18 to 24 for depth, windmill direction and the two events.
	/// </summary>
	public struct BallPathCoord
	{
		public short id;
		public Vector2 coord;
		public sbyte zDepth;
		public WindmillRotateDirection windmillRotateDirection;
		public BallEventID event1;
		public BallEventID event2;
		public BallPathCoord (MemoryStream m)
		{
			byte[] b = new byte[26];
			m.Read (b, 0, b.Length);

			id = System.BitConverter.ToInt16 (b, 0);
			// Y is stored with its sign flipped, and both doubles are narrowed to float.
			coord = new Vector2 ((float)System.BitConverter.ToDouble (b, 2), -(float)System.BitConverter.ToDouble (b, 10));
			// The sbyte cast keeps only the low byte of the stored int16.
			zDepth = (sbyte)System.BitConverter.ToInt16 (b, 18);
			windmillRotateDirection = (WindmillRotateDirection)System.BitConverter.ToInt16 (b, 20);
			event1 = (BallEventID)System.BitConverter.ToInt16 (b, 22);
			event2 = (BallEventID)System.BitConverter.ToInt16 (b, 24);
		}

		public string ToString ()
		{
			return "Id=" + id + " coord=" + coord + " Ev1=" + event1 + " Ev2=" + event2;
		}
	}

	/// <summary>
	/// Codes stored in each coordinate's event1 and event2, which Ball.Update switches on.
	/// </summary>
	public enum BallEventID
	{
		イベントなし = 0,

		左スルーチャッカー通過 = 1,
		右スルーチャッカー通過 = 2,

		普通入賞口_左下左_IN_普通入賞口_ = 11,
		普通入賞口_左下右_IN_普通入賞口_ = 12,
		普通入賞口_右下左_IN_普通入賞口_ = 13,
		普通入賞口_右下右_IN_普通入賞口_ = 14,

		チューリップIN_中特別図柄2始動口_ = 21,

		中央入賞口通過 = 31,
		中央左入賞口IN_特別図柄1始動口_ = 32,
		中央右入賞口IN_右特別図柄2始動口_ = 33,

		左風車衝突 = 51,
		右風車衝突 = 52,

		大当たりアタッカーIN_大入賞口_ = 77,
        
		OUT穴 = 99,

		左ステージイン通過_1つ奥へ_ = 101,
		右ステージイン通過_1つ奥へ_ = 102,
		落下ポイント中央通過_2つ奥へ_ = 111,
		落下ポイント左通過_1つ手前へ_ = 112,
		落下ポイント右通過_1つ手前へ_ = 113,
		落下ポイント中央通過_2つ手前へ_ = 121
	}
}
