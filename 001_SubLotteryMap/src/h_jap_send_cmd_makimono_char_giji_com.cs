using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makimono_char_giji_com
    /// </summary>
    public class h_jap_send_cmd_makimono_char_giji_com : MasterClass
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

            new Int32[] {1010},
            new Int32[] {1011},
            new Int32[] {1013},
            new Int32[] {1012},
            new Int32[] {1014},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_char_hatsume_reach_giji",
            "_char_kakitome_reach_giji",
            "_char_makihige_reach_giji",
            "_char_sumitashi_reach_giji",
            "_char_sumikakushi_reach_giji",

        };

        /// <summary>
        /// Reads only param[765], so param needs more than 765 entries. Returns "" when disabled or
        /// when param[765] is not one of 1010 to 1014.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[765],

            };

            // The row order is 1010, 1011, 1013, 1012, 1014, so 1013 maps to row 2. keys and
            // lotteryWeightMap share row order through keyIdx and must change together.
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
