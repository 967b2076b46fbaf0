using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makimono_sumi_com
    /// </summary>
    public class h_jap_send_cmd_makimono_sumi_com : MasterClass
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

            new Int32[] {1029},
            new Int32[] {1030},
            new Int32[] {1032},
            new Int32[] {1031},
            new Int32[] {1033},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_sumi_hatsume_reach",
            "_sumi_kakitome_reach",
            "_sumi_makihige_reach",
            "_sumi_sumitashi_reach",
            "_sumi_sumikakushi_reach",

        };

        /// <summary>
        /// Reads only param[768], so param must have more than 768 entries. Returns "" when
        /// disabled or when param[768] is outside 1029 to 1033.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[768],

            };

            // 1032 is row 2 and 1031 is row 3, which is not numeric order. Row positions tie keys
            // to lotteryWeightMap through keyIdx, so edit them together.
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
