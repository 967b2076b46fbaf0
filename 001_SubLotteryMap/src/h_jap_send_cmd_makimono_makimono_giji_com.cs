using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makimono_makimono_giji_com
    /// </summary>
    public class h_jap_send_cmd_makimono_makimono_giji_com : MasterClass
    {
        // This map does not check jun param.


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] lotteryWeightMap = 

        {

            new Int32[] {15000},
            new Int32[] {20000},
            new Int32[] {15000},
            new Int32[] {15000},
            new Int32[] {15000},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private Int32[][] keys =
        {

            new Int32[] {1023},
            new Int32[] {1024},
            new Int32[] {1026},
            new Int32[] {1025},
            new Int32[] {1027},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_makimono_hatsume_reach_giji",
            "_makimono_kakitome_reach1_giji",
            "_makimono_kakitome_reach2_giji",
            "_makimono_makihige_reach_giji",
            "_makimono_sumitashi_reach_giji",

        };

        /// <summary>
        /// Reads only param[767], so param needs more than 767 entries. Returns "" when disabled or
        /// when param[767] is not one of 1023 to 1027.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[767],

            };

            // The row order is 1023, 1024, 1026, 1025, 1027. Each lotteryWeightMap row holds one
            // weight, so the 20000 on row 1 is compared with no other candidate.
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
