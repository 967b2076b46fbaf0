/*
 * Keys the table on param[20] and param[41], draws an index from the matching weights, and stores
 * values[0][idx] in param[1377]. The method returns an empty string on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_judge_notujo_com : MasterClass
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
			
			int[] args = new int[] { param[20], param[41] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			
			
			// Because of the double negation, the draw is skipped when param[41] equals 300, even
			// if that value matched a key above.
			if(!(param[41] != 300)) return "";	
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				param[1377] =  values[0][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
