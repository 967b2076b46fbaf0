/*
 * Draws a new param[579] from the weight row matched by a four-element key that includes the old
 * param[579] and param[589].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_keizoku_su_judge_togai_giji2_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[538], param[30], param[579], param[589] };
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            // resultIdx must be a valid index into values[0] or this write throws.
            param[579] = values[0][resultIdx];
            
            return "";
        }
    }
}
