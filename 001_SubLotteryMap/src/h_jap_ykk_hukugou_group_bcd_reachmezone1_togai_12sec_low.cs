/*
 * Maps eight param entries, param[4] and param[625] included, to a weight row and writes the
 * outcome drawn from it back into param. param[634] chooses the paired key and weight tables, and
 * only 1537 or 1538 proceed. Every path returns an empty string.
 */
namespace SubLotteryMap {
  public class h_jap_ykk_hukugou_group_bcd_reachmezone1_togai_12sec_low : MasterClass {

    private int[][] lotteryWeightMap1;
    private int[][] lotteryWeightMap2;
    private int[][] keys1;
    private int[][] keys2;
    private int[][] values;

    public override string Lottery(int[] param) {

      if (SubLotteryDataManager.NoExecute) {
        return "";
      }

      int[] key = new int[8] { param[634], param[652], param[660], param[4], param[625], param[100], param[20], param[49] };

      int[][] lotteryWeightMap, keys;

      switch (param[634]) {

        case 1537:
          lotteryWeightMap = lotteryWeightMap1;
          keys = keys1;
          break;

        case 1538:
          lotteryWeightMap = lotteryWeightMap2;
          keys = keys2;
          break;

        default:
          return "";
      }

      int v = IndexOf(keys, key);

      if (v == -1) {
        return "";
      }

      // Checked after the lookup, so this can cancel a matched row.
      if (param[49] == 300) {
        return "";
      }

      int[] lotteryWeight = lotteryWeightMap[v];
      int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

      // values row k writes one slot, all at index idx.
      param[662] = values[0][idx];
      param[663] = values[1][idx];
      param[664] = values[2][idx];
      param[669] = values[3][idx];
      param[670] = values[4][idx];

      return "";
    }

  }

}
