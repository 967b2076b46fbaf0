/*
 * Draws an index from the weight row matched by the pair param[121] and param[56], and writes the
 * value at that index in row 0 of values to param[371]; NoExecute or no match leaves param
 * unchanged.
 */
namespace SubLotteryMap {
	public class s_zug_temp_urinchance_kind_com : MasterClass {
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;
		
		
		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			
			// 指定の場所から引くデータ 
			int[] searchKey = new int[] { 
				param[121], // サブ有利区間 
				param[ 56], // 天井残り回数
			}; 
			int mapIdx = IndexOf(keys, searchKey);
				
			if ( mapIdx == -1) {
				return "";
			}
			
			int[] weightMap = lotteryWeightMap[ mapIdx];
			
			// weightMapより抽選を行ないindexを取得する
			int lotIndex = LotteryManager.GetLotteryResultIdx( weightMap);

			// 重みのインデックスに従ってparamに結果を代入する
			param[371] = values[ 0][ lotIndex]; // 溜まり値フラグ

			return "";
		}
	}
}
