using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_tanzaku_com
    /// </summary>
    public class h_jap_send_cmd_tanzaku_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {20000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {715},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_home",

        };

        /// <summary>
        /// Reads only param[715], so param needs more than 715 entries. Returns "" when disabled or
        /// unmatched.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[715],

            };

            // Only param[715] == 715 matches. Its one weight of 20000 has no other entry to be
            // weighed against.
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
