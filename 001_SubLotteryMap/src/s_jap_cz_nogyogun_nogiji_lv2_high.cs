/*
 * Maps eight param slots to ten written slots through a table lookup and a draw. param[103]
 * selects one of four keys/weight table pairs, and the key's position in that keys table picks the
 * weight row passed to LotteryManager.GetLotteryResultIdx. Column k of values, k being the
 * returned index, is then written into param. Results leave only through param, and the return is
 * always an empty string.
 */
namespace SubLotteryMap
{
  public class s_jap_cz_nogyogun_nogiji_lv2_high : MasterClass
  {
    /// <summary>
    /// The position matched in keysN is reused as the row index into lotteryWeightMapN, so both
    /// tables of a pair share row order.
    /// </summary>
    private int[][] lotteryWeightMap1;
    private int[][] lotteryWeightMap2;
    private int[][] lotteryWeightMap3;
    private int[][] lotteryWeightMap4;
    private int[][] keys1;
    private int[][] keys2;
    private int[][] keys3;
    private int[][] keys4;
    private int[][] values;

    public override string Lottery(int[] param)
    {
      if (SubLotteryDataManager.NoExecute)
        return "";
      // param[548] is read into the key before values[4] overwrites it, so the key holds its value
      // from before the call.
      int[] numArray = new int[8]
      {
        param[103],
        param[30],
        param[397],
        param[534],
        param[2],
        param[1],
        param[548],
        param[82]
      };
      int[][] twoDimArray1;
      int[][] keys;
      // 1032, 1033, 1034 and 1040 are the only selectors handled; others return with param
      // unchanged.
      switch (param[103])
      {
        case 1032:
          twoDimArray1 = this.lotteryWeightMap1;
          keys = this.keys1;
          break;
        case 1033:
          twoDimArray1 = this.lotteryWeightMap2;
          keys = this.keys2;
          break;
        case 1034:
          twoDimArray1 = this.lotteryWeightMap3;
          keys = this.keys3;
          break;
        case 1040:
          twoDimArray1 = this.lotteryWeightMap4;
          keys = this.keys4;
          break;
        default:
          return "";
      }
      int index = this.IndexOf(keys, numArray);
      if (index == -1)
        return "";
      int[] numArray1 = twoDimArray1[index];
      int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(numArray1);
      int[][] values1 = this.values;
      param[538] = values1[0][lotteryResultIdx];
      int[][] values2 = this.values;
      param[540] = values2[1][lotteryResultIdx];
      int[][] values3 = this.values;
      param[542] = values3[2][lotteryResultIdx];
      int[][] values4 = this.values;
      param[544] = values4[3][lotteryResultIdx];
      int[][] values5 = this.values;
      param[548] = values5[4][lotteryResultIdx];
      int[][] values6 = this.values;
      param[554] = values6[5][lotteryResultIdx];
      int[][] values7 = this.values;
      param[559] = values7[6][lotteryResultIdx];
      int[][] values8 = this.values;
      param[562] = values8[7][lotteryResultIdx];
      int[][] values9 = this.values;
      param[565] = values9[8][lotteryResultIdx];
      int[][] values10 = this.values;
      param[546] = values10[9][lotteryResultIdx];
      return "";
    }
  }
}
