/*
 * Runs one weighted draw on the shared param array and reports the outcome only by writing into
 * param, because every path returns an empty string. The value at param[62] picks one of six pairs
 * of weight map and key table, and the three-value search key then finds a row in that key table.
 * That row's weights go to LotteryManager, and the drawn index picks one column from five rows of
 * values, which are written back into param.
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
/// 有利区間　、小役hitスルー回数、有利区間値、振り分け画像
/// </summary>
namespace SubLotteryMap {
	public class s_zug_temp_uchiagechalleng_sum_double_com : MasterClass {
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

		// index: 3
		// interval:undefined sum:3
		private int[][] lotteryWeightMap4;

		// index: 4
		// interval:undefined sum:3
		private int[][] lotteryWeightMap5;

		// index: 5
		// interval:undefined sum:3
		private int[][] lotteryWeightMap6;

		/// <summary>
		/// Each keysN is used only with lotteryWeightMapN of the same number, so a row index found
		/// in keysN must also be a valid row of lotteryWeightMapN.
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

		private int[][] keys4 = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 1, 49, 0},
			new int[] { 1, 49, 1},
		};

		private int[][] keys5 = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 1, 49, 0},
			new int[] { 1, 49, 1},
		};

		private int[][] keys6 = new int[][]
		{
			new int[] { 1, 0, 0},
			new int[] { 1, 49, 0},
			new int[] { 1, 49, 1},
		};

		/// <summary>
		/// Each row feeds one param slot and each column is one drawn outcome, so every row that
		/// Lottery reads needs a column for every index the weight rows can yield.
		/// </summary>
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
			// When NoExecute is set, the method returns before reading param, so the array is left
			// as it was.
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
							
			// Only the six listed param[62] values reach a lookup; any other value takes default
			// and leaves param unchanged.
			switch (searchKey[0]) {
				case 595: // パターン 21: 2G前半1200-1818 通常
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;                                            
				case 596: // パターン 22: 2G前半1200-1818 通常後
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;                                           
				case 612: // パターン 36: 3G前半1860-2725 通常
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;                                            
				case 613: // パターン 37: 3G前半1860-2725 通常後
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;                                            
				case 630: // パターン 50: 4G前半2765-3688 通常
					lotteryWeightMap = lotteryWeightMap5;
					keys = keys5;
					break;                                            
				case 631: // パターン 51: 4G前半2765-3688 通常後
					lotteryWeightMap = lotteryWeightMap6;
					keys = keys6;
					break;                                             
				default:
					return "";
			}
			
			// The whole searchKey is matched against the chosen key table, including the param[62]
			// value the switch already tested; -1 means no row matched, and the method then
			// returns without writing.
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
			// param[363] was copied into searchKey before this write, so the new value only
			// affects the next call's lookup.
			param[363] = values[ 3][ lotIndex]; // 小役hitスルー回数
			// Example: a drawn index of 2 writes 0, 0, 0, 1 and 128 into params 151, 159, 167, 363
			// and 133; index 0 writes 1, 2, 0, 0 and 0.
			param[133] = values[ 6][ lotIndex]; // 演出フラグ

			return "";
		}
	}
}
