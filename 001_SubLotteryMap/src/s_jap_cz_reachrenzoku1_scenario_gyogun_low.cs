/*
 * Draws a single value into param[555] from a six-value key led by param[104]. param[104] picks
 * one of five keys/weight table pairs, and the key's position in that keys table gives the weight
 * row for LotteryManager.GetLotteryResultIdx. The returned index selects the column of values row
 * 0. The method always returns an empty string.
 */
namespace SubLotteryMap
{
  public class s_jap_cz_reachrenzoku1_scenario_gyogun_low : MasterClass
  {
    private int[][] lotteryWeightMap1;
    private int[][] lotteryWeightMap2;
    private int[][] lotteryWeightMap3;
    private int[][] lotteryWeightMap4;
    private int[][] lotteryWeightMap5;
    private int[][] keys1;
    private int[][] keys2;
    private int[][] keys3;
    private int[][] keys4;
    private int[][] keys5;
    private int[][] values;

    public override string Lottery(int[] param)
    {
      if (SubLotteryDataManager.NoExecute)
        return "";
      int[] numArray = new int[6]
      {
        param[104],
        param[397],
        param[538],
        param[2],
        param[1],
        param[82]
      };
      int[][] twoDimArray1;
      int[][] keys;
      // Five selectors are handled, 1032 through 1035 and 1041; 1040 or any other value returns
      // without writing.
      switch (param[104])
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
        case 1035:
          twoDimArray1 = this.lotteryWeightMap4;
          keys = this.keys4;
          break;
        case 1041:
          twoDimArray1 = this.lotteryWeightMap5;
          keys = this.keys5;
          break;
        default:
          return "";
      }
      int index = this.IndexOf(keys, numArray);
      if (index == -1)
        return "";
      int[] numArray1 = twoDimArray1[index];
      int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(numArray1);
      int[][] values = this.values;
      // Only values row 0 is read, so param[555] is the sole slot changed, and param[538] serves
      // here purely as input.
      param[555] = values[0][lotteryResultIdx];
      return "";
    }
  }
}
