/*
 * Matches six param values, whose last two are param[577] and param[576], against one keys table
 * and writes four values from the drawn column into param[603] through param[606].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[572], param[538], param[2], param[1], param[577], param[576] };
            int index = IndexOf(keys, key);
            // No matching row returns before any of the four writes.
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            param[603] = values[0][resultIdx];
            param[604] = values[1][resultIdx];
            param[605] = values[2][resultIdx];
            param[606] = values[3][resultIdx];
            
            return "";
        }
    }
}
