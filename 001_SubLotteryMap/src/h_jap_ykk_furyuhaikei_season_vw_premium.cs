/*
 * Six steps replace param[773] through a keyed weight table and values[0]. The three season
 * classes take the current param[773] as the first key element, together with param[2], param[22]
 * and param[790]. So they refine a value that an earlier step left there: the old value selects
 * the row and is then overwritten. The three vw_premium classes key on param[641] and param[2]
 * only, and they write param[773] without reading it. Each group's code is identical, so any
 * difference lies in the contents of the fields.
 */
using System;


namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_furyuhaikei_season_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_season_high : MasterClass
    {
        /// <summary>
        /// Key rows here have four columns in the order param[773], param[2], param[22],
        /// param[790]. Row i of lotteryWeightMap pairs with row i of keys.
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

            // param[773] is read into the key before it is overwritten below. The result therefore
            // depends on what earlier steps, such as the fade, ougi or furyuhaikei_hukugou ones in
            // this document, left there. Running this step twice in a row feeds its own output
            // back in as the next key.
            int[] key = new[] { param[773], param[2], param[22], param[790] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // The new value replaces the one that was just used as the first key element. If no
            // row matches that old value, it stays in place.
            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_season_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_season_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the season_high class; only the contents of its fields can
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

            int[] key = new[] { param[773], param[2], param[22], param[790] };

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
    /// h_jap_ykk_furyuhaikei_season_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_season_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the season_high class; only the contents of its fields can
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

            int[] key = new[] { param[773], param[2], param[22], param[790] };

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
    /// h_jap_ykk_furyuhaikei_vw_premium_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_vw_premium_high : MasterClass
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

            // This is a two-element key, so the vw_premium key rows have two columns. param[773]
            // is written without being read first.
            int[] key = new[] { param[641], param[2] };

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
    /// h_jap_ykk_furyuhaikei_vw_premium_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_vw_premium_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the vw_premium_high class; only the contents of its fields can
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

            int[] key = new[] { param[641], param[2] };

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
    /// h_jap_ykk_furyuhaikei_vw_premium_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_vw_premium_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the vw_premium_high class; only the contents of its fields can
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

            int[] key = new[] { param[641], param[2] };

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
}
