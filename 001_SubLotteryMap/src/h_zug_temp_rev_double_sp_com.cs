/*
 * Builds a four-slot key from param, uses param[57] to choose which keys/weights pair to search,
 * and finds the key's row in that pair's keys. The same row of the paired weight map is passed to
 * LotteryManager.GetLotteryResultIdx. The returned index selects one column of the shared values
 * table, which fills param[146], param[154] and param[162]. If the NoExecute flag is set,
 * param[57] is out of range or the key is not found, it returns "" without writing anything.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// This rule picks one of ten table pairs by param[57] (416 to 425) and is keyed on param[57],
    /// param[122], param[128] and param[356]. It writes the three slots that the premium wakuue
    /// rules test.
    /// </summary>
    public class h_zug_temp_rev_double_sp_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;
        private int[][] lotteryWeightMap9;
        private int[][] lotteryWeightMap10;
        /// <summary>
        /// Row i of each keysN belongs with row i of the same-numbered lotteryWeightMapN, so both
        /// must stay in the same order.
        /// </summary>
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] keys9;
        private int[][] keys10;
        /// <summary>
        /// One table shared by all ten pairs: row 0 feeds param[146], row 1 param[154] and row 2
        /// param[162].
        /// </summary>
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // param[57] stays in the key even though the switch already splits on it, so every row
            // of keysN must carry that pair's own param[57] value first, or nothing matches.
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[57],
                    param[122],
                    param[128],
                    param[356],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // Values outside 416 to 425 skip the draw.
            switch (param[57]) {
                case 416:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 417:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                case 418:
                    lotteryMap = lotteryWeightMap3;
                    keysMap = keys3;
                    break;
                case 419:
                    lotteryMap = lotteryWeightMap4;
                    keysMap = keys4;
                    break;
                case 420:
                    lotteryMap = lotteryWeightMap5;
                    keysMap = keys5;
                    break;
                case 421:
                    lotteryMap = lotteryWeightMap6;
                    keysMap = keys6;
                    break;
                case 422:
                    lotteryMap = lotteryWeightMap7;
                    keysMap = keys7;
                    break;
                case 423:
                    lotteryMap = lotteryWeightMap8;
                    keysMap = keys8;
                    break;
                case 424:
                    lotteryMap = lotteryWeightMap9;
                    keysMap = keys9;
                    break;
                case 425:
                    lotteryMap = lotteryWeightMap10;
                    keysMap = keys10;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // All three slots come from one column: a drawn index of 2 writes values[0][2],
            // values[1][2] and values[2][2].
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
}
