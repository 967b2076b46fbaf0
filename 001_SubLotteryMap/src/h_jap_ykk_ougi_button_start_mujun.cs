/*
 * Six lottery classes share identical logic that chooses param[698] from one of three weighted
 * tables picked by param[699]. Lottery builds a four-slot key from param[699], param[697],
 * param[2] and param[696]. It finds the matching row in the chosen key set, draws an index from
 * the paired weight row and writes values[0] at that index into param[698]. param[699] is the slot
 * the yuukou_judge classes in this document write, and param[698] is read by the button_mujun and
 * ikinari classes. Lottery being disabled, an unlisted param[699] or no matching row each return
 * with param unchanged.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_ougi_button_start_mujun_high : MasterClass
    {
        /// <summary>
        /// There are three table pairs: lotteryWeightMap1/keys1 for param[699] == 1947, the second
        /// pair for 1948 and the third for 1949. Row i of each weight map belongs to row i of its
        /// key set.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        /// <summary>
        /// Only values[0] is read, indexed by the drawn result.
        /// </summary>
        int[][] values;

        public override string Lottery( int[] param )
        {
            // When NoExecute is set, Lottery returns before reading any param slot.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // Unlike the button_mujun classes, this key does not include param[698], so the
            // incoming param[698] has no effect on the result and is simply overwritten.
            int[] key = new int[]
            {
                param[699],
                param[697],
                param[2],
                param[696],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // For example, param[699] = 1948 selects keys2 and lotteryWeightMap2, while 1946 or
            // 1950 hits default and returns. key[0] always equals the value switched on.
            switch (param[699])
            {
                case 1947:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 1948:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                case 1949:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;

                default:
                    // Returning here is required, as otherwise the two locals would be used
                    // unassigned.
                    return "";
            }

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            // This uses the row number from the chosen key set, so the draw comes from the
            // matching weight row.
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // The highest slot touched is 699, so param needs at least 700 elements.
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same three-way selection and key as the class above, over this class's own tables.
    /// </summary>
    public class h_jap_ykk_ougi_button_start_mujun_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[699],
                param[697],
                param[2],
                param[696],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // Only 1947, 1948 and 1949 continue past this switch.
            switch (param[699])
            {
                case 1947:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 1948:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                case 1949:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;

                default:
                    return "";
            }

            // A value of -1 means the four-slot key had no row in the selected set, so param[698]
            // keeps its prior value.
            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // This is the only write to param.
            param[698] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Identical logic; a change to the key layout must be mirrored in all three key sets of every
    /// class here.
    /// </summary>
    public class h_jap_ykk_ougi_button_start_mujun_low : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[699],
                param[697],
                param[2],
                param[696],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // Adding a fourth table needs a new field pair and a case here, or the new value falls
            // into default.
            switch (param[699])
            {
                case 1947:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 1948:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                case 1949:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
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
    /// Same flow as the first three classes, with separate tables.
    /// </summary>
    public class h_jap_ykk_ougi_button_start_nomujun_high : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[699],
                param[697],
                param[2],
                param[696],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            // For example, param[699] = 1949 uses keys3 and lotteryWeightMap3.
            switch (param[699])
            {
                case 1947:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 1948:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                case 1949:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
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
    /// Same flow, and nothing in Lottery differs from the class above.
    /// </summary>
    public class h_jap_ykk_ougi_button_start_nomujun_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[699],
                param[697],
                param[2],
                param[696],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[699])
            {
                case 1947:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 1948:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                case 1949:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;

                default:
                    return "";
            }

            // The lookup is against the table selected above, never across all three.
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
    /// This is the last of the six identical classes in this file.
    /// </summary>
    public class h_jap_ykk_ougi_button_start_nomujun_low : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[699],
                param[697],
                param[2],
                param[696],
            };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[699])
            {
                case 1947:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;

                case 1948:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;

                case 1949:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;

                default:
                    return "";
            }

            // No match leaves param untouched.
            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // This overwrites param[698] whatever it held, since that slot is not in the key.
            param[698] = this.values[0][resultIndex];//値をセット

            // An empty string is returned on success, as on every early exit.
            return "";
        }
    }
}
