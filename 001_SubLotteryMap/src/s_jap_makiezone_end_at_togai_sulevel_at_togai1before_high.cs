namespace SubLotteryMap
{
    /// <summary>
    /// One draw keyed on the su level at togai; only param[572] values 1488 to 1490 have tables.
    /// </summary>
    public class s_jap_makiezone_end_at_togai_sulevel_at_togai1before_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            // param[574] is written by the sulevel_at_togai rules, so those run earlier or this key
            // reads an old value.
            int[] key = { param[572], param[538], param[2], param[1], param[574] };
            int[][] lotteryWeightMap;
            int[][] keys;
            
            // Only 1488 to 1490 have tables; 1487 leaves param[575] untouched.
            switch (param[572])
            {
                case 1488: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                case 1489: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 1490: lotteryWeightMap = lotteryWeightMap3; keys = keys3; break;
                default: return "";
            }
            
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            // values[0] needs an entry for every weight position.
            param[575] = values[0][resultIdx];
            
            return "";
        }
    }
}
