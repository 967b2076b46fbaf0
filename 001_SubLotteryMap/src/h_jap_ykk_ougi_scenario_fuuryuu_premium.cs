/*
 * Three classes share identical logic that sets param[692] by a weighted draw keyed on param[2]
 * and param[641]. Lottery looks the pair up in keys, draws an index from the weight row at the
 * same position and writes values[0] at that index into param[692]. Lottery being disabled or no
 * matching row leaves param as it was, and every path returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    //継続ゾーン隙間置換直撃2遊技時の抽選用に作った経緯のあるやつ
    public class h_jap_ykk_ougi_scenario_fuuryuu_premium_high : MasterClass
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
            // param[641] is also what the okure judge classes test against 1759, and param needs
            // at least 693 elements.
            int[] key = new int[]
            {
                param[2],
                param[641],
            };

            // A value of -1 ends the call before the weights are touched.
            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // param[692] is read by the okure judge classes and used as a key slot by the
            // onpu_honome, onpu_honome_fuuryuu, ougi and reachme classes in this document.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same flow and key as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_fuuryuu_premium_jitan : MasterClass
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
                param[2],
                param[641],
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
    public class h_jap_ykk_ougi_scenario_fuuryuu_premium_low : MasterClass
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
                param[2],
                param[641],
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
}
