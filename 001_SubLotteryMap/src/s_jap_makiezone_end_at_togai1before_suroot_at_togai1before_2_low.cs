/*
 * Stores the four values of one drawn column into param[595], param[596], param[597] and
 * param[598], matching a five-element key that ends with param[575].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[572], param[538], param[2], param[1], param[575] };
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            // values[k] feeds param[595 + k] for k from 0 to 3; for example, resultIdx 2 writes
            // values[0][2] through values[3][2].
            param[595] = values[0][resultIdx];
            param[596] = values[1][resultIdx];
            param[597] = values[2][resultIdx];
            param[598] = values[3][resultIdx];
            
            return "";
        }
    }
}
