/*
 * Looks up the key row matching param[122] and param[57], draws a column from the weight row at
 * the same index, and copies that column into four param slots. A set NoExecute flag or an
 * unmatched key returns early with param unchanged.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// This rule is keyed on param[122] and param[57]. Rows 0 to 3 of values go to param[128],
    /// param[146], param[154] and param[162].
    /// </summary>
    public class h_zug_temp_2r_com : MasterClass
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
                    param[57],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            // cookIdx must be a valid column in all four values rows.
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[128] = values[0][cookIdx];
            param[146] = values[1][cookIdx];
            param[154] = values[2][cookIdx];
            param[162] = values[3][cookIdx];
            return "";
        }
    }
}
