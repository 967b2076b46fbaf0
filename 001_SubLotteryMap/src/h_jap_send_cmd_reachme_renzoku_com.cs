using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_reachme_renzoku_com
    /// </summary>
    public class h_jap_send_cmd_reachme_renzoku_com : MasterClass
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

            new Int32[] {1, 630},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "home",

        };

        /// <summary>
        /// param must have more than 630 entries. Returns "" when disabled or when the key pair
        /// does not match.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[1],param[630],

            };

            // The order matters: param[1] must equal 1 and param[630] must equal 630 to match the
            // row {1, 630}.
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
