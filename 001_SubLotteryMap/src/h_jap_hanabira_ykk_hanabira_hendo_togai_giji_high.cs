/*
 * Uses param[31] and param[711] as a two-slot key, draws from the aligned weight row, and writes
 * the result to param[712]. NoExecute or an unmatched key returns without any write.
 */
namespace SubLotteryMap
{
    public class h_jap_hanabira_ykk_hanabira_hendo_togai_giji_high : MasterClass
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
            var targetParams = new int[]{param[31],param[711]};
            var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        // values holds a single row here, so the draw sets exactly one slot, the one the
        // season_giji classes read first.
        param[ 712] = values[0][lotteryResultIdx];			return "";
        }
    }
}
