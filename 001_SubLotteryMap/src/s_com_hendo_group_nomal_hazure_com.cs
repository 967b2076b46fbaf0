/*
 * When param[36] is 11, writes one column of its value table into a run of even param slots from
 * param[38] upward. These include param[40], which s_com_hendo_group1_matome_jap_com reads as part
 * of its key.
 */
namespace SubLotteryMap
{
    public class s_com_hendo_group_nomal_hazure_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 11 } };
        private int[][] values = new int[][] { new int[]{ 288,716,48,211,394,290,48 },new int[]{ 177,232,52,78,94,96,73 },new int[]{ 177,232,52,78,94,96,73 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[36] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // With {500} the draw gives column 0, so param[38] becomes 288 and param[40] and
            // param[42] become 177. With 177 in param[40], the {24,36} key of the group 1 rule no
            // longer matches.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[38] = values[0][valueIdx];
            param[40] = values[1][valueIdx];
            param[42] = values[2][valueIdx];
            param[44] = values[3][valueIdx];
            param[46] = values[4][valueIdx];
            param[48] = values[5][valueIdx];
            param[50] = values[6][valueIdx];
            return "";
        }
    }
}
