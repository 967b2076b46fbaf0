/*
 * Keys the weight table on param[661], param[230] and param[234]. After a match, and only when
 * param[73] passes the check below, it overwrites param[230] and param[234] with the drawn column
 * of values. It returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_teishi_zug_for_utichare_single_com : MasterClass
	{
		// 抽選ウェイトのマップ(ウェイトの配列)
		private int[][] lotteryWeightMap;
		// 抽選ウェイトのマップのキー配列(ビットマスクの入力値配列)
		private int[][] keys;
		// 抽選ウェイトのマップのキーが持つ値配列(抽選処理がビットマスクで返した値と照合するために使う)
		private int[][] values;

		/// <summary>抽選を実行して指定された値を返却する</summary>
		public override string Lottery(int[] param)
		{
			if(SubLotteryDataManager.NoExecute) return "";
			
			int[] args = new int[] { param[661], param[230], param[234] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			
			
			// This check runs after the key lookup. A matching key still produces no draw and no
			// write unless param[73] is 743 or 744.
			if(!(param[73] == 743 || param[73] == 744)) return "";	
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				// Both outputs are also key inputs, so row 0 of values replaces param[230] and row
				// 1 replaces param[234].
				param[230] =  values[0][idx]; 
				param[234] =  values[1][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
