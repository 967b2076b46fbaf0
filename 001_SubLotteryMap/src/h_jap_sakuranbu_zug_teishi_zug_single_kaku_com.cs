/*
 * Builds a key from param[661], param[128], param[146], param[154] and param[162], and selects the
 * matching weight row. It draws an index and stores that column of values into param[146],
 * param[154], param[162] and param[218]. The return value is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_teishi_zug_single_kaku_com : MasterClass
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
			
			// No matching key leaves all four target slots unchanged.
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				// The first three of these slots were read into args above, so they are updated in
				// place from the drawn column.
				param[146] =  values[0][idx]; 
				param[154] =  values[1][idx]; 
				param[162] =  values[2][idx]; 
				param[218] =  values[3][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
