/*
 * Chooses one of three key and weight tables by param[572], finds the row matching six param
 * values, and writes two results from the drawn column of values into param[575] and param[574].
 * Every path returns an empty string, so results only reach the caller through param.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_high : MasterClass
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
            
            int[] key = { param[572], param[397], param[538], param[2], param[1], param[82] };
            int[][] lotteryWeightMap;
            int[][] keys;
            
            switch (param[572])
            {
                // For example, param[572] = 1725 selects lotteryWeightMap2 with keys2; values
                // other than 1724 to 1726 exit before any write.
                case 1724: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                case 1725: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 1726: lotteryWeightMap = lotteryWeightMap3; keys = keys3; break;
                default: return "";
            }
            
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            param[575] = values[0][resultIdx];
            param[574] = values[1][resultIdx];
            
            return "";
        }
    }
}
