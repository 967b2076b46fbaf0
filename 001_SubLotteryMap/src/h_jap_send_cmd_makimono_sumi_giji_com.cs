using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makimono_sumi_giji_com
    /// </summary>
    public class h_jap_send_cmd_makimono_sumi_giji_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {10000},
            new Int32[] {10000},
            new Int32[] {10000},
            new Int32[] {10000},
            new Int32[] {10000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {1035},
            new Int32[] {1036},
            new Int32[] {1038},
            new Int32[] {1037},
            new Int32[] {1039},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_sumi_hatsume_reach_giji",
            "_sumi_kakitome_reach_giji",
            "_sumi_makihige_reach_giji",
            "_sumi_sumitashi_reach_giji",
            "_sumi_sumikakushi_reach_giji",

        };

        /// <summary>
        /// Reads only param[769], so param must have more than 769 entries. Returns "" when
        /// disabled or when param[769] is not one of 1035 to 1039.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            // This is tested before param is read, so a disabled run never throws on a short
            // array.
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[769],

            };

            // The row order is 1035, 1036, 1038, 1037, 1039. keys and lotteryWeightMap must keep
            // matching row order.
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
