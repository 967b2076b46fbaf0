namespace SubLotteryMap
{
	/// <summary>
	/// Expects param[25] == 54 (0x30 plus the db code 0x06) with param[127] == 1124. It
	/// otherwise matches the four-row layout of tujo_db01_high.
	/// </summary>
	public class s_zug_hazure_single_tujo_db06_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 54 || param[ 127 ] != 1124 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
}
