using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_round_slipzgr_com
    /// </summary>
    public class h_jap_send_cmd_round_slipzgr_com : MasterClass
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

            new Int32[] {1325},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "competitive",

        };

        /// <summary>
        /// Reads only param[1325], so param needs more than 1325 entries. Returns "" when disabled
        /// or unmatched.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[1325],

            };

            // Only param[1325] == 1325 matches row 0. keys and lotteryWeightMap must stay the same
            // length.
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
