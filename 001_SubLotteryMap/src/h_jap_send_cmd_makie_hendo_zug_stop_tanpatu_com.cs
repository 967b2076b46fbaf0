using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makie_hendo_zug_stop_tanpatu_com
    /// </summary>
    public class h_jap_send_cmd_makie_hendo_zug_stop_tanpatu_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {3000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {665, 704},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_tentou_start",

        };

        /// <summary>
        /// param must have more than 704 entries. Returns "" when disabled, when unmatched, or when
        /// param[658] is not 1803, 1798 or 1801.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[665],param[704],

            };

            // Matches only when param[665] == 665 and param[704] == 704.
            Int32 keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) { return ""; }

            // Criteria for lottery numbers
            Int32 param0 = param[658];
            // Conditional branch
            if (param0 != 1803 && param0 != 1798 && param0 != 1801)
            {
                // For example, param[658] = 1800 ends here with "" even though the key matched,
                // and no draw is made.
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
