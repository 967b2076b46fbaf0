/*
 * Chooses a weighted outcome by param[102] and writes three of its fields into param. param[102]
 * values 1031 through 1039 select lotteryWeightMap1..9 with keys1..9. An eight-value key from
 * param is matched in the selected key table, and the weight row at that index is passed to
 * LotteryManager.GetLotteryResultIdx. The returned index picks a column of values[0], values[1]
 * and values[2] for param[630], param[631] and param[407]. An unlisted param[102], or no key
 * match, returns before any write, and the result string is always empty.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_chame_zencho_with_horyuu_zencho_tujo_jitan:MasterClass
    {

        /// <summary>
        /// Each weight table is paired with the key table of the same number, and row positions
        /// must line up between the two.
        /// </summary>
        private System.Int32[][] lotteryWeightMap1;

        private System.Int32[][] lotteryWeightMap2;

        private System.Int32[][] lotteryWeightMap3;

        private System.Int32[][] lotteryWeightMap4;

        private System.Int32[][] lotteryWeightMap5;

        private System.Int32[][] lotteryWeightMap6;

        private System.Int32[][] lotteryWeightMap7;

        private System.Int32[][] lotteryWeightMap8;

        private System.Int32[][] lotteryWeightMap9;

        private System.Int32[][] keys1;

        private System.Int32[][] keys2;

        private System.Int32[][] keys3;

        private System.Int32[][] keys4;

        private System.Int32[][] keys5;

        private System.Int32[][] keys6;

        private System.Int32[][] keys7;

        private System.Int32[][] keys8;

        private System.Int32[][] keys9;

        private System.Int32[][] values;


        public override System.String Lottery(Int32[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // Because param[102] is the first key part, only rows in keysN that begin with the
            // value mapped to table N can match. param[407] enters the key before the final writes
            // overwrite it.
            var key = new Int32[]
            {
                param[102],
                param[407],
                param[41],
                param[2],
                param[1],
                param[546],
                param[554],
                param[1362]
            };
            System.Int32[][] lotteryWeightMap;
            System.Int32[][] keys;
            switch(param[102])
            {
                // For example, param[102] == 1031 selects lotteryWeightMap1 and keys1.
                case 1031:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1032:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1033:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 1034:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 1035:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 1036:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 1037:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 1038:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                case 1039:
                    lotteryWeightMap = lotteryWeightMap9;
                    keys = keys9;
                    break;
                default:
                    return "";
            }
            System.Int32 keyIndex = IndexOf(keys,key);
            if(keyIndex == -1)
            {
                return "";
            }
            // keyIndex indexes into the selected lotteryWeightMapN only.
            System.Int32[] weightMap = lotteryWeightMap[keyIndex];
            System.Int32 resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);
            param[630] = values[0][resultIndex];
            param[631] = values[1][resultIndex];
            param[407] = values[2][resultIndex];
            return "";
        }
    }
}
