/*
 * Matches five param slots against keys, draws from the weight row at the same position, and
 * writes the result to param[714]. If NoExecute is set or no row matches, nothing is written.
 */
namespace SubLotteryMap
{
    public class h_jap_hanabira_ykk_hanabira_hendo_season_giji_low : MasterClass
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
            // Slot 712 here is the slot the togai_giji classes write.
            var targetParams = new int[]{param[712],param[31],param[2],param[22],param[790]};
            var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        param[ 714] = values[0][lotteryResultIdx];			return "";
        }
    }
}
