/*
 * Chooses a weighted result from tables selected by param[100] and stores five values entries back
 * into param. The row is found with a seven-value key, and the drawn index gives the column of
 * values to copy. Only an unknown selector or an unmatched key stops the draw.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
  public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone1_noreachme_before_zugara_ykk_nashi_jitan : MasterClass
  {
    private int[][] lotteryWeightMap1;
    private int[][] lotteryWeightMap2;
    private int[][] keys1;
    private int[][] keys2;
    private int[][] values;

    public override string Lottery(int[] param)
    {
      if (SubLotteryDataManager.NoExecute) { return ""; }
      // The key order is param[100], param[1352], param[625], param[660], param[671], param[49]
      // and param[630], and key table rows must follow the same order.
      int[] keyArray = new int[] { param[100], param[1352], param[625], param[660], param[671], param[49], param[630] };
      int[][] weightMap;
      int[][] keys;
      switch (param[100])
      {
        case 1002:
          weightMap = lotteryWeightMap2;
          keys = keys2;
          break;
        case 1005:
          weightMap = lotteryWeightMap1;
          keys = keys1;
          break;
        default:
          return "";
      }
      int weightMapIndex = (IndexOf(keys, keyArray));
      // IndexOf returning -1 is the only exit after table selection, so any matched row leads to a
      // draw.
      if (weightMapIndex == -1) { return ""; }
      int[] lotteryWeights = weightMap[weightMapIndex];

      int idx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
      param[662] = values[0][idx];
      param[663] = values[1][idx];
      param[664] = values[2][idx];
      param[669] = values[3][idx];
      param[670] = values[4][idx];
      return "";
    }
  }
}
