using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makie_hendo_zug_stop_tougai_com
    /// </summary>
    public class h_jap_send_cmd_makie_hendo_zug_stop_tougai_com : MasterClass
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

            new Int32[] {658, 4,665, 704},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_timer90",

        };

        /// <summary>
        /// param must have more than 704 entries. Returns "" when disabled or when the four key
        /// values do not match.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
            // This check runs first, so a disabled run reads nothing from param.
            if (SubLotteryDataManager.NoExecute) { return ""; }


            // key
            Int32[] key = new Int32[] {

                param[658],param[4],param[665],param[704],

            };

            // The key order must follow the keys row: param[658], param[4], param[665] and
            // param[704] must equal 658, 4, 665 and 704.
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
