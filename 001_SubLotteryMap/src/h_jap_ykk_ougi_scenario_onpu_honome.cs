/*
 * Three classes share identical logic that redraws param[692] from a weighted table. The key
 * combines param[2], param[692], param[661] and param[83]. After a row matches, the draw happens
 * only if param[1227] is 3025 or param[1225] is 3017. The matched row's weights give an index into
 * values[0], whose entry replaces param[692]. A failed check returns with param unchanged, and
 * every path returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    //オンパレード→ほのぼのから幻光のドン中で高確率からの移行が確定した遊技
    public class h_jap_ykk_ougi_scenario_onpu_honome_high : MasterClass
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
            // param[692] is copied into the key before the final line overwrites it, so the lookup
            // uses the incoming value. Reading param[1227] later means param needs at least 1228
            // elements.
            int[] key = new int[]
            {
                param[2],
                param[692],//継続（告知？）
                param[661],//終了示唆経過
                param[83],//高確率
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            int reachme = param[1227];
            int dontaku = param[1225];

            // Either value is enough. For example, reachme 3025 with any dontaku draws, and
            // reachme 0 with dontaku 3017 draws, but both 0 returns.
            if ( !(
                     reachme == 3025
                  || dontaku == 3017
                  ) )
            {
                return "";
            }

            // This is reached only after the key match and the check above both pass.
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // The new param[692] is what any later class in this document reading that slot sees.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same key, check and draw as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_onpu_honome_jitan : MasterClass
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
                param[661],//終了示唆経過
                param[83],//高確率
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            int reachme = param[1227];
            int dontaku = param[1225];

            // The accepted values are the same: param[1227] 3025 or param[1225] 3017.
            if ( !(
                     reachme == 3025
                  || dontaku == 3017
                  ) )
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
    public class h_jap_ykk_ougi_scenario_onpu_honome_low : MasterClass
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
                param[661],//終了示唆経過
                param[83],//高確率
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            int reachme = param[1227];
            int dontaku = param[1225];

            if ( !(
                     reachme == 3025
                  || dontaku == 3017
                  ) )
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
