/*
 * Matches five param slots against two keys and replaces three of those same slots, param[176],
 * param[184] and param[192], with a weighted pick from a three-column value table.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_kakutei_zug_for_utichare_single_kaku_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500,400,100 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,92,217,225,270 },new int[]{ 5,93,221,229,272 } };
        private int[][] values = new int[][] { new int[]{ 237,242,237 },new int[]{ 913,829,923 },new int[]{ 202,202,202 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // The key is copied into a new array before the writes below, so the lookup sees the
            // old values of param[176], param[184] and param[192].
            var key = new int[] { param[1175], param[144], param[176], param[184], param[192] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // Row 0 {500,400,100} sums to 1000; a lot of 650 leaves 150 after index 0 and returns
            // index 1, writing 242, 829 and 202.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[176] = values[0][valueIdx];
            param[184] = values[1][valueIdx];
            param[192] = values[2][valueIdx];
            return "";
        }
    }
}
