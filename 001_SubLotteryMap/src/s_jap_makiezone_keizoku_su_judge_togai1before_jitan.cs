/*
 * Reads param[538], param[595] and param[605], then overwrites param[595] with the value drawn
 * from the matching weight row.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_keizoku_su_judge_togai1before_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[538], param[595], param[605] };
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            // After this write, param[595] can differ from the value the suroot togai1before
            // classes stored.
            param[595] = values[0][resultIdx];
            
            return "";
        }
    }
}
