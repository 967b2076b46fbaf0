using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makie_keizoku_command_com
    /// </summary>
    public class h_jap_send_cmd_makie_keizoku_command_com : MasterClass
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

            new Int32[] {625, 573, 4},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "home",

        };

        /// <summary>
        /// param must have more than 625 entries, since it reads indices 625, 573 and 4.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
            // This is tested before any param read, so a disabled run returns "" even for a short
            // param.
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[625],param[573],param[4],

            };

            // Matches only when param[625], param[573] and param[4] equal 625, 573 and 4, in that
            // order.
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
