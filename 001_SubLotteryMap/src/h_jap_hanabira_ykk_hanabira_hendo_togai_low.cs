/*
 * Draws a value for param[711] from the weight row whose one-slot key equals param[664]. NoExecute
 * or an unmatched key returns without writing anything.
 */
namespace SubLotteryMap
{
    public class h_jap_hanabira_ykk_hanabira_hendo_togai_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            var targetParams = new int[]{param[664]};
            var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            // The same index that matched in keys selects the row of weights.
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        param[ 711] = values[0][lotteryResultIdx];			return "";
        }
    }
}
