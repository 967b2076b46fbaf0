namespace SubLotteryMap
{
    /// <summary>
    /// The jap variant: the table pair is picked by param[61] (544 or 566), the key is param[61],
    /// param[122], param[132] and param[360], and rows 0 to 2 go to param[150], param[158] and
    /// param[166].
    /// </summary>
    public class h_zug_temp_rev_single_kaku_sp_jap_com : MasterClass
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
                    param[61],
                    param[122],
                    param[132],
                    param[360],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // Only 544 and 566 select a table; anything else returns.
            switch (param[61]) {
                case 544:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 566:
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
            param[150] = values[0][cookIdx];
            param[158] = values[1][cookIdx];
            param[166] = values[2][cookIdx];
            return "";
        }
    }
}
