/*
 * Redraws param[633] and param[634] from a weight row chosen by param[2], param[501], param[22]
 * and the current param[633].
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_gyogunhoryuu_change_nogyogun_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		//抽選実行
		public override string Lottery(int[] param)
		{
			if( SubLotteryDataManager.NoExecute == true ) return "";		//★実行禁止フラグが立っていたら抽選しない

			// The current param[633] is captured here, before the draw below overwrites it.
			int[] useParams = new int[] {
				param[2],
				param[501],
				param[22],
				param[633],
			};
			int keyIdx = IndexOf( keys, useParams );
			if( keyIdx == -1 ) return "";

			int[] realLotteryWeightMap = lotteryWeightMap[keyIdx];

			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx( realLotteryWeightMap );

			param[633] = values[0][lotteryResultIdx];
			param[634] = values[1][lotteryResultIdx];

			return "";
		}
	}
}
