/*
 * Draws an outcome from lotteryWeightMap1 or lotteryWeightMap2, picked by param[128], once eight
 * param values match a row of the paired keys, then copies values rows 0 to 4 into param[632] to
 * param[635] and param[789].
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_giji_sp_single_chame3_ijou_nogyogun_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;

		//抽選実行
		public override string Lottery(int[] param)
		{
			if( SubLotteryDataManager.NoExecute == true ) return "";		//★実行禁止フラグが立っていたら抽選しない

			int[] useParams = new int[] {
				param[128],
				param[1368],
				param[2],
				param[122],
				param[398],
				param[31],
				param[20],
				param[41],
			};

			int[][] useLotteryWeightMap;
			int[][] useKeys;
			// 1124 picks the first pair and 1125 the second; any other value returns early with
			// param unchanged.
			switch( param[128] ){
				case 1124:
					useLotteryWeightMap = lotteryWeightMap1;
					useKeys = keys1;
					break;
				case 1125:
					useLotteryWeightMap = lotteryWeightMap2;
					useKeys = keys2;
					break;
				default:
					return "";
			}
			int keyIdx = IndexOf( useKeys, useParams );
			if( keyIdx == -1 ) return "";

			int[] realLotteryWeightMap = useLotteryWeightMap[keyIdx];

			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx( realLotteryWeightMap );

			// Every values row must have an entry at each index the draw can return.
			param[632] = values[0][lotteryResultIdx];
			param[633] = values[1][lotteryResultIdx];
			param[634] = values[2][lotteryResultIdx];
			param[635] = values[3][lotteryResultIdx];
			param[789] = values[4][lotteryResultIdx];

			return "";
		}
	}
}
