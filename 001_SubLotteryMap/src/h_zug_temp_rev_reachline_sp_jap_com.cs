/*
 * Draws one weighted result from a single keys/weight table pair and writes it into param[132],
 * which the jap double and single rules later read as part of their key. Every path returns an
 * empty string.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// The jap variant of the reachline rule: keyed on param[122] and param[61], it writes
    /// param[132].
    /// </summary>
    public class h_zug_temp_rev_reachline_sp_jap_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[122],
                    param[61],
                };
            }
            // keys and lotteryWeightMap share row order, and a missing key leaves param[132]
            // untouched.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[132] = values[0][cookIdx];
            return "";
        }
    }
}
