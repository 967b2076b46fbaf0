/*
 * Draws a new value for param[700] from the weight row whose key matches four param slots.
 */
namespace SubLotteryMap
{
    public class h_jap_makiezone_nosakiyomi_giji1_keizoku_su_judge_high : MasterClass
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
            // param[700] is read into this key before it is overwritten, so the draw depends on
            // its previous value.
            var targetParams = new int[]{param[665],param[31],param[700],param[705]};
            var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        param[ 700] = values[0][lotteryResultIdx];			return "";
        }
    }
}
