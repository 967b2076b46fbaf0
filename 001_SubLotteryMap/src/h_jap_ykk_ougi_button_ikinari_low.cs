/*
 * Picks a new param[698] from a weighted table keyed on five param slots. When lottery is disabled
 * or no key row matches, param is left unchanged, and every path returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_ougi_button_ikinari_low : MasterClass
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
            // param[698] is copied into the key before the final line overwrites it.
            int[] key = new int[]
            {
                param[699],
                param[2],
                param[1],
                param[696],
                param[698],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
