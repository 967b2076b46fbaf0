/*
 * Requires key 0 in param[61], then param[26]=49, param[132]=1124, param[20]=284 and
 * param[122]=1067. It then copies the drawn column into param[150], param[158] and param[166]. If
 * NoExecute is set or a check fails, it returns early and leaves param unchanged.
 */
namespace SubLotteryMap
{
	public class h_zug_hazure_single_tujo_db01_jap_low : MasterClass
	{
    private int[][] lotteryWeightMap = new int[][]{
    new int[]{100000}
    };// ルーレットに入っているスロットの数
    private int[][] keys = new int[][]{
    new int[]{0}
    };// 単発ループ格納用
    /// <summary>
    /// Only index 0 fits the one-entry rows, so the single 100000 weight leads to the writes 0, 151
    /// and 0.
    /// </summary>
    private int[][] values = new int[][]{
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
        //ここでグループを取得する
        int[] group = new int[] { param[61]  };
        int groupIdx = IndexOf(keys, group);
        if (groupIdx == -1)
        {
            return "";
        }

        if (param[26] != 49 ||
            param[132] != 1124 ||
              param[20] != 284 ||
               param[122] != 1067)
        {
            return "";
        }
        int[] weight = lotteryWeightMap[groupIdx];
        int lotteryIdx = LotteryManager.GetLotteryResultIdx(weight);
        param[150] = values[0][lotteryIdx];
        param[158] = values[1][lotteryIdx];
        param[166] = values[2][lotteryIdx];

        return ""; // 当選判定にかかわらず処理系が返す文字列。

    }
}
}
