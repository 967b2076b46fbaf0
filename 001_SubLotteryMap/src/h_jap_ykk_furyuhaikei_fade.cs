/*
 * Four lottery steps that each build a key from slots of the shared param array and look it up
 * with IndexOf. They pass the matching weight row to LotteryManager.GetLotteryResultIdx and copy
 * the entry at the returned column of values[0] into param[773]. The first class uses one key
 * table. The other three switch on param[634] between two key and weight table pairs, and they
 * also apply an exclusion check. Every path returns an empty string, so the write to param is the
 * only effect, and any early return leaves param[773] as it was.
 */
using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_furyuhaikei_fade_with_premium_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_fade_with_premium_low : MasterClass
    {
        /// <summary>
        /// Row i of lotteryWeightMap belongs to row i of keys. The column index returned for that
        /// row is used directly in values[0], so values[0] needs an entry for every column the
        /// weight row can yield.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            // When the shared NoExecute flag is set, nothing in param is read or written.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The element order of this key has to match the column order of the key rows, because
            // the whole array is passed to IndexOf as one key.
            int[] key = new[] { param[641], param[692], param[2],  param[83] };

            int index = this.IndexOf(this.keys, key);
            // If no row matches, nothing is written; there is no fallback row.
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // This overwrites param[773] outright and discards any value an earlier step left
            // there.
            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_fade_without_premium_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_fade_without_premium_high : MasterClass
    {
        /// <summary>
        /// There are two key and weight table pairs, and param[634] picks one of them. The values
        /// table is shared by both, so its first row must cover the columns of either weight table.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;

        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[634] is both the first key element and the switch selector. So keys1 is always
            // searched with a key starting 1537, and keys2 with a key starting 1538.
            int[] key = new[] { param[634], param[692], param[2], param[83] };

            int[][] targetArray;
            int[][] targetPointer;

            // Any param[634] other than the two cases ends the step before a lookup is made.
            switch (param[634])
            {
                case 1537: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 1538: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            // This check runs only after a successful lookup. If param[107] is 1044, param[632] is
            // 1752 or param[641] is 1770, the step returns without writing even though a row
            // matched.
            if(param[107] == 1044 || param[632] == 1752 || param[641] == 1770)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];

            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_fade_without_premium_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_fade_without_premium_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the _without_premium_high class; only the contents of its fields
        /// can differ.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;

        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key = new[] { param[634], param[692], param[2], param[83] };

            int[][] targetArray;
            int[][] targetPointer;

            switch (param[634])
            {
                case 1537: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 1538: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            if(param[107] == 1044 || param[632] == 1752 || param[641] == 1770)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];

            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_fade_without_premium_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_fade_without_premium_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the _without_premium_high class; only the contents of its fields
        /// can differ.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;

        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key = new[] { param[634], param[692], param[2], param[83] };

            int[][] targetArray;
            int[][] targetPointer;

            switch (param[634])
            {
                case 1537: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 1538: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            if(param[107] == 1044 || param[632] == 1752 || param[641] == 1770)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[773] = this.values[0][getIndex];

            return "";
        }
    }
}
