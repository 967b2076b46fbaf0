/*
 * Selects weights by state values held in param, draws one index and copies five values entries at
 * that index into param. param[634] chooses between two key/weight table pairs, and an eight-value
 * key picks the row. Unknown selectors, unmatched keys and param[49] equal to 300 all return
 * early.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
  public class h_jap_ykk_hukugou_group_bcd_reachmezone2_togai_5sec_jitan : MasterClass
  {
    private int[][] lotteryWeightMap1;
    private int[][] lotteryWeightMap2;
    private int[][] keys1;
    private int[][] keys2;
    private int[][] values;

    public override string Lottery(int[] param)
    {
      if (SubLotteryDataManager.NoExecute) { return ""; }
      int[] keyArray = new int[] { param[634], param[652], param[660], param[4], param[625], param[100], param[20], param[49] };
      int[][] weightMap;
      int[][] keys;
      switch (param[634])
      {
        case 1537:
          weightMap = lotteryWeightMap1;
          keys = keys1;
          break;
        case 1538:
          weightMap = lotteryWeightMap2;
          keys = keys2;
          break;
        default:
          return "";
      }
      int weightMapIndex = (IndexOf(keys, keyArray));
      if (weightMapIndex == -1) { return ""; }
      // This check sits after the lookup but before the draw, so a blocked call never consults
      // LotteryManager.
      if (param[49] == 300) { return ""; }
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
