namespace SubLotteryMap
{
    /// <summary>
    /// This rule has the same key, guard and outputs as the totu_sum single rules: keyed on
    /// param[128], param[170], param[178] and param[186], for param[122] in 1102 to 1104.
    /// </summary>
    public class h_zug_temp_totu_sum_double_com : MasterClass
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
                    param[128],
                    param[170],
                    param[178],
                    param[186],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // Only 1102 to 1104 pass here; the sp rules cover 1105 to 1108.
            if (param[122] != 1102 &&
                param[122] != 1103 &&
                param[122] != 1104
            )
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
