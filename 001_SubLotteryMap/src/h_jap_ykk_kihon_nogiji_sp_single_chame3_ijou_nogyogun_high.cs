/*
 * Rewrites five presentation slots of the shared param array from one weighted draw. param[128]
 * picks between two key/weight table pairs, and an eight-entry key led by param[128] and
 * param[1368] is matched in the chosen key table. The matched row index selects the weights, and
 * the drawn column feeds all five values rows.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_kihon_nogiji_sp_single_chame3_ijou_nogyogun_high
    /// </summary>
    public class h_jap_ykk_kihon_nogiji_sp_single_chame3_ijou_nogyogun_high : MasterClass
    {
        // 重み
        private int[][] lotteryWeightMap1 = new int[][]{
        };
        // 重み
        private int[][] lotteryWeightMap2 = new int[][]{
        };
        // キー
        private int[][] keys1 = new int[][]{
        };
        // キー
        private int[][] keys2 = new int[][]{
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
				param [ 128 ], //change_data
				param [ 1368 ], //change_data_3
				param [ 2 ], //境:暑中連長短
				param [ 122 ], //境:暑中か境：寒中
				param [ 398 ], //SP共通リーチ変化データ
				param [ 31 ], //短縮時残り回数
				param [ 20 ], //保留：暑中か境：寒中
				param [ 41 ], //エラー発生回数
			};
			int [][] wmap;
			int [][] kmap;
			// Only 1124 and 1125 have tables. Any other selector returns with param unchanged.
			switch(param [ 128 ]){
				case 1124:
					wmap = lotteryWeightMap1;
					kmap = keys1;
					break;
				case 1125:
					wmap = lotteryWeightMap2;
					kmap = keys2;
					break;
				default:
					return "";
			}
			// A key row must equal all eight entries, in this order, to match.
			int idx = IndexOf(kmap, inData);
			if(idx == -1){
				return "";
			}
			int[] weights = wmap [ idx ];
			int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param [ 632 ] = values [ 0 ] [ resultIdx ]; //チャンス目変化
			param [ 633 ] = values [ 1 ] [ resultIdx ]; //暑中見舞チャンス値
			param [ 634 ] = values [ 2 ] [ resultIdx ]; //寒中見舞チャンス値
			param [ 635 ] = values [ 3 ] [ resultIdx ]; //寒中見舞成功時BG
			param [ 789 ] = values [ 4 ] [ resultIdx ]; //大入賞口演出時間
			return "";

	    }
    }
}
