/*
 * Draws one outcome for the pair param[20], param[107] and writes it to param[633] and param[634];
 * the call returns an empty string on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_appare_gyogun_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		//抽選実行
		public override string Lottery(int[] param)
		{
			if( SubLotteryDataManager.NoExecute == true ) return "";		//★実行禁止フラグが立っていたら抽選しない

			int[] useParams = new int[] {
				param[20],
				param[107],
			};
			int keyIdx = IndexOf( keys, useParams );
			// With no matching key row nothing is drawn and param stays as it was.
			if( keyIdx == -1 ) return "";

			int[] realLotteryWeightMap = lotteryWeightMap[keyIdx];

			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx( realLotteryWeightMap );

			param[633] = values[0][lotteryResultIdx];
			param[634] = values[1][lotteryResultIdx];

			return "";
		}
	}
}
