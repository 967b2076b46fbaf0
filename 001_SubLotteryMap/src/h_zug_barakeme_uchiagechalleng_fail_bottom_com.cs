namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_fail_bottom_com : MasterClass 
{
	private	int[][] lotteryWeightMap;
	private	int[][] keys;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	// param[152] comes from h_zug_barakeme_uchiagechalleng_fail_top_com, which must run first. No
	// match leaves param[168] unchanged.
	int[] keysMap = {
	param[382],
	param[152],
	};
	
	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[168] = values[0][result];


	return "";
}

};
}
