/*
 * Six steps set param[773] from a keyed weight table through LotteryManager.GetLotteryResultIdx
 * and values[0]. The three with_premium classes key on param[641], param[692], param[2] and
 * param[83] and have no further condition. The three without_premium classes leave param[641] out
 * of the key and use it as a veto instead. They return without writing when param[641] is 1770 or
 * param[107] is 1044. Within each group the code is identical, so any difference lies in the
 * contents of the fields.
 */
using System;


namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_furyuhaikei_ougi_with_premium_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_ougi_with_premium_high : MasterClass
    {
        /// <summary>
        /// Row i of lotteryWeightMap pairs with row i of keys, and the column returned for it
        /// indexes values[0].
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // This is a four-element key. Here param[641] takes part in the match, whereas the
            // without_premium classes use it as an exclusion.
            int[] key = new[] { param[641], param[692], param[2],  param[83] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // There is no further condition, so any matched key leads to an overwrite of
            // param[773].
            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_ougi_with_premium_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_ougi_with_premium_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the with_premium_high class; only the contents of its fields can
        /// differ.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key = new[] { param[641], param[692], param[2],  param[83] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_ougi_with_premium_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_ougi_with_premium_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the with_premium_high class; only the contents of its fields can
        /// differ.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key = new[] { param[641], param[692], param[2],  param[83] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_ougi_without_premium_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_ougi_without_premium_high : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // This three-element key leaves out param[641], so the key rows of these classes have
            // three columns, not four.
            int[] key = new[] { param[692], param[2], param[83] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            // This check runs after the lookup. param[641] equal to 1770 or param[107] equal to
            // 1044 blocks the write even when a key row matched.
            if(param[641] == 1770 || param[107] == 1044)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_ougi_without_premium_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_ougi_without_premium_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the without_premium_high class; only the contents of its fields
        /// can differ.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key = new[] { param[692], param[2], param[83] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            if(param[641] == 1770 || param[107] == 1044)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_ougi_without_premium_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_ougi_without_premium_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the without_premium_high class; only the contents of its fields
        /// can differ.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key = new[] { param[692], param[2], param[83] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            if(param[641] == 1770 || param[107] == 1044)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];
            return "";
        }
    }
}
