using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makie_tanpatu_finish_command_com
    /// </summary>
    public class h_jap_send_cmd_makie_tanpatu_finish_command_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {5000},
            new Int32[] {7000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {665},
            new Int32[] {632},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_timer",
            "_wave_makie",

        };

        /// <summary>
        /// param must have more than 665 entries. Returns "" when disabled, when unmatched, or when
        /// param[658] is not 1803, 1798 or 1801.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[665],

            };

            // param[665] == 665 gives row 0 and param[665] == 632 gives row 1. keyIdx selects the
            // same row of lotteryWeightMap.
            Int32 keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) { return ""; }

            Int32 param0 = param[658];
            // Conditional branch
            if (param0 != 1803 && param0 != 1798 && param0 != 1801)
            {
                // No lottery call happens on this path.
                return "";
            }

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
