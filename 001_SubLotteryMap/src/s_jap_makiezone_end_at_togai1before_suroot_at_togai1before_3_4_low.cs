/*
 * Writes param[595] through param[598] from one pick against a table pair chosen by param[572],
 * keyed on six values ending in param[576] and param[575].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            // Both param[576] and param[575] are slots the sulevel classes in this document fill,
            // so the key reflects their draws only if those ran first.
            int[] key = { param[572], param[538], param[2], param[1], param[576], param[575] };
            int[][] lotteryWeightMap;
            int[][] keys;
            
            switch (param[572])
            {
                case 1725: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                case 1726: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                default: return "";
            }
            
            // Index -1 means no keys row matched, and all four outputs stay unchanged.
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            param[595] = values[0][resultIdx];
            param[596] = values[1][resultIdx];
            param[597] = values[2][resultIdx];
            param[598] = values[3][resultIdx];
            
            return "";
        }
    }
}
