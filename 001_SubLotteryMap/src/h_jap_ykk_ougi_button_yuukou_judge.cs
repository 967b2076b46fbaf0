/*
 * Six lottery classes set param[699] from a weighted table, and that slot is read by the
 * button_start and button_mujun classes in this document. The first three key on param[2] and
 * param[696]. The three okure classes use a constant key of 0, so their lookup never depends on
 * param, and they draw only when param[641] is 1759 or param[692] is 1907. Every path returns an
 * empty string, and a failed check leaves param[699] as it was.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_ougi_button_yuukou_judge_high : MasterClass
    {
        /// <summary>
        /// Row i of lotteryWeightMap holds the weights for row i of keys, and only values[0] is
        /// read.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // This is a two-slot key; param must have at least 700 elements because param[699] is
            // written later.
            int[] key = new int[]
            {
                param[2],
                param[696],
            };

            // With no row for this pair of values, param[699] is left unchanged.
            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // The drawn index picks a column of values[0], which becomes param[699].
            param[699] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same steps and key as the class above, over its own tables.
    /// </summary>
    public class h_jap_ykk_ougi_button_yuukou_judge_jitan : MasterClass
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
                param[696],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[699] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same flow again, and only the table contents differ.
    /// </summary>
    public class h_jap_ykk_ougi_button_yuukou_judge_low : MasterClass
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
                param[696],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[699] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// The okure variants add a state check after the lookup and before the draw.
    /// </summary>
    public class h_jap_ykk_ougi_button_yuukou_judge_okure_high : MasterClass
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
            // The key is the constant {0}, so either keys has a row matching it and every call
            // reaches the state check, or no call ever passes the lookup.
            int[] key = new int[]
            {
                0,
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            //通常時出現 もしくは 備考に無完備時告知を持つ場合

            int stage = param[641];
            // param[692] is the slot the scenario classes in this document write.
            int notify = param[692];
            // The draw happens only if either condition holds. For example, stage 1759 with any
            // notify draws, and stage 0 with notify 1907 draws. Stage 0 with notify 0 returns with
            // param[699] unchanged.
            if ( !(
                    stage == 1759
                 || notify == 1907
                 ) )
            {
                return "";
            }

            // This is reached only after both the lookup and the state check pass, so a call that
            // fails either one never draws from the weights.
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[699] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same constant key and state check as the class above.
    /// </summary>
    public class h_jap_ykk_ougi_button_yuukou_judge_okure_jitan : MasterClass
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
                0,
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            //通常時出現 もしくは 備考に無完備時告知を持つ場合

            int stage = param[641];
            int notify = param[692];
            // Both slots are read on each call that gets past the lookup, and param needs at least
            // 700 elements.
            if ( !(
                    stage == 1759
                 || notify == 1907
                 ) )
            {
                return "";
            }

            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            param[699] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// This is the last okure variant, identical in flow.
    /// </summary>
    public class h_jap_ykk_ougi_button_yuukou_judge_okure_low : MasterClass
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
                0,
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            //通常時出現 もしくは 備考に無完備時告知を持つ場合

            int stage = param[641];
            int notify = param[692];
            // The accepted values are the same as in the other okure classes: param[641] 1759 or
            // param[692] 1907.
            if ( !(
                    stage == 1759
                 || notify == 1907
                 ) )
            {
                return "";
            }

            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得
            
            // This is the only write to param in this class.
            param[699] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
