using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_round_hendo_com
    /// </summary>
    public class h_jap_send_cmd_round_hendo_com : MasterClass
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

            new Int32[] {1323},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "competitive",

        };

        /// <summary>
        /// Reads only param[1323], so param needs more than 1323 entries. Returns "" when disabled
        /// or when param[1323] is not 1323.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }


            // key
            Int32[] key = new Int32[] {

                param[1323],

            };

            // Only param[1323] == 1323 matches. Any other value ends the method with "".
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
