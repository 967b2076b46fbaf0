/*
 * Redraws param[692] from a weighted table keyed on param[661], param[2], param[692] and
 * param[83], but only when param[1362] is one of six listed values. Otherwise, or when lottery is
 * disabled or no row matches, param is left unchanged.
 */
using System;

namespace SubLotteryMap
{
    //2連演出にあたリーチ目が発生した遊技
    //継続前の状態がオンス-次ドン-一撃-異常カード-見えて中の場合抽選
    public class h_jap_ykk_ougi_scenario_reachme_2ren_high : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[661],//終了示唆経過
                param[2],
                param[692],//継続（告知？）
                param[83],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            int predict = param[1362];

            // The accepted values run from 3244 to 3250 but skip 3247, so 3247 returns without a
            // draw.
            if ( !(
                    predict == 3244
                 || predict == 3245
                 || predict == 3246
                 || predict == 3248
                 || predict == 3249
                 || predict == 3250
                 ) )
            {
                return "";
            }

            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // param[692] in the key was copied earlier, so this overwrite does not affect the
            // lookup.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
