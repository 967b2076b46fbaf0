/*
 * Takes param[100] and param[732] as the key, draws an index from the matching weights, and
 * returns the entry of values at that index. param is left as is.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_haikei_char_yokoku_kouhan_1_giji_com : MasterClass
	{
		// 抽選ウェイトのマップ(ウェイトの配列)
		private int[][] lotteryWeightMap;
		// 抽選ウェイトのマップのキー配列(ビットマスクの入力値配列)
		private int[][] keys;
		// 抽選ウェイトのマップのキーが持つ値配列(抽選処理がビットマスクで返した値と照合するために使う)
		private string[] values;

		/// <summary>抽選を実行して指定された値を返却する</summary>
		public override string Lottery(int[] param)
		{
			if(SubLotteryDataManager.NoExecute) return "";
			
			int[] args = new int[] { param[100], param[732] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			// If the pair is not in keys, the method returns an empty string without reading
			// lotteryWeightMap or values.
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			string returnValue = values[idx];
				
			return returnValue;
		}

	} // end of class
} // end of namespace
