using SubLotteryMap;

namespace SubLotteryMap
{
  /// <summary>
  /// Selects weights from the state in param, draws an index and writes the matching values entries
  /// back into param. param[625] chooses one of six table pairs, IndexOf finds the row for a
  /// six-value key, and LotteryManager draws from that row. The drawn index reads one entry from
  /// each of the five values rows.
  /// </summary>
  public class h_jap_ykk_hukugou_group_bcd_tujo_5sec_high : MasterClass
  {
    private int[][] lotteryWeightMap1;
    private int[][] lotteryWeightMap2;
    private int[][] lotteryWeightMap3;
    private int[][] lotteryWeightMap4;
    private int[][] lotteryWeightMap5;
    private int[][] lotteryWeightMap6;
    private int[][] keys1;
    private int[][] keys2;
    private int[][] keys3;
    private int[][] keys4;
    private int[][] keys5;
    private int[][] keys6;
    private int[][] values;

    public override string Lottery(int[] param)
    {
      if (SubLotteryDataManager.NoExecute) { return ""; }
      int[] keyArray = new int[] { param[625], param[100], param[660], param[652], param[49], param[630] };
      int[][] weightMap;
      int[][] keys;
      // Each case assigns keysN together with lotteryWeightMapN, so a key table and its weight
      // table need the same row count and order.
      switch (param[625])
      {
        case 1476:
          weightMap = lotteryWeightMap1;
          keys = keys1;
          break;
        case 1477:
          weightMap = lotteryWeightMap2;
          keys = keys2;
          break;
        case 1478:
          weightMap = lotteryWeightMap3;
          keys = keys3;
          break;
        case 1479:
          weightMap = lotteryWeightMap4;
          keys = keys4;
          break;
        case 1480:
          weightMap = lotteryWeightMap5;
          keys = keys5;
          break;
        case 1717:
          weightMap = lotteryWeightMap6;
          keys = keys6;
          break;
        default:
          return "";
      }
      int weightMapIndex = (IndexOf(keys, keyArray));
      if (weightMapIndex == -1) { return ""; }
      // The row index from the key table is used directly on the weight table selected in the same
      // case.
      int[] lotteryWeights = weightMap[weightMapIndex];

      // The drawn idx is reused for all five values rows, so the five written fields always come
      // from the same column.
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
