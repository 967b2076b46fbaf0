/*
 * Six steps fill animation-related param slots from keyed weight tables. The setteings3 zenkaiten
 * classes work like setteings2 premium_hendo. They choose a table pair by param[31] (296 or 297)
 * and key on param[31] and param[41]. Then they copy up to four entries into param[661],
 * param[668], param[749] and param[750], skipping zeros. The setteings4 makie_hanabira classes use
 * one table keyed on param[658], param[657] and param[100]. They write param[749] only when its
 * entry is non-zero, but they always write param[750]. Each group's code is identical, so any
 * difference lies in the contents of the fields.
 */
using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings3_zenkaiten_high
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings3_zenkaiten_high : MasterClass
    {
        /// <summary>
        /// values is shared by both table pairs and is read at four rows. Its columns must cover
        /// every index GetLotteryResultIdx can return for either weight table.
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

            // The selection is the same as in setteings2, except that param[41] takes the place of
            // param[122] as the second key element.
            int[] key = new[] { param[31], param[41] };

            int[][] targetArray;
            int[][] targetPointer;

            switch (param[31])
            {
                case 296: targetArray = this.lotteryWeightMap1; targetPointer = keys1; break;
                case 297: targetArray = this.lotteryWeightMap2; targetPointer = keys2; break;
                // Any param[31] other than 296 or 297 ends the step before a lookup is made.
                default: return "";
            }

            int index = this.IndexOf(targetPointer, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = targetArray[index];
            // The returned column indexes all four values rows at once, so the four outputs always
            // come from the same column.
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // A zero in any of the four rows leaves the matching slot (661, 668, 749 or 750) as it
            // was.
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
    /// h_jap_ykk_group_a_hukugou_setteings3_zenkaiten_jitan
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings3_zenkaiten_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the setteings3_zenkaiten_high class; only the contents of its
        /// fields can differ.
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

            int[] key = new[] { param[31], param[41] };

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
    /// h_jap_ykk_group_a_hukugou_setteings3_zenkaiten_low
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings3_zenkaiten_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the setteings3_zenkaiten_high class; only the contents of its
        /// fields can differ.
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

            int[] key = new[] { param[31], param[41] };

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
    /// h_jap_ykk_group_a_hukugou_setteings4_makie_hanabira_high
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings4_makie_hanabira_high : MasterClass
    {
        /// <summary>
        /// This is a single key table whose rows have three columns in the order param[658],
        /// param[657], param[100]. values is read at two rows, so it needs at least two.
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

            int[] key = new[] { param[658], param[657], param[100] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // param[749] is written only for a non-zero entry; otherwise the earlier value, for
            // example one set by setteings2 or setteings3, stays.
            if (this.values[0][getIndex] != 0)
            {
                param[749] = this.values[0][getIndex]; // アニメ_パウル描き途中（最新値)
            }
            // Unlike param[749], param[750] is written unconditionally. A 0 in values[1] therefore
            // replaces whatever an earlier step such as setteings2 or setteings3 put there.
            param[750] = this.values[1][getIndex]; // アニメ_パウル完成（最新値

            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings4_makie_hanabira_jitan
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings4_makie_hanabira_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the makie_hanabira_high class; only the contents of its fields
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

            int[] key = new[] { param[658], param[657], param[100] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            if (this.values[0][getIndex] != 0)
            {
                param[749] = this.values[0][getIndex]; // アニメ_パウル描き途中（最新値)
            }
            param[750] = this.values[1][getIndex]; // アニメ_パウル完成（最新値

            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_group_a_hukugou_setteings4_makie_hanabira_low
    /// </summary>
    public class h_jap_ykk_group_a_hukugou_setteings4_makie_hanabira_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the makie_hanabira_high class; only the contents of its fields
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

            int[] key = new[] { param[658], param[657], param[100] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            if (this.values[0][getIndex] != 0)
            {
                param[749] = this.values[0][getIndex]; // アニメ_パウル描き途中（最新値)
            }
            param[750] = this.values[1][getIndex]; // アニメ_パウル完成（最新値

            return "";
        }
    }
}
