/*
 * Matches six param values against keys, draws an index from the weight row at the same position,
 * and copies values rows 0 to 3 at that index into param[636] to param[639].
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_giji_aranami_double_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		//抽選実行
		public override string Lottery(int[] param)
		{
			if( SubLotteryDataManager.NoExecute == true ) return "";		//★実行禁止フラグが立っていたら抽選しない

			int[] useParams = new int[] {
				param[2],
				param[122],
				param[132],
				param[31],
				param[20],
				param[41],
			};
			int keyIdx = IndexOf( keys, useParams );
			if( keyIdx == -1 ) return "";

			int[] realLotteryWeightMap = lotteryWeightMap[keyIdx];

			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx( realLotteryWeightMap );

			param[636] = values[0][lotteryResultIdx];
			param[637] = values[1][lotteryResultIdx];
			param[638] = values[2][lotteryResultIdx];
			param[639] = values[3][lotteryResultIdx];
			// A zero in values row 4 leaves param[71] untouched; any other entry overwrites it.
			if( values[4][lotteryResultIdx] != 0 ){
				param[71] = values[4][lotteryResultIdx];
			}

			return "";
		}
	}
}
