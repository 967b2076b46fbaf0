/*
 * Draws a weighted result for the current state into param[630] and param[631]. It looks the
 * nine-entry param key up in a single key table, with no selection by param[3].
 */
namespace SubLotteryMap{using System;//h_jap_reachme2_zone_hazure_2keizoku_low
/// <summary>
/// Row i of keys matches row i of lotteryWeightMap, and values holds two parallel rows indexed by
/// the drawn position.
/// </summary>
public class h_jap_reachme2_zone_hazure_2keizoku_low:MasterClass{int[][]
lotteryWeightMap;int[][]keys;int[][]values;

//抽選開始
public override string Lottery(int[]param){if(SubLotteryDataManager.NoExecute){
//抽選対象外のため処理スキップ
return"";}int[]keyArray={param[3],param[555],param[41],param[2],param[
1],param[554],param[407],param[550],param[1362],};
//参照キーが何番目に入っているか検索
int keyNum=IndexOf(keys,keyArray);//参照キーが見つからなかった
// A missing key returns before any write, so param keeps its earlier outputs.
if(keyNum==-1){return"";}
//参照キーの抽選ウェイトデータを取得
int[]lotteryWeightArray=lotteryWeightMap[keyNum];
//抽選ウェイトデータを元に値を抽選
int lotteryIdx=LotteryManager.GetLotteryResultIdx(lotteryWeightArray);param[630]=//戻り値から各パラメータを取得
values[0][lotteryIdx];param[631]=values[1][lotteryIdx];
//抽選終了
return"";}}}
