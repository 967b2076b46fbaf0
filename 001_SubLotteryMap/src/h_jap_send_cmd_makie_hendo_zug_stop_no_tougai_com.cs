using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makie_hendo_zug_stop_no_tougai_com
    /// </summary>
    public class h_jap_send_cmd_makie_hendo_zug_stop_no_tougai_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {5000},
            new Int32[] {3000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {658, 665, 704},
            new Int32[] {658, 4, 665, 704},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_timer90",
            "home",

        };

        /// <summary>
        /// param must have more than 704 entries. Returns "" when disabled, when no key row
        /// matches, or when param[4] is 6.
        /// </summary>
        public override string Lottery(Int32[] param)
        {

            // This check comes before any param read, so a short array cannot throw here.
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[658],param[665],param[704],

            };

            // The key is param[658], param[665], param[704] in that order. Row 0 matches only when
            // they equal 658, 665 and 704.
            Int32 keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) { return ""; }

            // Criteria for lottery numbers
            int param0 = param[4];
            // Conditional branch
            if (param0 == 6)
            {
                // This runs after the key match, so a rejected case makes no lottery call.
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
