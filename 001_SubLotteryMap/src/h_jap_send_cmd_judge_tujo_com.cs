/*
 * Matches param[41] and param[630] against keys, draws an index from the matching weight row, and
 * writes values[0][idx] into param[1377]. It always returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_judge_tujo_com : MasterClass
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
			
			int[] args = new int[] { param[41], param[630] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			// On a miss, param[1377] keeps its previous value, since the write below is never
			// reached.
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				param[1377] =  values[0][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
