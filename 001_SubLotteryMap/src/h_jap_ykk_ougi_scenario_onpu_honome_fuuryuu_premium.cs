/*
 * Three classes share identical logic that redraws param[692] from a weighted table keyed on
 * param[2], param[692] and param[83]. After a row matches, the call stops if param[773] equals
 * 737, and any other value, including 0, goes on to the draw. values[0] at the drawn index then
 * replaces param[692], and every path returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    //オンパレード→ほのぼの＆幻光のドン中aタイプから 幻光のドンパチセットでかつステージが通常時の場合
    public class h_jap_ykk_ougi_scenario_onpu_honome_fuuryuu_premium_high : MasterClass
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
            // param[692] is read into the key before being overwritten below, so the incoming
            // value selects the row. Reading param[773] means param needs at least 774 elements.
            int[] key = new int[]
            {
                param[2],
                param[692],//継続（告知？）
                param[83],//高確率
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            int stage = param[773];
            // Only this one value blocks the draw; for example, 736 or 738 proceeds.
            if (stage == 737)//低確率状態
            {
                return "";
            }

            // The row found in keys picks the same row of weights.
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // This is the only write to param in this class.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same key, exclusion and draw as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_onpu_honome_fuuryuu_premium_jitan : MasterClass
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
                param[692],//継続（告知？）
                param[83],//高確率
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            int stage = param[773];
            // The single excluded value is the same, 737.
            if (stage == 737)//低確率状態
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
    public class h_jap_ykk_ougi_scenario_onpu_honome_fuuryuu_premium_low : MasterClass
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
                param[692],//継続（告知？）
                param[83],//高確率
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            // No row for the three-slot key ends the call before param[773] is read.
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            int stage = param[773];
            if (stage == 737)//低確率状態
            {
                return "";
            }

            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // This overwrites the value that helped select the row.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
