using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_special_sp_reach_com
    /// </summary>
    public class h_jap_send_cmd_special_sp_reach_com : MasterClass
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

            new Int32[] {71},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_timer_90",

        };

        /// <summary>
        /// Reads only param[71], so param needs more than 71 entries. Returns "" when disabled or
        /// when param[71] is not 71.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[71],

            };

            // Only param[71] == 71 matches. The one weight entry leaves a single candidate.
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
