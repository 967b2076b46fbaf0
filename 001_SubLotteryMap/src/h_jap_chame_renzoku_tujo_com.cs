/*
 * Picks one weighted outcome row and writes its fifteen fields back into the shared param array.
 * Lottery reads param[631] to choose one of seven key/weight table pairs. It matches a four-value
 * key built from param against that key table and draws a result index from the matched weight
 * row. It then copies column resultIndex of each of the fifteen values rows into fixed param
 * slots. The returned string is always empty, so all output goes through param.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_chame_renzoku_tujo_com:MasterClass
    {

        /// <summary>
        /// Row i of each lotteryWeightMapN is the weight row used when row i of keysN matches, so
        /// the two tables must keep the same length and order.
        /// </summary>
        private System.Int32[][] lotteryWeightMap1;

        private System.Int32[][] lotteryWeightMap2;

        private System.Int32[][] lotteryWeightMap3;

        private System.Int32[][] lotteryWeightMap4;

        private System.Int32[][] lotteryWeightMap5;

        private System.Int32[][] lotteryWeightMap6;

        private System.Int32[][] lotteryWeightMap7;

        private System.Int32[][] keys1;

        private System.Int32[][] keys2;

        private System.Int32[][] keys3;

        private System.Int32[][] keys4;

        private System.Int32[][] keys5;

        private System.Int32[][] keys6;

        private System.Int32[][] keys7;

        /// <summary>
        /// Fifteen rows are read, values[0] through values[14]. Each row must have an entry at
        /// every index the weight rows can yield.
        /// </summary>
        private System.Int32[][] values;


        public override System.String Lottery(Int32[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // The key is built before param[1362] is overwritten below, so the match uses the
            // incoming value of that slot.
            var key = new Int32[]
            {
                param[631],
                param[1],
                param[41],
                param[1362]
            };
            System.Int32[][] lotteryWeightMap;
            System.Int32[][] keys;
            // For example, param[631] == 1498 selects lotteryWeightMap3 and keys3. A value outside
            // the seven cases returns with param unchanged.
            switch(param[631])
            {
                case 1496:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1497:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1498:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 1499:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 1393:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 1502:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 1503:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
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
            param[1367] = values[0][resultIndex];
            param[1368] = values[1][resultIndex];
            param[1369] = values[2][resultIndex];
            param[1364] = values[3][resultIndex];
            param[1365] = values[4][resultIndex];
            param[1366] = values[5][resultIndex];
            param[1361] = values[6][resultIndex];
            param[1362] = values[7][resultIndex];
            param[1363] = values[8][resultIndex];
            param[1370] = values[9][resultIndex];
            param[1371] = values[10][resultIndex];
            param[1372] = values[11][resultIndex];
            param[1374] = values[12][resultIndex];
            param[1375] = values[13][resultIndex];
            param[1373] = values[14][resultIndex];
            return "";
        }
    }
}
