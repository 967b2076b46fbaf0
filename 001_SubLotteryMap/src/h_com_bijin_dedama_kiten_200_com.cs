namespace SubLotteryMap
{
    /// <summary>
    /// Milestone 200 of the payout series. It writes param[1252]; the series uses one slot per
    /// milestone from param[1251] (start) up.
    /// </summary>
    public class h_com_bijin_dedama_kiten_200_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1252] = values[0][res];
            return "";
        }
    }
}
