namespace SubLotteryMap
{
    /// <summary>
    /// Keyed on param[122]; draws only when param[146], param[154] and param[162] all hold 981, and
    /// then overwrites those same three slots.
    /// </summary>
    public class h_zug_temp_premium_zugkaiten_com : MasterClass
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
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // After one draw the gate is normally no longer met by the same state.
            if (param[146] != 981 || param[154] != 981 || param[162] != 981)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
}
