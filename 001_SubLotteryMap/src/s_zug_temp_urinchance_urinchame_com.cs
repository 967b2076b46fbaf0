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
/// load:誘導：ありなし、ジャンプ先								
/// </summary>
namespace SubLotteryMap {
	/// <summary>
	/// Sets only the three distribution flags, keyed on sub-advantage state and pooled-value flag.
	/// </summary>
	public class s_zug_temp_urinchance_urinchame_com : MasterClass {
		// パラメータ作成ツールで生成したVirtualMapWeightsコードをここにぺーストする
		
		/////////////////////////////////////// GENERATED CODE START ///////////////////////////////////////
		// index: 0
		// interval:-1~1800
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[] { 1, 0, 0, 16, 0, 0},
			new int[] { 2, 0, 0, 0, 24, 0},
			new int[] { 4, 0, 0, 0, 0, 1},
		};

		/// <summary>
		/// Row i pairs with weight row i.
		/// </summary>
		private int[][] keys = new int[][]
		{
			new int[] { 0, 0},
			new int[] { 0, 1},
			new int[] { 1, 0},
		};

		/// <summary>
		/// The drawn index picks the row; column j is written to the j-th flag below.
		/// </summary>
		private int[][] values = new int[][]
		{
			new int[] { -1, 4095, 0},
			new int[] { -1, 0, 0},
			new int[] { -1, 0, 3},
			new int[] { 0, 0, 1},
			new int[] { 0, 0, 2},
			new int[] { 1, 0, 2},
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
			// No matching state pair leaves all three flags as they were.
			int mapIdx = IndexOf(keys, searchKey);
				
			if ( mapIdx == -1) {
				return "";
			}
			
			int[] weightMap = lotteryWeightMap[ mapIdx];
			
			// weightMapより抽選を行ないindexを取得する
			int lotIndex = LotteryManager.GetLotteryResultIdx( weightMap);

			// 重みのインデックスに従ってparamに結果を代入する
			param[193] = values[ lotIndex][ 0]; // 振り分け演出用フラグ 1
			param[201] = values[ lotIndex][ 1]; // 振り分け演出用フラグ 2
			param[209] = values[ lotIndex][ 2]; // 振り分け演出用フラグ 3

			return "";
		}
	}
}
