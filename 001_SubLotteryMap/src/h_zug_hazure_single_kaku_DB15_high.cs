/*
 * Writes 2, 151 and 0 into param[146], param[154] and param[162], but only when param[57] matches
 * the single key 0 and param[26]=69, param[128]=1125, param[20]=284 and param[122]=1067 all hold.
 * If NoExecute is set or any check fails, it returns before the draw and param is left unchanged.
 * Every path returns the empty string, so callers see the effect only through param.
 */
namespace SubLotteryMap
{
	public class h_zug_hazure_single_kaku_db15_high : MasterClass
	{

    private int[][] lotteryWeightMap = new int[][]{
    new int[]{0, 50000, 50000, 0}
    };// ルーレットに入っているスロットの数
    private int[][] keys = new int[][]{
    new int[]{0}
    };// 単発ループ格納用
    /// <summary>
    /// All four columns hold 2, 151 and 0, so the writes are the same whichever index the
    /// 50000/50000 draw returns.
    /// </summary>
    private int[][] values = new int[][]{
    new int[]{2, 2, 2, 2},
    new int[]{151, 151, 151, 151},
    new int[]{0, 0, 0, 0}
    };

    public override string Lottery(int[] param)
    {
        if (SubLotteryDataManager.NoExecute)
        {
            return "";
        }
        //ここでグループを取得する
        int[] group = new int[] { param[57] };
        int groupIdx = IndexOf(this.keys, group);
        if (groupIdx == -1)
        {
            return "";
        }

        if (param[26] != 69 ||
            param[128] != 1125 ||
              param[20] != 284 ||
               param[122] != 1067)
        {
            return "";
        }

        var weight = lotteryWeightMap[groupIdx];
        var lotteryIdx = LotteryManager.GetLotteryResultIdx(weight);

        param[146] = this.values[0][lotteryIdx];
        param[154] = this.values[1][lotteryIdx];
        param[162] = this.values[2][lotteryIdx];


        return ""; // 当選判定にかかわらず処理系が返す文字列。
    }
}
}
