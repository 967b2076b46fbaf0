/*
 * Draws one weighted outcome and writes it into two chance-value slots of the shared param array,
 * keyed on four entries of that same array. The index of the matched key row also picks the weight
 * row, so keys and lotteryWeightMap must stay aligned row for row.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_kihon_gyogunhoryuu_change_nogyogun_low
    /// </summary>
    public class h_jap_ykk_kihon_gyogunhoryuu_change_nogyogun_low : MasterClass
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
			// param[633] is copied into the key here before it is overwritten below, so the later
			// write cannot change which row was matched.
			int [] inData = new int [] {
				param [ 2 ], //境:暑中連長短
				param [ 501 ], //境:暑中か境：寒中
				param [ 22 ], //抽選番号
				param [ 633 ], //暑中見舞チャンス値
			};
			int idx = IndexOf(keys, inData);
			if(idx == -1){
				return "";
			}
			int[] weights = lotteryWeightMap [ idx ];
			int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param [ 633 ] = values [ 0 ] [ resultIdx ]; //暑中見舞チャンス値
			param [ 634 ] = values [ 1 ] [ resultIdx ]; //寒中見舞チャンス値
			return "";

	    }
    }
}
