namespace SubLotteryMap
{
    /// <summary>
    /// This rule is keyed on param[122] and param[57] and writes param[128], which later rules read
    /// as a key field.
    /// </summary>
    public class h_zug_temp_rev_reachline_sp_com : MasterClass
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
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[128] = values[0][cookIdx];
            return "";
        }
    }
}
