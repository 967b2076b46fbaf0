using System;

namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_send_cmd_supersakuranbu_aori_zugara_suberi_com
    /// </summary>
    public class h_jap_send_cmd_supersakuranbu_aori_zugara_suberi_com : MasterClass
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

            new Int32[] {668,761},
        };


        /// <summary>
        /// This variable must not use general data type arrays.
        /// </summary>
        private string[] values =
        {

            "_suberi",

        };

        /// <summary>
        /// param must have more than 761 entries. Returns "" when disabled or when the key pair
        /// does not match.
        /// </summary>
        public override string Lottery(Int32[] param)
        {
             
            if (SubLotteryDataManager.NoExecute) { return ""; }

            // key
            Int32[] key = new Int32[] {

                param[668],param[761],

            };

            // The order matters: param[668] must equal 668 and param[761] must equal 761 to match
            // the row {668, 761}.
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
