/*
 * Takes the same five param slots as its key, draws from the weight row whose key matches, and
 * copies the chosen column of values into param[146], param[154], param[162] and param[218]. An
 * empty string is returned on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_teishi_zug_single_tujo_com : MasterClass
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
			
			int[] args = new int[] { param[661], param[128], param[146], param[154], param[162] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				// Each of rows 0 to 3 in values must hold an element at idx, or this write throws
				// IndexOutOfRangeException.
				param[146] =  values[0][idx]; 
				param[154] =  values[1][idx]; 
				param[162] =  values[2][idx]; 
				param[218] =  values[3][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
