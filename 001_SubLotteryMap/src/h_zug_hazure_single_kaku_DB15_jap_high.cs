/*
 * Requires key 0 in param[61], then param[26]=69, param[132]=1125, param[20]=284 and
 * param[122]=1067, before copying one column of values into param[150], param[158] and param[166].
 * If NoExecute is set or any check fails, it returns the empty string with param untouched.
 * Results reach the caller only through param.
 */
namespace SubLotteryMap
{
	public class h_zug_hazure_single_kaku_db15_jap_high : MasterClass
	{

    private int[][] lotteryWeightMap = new int[][]{
    new int[]{0, 65000, 35000, 0},
    };// ルーレットに入っているスロットの数
    private int[][] keys = new int[][]{
    new int[]{0}
    };// 単発ループ格納用
    /// <summary>
    /// All four columns are identical, so the writes are always 7, 151 and 0, whatever index the
    /// 65000/35000 draw picks.
    /// </summary>
    private int[][] values = new int[][]{
    new int[]{7, 7, 7, 7},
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
        int[] group = new int[] { param[61] };
        int groupIdx = IndexOf(this.keys, group);
        if (groupIdx == -1)
        {
            return "";
        }


        if (param[26] != 69 ||
            param[132] != 1125 ||
              param[20] != 284 ||
               param[122] != 1067)
        {
            return "";
        }

        var weight = lotteryWeightMap[groupIdx];
        var lotteryIdx = LotteryManager.GetLotteryResultIdx(weight);


        param[150] = this.values[0][lotteryIdx];
        param[158] = this.values[1][lotteryIdx];
        param[166] = this.values[2][lotteryIdx];


        return ""; // 当選判定にかかわらず処理系が返す文字列。
    }
}
}
