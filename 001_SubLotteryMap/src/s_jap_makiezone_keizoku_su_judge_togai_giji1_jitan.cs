/*
 * Reads param[587] as part of a four-value key and writes the draw back into param[587], so its
 * old value is lost after this call.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_keizoku_su_judge_togai_giji1_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[538], param[30], param[587], param[597] };
            int index = IndexOf(keys, key);
            // Without a matching row, param[587] keeps its value.
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            param[587] = values[0][resultIdx];
            
            return "";
        }
    }
}
