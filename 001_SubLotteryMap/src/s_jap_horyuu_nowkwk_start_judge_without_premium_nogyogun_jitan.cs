
/*
 * Draws a replacement main winning flag into param[498]. param[102] between 1032 and 1039 picks
 * one of eight key/weight table pairs. A key of six param values, including param[397], bonus kind
 * param[121] and the current param[498], finds the row whose weights are drawn from. The drawn
 * index reads the new flag from values[0]. Other lottery numbers, NoExecute or an unmatched key
 * end the call with nothing written.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] lotteryWeightMap5;
        int[][] lotteryWeightMap6;
        int[][] lotteryWeightMap7;
        int[][] lotteryWeightMap8;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] keys5;
        int[][] keys6;
        int[][] keys7;
        int[][] keys8;
        int[][] values;
        public override string Lottery ( int[] param )
        {
            if ( SubLotteryDataManager.NoExecute )
            {
                return "";
            }

            int i;
            int[] keyArray;
            int[][] lotteryWeightMap;
            int[][] keys;
            
            // ボーナス抽選 Key群
            keyArray	= new int[]{
				param[102], // ボーナス抽選
				param[397],// 個別ボーナス獲得可否
				param[121],// ボーナス種
				param[498], // 当選フラグ格納領域
				param[1],
				param[82],  // BET数
			};
			
			// 1032 through 1039 select keys1 through keys8 with the same-numbered
			// lotteryWeightMap. values is the one result table for every case.
			switch ( param[102] ){ // ボーナス抽選
				case 1032 /* Nowkwk_r1*/:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 1033 /* Nowkwk_r2*/:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				case 1034 /* Nowkwk_r3*/:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
				break;
				case 1035 /* Nowkwk_r4*/:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
				break;
				case 1036 /* Nowkwk_r5*/:
					lotteryWeightMap = lotteryWeightMap5;
					keys = keys5;
				break;
				case 1037 /* Nowkwk_r6*/:
					lotteryWeightMap = lotteryWeightMap6;
					keys = keys6;
				break;
				case 1038 /* Nowkwk_r7*/:
					lotteryWeightMap = lotteryWeightMap7;
					keys = keys7;
				break;
				case 1039 /* Nowkwk_r8*/:
					lotteryWeightMap = lotteryWeightMap8;
					keys = keys8;
				break;
				default:
					return "";
			}
			
  			// テーブル取得
			i = IndexOf(keys, keyArray);

			// インデックスが見つからなかった場合は何もしない
            if ( i == -1 )
            {
                return "";
            }
            
            // 抽選に使用するテーブルの場所
			int[] lotteryTable = lotteryWeightMap[i];
            
            int tmpIndex = LotteryManager.GetLotteryResultIdx(lotteryTable);
			// The key included the flag being replaced, so this draw depends on its previous
			// value. values[0] must have a column for each index the weight row can yield.
			param[498] = values[0][tmpIndex]; // 当選フラグ格納領域
            return "";
        }

    }

}
