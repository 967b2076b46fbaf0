/*
 * Looks up a five-slot key ending in param[591], draws from the aligned weight row, and stores the
 * chosen values entry in param[703].
 */
namespace SubLotteryMap
{
    public class h_jap_makiezone_sakiyomi_copy_from_togai_kouhan_giji1_high : MasterClass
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
            var targetParams = new int[]{param[4],param[665],param[2],param[1],param[591]};
            var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            // This line is reached only when IndexOf returned something other than -1. The
            // method's empty return string carries no result, so callers read param[703].
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        param[ 703] = values[0][lotteryResultIdx];			return "";
        }
    }
}
