/*
 * Draws one column of eight values rows and writes it into the caller's param array. The draw
 * needs a key match on param[122], param[2], param[0] and param[77], and it must also pass a gate
 * on other slots.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_premium_on_cz4_zenchoprem_chame4_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            var key = new int[] {
                param[122],
                param[2],
                param[0],
                param[77],
            };

            var keyIdx = IndexOf(keys, key);

            if (keyIdx == -1)
            {
                return "";
            }

            // The draw runs only when at least one of param[625] 1480, param[1365] 3317 or
            // param[533] 1469 holds and param[107] is not 1044.
            if ((param[625] != 1480
                && param[1365] != 3317
                && param[533] != 1469)
                || param[107] == 1044)
            {
                return "";
            }

            var w = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(w);

            // Slots 640, 642 and 643 are always set, even to zero; the later five slots change
            // only for nonzero values.
            param[640] = values[0][idx];
            param[642] = values[1][idx];
            param[643] = values[2][idx];
            if (values[3][idx] != 0)
            {
                param[641] = values[3][idx];
            }
            if (values[4][idx] != 0)
            {
                param[633] = values[4][idx];
            }
            if (values[5][idx] != 0)
            {
                param[634] = values[5][idx];
            }
            if (values[6][idx] != 0)
            {
                param[637] = values[6][idx];
            }
            if (values[7][idx] != 0)
            {
                param[638] = values[7][idx];
            }

            return "";
        }
    }
}
