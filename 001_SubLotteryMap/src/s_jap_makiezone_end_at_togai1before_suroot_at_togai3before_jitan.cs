/*
 * Writes param[611] through param[614] from one column of values, picked after matching a key that
 * ends with param[577].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            
            int[] key = { param[572], param[538], param[2], param[1], param[577] };
            int index = IndexOf(keys, key);
            if (index == -1) return "";
            
            int[] weights = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
            
            // values needs four rows, each long enough for any index GetLotteryResultIdx can
            // return, or these reads throw.
            param[611] = values[0][resultIdx];
            param[612] = values[1][resultIdx];
            param[613] = values[2][resultIdx];
            param[614] = values[3][resultIdx];
            
            return "";
        }
    }
}
