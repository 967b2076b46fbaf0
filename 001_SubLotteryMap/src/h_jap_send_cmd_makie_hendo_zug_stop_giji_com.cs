using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makie_hendo_zug_stop_giji_com
    /// </summary>
    public class h_jap_send_cmd_makie_hendo_zug_stop_giji_com : MasterClass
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

            new Int32[] {705},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "home",

        };

        /// <summary>
        /// Returns an effect name, or "" when disabled or nothing matches. param must have more
        /// than 705 entries, or indexing throws IndexOutOfRangeException.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            // This check comes first, so a disabled run returns "" without reading param.
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[705],

            };

            // Only param[705] == 705 matches row 0. keyIdx also picks the lotteryWeightMap row, so
            // keys and lotteryWeightMap must keep the same row order.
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
