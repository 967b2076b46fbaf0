/*
 * Chooses one outcome for a state given by eight param slots and writes it into ten other slots.
 * Lottery picks a keys/weight table pair from param[103], finds the key's position in that keys
 * table, and passes the weight row at the same position to LotteryManager.GetLotteryResultIdx. It
 * then copies the values column at the returned index into param. Every path returns an empty
 * string.
 */
namespace SubLotteryMap
{
  public class s_jap_cz_nogyogun_nogiji_lv0_low : MasterClass
  {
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
      // param[548] goes into the key before values[4] overwrites it, so the lookup sees its value
      // from before this call.
      int[] key = new int[8]{ param[103], param[30], param[397], param[534], param[2], param[1], param[548], param[82] };
      int[][] mapArray;
      int[][] keyArray;
      // Selectors other than 1032, 1033, 1034 and 1040 return with param unchanged.
      switch (param[103])
      {
        case 1032:
          mapArray = this.lotteryWeightMap1;
          keyArray = this.keys1;
          break;
        case 1033:
          mapArray = this.lotteryWeightMap2;
          keyArray = this.keys2;
          break;
        case 1034:
          mapArray = this.lotteryWeightMap3;
          keyArray = this.keys3;
          break;
        case 1040:
          mapArray = this.lotteryWeightMap4;
          keyArray = this.keys4;
          break;
        default:
          return "";
      }
      int num1 = this.IndexOf(keyArray, key);
      if (num1 == -1)
        return "";
      int[] selectionArray = mapArray[num1];
      int num2 = LotteryManager.GetLotteryResultIdx(selectionArray);
      param[538] = this.values[0][num2];
      param[540] = this.values[1][num2];
      param[542] = this.values[2][num2];
      param[544] = this.values[3][num2];
      param[548] = this.values[4][num2];
      param[554] = this.values[5][num2];
      param[559] = this.values[6][num2];
      param[562] = this.values[7][num2];
      param[565] = this.values[8][num2];
      param[546] = this.values[9][num2];
      return "";
    }
  }
}
