using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_reach_premium_com
    /// </summary>
    public class h_jap_send_cmd_reach_premium_com : MasterClass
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

            new Int32[] {778},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_competitive",

        };

        /// <summary>
        /// Reads only param[778], so param needs more than 778 entries. Returns "" when disabled or
        /// when param[778] is not 778.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[778],

            };

            // Only param[778] == 778 matches. The one weight row has a single entry, so the draw
            // has one candidate.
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
