using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_makimono_char_com
    /// </summary>
    public class h_jap_send_cmd_makimono_char_com : MasterClass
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

            new Int32[] {1004},
            new Int32[] {1005},
            new Int32[] {1007},
            new Int32[] {1006},
            new Int32[] {1008},

        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_char_hatsume_reach",
            "_char_kakitome_reach",
            "_char_makihige_reach",
            "_char_sumitashi_reach",
            "_char_sumikakushi_reach",

        };

        /// <summary>
        /// Reads only param[764], so param needs more than 764 entries. Returns "" when disabled or
        /// when param[764] is outside 1004 to 1008.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[764],

            };

            // The rows are not in numeric order: 1007 is row 2 and 1006 is row 3. keyIdx also
            // indexes lotteryWeightMap, so reordering keys means reordering it too.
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
