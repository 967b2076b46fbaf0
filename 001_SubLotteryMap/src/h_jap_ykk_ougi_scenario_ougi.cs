/*
 * Three classes share identical logic that redraws param[692] by a weighted table keyed on
 * param[641], param[692], param[2] and param[83]. Lottery finds the key's row, draws an index from
 * the weight row at the same position and writes values[0] at that index back into param[692].
 * There is no further state check, and Lottery being disabled or no matching row leaves param as
 * it was.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_ougi_scenario_ougi_premium_high : MasterClass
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
            // This key order puts param[641] first, unlike the other scenario classes, so rows in
            // keys must follow this order. param[692] is copied before the overwrite below.
            int[] key = new int[]
            {
                param[641],
                param[692],//継続（告知？）
                param[2],
                param[83],
            };

            // A value of -1 returns with param[692] unchanged.
            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // The result replaces the same slot that was part of the key.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same key and draw as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_ougi_premium_jitan : MasterClass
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
                param[641],
                param[692],//継続（告知？）
                param[2],
                param[83],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Identical logic, and only the tables differ.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_ougi_premium_low : MasterClass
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
                param[641],
                param[692],//継続（告知？）
                param[2],
                param[83],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // This is the only write to param in this class.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
