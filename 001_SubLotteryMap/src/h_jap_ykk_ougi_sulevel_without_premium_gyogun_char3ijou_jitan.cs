/*
 * Picks a value for param[696] by a weighted draw and writes it straight into the caller's param
 * array. Lottery builds a key from five param slots and uses param[671] to choose one of four
 * paired key and weight tables. It then finds the key's row and returns an empty string on every
 * path.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_ougi_sulevel_without_premium_gyogun_char3ijou_jitan : MasterClass
    {
        /// <summary>
        /// Row i of each weight map is used when row i of the matching keys table equals the key.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;

        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;

        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[671] is both the first key part and the switch selector, so keys1 serves 1828,
            // keys2 serves 1829, and so on.
            int[] key = new int[] {
                param[671],
                param[634],
                param[745],
                param[2],
                param[83],
            };

            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[671])
            {
                case 1828:
                    {
                        lotteryWeightMap = lotteryWeightMap1;
                        keys = keys1;
                    }
                    break;
                case 1829:
                    {
                        lotteryWeightMap = lotteryWeightMap2;
                        keys = keys2;
                    }
                    break;
                case 1830:
                    {
                        lotteryWeightMap = lotteryWeightMap3;
                        keys = keys3;
                    }
                    break;
                case 1831:
                    {
                        lotteryWeightMap = lotteryWeightMap4;
                        keys = keys4;
                    }
                    break;
                default:
                    {
                        return "";
                    }
            }

            var keyIdx = IndexOf(keys, key);

            if (keyIdx == -1)
            {
                return "";
            }

            // A matched row is still skipped when param[641] is 1763 or param[692] is 1906;
            // param[696] then keeps its old value.
            if (param[641] == 1763
                || param[692] == 1906)
            {
                return "";
            }

            var w = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(w);

            param[696] = values[0][idx];
            return "";
        }
    }
}
