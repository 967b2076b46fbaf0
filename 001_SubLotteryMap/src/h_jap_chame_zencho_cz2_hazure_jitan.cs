/*
 * Picks a weighted outcome for the case named by param[3] and stores three of its fields into
 * param. param[3] values 6, 7, 8 and 9 choose table pairs 1 to 4. An eight-value key from param is
 * found in that key table, and the weight row at the same position yields resultIndex. Column
 * resultIndex of values[0..2] is copied to param[630], param[631] and param[407]. Other param[3]
 * values, or a key with no match, return with nothing written, and the string result is always
 * empty.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_chame_zencho_cz2_hazure_jitan:MasterClass
    {

        private System.Int32[][] lotteryWeightMap1;

        private System.Int32[][] lotteryWeightMap2;

        private System.Int32[][] lotteryWeightMap3;

        private System.Int32[][] lotteryWeightMap4;

        private System.Int32[][] keys1;

        private System.Int32[][] keys2;

        private System.Int32[][] keys3;

        private System.Int32[][] keys4;

        private System.Int32[][] values;


        public override System.String Lottery(Int32[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // Because param[407] is overwritten at the end, it is captured into the key here,
            // before that happens.
            var key = new Int32[]
            {
                param[3],
                param[407],
                param[41],
                param[2],
                param[1],
                param[554],
                param[550],
                param[1362]
            };
            System.Int32[][] lotteryWeightMap;
            System.Int32[][] keys;
            // For example, param[3] == 8 selects lotteryWeightMap3 and keys3.
            switch(param[3])
            {
                case 6:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 7:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 8:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 9:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                default:
                    return "";
            }
            System.Int32 keyIndex = IndexOf(keys,key);
            if(keyIndex == -1)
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
