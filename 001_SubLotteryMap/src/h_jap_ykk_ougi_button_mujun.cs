/*
 * Six lottery classes share identical logic that chooses a new param[698] from one of two weighted
 * tables. Lottery builds a seven-slot key from param and uses param[1224] to pick which key set
 * and weight map to search. It finds the matching row, draws an index from that row's weights and
 * writes values[0] at that index into param[698]. Lottery being disabled, param[1224] being
 * neither 3013 nor 3014, or no matching row each return before param is written. The classes
 * differ only in the tables they hold, and every path returns an empty string, so callers see the
 * outcome only through param.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_ougi_button_mujun_high : MasterClass
    {
        /// <summary>
        /// lotteryWeightMap1 and keys1 pair up for param[1224] == 3013, and lotteryWeightMap2 and
        /// keys2 for 3014. Row i of a weight map holds the weights for row i of its key set, so
        /// each pair must keep the same row count and order.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        /// <summary>
        /// Only row 0 of values is read, and its length must cover every index the weight draw can
        /// return.
        /// </summary>
        int[][] values;

        public override string Lottery( int[] param )
        {
            // This is checked first, so when NoExecute is set no param slot is read and param
            // stays as it was.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // Reading param[1224] means param must have at least 1225 elements. param[698] is
            // copied here before the final line overwrites it, so the lookup matches on its
            // incoming value.
            int[] key = new int[]
            {
                param[1224],
                param[699],
                param[697],
                param[2],
                param[1],
                param[696],
                param[698],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // For example, param[1224] = 3014 selects keys2 and lotteryWeightMap2, while 3015 or 0
            // takes the default branch and returns with param unchanged. key[0] is the same slot,
            // so it is 3013 whenever keys1 is searched and 3014 whenever keys2 is.
            switch (param[1224])
            {
                case 3013:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 3014:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                default:
                    return "";
            }

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            // The row found in keys is reused on the chosen weight map, so a match in keys1 always
            // draws from lotteryWeightMap1.
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // The drawn index picks a column of values[0], and that value replaces param[698];
            // this is the class's only write to param.
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same steps as the class above, run against its own key sets, weight maps and values.
    /// </summary>
    public class h_jap_ykk_ougi_button_mujun_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[1224],
                param[699],
                param[697],
                param[2],
                param[1],
                param[696],
                param[698],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // The same two-way selection applies, and 3013 and 3014 are the only param[1224]
            // values that reach the lookup.
            switch (param[1224])
            {
                case 3013:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 3014:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                default:
                    return "";
            }

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // Any later Lottery in this document that gets the same array reads this new value,
            // because its key includes param[698].
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Identical logic; if the key layout changes, keys1 and keys2 of this class must change with
    /// it.
    /// </summary>
    public class h_jap_ykk_ougi_button_mujun_low : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[1224],
                param[699],
                param[697],
                param[2],
                param[1],
                param[696],
                param[698],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // Without a match here, lotteryWeightMap and keys would stay unassigned, which is why
            // the default branch must return rather than fall through.
            switch (param[1224])
            {
                case 3013:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 3014:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                default:
                    return "";
            }

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same flow as the three classes above, with the key and switch unchanged.
    /// </summary>
    public class h_jap_ykk_ougi_button_nomujun_high : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[1224],
                param[699],
                param[697],
                param[2],
                param[1],
                param[696],
                param[698],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // A new table pair would need its own field pair and a case here, since the default
            // branch turns away every other value.
            switch (param[1224])
            {
                case 3013:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 3014:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                default:
                    return "";
            }

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same flow, where a match still needs both the table choice and the full seven-slot key to
    /// line up.
    /// </summary>
    public class h_jap_ykk_ougi_button_nomujun_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[1224],
                param[699],
                param[697],
                param[2],
                param[1],
                param[696],
                param[698],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[1224])
            {
                case 3013:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 3014:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                default:
                    return "";
            }

            // A return of -1 leaves param[698] at its incoming value.
            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    public class h_jap_ykk_ougi_button_nomujun_low : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[1224],
                param[699],
                param[697],
                param[2],
                param[1],
                param[696],
                param[698],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[1224])
            {
                case 3013:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 3014:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                default:
                    return "";
            }

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // Every class in this file writes param[698] and nothing else.
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
