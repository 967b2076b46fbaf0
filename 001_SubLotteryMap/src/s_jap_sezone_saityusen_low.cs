namespace SubLotteryMap
{
	/// <summary>
	/// Keys on the sezone scenario result param[566] and writes param[793], the slot the sezone
	/// tyousei draws read, as the makiezone (param[795]) and hanabirazone (param[794]) saityusen
	/// draws do for their zones.
	/// </summary>
	public class s_jap_sezone_saityusen_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[27], param[102], param[566]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				return "";
			}

			//参照する抽選重みマップを作れ
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);

			//抽選結果を格納する
			param[793] = values[0][result_idx];

			return "";
		}
	}
}
