/*
 * Draws param[160], keyed on param[386], param[152], param[382] and param[168]; param[386] is the
 * slot the wakugai_tate draw writes. A value of 960 picks keys1/lotteryWeightMap1 and 961 picks
 * keys2/lotteryWeightMap2. Anything else returns with param[160] untouched.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_fail_middle_top9_com : MasterClass 
{
	private	int[][] lotteryWeightMap1;
	private	int[][] lotteryWeightMap2;
	private	int[][] keys1;
	private	int[][] keys2;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[386],
	param[152],
	param[382],
	param[168],
	};
	
	int[][] lotteryWeightMap;
	int[][] keys;
	var condition = param[386];
	switch(condition){
		case 960:
			keys = keys1;
			lotteryWeightMap = lotteryWeightMap1;
			break;
		case 961:
			keys = keys2;
			lotteryWeightMap = lotteryWeightMap2;
			break;
		default:
			return "";
	}
	

	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[160] = values[0][result];


	return "";
}

};
}
