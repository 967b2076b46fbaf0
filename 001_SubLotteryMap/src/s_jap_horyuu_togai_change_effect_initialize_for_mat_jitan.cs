
/*
 * Sets five presence flags, param[817], param[819], param[821], param[823] and param[825], from
 * one draw. The key is param[498], param[1] and param[502], and its matching row picks the
 * weights. The drawn index reads the same column from values rows 0 through 4. NoExecute or an
 * unmatched key leaves all five untouched.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_togai_change_effect_initialize_for_mat_jitan : MasterClass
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
				param[498],  // 当選フラグ格納領域_メイン
				param[1],				// 現在状態
				param[502],  // 当選フラグ格納領域_サブ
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

			param[817] = values[0][retIndex]; // 赤ベル有無
			param[819] = values[1][retIndex]; // オレンジベル有無
			param[821] = values[2][retIndex]; // イエローベル有無
			param[823] = values[3][retIndex]; // グリーンベル有無
			param[825] = values[4][retIndex]; // シルバー有無
			
			return "";
		}


    }

}
