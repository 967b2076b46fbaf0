/*
 * Uses the triple of param[668], param[661] and param[641] to find a weight row. It draws an index
 * from that row and writes row 0 of values at that index into param[752]. The method's string
 * result is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_sakurazone_rainbow_change_timing_jitan : MasterClass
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
			
			int[] args = new int[] { param[668], param[661], param[641] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				// Only row 0 of values is read, so the table needs just one row of outputs indexed
				// by the drawn idx.
				param[752] =  values[0][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
