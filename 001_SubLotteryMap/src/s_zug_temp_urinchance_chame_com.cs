/*
 * Finds a weight row from the pair param[121] and param[371], draws an index from it through
 * LotteryManager, and copies one value from each of the first five rows of values into params 393,
 * 395, 193, 201 and 209. A set NoExecute flag or an unmatched key leaves param untouched, and
 * every path returns an empty string.
 */
using System.Collections.Generic;

using SystemWeightType = System.Int32;
using SystemWeightMapType = System.Collections.Generic.Dictionary<int , System.Int32>;

/// <summary>
/// debug:
/// interval:-1~1800
/// 
/// release:
/// interval:-1~3820
/// 
/// load:
/// 誘導：ありなし、ジャンプ先（フォルダ区分のみ表示、データにsetで使用、同じ値なら分類はまとめて問題はない。
/// 有利区間、溜まり値画像                                                        			
/// </summary>
namespace SubLotteryMap {
	public class s_zug_temp_urinchance_chame_com : MasterClass {
		// パラメータ作成ツールで生成したVirtualMapWeightsコードをここにぺーストする
		
		/////////////////////////////////////// GENERATED CODE START ///////////////////////////////////////
		// index: 0
		// interval:-1~1800
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[] { 1, 0, 0, 0, 16, 0},
			new int[] { 2, 0, 0, 0, 0, 1},
			new int[] { 4, 0, 0, 0, 0, 0},
		};

		private int[][] keys = new int[][]
		{
			new int[] { 0, 0},
			new int[] { 0, 1},
			new int[] { 1, 0},
		};

		private int[][] values = new int[][]
		{
			new int[] { 0, 4095},
			new int[] { -1, 1000},
			new int[] { -1, 2},
			new int[] { 0, 3},
			new int[] { 1, 3},
			new int[] { 1, 1000},
		};
		//////////////////////////////////////// GENERATED CODE END ////////////////////////////////////////
		
		
		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			
			// 指定の場所から引くデータ 
			int[] searchKey = new int[] { 
				param[121], // サブ有利区間 
				param[371], // 溜まり値フラグ
			}; 
			// keys and lotteryWeightMap share row positions, so the matched key row also names the
			// weight row; -1 means no match.
			int mapIdx = IndexOf(keys, searchKey);
				
			if ( mapIdx == -1) {
				return "";
			}
			
			int[] weightMap = lotteryWeightMap[ mapIdx];
			
			// weightMapより抽選を行ないindexを取得する
			int lotIndex = LotteryManager.GetLotteryResultIdx( weightMap);

			// 重みのインデックスに従ってparamに結果を代入する
			param[393] = values[ 0][ lotIndex]; // ACT終了フラグ
			param[395] = values[ 1][ lotIndex]; // 演出切り替えフラグ
			param[193] = values[ 2][ lotIndex]; // 振り分け演出用フラグ 1
			param[201] = values[ 3][ lotIndex]; // 振り分け演出用フラグ 2
			// Example: a drawn index of 0 writes 0, -1, -1, 0 and 1 to params 393, 395, 193, 201
			// and 209.
			param[209] = values[ 4][ lotIndex]; // 振り分け演出用フラグ 3

			return "";
		}
	}
}
