/*
 * Draws one weighted entry for the jap double rule and writes three result fields back into the
 * shared param array. Lottery builds a four-field key, picks one of six keys/weight table pairs,
 * finds the key's row, draws a column from that row's weights, and reads that column from three
 * rows of values. Every path returns an empty string, so results reach the caller only through
 * param.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// The jap variant of the double rule: six table pairs picked by param[61], keyed on param[61],
    /// param[122], param[132] and param[360], writing param[150], param[158] and param[166].
    /// </summary>
    public class h_zug_temp_rev_double_sp_jap_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        /// <summary>
        /// Each keysN must stay row-aligned with lotteryWeightMapN, because the row index found in
        /// keysN picks the weight row directly.
        /// </summary>
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        /// <summary>
        /// All six pairs share this table, so its three rows must cover any column that any of the
        /// six weight rows can yield.
        /// </summary>
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            // With NoExecute set, the method returns before it reads or writes param.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[61],
                    param[122],
                    param[132],
                    param[360],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // The accepted values are 558 to 560 and 580 to 582; anything else skips the draw.
            switch (param[61]) {
                case 558:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 559:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                case 560:
                    lotteryMap = lotteryWeightMap3;
                    keysMap = keys3;
                    break;
                case 580:
                    lotteryMap = lotteryWeightMap4;
                    keysMap = keys4;
                    break;
                case 581:
                    lotteryMap = lotteryWeightMap5;
                    keysMap = keys5;
                    break;
                case 582:
                    lotteryMap = lotteryWeightMap6;
                    keysMap = keys6;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            // When no row matches, the draw is skipped and param[150], param[158] and param[166]
            // keep their prior values.
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // cookIdx is a column index, so rows 0, 1 and 2 of values at that column give the
            // three outputs of a single draw.
            param[150] = values[0][cookIdx];
            param[158] = values[1][cookIdx];
            param[166] = values[2][cookIdx];
            return "";
        }
    }
}
