/*
 * Draws a su level value into param[577] from a single table keyed on five slots ending in
 * param[576], which the togai2before draws write, so they run first; a key with no matching row
 * leaves param[577] as it was.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_sulevel_at_togai3before_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[572], param[538], param[2], param[1], param[576] };
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            param[577] = values[0][resultIdx];
            
            return "";
        }
    }
}
