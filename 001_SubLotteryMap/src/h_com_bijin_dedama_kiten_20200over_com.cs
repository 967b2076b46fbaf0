namespace SubLotteryMap
{
    /// <summary>
    /// Milestone for every count past 20000. It writes param[1274], the last slot of the
    /// series that starts at param[1251].
    /// </summary>
    public class h_com_bijin_dedama_kiten_20200over_com : MasterClass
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
            param[1274] = values[0][res];
            return "";
        }
    }
}
