/*
 * Chooses one of seven keys/lotteryWeightMap pairs by param[625] and searches it for a six-slot
 * key. On a match, it draws a column whose values go into param[684] and param[686]. All pairs
 * share one values table, so column indexes have one meaning across tables. The param array is the
 * only output, and every path returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_start_with_zone_hazure_jitan: MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[625],
                param[551],
                param[49],
                param[2],
                param[664],
                param[630],
            };

            // The switch assigns both locals on every case that falls through to the lookup. The
            // default leaves before they are read.
            int[][] lotteryWeightMap, keys;

            // There is no case for 1476 here, so it returns without writing. Numbering starts at
            // 1477, which maps to lotteryWeightMap1, so 1478 maps to lotteryWeightMap2 and 1482
            // maps to lotteryWeightMap7.
            switch(param[625])
            {
                case 1477:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1478:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1479:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 1480:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 1717:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 1481:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 1482:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                default:
                    return "";
            }

            // The key still starts with param[625], so each keysN table only needs rows for its
            // own selector value.
            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Every values row must be long enough for any index the draw returns.
            param[684] = values[0][result];
            param[686] = values[1][result];
            return "";
        }
    }
}
