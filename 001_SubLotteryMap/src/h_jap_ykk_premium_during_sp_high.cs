/*
 * Draws a result into param[778] and may also overwrite param[640] and param[641]. param[774]
 * selects one of two paired key and weight tables, and the four-slot key picks a row. The drawn
 * index then picks the same column across the values rows.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_premium_during_sp_high : MasterClass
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

            // param[641] is read here before the draw can overwrite it, so the lookup always uses
            // its prior value.
            var key = new int[] {
                param[774],
                param[641],
                param[2],
                param[83],
            };

            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[774])
            {
                case 2150:
                    {
                        lotteryWeightMap = lotteryWeightMap1;
                        keys = keys1;
                    }
                    break;
                case 2151:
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

            // A zero in values rows 1 and 2 means leave that slot as it is, so those columns can
            // never set a slot to zero.
            if (values[1][idx] != 0)
            {
                param[640] = values[1][idx];
            }
            if (values[2][idx] != 0)
            {
                param[641] = values[2][idx];
            }

            return "";
        }
    }
}
