using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_sakura_rainbow_change_timing_com
    /// </summary>
    public class h_jap_send_cmd_sakura_rainbow_change_timing_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {30000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {752},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_rainbow_change_timing",

        };

        /// <summary>
        /// Reads only param[752], so param needs more than 752 entries. Returns "" when disabled or
        /// when param[752] is not 752.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[752],

            };

            // Only param[752] == 752 matches. keys and lotteryWeightMap must stay the same length.
            Int32 keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) { return ""; }

            // Create weight map
            Int32[] weight = lotteryWeightMap[keyIdx];
            // Do lottery
            Int32 resultIdx = LotteryManager.GetLotteryResultIdx(weight);

            // Retrieve the result
            String result = values[resultIdx];
            return result;

        }

    }

}
