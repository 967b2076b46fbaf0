/*
 * Matches four param slots against keys, draws from the weight row at the matched position, and
 * writes the chosen values entry to param[713]. Every path returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_hanabira_ykk_hanabira_hendo_season_high : MasterClass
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
            // The first slot, 711, is the output slot of the togai classes.
            var targetParams = new int[]{param[711],param[2],param[22],param[790]};
            var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        param[ 713] = values[0][lotteryResultIdx];			return "";
        }
    }
}
