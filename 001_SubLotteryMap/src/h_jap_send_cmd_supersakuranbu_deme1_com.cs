using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_supersakuranbu_deme1_com
    /// </summary>
    public class h_jap_send_cmd_supersakuranbu_deme1_com : MasterClass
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

            new Int32[] {756},
        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_deme2",

        };

        /// <summary>
        /// Reads only param[756], so param needs more than 756 entries. Returns "" when disabled or
        /// unmatched.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[756],

            };

            // Only param[756] == 756 matches. The result can only be values[0], "_deme2".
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
