/*
 * Six lottery steps overwrite param[773] with a value chosen through a weight row, in two groups
 * of three whose code is identical within the group. The missmarin group keys on param[2] alone.
 * It runs only when param[122] is one of the sixteen values 1068 through 1083, or when param[641]
 * equals 1759. The sakuranbu group keys on param[661], param[692] and param[2], and it steps aside
 * when param[773] already holds 737, so an earlier writer of that value keeps it. In every class
 * the lookup happens before the condition check, and the returned column indexes values[0].
 */
using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_furyuhaikei_hukugou_settings1_missmarin_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_hukugou_settings1_missmarin_high : MasterClass
    {
        /// <summary>
        /// The rows of keys here are one element long, to match the single-slot key {param[2]}. Row
        /// i of lotteryWeightMap pairs with row i of keys.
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

            int[] key = new[] { param[2] };

            int index = this.IndexOf(this.keys, key);
            // An unmatched param[2] ends the step before the condition below is evaluated.
            if (index == -1)
            {
                return "";
            }

            // This chain of != tests joined by && is true only when param[122] is none of 1068 to
            // 1083 and param[641] is not 1759, so the step continues if either one holds. For
            // example, param[122]=1075 passes whatever param[641] is, while param[122]=1100 with
            // param[641]=0 returns here without writing.
            if(param[122] != 1068 && param[122] != 1069 && param[122] != 1070 && param[122] != 1071 && param[122] != 1072 && param[122] != 1073 && param[122] != 1074 && param[122] != 1075 && param[122] != 1076 && param[122] != 1077 && param[122] != 1078 && param[122] != 1079 && param[122] != 1080 && param[122] != 1081 && param[122] != 1082 && param[122] != 1083 && param[641] != 1759)
            {
                return "";
            }

            int[] lotteryWeight = this.lotteryWeightMap[index];
            int getIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Only values[0] is read, and the chosen entry replaces param[773].
            param[773] = this.values[0][getIndex];
            return "";
        }
    }

    /// <summary>
    /// h_jap_ykk_furyuhaikei_hukugou_settings1_missmarin_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_hukugou_settings1_missmarin_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the missmarin_high class; only the contents of its fields can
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

            int[] key = new[] { param[2] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            if(param[122] != 1068 && param[122] != 1069 && param[122] != 1070 && param[122] != 1071 && param[122] != 1072 && param[122] != 1073 && param[122] != 1074 && param[122] != 1075 && param[122] != 1076 && param[122] != 1077 && param[122] != 1078 && param[122] != 1079 && param[122] != 1080 && param[122] != 1081 && param[122] != 1082 && param[122] != 1083 && param[641] != 1759)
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
    /// h_jap_ykk_furyuhaikei_hukugou_settings1_missmarin_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_hukugou_settings1_missmarin_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the missmarin_high class; only the contents of its fields can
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

            int[] key = new[] { param[2] };

            int index = this.IndexOf(this.keys, key);
            if (index == -1)
            {
                return "";
            }

            if(param[122] != 1068 && param[122] != 1069 && param[122] != 1070 && param[122] != 1071 && param[122] != 1072 && param[122] != 1073 && param[122] != 1074 && param[122] != 1075 && param[122] != 1076 && param[122] != 1077 && param[122] != 1078 && param[122] != 1079 && param[122] != 1080 && param[122] != 1081 && param[122] != 1082 && param[122] != 1083 && param[641] != 1759)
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
    /// h_jap_ykk_furyuhaikei_hukugou_settings2_sakuranbu_7x8_high
    /// </summary>
    public class h_jap_ykk_furyuhaikei_hukugou_settings2_sakuranbu_7x8_high : MasterClass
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

            // param[661] is written by the group_a setteings1, setteings2 and setteings3 steps in
            // this document. So the key seen here reflects whichever of them ran earlier and wrote
            // a non-zero value.
            int[] key = new[] { param[661], param[692], param[2] };

            int index = this.IndexOf(this.keys, key);

            if (index == -1)
            {
                return "";
            }

            // If param[773] already equals 737, the step keeps that value and writes nothing, even
            // though a key row matched.
            if (param[773] == 737)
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
    /// h_jap_ykk_furyuhaikei_hukugou_settings2_sakuranbu_7x8_jitan
    /// </summary>
    public class h_jap_ykk_furyuhaikei_hukugou_settings2_sakuranbu_7x8_jitan : MasterClass
    {
        /// <summary>
        /// The code is the same as the sakuranbu_7x8_high class; only the contents of its fields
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

            int[] key = new[] { param[661], param[692], param[2] };

            int index = this.IndexOf(this.keys, key);

            if (index == -1)
            {
                return "";
            }

            if (param[773] == 737)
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
    /// h_jap_ykk_furyuhaikei_hukugou_settings2_sakuranbu_7x8_low
    /// </summary>
    public class h_jap_ykk_furyuhaikei_hukugou_settings2_sakuranbu_7x8_low : MasterClass
    {
        /// <summary>
        /// The code is the same as the sakuranbu_7x8_high class; only the contents of its fields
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

            int[] key = new[] { param[661], param[692], param[2] };

            int index = this.IndexOf(this.keys, key);

            if (index == -1)
            {
                return "";
            }

            if (param[773] == 737)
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
