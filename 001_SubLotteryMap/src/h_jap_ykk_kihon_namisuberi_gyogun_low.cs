/*
 * Picks a new value for param[789] by weighted lottery, with param[634] and the old param[789] as
 * the key. The same row index links keys to lotteryWeightMap, and the drawn index selects the
 * column of values[0] that is written back in place.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_kihon_namisuberi_gyogun_low
    /// </summary>
    public class h_jap_ykk_kihon_namisuberi_gyogun_low : MasterClass
    {
        // 重み
        private int[][] lotteryWeightMap = new int[][]{
        };
        // キー
        private int[][] keys = new int[][]{
        };
        // 値
        private int[][] values = new int[][]{
        };
    
        /// <summary>
        /// 抽選処理
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns></returns>
	    public override string Lottery(int[] param) {
		    if (SubLotteryDataManager.NoExecute) {
			    //SubLottery無効
			    return "";
		    }
			int [] inData = new int [] {
				param [ 634 ], //寒中見舞チャンス値
				param [ 789 ], //大入賞口演出時間
			};
			// -1 means no key row equals inData, and the method then writes nothing.
			int idx = IndexOf(keys, inData);
			if(idx == -1){
				return "";
			}
			int[] weights = lotteryWeightMap [ idx ];
			int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param [ 789 ] = values [ 0 ] [ resultIdx ]; //大入賞口演出時間
			return "";

	    }
    }
}
