using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_round_second_com
    /// </summary>
    public class h_jap_send_cmd_round_second_com : MasterClass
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

            new Int32[] {1281},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_nextselect",

        };

        /// <summary>
        /// Reads only param[1281], so param needs more than 1281 entries. Returns "" when disabled
        /// or when param[1281] is not 1281.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }


            // key
            Int32[] key = new Int32[] {

                param[1281],

            };

            // Only param[1281] == 1281 matches. The result can only be values[0], "_nextselect",
            // since values has one entry.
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
