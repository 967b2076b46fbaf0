/*
 * Draws param[386] keyed on param[382]. The fail middle_top and success back middle_top1 draws
 * switch on param[386], so their choice of table follows this result.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_fail_wakugai_tate_com : MasterClass 
{
	private	int[][] lotteryWeightMap;
	private	int[][] keys;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[382],
	};
	
	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[386] = values[0][result];


	return "";
}

};
}
