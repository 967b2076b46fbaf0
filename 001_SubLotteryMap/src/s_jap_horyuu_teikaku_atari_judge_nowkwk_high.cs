
/*
 * Redraws param[498] from one key/weight table set. The row matching param[1] and param[401] is
 * found, an index is drawn from its weights, and values[0] at that index becomes the new
 * param[498]. An unmatched key or NoExecute leaves param unchanged.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_teikaku_atari_judge_nowkwk_high : MasterClass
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
				param[1],			// 大項目
				param[401], // 小項目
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

			param[498] = values[0][retIndex];
			
			return "";
		}


    }

}
