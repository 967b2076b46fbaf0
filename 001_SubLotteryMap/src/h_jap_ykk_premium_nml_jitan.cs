/*
 * Draws a result into param[778] and may overwrite param[633] and param[634]. A param[33] value of
 * 298 or 299 picks one of two paired key and weight tables; any other value returns without a
 * draw.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_premium_nml_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[33] leads the key and also picks the table, so keys1 only needs rows starting
            // with 298 and keys2 rows starting with 299.
            var key = new int[] {
                param[33],
                param[641],
                param[2],
                param[83],
            };

            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[33])
            {
                case 298:
                    {
                        lotteryWeightMap = lotteryWeightMap1;
                        keys = keys1;
                    }
                    break;
                case 299:
                    {
                        lotteryWeightMap = lotteryWeightMap2;
                        keys = keys2;
                    }
                    break;
                default:
                    return "";
            }

            var keyIdx = IndexOf(keys, key);

            if (keyIdx == -1)
            {
                return "";
            }

            var w = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(w);

            param[778] = values[0][idx];

            // A zero in values rows 1 or 2 leaves param[633] or param[634] as it was; param[778]
            // is written on every draw.
            if (values[1][idx] != 0)
            {
                param[633] = values[1][idx];
            }
            if (values[2][idx] != 0)
            {
                param[634] = values[2][idx];
            }

            return "";
        }
    }
}
