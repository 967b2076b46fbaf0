/*
 * Reads the current param[579] with param[538], param[30] and param[597] and writes the drawn
 * value back into param[579].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_keizoku_su_judge_togai_nogiji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[538], param[30], param[579], param[597] };
            int index = IndexOf(keys, key);
            // Unlike the giji2 classes, the last key element is param[597] rather than param[589].
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            param[579] = values[0][resultIdx];
            
            return "";
        }
    }
}
