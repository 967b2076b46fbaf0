
/*
 * Chooses four display settings with one draw. The keys row matching param[498], param[1] and
 * param[500] gives the weight row, and its index reads values rows 0 to 3 into param[799],
 * param[861], param[829] and param[797]. param[500] comes from the final-effect lotteries in this
 * namespace.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_low : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;
		public override string Lottery(int[] param)
		{
            if ( SubLotteryDataManager.NoExecute )
            {
                return "";
            }

			int[] keyArray;
			int i;
			int[] lotteryTable;
			int retIndex;
			
			// Key群
			keyArray	= new int[]{
				param[498], // 当選フラグ格納領域_メイン
				param[1],  // 現在状態
				param[500],  // 当選フラグ格納領域_01Gゲーム
			};
			
  			// テーブル取得
			i = IndexOf(keys, keyArray);

			// インデックスが見つからなかった場合は何もしない
            if ( i == -1 )
            {
                return "";
            }
            
            // 抽選に使用するテーブルの場所
			lotteryTable = lotteryWeightMap[i];
		
			retIndex = LotteryManager.GetLotteryResultIdx(lotteryTable);

			param[799] = values[0][retIndex]; // 青扉演出有無
			param[861] = values[1][retIndex];; // 専用高確ランプ演出有無
			param[829] = values[2][retIndex]; // 赤色上書き演出有無
			param[797] = values[3][retIndex]; // 非液晶演出実行タイプ
			
			return "";
		}


    }

}
