namespace SubLotteryMap
{
    /// <summary>
    /// Keyed on param[57]; draws only when param[146], param[154] and param[162] hold 975, 975 and
    /// 975, and writes param[95], param[194], param[202] and param[210] from one column.
    /// </summary>
    public class h_zug_temp_premium_wakuue_center_3_com : MasterClass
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
                    param[57],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // A state with a matching key but another triple leaves param untouched.
            if (param[146] != 975 || param[154] != 975 || param[162] != 975)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[95] = values[0][cookIdx];
            param[194] = values[1][cookIdx];
            param[202] = values[2][cookIdx];
            param[210] = values[3][cookIdx];
            return "";
        }
    }
}
