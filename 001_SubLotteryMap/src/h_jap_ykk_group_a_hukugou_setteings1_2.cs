/*
 * Six steps fill param slots from keyed weight tables. The setteings1 classes use the constant key
 * {0} and run only when at least one of several param conditions holds. They write param[661],
 * which the sakuranbu steps of furyuhaikei_hukugou_settings read as a key element. The setteings2
 * premium_hendo classes choose one of two table pairs by param[31] (296 or 297) and key on
 * param[31] and param[122]. They fill up to four slots from four rows of values, where a 0 entry
 * means that slot is skipped. Each group's code is identical, and every path returns an empty
 * string.
 */
using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings1_high
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings1_high : MasterClass
    {
        /// <summary>
        /// keys only needs the row that IndexOf matches to {0}. Row i of lotteryWeightMap pairs
        /// with row i of keys.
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

            // The key is the constant {0}, so IndexOf gives the same answer on every call. If keys
            // has no entry matching it, this step never writes anything, whatever param holds.
            int[] key = new[] { 0 };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            // The step continues when any one of these holds: param[49] is 300, param[641] is
            // 1759, 1764, 1766 or 1769, or param[632] is 1752. For example, param[49]=0 with
            // param[641]=1764 passes. param[49]=0, param[641]=0 and param[632]=0 returns here.
            if(param[49] != 300 && param[641] != 1759 && param[641] != 1764 && param[641] != 1766 && param[641] != 1769 && param[632] != 1752)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // This always overwrites param[661], including with 0, unlike the setteings2 steps,
            // which skip zeros.
            param[661] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings1_jitan
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings1_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the setteings1_high class; only the contents of its fields can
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

            int[] key = new[] { 0 };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            if(param[49] != 300 && param[641] != 1759 && param[641] != 1764 && param[641] != 1766 && param[641] != 1769 && param[632] != 1752)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[661] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings1_low
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings1_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the setteings1_high class; only the contents of its fields can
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

            int[] key = new[] { 0 };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            if(param[49] != 300 && param[641] != 1759 && param[641] != 1764 && param[641] != 1766 && param[641] != 1769 && param[632] != 1752)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[661] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings2_premium_hendo_high
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings2_premium_hendo_high : MasterClass
    {
        /// <summary>
        /// There are two key and weight table pairs selected by param[31]. values is shared by both
        /// and is read at four rows, one per output slot.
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

            // param[31] is both the first key element and the selector. So keys1 is always
            // searched with a key starting 296, and keys2 with one starting 297.
            int[] key = new[] { param[31], param[122] };

            int[][] targetArray;
            int[][] targetPointer;

            switch (param[31])
            {
                case 296: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 297: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Each of the four values rows maps to one param slot, and a 0 in a row leaves that
            // slot unchanged, so one column can update any subset. For example, a column holding
            // 5, 0, 0, 7 sets only param[661]=5 and param[750]=7.
            if (this.values[0][getIndex] != 0)
            {
                param[661] = this.values[0][getIndex]; // saki Suru 組合せ主変数A
            }

            if (this.values[1][getIndex] != 0)
            {
                param[668] = this.values[1][getIndex]; // saki Suru 例出力管理
            }
            if (this.values[2][getIndex] != 0)
            {
                param[749] = this.values[2][getIndex]; // saki Suru アニメ_パウル描き途中選択
            }

            if (this.values[3][getIndex] != 0)
            {
                param[750] = this.values[3][getIndex]; // saki Suru アニメ_パウル完成選択
            }

            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings2_premium_hendo_jitan
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings2_premium_hendo_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the premium_hendo_high class; only the contents of its fields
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

            int[] key = new[] { param[31], param[122] };

            int[][] targetArray;
            int[][] targetPointer;

            switch (param[31])
            {
                case 296: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 297: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            if (this.values[0][getIndex] != 0)
            {
                param[661] = this.values[0][getIndex]; // saki Suru 組合せ主変数A
            }

            if (this.values[1][getIndex] != 0)
            {
                param[668] = this.values[1][getIndex]; // saki Suru 例出力管理
            }
            if (this.values[2][getIndex] != 0)
            {
                param[749] = this.values[2][getIndex]; // saki Suru アニメ_パウル描き途中選択
            }

            if (this.values[3][getIndex] != 0)
            {
                param[750] = this.values[3][getIndex]; // saki Suru アニメ_パウル完成選択
            }

            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings2_premium_hendo_low
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings2_premium_hendo_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the premium_hendo_high class; only the contents of its fields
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

            int[] key = new[] { param[31], param[122] };

            int[][] targetArray;
            int[][] targetPointer;

            switch (param[31])
            {
                case 296: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 297: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            if (this.values[0][getIndex] != 0)
            {
                param[661] = this.values[0][getIndex]; // saki Suru 組合せ主変数A
            }

            if (this.values[1][getIndex] != 0)
            {
                param[668] = this.values[1][getIndex]; // saki Suru 例出力管理
            }
            if (this.values[2][getIndex] != 0)
            {
                param[749] = this.values[2][getIndex]; // saki Suru アニメ_パウル描き途中選択
            }

            if (this.values[3][getIndex] != 0)
            {
                param[750] = this.values[3][getIndex]; // saki Suru アニメ_パウル完成選択
            }

            return "";
        }
    }
}
