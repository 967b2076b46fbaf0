/*
 * Builds a five-value search key from params 56, 121, 145, 153 and 161, finds its row in keys, and
 * hands the weight row at that position to LotteryManager for a draw. The drawn index picks a row
 * of values, and its four entries replace params 145, 153, 161 and 127, so three key slots are
 * updated from the result and affect the following call's lookup. When NoExecute is set or no key
 * row matches, param stays unchanged, and every path returns an empty string.
 */
using System.Collections.Generic;

using SystemWeightType = System.Int32;
using SystemWeightMapType = System.Collections.Generic.Dictionary<int , System.Int32>;

/// <summary>
/// debug:
/// sum:0~767
/// interval:-1~1821
/// urinchance:0~1023
/// 
/// release:
/// sum:0~767
/// interval:-1~3792
/// urinchance:0~2047
/// load:
/// 誘導：ありなし、ジャンプ先（フォルダ区分のみ表示、データにsetで使用、同じ値なら分類はまとめて問題はない。
/// 内部弁別：32パターン                                                        			
/// 有利区間、天井個数png、溜まり値、振り分け演出の種類                                                        			
/// </summary>
namespace SubLotteryMap {
	public class s_zug_temp_urinchance_single_kaku_sum_com : MasterClass {
		// パラメータ作成ツールで生成したVirtualMapWeightsコードをここにぺーストする
		
		/////////////////////////////////////// GENERATED CODE START ///////////////////////////////////////
		// index: 0
		// interval:-1~1821
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[] { 1, 0, 0, 0, 0, 0, 8, 0, 0},
			new int[] { 1, 1, 0, 0, 0, 1, 0, 0, 0},
			new int[] { 1, 1, 17, 0, 1, 0, 0, 0, 0},
			new int[] { 1, 1, 37, 0, 1, 1, 0, 0, 0},
			new int[] { 2, 0, 0, 0, 0, 0, 0, 4, 0},
			new int[] { 2, 1, 1, 0, 0, 0, 1, 0, 0},
			new int[] { 2, 1, 17, 0, 0, 1, 0, 0, 0},
			new int[] { 2, 1, 37, 0, 1, 0, 0, 0, 0},
			new int[] { 3, 0, 0, 0, 0, 0, 0, 1, 0},
		};

		private int[][] keys = new int[][]
		{
			new int[] { 0, 0, 0, 0},
			new int[] { 0, 0, 1, 0},
			new int[] { 0, 0, 2, 0},
			new int[] { 0, 0, 2, 1},
			new int[] { 0, 1, 0, 0},
			new int[] { 0, 1, 1, 0},
			new int[] { 0, 1, 2, 0},
			new int[] { 0, 1, 2, 1},
			new int[] { 1, 0, 0, 0},
		};

		/// <summary>
		/// Rows are outcomes; columns 0 to 3 go to param.
		/// </summary>
		private int[][] values = new int[][]
		{
			new int[] { 0, 0, 0, 0},
			new int[] { 1, 0, 768, 0},
			new int[] { 2, 0, 768, 0},
			new int[] { 0, 1, 768, 0},
			new int[] { -1, 1, 0, 0},
			new int[] { 0, 2, 0, 0},
			new int[] { 0, 3, 0, 0},
			new int[] { 1, 0, 0, 0},
			new int[] { 1, 1, 0, 0},
			new int[] { 1, 2, 0, 0},
			new int[] { 1, 3, 0, 0},
			new int[] { 2, 0, 0, 0},
			new int[] { 2, 1, 0, 0},
			new int[] { 2, 2, 0, 0},
			new int[] { 2, 3, 0, 0},
			new int[] { 3, 0, 0, 0},
			new int[] { 3, 1, 0, 0},
			new int[] { 3, 2, 0, 0},
		};
		//////////////////////////////////////// GENERATED CODE END ////////////////////////////////////////
		
		
		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			
			// 指定の場所から引くデータ 
			int[] searchKey = new int[] { 
				param[ 56], // 天井残り回数
				param[121], // サブ有利区間 
				param[145], // キャラslide量
				param[153], // キャラslide方向
				param[161], // サブ有利区間状態

			}; 
			// The matched key row index is reused as the weight row index; -1 stops the method
			// before any draw.
			int mapIdx = IndexOf(keys, searchKey);
				
			if ( mapIdx == -1) {
				return "";
			}
			
			// The drawn index selects a row of values rather than a column, so each index the
			// weight row can yield needs a row here.
			int[] weightMap = lotteryWeightMap[ mapIdx];
			
			// weightMapより抽選を行ないindexを取得する
			int lotIndex = LotteryManager.GetLotteryResultIdx( weightMap);

			// 重みのインデックスに従ってparamに結果を代入する
			param[145] = values[ lotIndex][ 0]; // キャラslide量
			param[153] = values[ lotIndex][ 1]; // キャラslide方向
			// The key was copied before these writes, so overwriting params 145, 153 and 161 only
			// affects the next lookup.
			param[161] = values[ lotIndex][ 2]; // サブ有利区間状態
			// Example: index 3 writes 0, 1, 768 and 0; index 7 writes 1, 0, 0 and 0 to params 145,
			// 153, 161 and 127.
			param[127] = values[ lotIndex][ 3]; // 演出用フラグ

			return "";
		}
	}
}
