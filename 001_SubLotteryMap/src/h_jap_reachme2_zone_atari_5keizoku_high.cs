/*
 * Draws a weighted result for the current state and writes it back into param. Lottery builds a
 * nine-entry key from param and uses param[3] to pick one of four key and weight table pairs. It
 * then finds the key's row, draws an index from that row's weights, and stores the matching pair
 * from values in param[630] and param[631].
 */
namespace SubLotteryMap{using System;//h_jap_reachme2_zone_atari_5keizoku_high
/// <summary>
/// The tables pair by number: keysN row i belongs with lotteryWeightMapN row i. Because param[3]
/// picks the pair and is also the key's first entry, param[3]=8 searches only keys2.
/// </summary>
public class h_jap_reachme2_zone_atari_5keizoku_high:MasterClass{int[][]
lotteryWeightMap1;int[][]lotteryWeightMap2;int[][]lotteryWeightMap3;int[][]
lotteryWeightMap4;int[][]keys1;int[][]keys2;int[][]keys3;int[][]keys4;int[][]values;

//抽選開始
public override string Lottery(int[]param){if(SubLotteryDataManager.NoExecute){
//抽選対象外のため処理スキップ
return"";}int[]keyArray={param[3],param[555],param[41],param[2],param[
1],param[554],param[407],param[550],param[1362],};int[][]lotteryWeightMap;int[][]keys;switch(
param[3]){case 7:
lotteryWeightMap=lotteryWeightMap1;keys=keys1;break;case 8:
lotteryWeightMap=lotteryWeightMap2;keys=keys2;break;case 9:
lotteryWeightMap=lotteryWeightMap3;keys=keys3;break;case 10:
lotteryWeightMap=lotteryWeightMap4;keys=keys4;break;default:return"";}
//参照キーが何番目に入っているか検索
int keyNum=IndexOf(keys,keyArray);//参照キーが見つからなかった
// An unmatched key returns before any write, leaving param[630] and param[631] unchanged. Every
// path returns an empty string, so results travel only through param.
if(keyNum==-1){return"";}
//参照キーの抽選ウェイトデータを取得
int[]lotteryWeightArray=lotteryWeightMap[keyNum];
//抽選ウェイトデータを元に値を抽選
int lotteryIdx=LotteryManager.GetLotteryResultIdx(lotteryWeightArray);param[630]=//戻り値から各パラメータを取得
values[0][lotteryIdx];param[631]=values[1][lotteryIdx];
//抽選終了
return"";}}}
