/*
 * Draws a weighted outcome from a single key/weight table pair when param[3] is 10 through 14,
 * writing three fields to param[630], param[631] and param[407]. The six-value key leaves out
 * param[3], so the key is matched first and the param[3] range is checked afterwards. For param[3]
 * == 9, nothing is written even if the key matched.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_chame_zencho_cz2_togai4_8before_high:MasterClass
    {

        private System.Int32[][] lotteryWeightMap;

        private System.Int32[][] keys;

        private System.Int32[][] values;


        public override System.String Lottery(Int32[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            var key = new Int32[]
            {
                param[407],
                param[41],
                param[2],
                param[1],
                param[554],
                param[1362]
            };
            System.Int32 keyIndex = IndexOf(keys,key);
            if(keyIndex == -1)
            {
                return "";
            }
            if(param[3] !=14 && param[3] !=13 && param[3] !=12 && param[3] !=11 && param[3] !=10)
            {
                return "";
            }
            System.Int32[] weightMap = lotteryWeightMap[keyIndex];
            System.Int32 resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);
            param[630] = values[0][resultIndex];
            param[631] = values[1][resultIndex];
            param[407] = values[2][resultIndex];
            return "";
        }
    }
}
