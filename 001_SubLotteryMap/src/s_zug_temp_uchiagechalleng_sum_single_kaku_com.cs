/*
 * Performs a weighted draw that changes only param and always returns an empty string. Three
 * param[62] values select a pair of weight map and key table, and a three-value search key locates
 * the row whose weights LotteryManager draws from. The drawn index picks one column from five rows
 * of values, and those values are written to params 151, 159, 167, 363 and 133.
 */
using System.Collections.Generic;

using SystemWeightType = System.Int32;
using SystemWeightMapType = System.Collections.Generic.Dictionary<int , System.Int32>;

/// <summary>
/// debug:
/// interval:-1~1860
/// sum:0~200
/// 
/// release:
/// interval:arseek:0~3688
/// sum:0~200
/// 
/// load:
/// 誘導：ありなし、ジャンプ先（フォルダ区分のみ表示、データにsetで使用、同じ値なら分類はまとめて問題はない。
/// 内部弁別：16パターン                                                        			
/// 有利区間、小役hitスルー回数、有利区間値、振り分け画像
/// </summary>
namespace SubLotteryMap {
	public class s_zug_temp_uchiagechalleng_sum_single_kaku_com : MasterClass {
		// パラメータ作成ツールで生成したVirtualMapWeightsコードをここにぺーストする
		
		/////////////////////////////////////// GENERATED CODE START ///////////////////////////////////////
		// index: 0
		// interval:undefined sum:3
		private int[][] lotteryWeightMap1;

		// index: 1
		// interval:undefined sum:3
		private int[][] lotteryWeightMap2;

		// index: 2
		// interval:undefined sum:3
		private int[][] lotteryWeightMap3;

		/// <summary>
		/// keysN and lotteryWeightMapN are always selected together, so row positions in the two
		/// must line up.
		/// </summary>
		private int[][] keys1 = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 1, 49, 0},
			new int[] { 1, 49, 1},
		};

		private int[][] keys2 = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 1, 49, 0},
			new int[] { 1, 49, 1},
		};

		private int[][] keys3 = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 1, 49, 0},
			new int[] { 1, 49, 1},
		};

		private int[][] values = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 2, 0, 0},
			new int[] { 0, 1, 0},
			new int[] { 0, 0, 1},
			new int[] { 0, 511, 511},
			new int[] { 0, 0, 0},
			new int[] { 0, 0, 128},
		};
		//////////////////////////////////////// GENERATED CODE END ////////////////////////////////////////
		
		
		public override string Lottery(int[] param) {
			// With NoExecute set, nothing is read or written.
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			
			// 指定の場所から引くデータ 
			int[] searchKey = new int[] { 
				param[ 62], // Gチャレンジ
				param[121], // サブ有利区間
				param[363], // 小役hitスルー回数
			}; 
			
			int[][] lotteryWeightMap; //重みのマップ
			int[][] keys; //マップのキー
							
			// A param[62] value other than 587, 602 or 620 returns at default with param
			// unchanged.
			switch (searchKey[0]) {
				case 587: // パターン 13: 1G通常
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;                                            
				case 602: // パターン 28: 2G通常後
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;                                           
				case 620: // パターン 43: 3G通常後
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;                                             
				default:
					return "";
			}
			
			// A result of -1 means searchKey matched no key row, and the method returns before
			// drawing.
			int mapIdx = IndexOf(keys, searchKey);
				
			if ( mapIdx == -1) {
				return "";
			}
			
			int[] weightMap = lotteryWeightMap[ mapIdx];
			
			// weightMapより抽選を行ないindexを取得する
			int lotIndex = LotteryManager.GetLotteryResultIdx( weightMap);

			// 重みのインデックスに従ってparamに結果を代入する
			param[151] = values[ 0][ lotIndex]; // SubLotNext
			param[159] = values[ 1][ lotIndex]; // SubLotNext2
			param[167] = values[ 2][ lotIndex]; // SubLotNext3
			// param[363] is both part of the key and a result, so this write only shapes the next
			// lookup.
			param[363] = values[ 3][ lotIndex]; // 小役hitスルー回数
			// Example: index 2 writes 0, 0, 0, 1 and 128; index 0 writes 1, 2, 0, 0 and 0.
			param[133] = values[ 6][ lotIndex]; // 演出フラグ

			return "";
		}
	}
}
