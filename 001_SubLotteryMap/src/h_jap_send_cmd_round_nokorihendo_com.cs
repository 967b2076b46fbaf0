using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_round_nokorihendo_com
    /// </summary>
    public class h_jap_send_cmd_round_nokorihendo_com : MasterClass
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

            new Int32[] {1326},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_competitive",

        };

        /// <summary>
        /// Reads only param[1326], so param needs more than 1326 entries. Returns "" when disabled
        /// or unmatched.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            // This is checked before param is read, so a disabled run never indexes it.
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[1326],

            };

            // Only param[1326] == 1326 matches row 0.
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
