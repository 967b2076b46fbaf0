
/*
 * Draws four reach-battle effect values into param[500], param[530], param[532] and param[534],
 * but only when param[30] is 296 or 297. The switch chooses one of two key/weight table pairs, and
 * six param values locate a key row. An index drawn from that row's weights reads one column from
 * values rows 0 to 3. NoExecute, any other param[30] value or an unmatched key writes nothing.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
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
            
            // テンパイ演出バトル Key群
            keyArray	= new int[]{
				param[30], // テンパイ演出バトル
				param[397],// 個別ボーナス獲得可否
				param[121],// ボーナス種
				param[498],// 当選フラグ格納領域_メイン
				param[1],  // 現在状態
				param[82], // BET数
			};
			
			// Both cases share the single values table, so its columns must cover every index that
			// either weight table can produce.
			switch ( param[30] ){ // テンパイ演出バトル
				// チャンス目バトル
				case 296 /* Effect_296*/:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				// チャンスいずれかバトル
				case 297 /* Effect_297*/:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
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
			param[500] = values[0][tmpIndex]; // ポイント
			param[530] = values[1][tmpIndex]; // 赤青ボーナス確定
			param[532] = values[2][tmpIndex]; // 背景タイプ(
			param[534] = values[3][tmpIndex]; // 前半の見せ方タイプ
            return "";
        }

    }

}
