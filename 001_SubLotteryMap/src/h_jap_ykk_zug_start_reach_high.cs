/*
 * Uses param[625] to choose one of eight keys/lotteryWeightMap pairs. It then looks up a four-slot
 * key in that pair and, on a match, picks a column whose values become param[684] and param[686].
 * The single values table serves every pair, so a given column index yields the same outputs
 * whichever table was chosen. Each return path yields an empty string, so results reach the caller
 * only through the param array it passed in.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_start_reach_high: MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[625],
                param[2],
                param[664],
                param[83],
            };

            // Every non-default case assigns both locals, and the default returns first, so
            // IndexOf never sees an unassigned table.
            int[][] lotteryWeightMap, keys;

            // param[625] is also the first key element. For example, 1717 selects keys6 and
            // lotteryWeightMap6, and the key searched there still starts with 1717. Values outside
            // the eight cases return without writing.
            switch(param[625])
            {
                case 1476:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1477:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1478:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 1479:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 1480:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 1717:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 1481:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 1482:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                default:
                    return "";
            }

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            // This check runs after the lookup but before the draw. If either condition holds,
            // param[684] and param[686] stay as they were, even though the key matched.
            if (param[641] == 1762 || param[49] == 300){ return ""; }


            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // values rows must be at least as long as any index the draw can return, or this
            // indexing throws.
            param[684] = values[0][result];
            param[686] = values[1][result];
            return "";
        }
    }
}
