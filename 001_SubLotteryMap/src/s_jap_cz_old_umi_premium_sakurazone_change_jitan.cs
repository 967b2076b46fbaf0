/*
 * Redraws up to ten slots from a four-value key led by param[559] and writes back only nonzero
 * results. The key's position in keys picks a weight row for LotteryManager.GetLotteryResultIdx,
 * and the returned index k selects column k of each values row. The method always returns an empty
 * string.
 */
namespace SubLotteryMap
{
  public class s_jap_cz_old_umi_premium_sakurazone_change_jitan : MasterClass
  {
    private int[][] lotteryWeightMap;
    private int[][] keys;
    private int[][] values;

    public override string Lottery(int[] param)
    {
      if (SubLotteryDataManager.NoExecute)
        return "";
      // param[559] is read before values[6] may replace it, so the lookup uses its prior value.
      int[] key = new int[4]{ param[559], param[2], param[1], param[121] };
      int num = this.IndexOf(this.keys, key);
      if (num == -1)
        return "";
      int[] selectionArray = this.lotteryWeightMap[num];
      int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(selectionArray);
      // Each write is skipped on zero: with values[6][k] equal to 0, param[559] keeps its current
      // value, so no slot is ever set to 0.
      if (this.values[0][lotteryResultIdx] != 0)
        param[538] = this.values[0][lotteryResultIdx];
      if (this.values[1][lotteryResultIdx] != 0)
        param[540] = this.values[1][lotteryResultIdx];
      if (this.values[2][lotteryResultIdx] != 0)
        param[542] = this.values[2][lotteryResultIdx];
      if (this.values[3][lotteryResultIdx] != 0)
        param[544] = this.values[3][lotteryResultIdx];
      if (this.values[4][lotteryResultIdx] != 0)
        param[548] = this.values[4][lotteryResultIdx];
      if (this.values[5][lotteryResultIdx] != 0)
        param[554] = this.values[5][lotteryResultIdx];
      if (this.values[6][lotteryResultIdx] != 0)
        param[559] = this.values[6][lotteryResultIdx];
      if (this.values[7][lotteryResultIdx] != 0)
        param[562] = this.values[7][lotteryResultIdx];
      if (this.values[8][lotteryResultIdx] != 0)
        param[565] = this.values[8][lotteryResultIdx];
      if (this.values[9][lotteryResultIdx] != 0)
        param[546] = this.values[9][lotteryResultIdx];
      return "";
    }
  }
}
