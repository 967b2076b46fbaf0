namespace SubLotteryMap
{
    /// <summary>
    /// This rule picks a table pair by param[57] (414 or 415) and is keyed on param[57],
    /// param[122], param[128] and param[356]. Rows 0 to 2 go to param[146], param[154] and
    /// param[162].
    /// </summary>
    public class h_zug_temp_rev_single_tujo_sp_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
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
                    param[57],
                    param[122],
                    param[128],
                    param[356],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // Only 414 and 415 select a table; anything else returns.
            switch (param[57]) {
                case 414:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 415:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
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
            // One values table serves both table pairs.
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
}
