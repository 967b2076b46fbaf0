using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makimono_makimono_com
    /// </summary>
    public class h_jap_send_cmd_makimono_makimono_com : MasterClass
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

            new Int32[] {1018},
            new Int32[] {1019},
            new Int32[] {1021},
            new Int32[] {1020},
            new Int32[] {1022},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_makimono_hatsume_reach",
            "_makimono_kakitome_reach1",
            "_makimono_kakitome_reach2",
            "_makimono_makihige_reach",
            "_makimono_sumitashi_reach",

        };

        /// <summary>
        /// Reads only param[766], so param needs more than 766 entries. Returns "" when disabled or
        /// when param[766] is outside 1018 to 1022.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[766],

            };

            // 1021 sits at row 2 and 1020 at row 3. Row 1 (1019) alone is weighted 20000, but each
            // row has one weight, so that figure is compared with no other entry.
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
