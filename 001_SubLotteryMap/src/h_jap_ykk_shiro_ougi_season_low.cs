/*
 * Redraws the value held in param[698] for two states of param[697], 1834 and 1932. The key
 * param[697], param[698], param[790] has to equal {1834, 35, 10} or {1932, 30, 16}. The drawn
 * index then picks 35, 30 or 20 from values[0] and writes it back into param[698].
 */
namespace SubLotteryMap
{
    // 城攻め四季関連
    public class h_jap_ykk_shiro_ougi_season_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = { new int[] { 0, 9000, 1000 } };
        private int[][] lotteryWeightMap2 = { new int[] { 0, 9000, 1000 } };
        private int[][] keys1 = { new int[] { 1834, 35, 10 } };
        private int[][] keys2 = { new int[] { 1932, 30, 16 } };
        private int[][] values = { new int[] { 35, 30, 20 } };

        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[697], param[698], param[790] };
            int[][] lotteryWeightMap = null;
            int[][] keys = null;
            switch (param[697])
            {
                case 1834:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 1932:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return rtnVal;
            }

            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // param[698] feeds the key as well. Under 1932, drawing index 1 (30) keeps the key
            // matching. Under 1834, both weighted results, 30 and 20, move param[698] off 35.
            param[698] = this.values[0][resultIndex];

            return rtnVal;
        }
    }
}
