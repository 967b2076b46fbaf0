using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_previous_send_hencmd_haikei_info_com
    /// </summary>
    public class h_jap_send_cmd_previous_send_hencmd_haikei_info_com : MasterClass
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

            new Int32[] {790},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_kakushin_jikanbuibui_reach_start",

        };

        /// <summary>
        /// Reads only param[790], so param needs more than 790 entries. Returns "" when disabled or
        /// unmatched.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[790],

            };

            // This uses the same key and value as h_jap_send_cmd_ougi_object_com, so both maps
            // fire when param[790] == 790.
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
