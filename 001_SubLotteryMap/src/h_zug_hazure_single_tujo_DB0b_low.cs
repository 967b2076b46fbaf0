/*
 * After key 0 is found in param[57] and param[26]=59, param[128]=1124, param[20]=284 and
 * param[122]=1067 all hold, draws between two columns weighted 33000 and 67000 out of 100000. The
 * chosen column goes into param[146], param[154] and param[162], plus param[37] when non-zero.
 * Otherwise param stays as it was.
 */
namespace SubLotteryMap
{
	public class h_zug_hazure_single_tujo_db0b_low : MasterClass
	{

    private int[][] lotteryWeightMap = new int[][]{
    new int[]{33000, 67000}
    };// ルーレットに入っているスロットの数
    private int[][] keys = new int[][]{
    new int[]{0}
    };// 単発ループ格納用
    private int[][] values = new int[][]{
    new int[]{0, 25, 50}, //40/64
    new int[]{0, 0},
    new int[]{151, 155},
    new int[]{0, 0}
    };

    public override string Lottery(int[] param)
    {
        if (SubLotteryDataManager.NoExecute)
        {
            return "";
        }
        //ここでグループを取得する
        int[] group = new int[] { param[57]  };
        int groupIdx = IndexOf(keys, group);
        if (groupIdx == -1)
        {
            return "";
        }

        if (param[26] != 59 ||
            param[128] != 1124 ||
              param[20] != 284 ||
               param[122] != 1067)
        {
            return "";
        }
        int[] weight = lotteryWeightMap[groupIdx];
        int lotteryIdx = LotteryManager.GetLotteryResultIdx(weight);
        // Index 0 skips param[37] and writes 0, 151 and 0. Index 1 puts 25 in param[37] and writes
        // 0, 155 and 0.
        if (values[0][lotteryIdx] != 0)
        {
            param[37] = values[0][lotteryIdx];
        }
        param[146] = values[1][lotteryIdx];
        param[154] = values[2][lotteryIdx];
        param[162] = values[3][lotteryIdx];

        return ""; // 当選判定にかかわらず処理系が返す文字列。

    }
}
}
