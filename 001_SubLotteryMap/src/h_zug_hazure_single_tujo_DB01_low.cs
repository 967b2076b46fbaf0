/*
 * Gates on key 0 in param[57] and on param[26]=49, param[128]=1124, param[20]=284 and
 * param[122]=1067. It then draws a column and writes it into param[146], param[154] and
 * param[162], and into param[37] only for a non-zero first-row entry. Any failed check returns
 * before LotteryManager is called.
 */
namespace SubLotteryMap
{
	public class h_zug_hazure_single_tujo_db01_low : MasterClass
	{

    private int[][] lotteryWeightMap = new int[][]{
    new int[]{100000}
    };// ルーレットに入っているスロットの数
    private int[][] keys = new int[][]{
    new int[]{0}
    };// 単発ループ格納用
    /// <summary>
    /// With one-entry rows 1 and 3 and a single 100000 weight, only index 0 stays in range. That
    /// index writes 0, 151 and 0 and leaves param[37] alone, since values[0][0] is 0.
    /// </summary>
    private int[][] values = new int[][]{
    new int[]{0, 25, 67},
    new int[]{0},
    new int[]{151, 155},
    new int[]{0}
    };

    public override string Lottery(int[] param)
    {
        if (SubLotteryDataManager.NoExecute)
        {
            return "";
        }
        int[] group = new int[] { param[57]  };
        int groupIdx = IndexOf(keys, group);
        if (groupIdx == -1)
        {
            return "";
        }
        if (param[26] != 49 ||
            param[128] != 1124 ||
              param[20] != 284 ||
               param[122] != 1067)
        {
            return "";
        }
        int[] weight = lotteryWeightMap [groupIdx];
        int lotteryIdx = LotteryManager.GetLotteryResultIdx(weight);
        if (values[0][lotteryIdx] != 0) {
            param[37] = values[0][lotteryIdx];
        }
        param[146] = values[1][lotteryIdx];
        param[154] = values[2][lotteryIdx];
        param[162] = values[3][lotteryIdx];
        return ""; // 当選判定にかかわらず処理系が返す文字列。

    }
}
}
