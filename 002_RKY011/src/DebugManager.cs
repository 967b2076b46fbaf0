using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SubLotteryMap;
using UnityEngine;
using UnityEngine.UI;

public class DebugManager : SingletonMonoBehaviour<DebugManager> {
    private const bool IS_DEMO = false;

    public GameObject[] debugOnlyUI;
    public GameObject[] demoUI;
    public GameObject debugPanelRoot;
    public Text missionDetail;

    public ToggleGroup shokakuEDTriggerGroup;
    public ToggleGroup directionDebugTriggerGroup;
    public ToggleGroup DebugCommandTourakuTriggerGroup;
    public ToggleGroup DebugCommandTourakuGroupTriggerGroup;
    public ToggleGroup HendouDebugTriggerGroup;
    public ToggleGroup HendouTimeTriggerGroup;
    public ToggleGroup HendouExtendTriggerGroup;
    public Toggle ListOptionTempletePrefab;
    public Text horyuInfo;

    private readonly string[,] debugHendouData = {
        {"変動コマンド無し", string.Empty},
        {"C001:通常変動", "C001"},
        {"C002:ノーマル", "C002"},
        {"C003:ノーマル(当たり)", "C003"},
        {"C004:ノーマル+滑り1", "C004"},
        {"C005:ノーマル+滑り2", "C005"},
        {"C006:ノーマル+滑り3", "C006"},
        {"C007:ノーマル+滑り4", "C007"},
        {"C008:ノーマル+滑り5", "C008"},
        {"C009:ノーマル+滑り6", "C009"},
        {"C00A:ノーマル+滑り7", "C00A"},
        {"C00B:ノーマル+滑り8", "C00B"},
        {"C00C:ノーマル+滑り9", "C00C"},
        {"C00D:ノーマル+滑り10", "C00D"},
        {"C00E:ノーマル+滑り11", "C00E"},
        {"C00F:ノーマル+滑り12", "C00F"},
        {"C010:ノーマル+滑り13", "C010"},
        {"C011:ノーマル+滑り14", "C011"},
        {"C012:ノーマル+滑り15", "C012"},
        {"C013:ノーマル+滑り16", "C013"},
        {"C014:ノーマル+滑り17", "C014"},
        {"C015:ノーマル+滑り18", "C015"},
        {"C016:ノーマル+滑り19", "C016"},
        {"C017:ノーマル+昇格スクロール", "C017"},
        {"C018:ノーマル+滑り1+昇格スクロール", "C018"},
        {"C019:ノーマル+滑り2+昇格スクロール", "C019"},
        {"C01A:ノーマル+滑り3+昇格スクロール", "C01A"},
        {"C01B:ノーマル+滑り4+昇格スクロール", "C01B"},
        {"C01C:ノーマル+滑り5+昇格スクロール", "C01C"},
        {"C01D:ノーマル+滑り6+昇格スクロール", "C01D"},
        {"C01E:ノーマル+滑り7+昇格スクロール", "C01E"},
        {"C01F:ノーマル+滑り8+昇格スクロール", "C01F"},
        {"C020:ノーマル+滑り9+昇格スクロール", "C020"},
        {"C021:ノーマル+滑り10+昇格スクロール", "C021"},
        {"C022:ノーマル+滑り11+昇格スクロール", "C022"},
        {"C023:ノーマル+滑り12+昇格スクロール", "C023"},
        {"C024:ノーマル+滑り13+昇格スクロール", "C024"},
        {"C025:ノーマル+滑り14+昇格スクロール", "C025"},
        {"C026:ノーマル+滑り15+昇格スクロール", "C026"},
        {"C027:ノーマル+滑り16+昇格スクロール", "C027"},
        {"C028:ノーマル+滑り17+昇格スクロール", "C028"},
        {"C029:ノーマル+滑り18+昇格スクロール", "C029"},
        {"C02A:ノーマル+滑り19+昇格スクロール", "C02A"},
        {"C02B:スーパーS1", "C02B"},
        {"C02C:スーパーS3", "C02C"},
        {"C02D:スーパーW1", "C02D"},
        {"C02E:スーパーW3", "C02E"},
        {"C02F:スーパーW5", "C02F"},
        {"C030:スーパーW7(1・9ダブルの1後はずれ)", "C030"},
        {"C031:スーパーW1A(3・4ダブルの3前はずれ)", "C031"},
        {"C032:スーパーW3A(3・4ダブルの中はずれ)", "C032"},
        {"C033:スーパーW5A(3・4ダブルの4後はずれ)", "C033"},
        {"C034:スーパーW1B(4・5ダブルの4前はずれ)", "C034"},
        {"C035:スーパーW3B(4・5ダブルの中はずれ)", "C035"},
        {"C036:スーパーW5B(4・5ダブルの5後はずれ)", "C036"},
        {"C037:スーパーS2(当たり)", "C037"},
        {"C038:スーパーS1+滑り", "C038"},
        {"C039:スーパーS3+戻り", "C039"},
        {"C03A:スーパーS3+引き戻り", "C03A"},
        {"C03B:スーパーS2+昇格スクロール", "C03B"},
        {"C03C:スーパーS1+滑り+昇格スクロール", "C03C"},
        {"C03D:スーパーS3+戻り+昇格スクロール", "C03D"},
        {"C03E:スーパーS3+引き戻り+昇格スクロール", "C03E"},
        {"C03F:スーパーW2(当たり)", "C03F"},
        {"C040:スーパーW1+滑り", "C040"},
        {"C041:スーパーW3+戻り", "C041"},
        {"C042:スーパーW3+引き戻り", "C042"},
        {"C043:スーパーW4+2段階(後→前)", "C043"},
        {"C044:スーパーW3+滑り+2段階(後→前)", "C044"},
        {"C045:スーパーW5+戻り+2段階(後→前)", "C045"},
        {"C046:スーパーW5+引き戻り+2段階(後→前)", "C046"},
        {"C047:スーパーW4(当たり)", "C047"},
        {"C048:スーパーW3+滑り", "C048"},
        {"C049:スーパーW5+戻り", "C049"},
        {"C04A:スーパーW5+引き戻り", "C04A"},
        {"C04B:スーパーW2+2段階(前→後)", "C04B"},
        {"C04C:スーパーW1+滑り+2段階(前→後)", "C04C"},
        {"C04D:スーパーW3+戻り+2段階(前→後)", "C04D"},
        {"C04E:スーパーW3+引き戻り+2段階(前→後)", "C04E"},
        {"C04F:スーパーW6(1・9ダブルの1当たり)", "C04F"},
        {"C050:スーパーW5+滑り(1・9ダブルの1当たり)", "C050"},
        {"C051:スーパーW7+戻り(1・9ダブルの1当たり)", "C051"},
        {"C052:スーパーW7+引き戻り(1・9ダブルの1当たり)", "C052"},
        {"C053:スーパーW2A(3・4ダブルの3当たり)", "C053"},
        {"C054:スーパーW1A+滑り(3・4ダブルの3当たり)", "C054"},
        {"C055:スーパーW3A+戻り(3・4ダブルの3当たり)", "C055"},
        {"C056:スーパーW3A+引き戻り(3・4ダブルの3当たり)", "C056"},
        {"C057:スーパーW2+2段階2(3・4ダブルの④→3)", "C057"},
        {"C058:スーパーW1+滑り+2段階2(3・4ダブルの④→3)", "C058"},
        {"C059:スーパーW3+戻り+2段階2(3・4ダブルの④→3)", "C059"},
        {"C05A:スーパーW3+引き戻り+2段階2(3・4ダブルの④→3)", "C05A"},
        {"C05B:スーパーW4A+2段階(後→前)(3・4ダブルの4→3当たり)", "C05B"},
        {"C05C:スーパーW3A+滑り+2段階(後→前)(3・4ダブルの4→3当たり)", "C05C"},
        {"C05D:スーパーW5A+戻り+2段階(後→前)(3・4ダブルの4→3当たり)", "C05D"},
        {"C05E:スーパーW5A+引き戻り+2段階(後→前)(3・4ダブルの4→3当たり)", "C05E"},
        {"C05F:スーパーW4A(3・4ダブルの4当たり)", "C05F"},
        {"C060:スーパーW3A+滑り(3・4ダブルの4当たり)", "C060"},
        {"C061:スーパーW5A+戻り(3・4ダブルの4当たり)", "C061"},
        {"C062:スーパーW5A+引き戻り(3・4ダブルの4当たり)", "C062"},
        {"C063:スーパーW2B(4・5ダブルの4当たり)", "C063"},
        {"C064:スーパーW1B+滑り(4・5ダブルの4当たり)", "C064"},
        {"C065:スーパーW3B+戻り(4・5ダブルの4当たり)", "C065"},
        {"C066:スーパーW3B+引き戻り(4・5ダブルの4当たり)", "C066"},
        {"C067:スーパーW4B(4・5ダブルの5当たり)", "C067"},
        {"C068:スーパーW3B+滑り(4・5ダブルの5当たり)", "C068"},
        {"C069:スーパーW5B+戻り(4・5ダブルの5当たり)", "C069"},
        {"C06A:スーパーW5B+引き戻り(4・5ダブルの5当たり)", "C06A"},
        {"C06B:スーパーW2+2段階3(4・5ダブルの④→5)", "C06B"},
        {"C06C:スーパーW1+滑り+2段階3(4・5ダブルの④→5)", "C06C"},
        {"C06D:スーパーW3+戻り+2段階3(4・5ダブルの④→5)", "C06D"},
        {"C06E:スーパーW3+引き戻り+2段階3(4・5ダブルの④→5)", "C06E"},
        {"C06F:スーパーW2B+2段階(前→後)(4・5ダブルの4→5当たり)", "C06F"},
        {"C070:スーパーW1B+滑り+2段階(前→後)(4・5ダブルの4→5当たり)", "C070"},
        {"C071:スーパーW3B+戻り+2段階(前→後)(4・5ダブルの4→5当たり)", "C071"},
        {"C072:スーパーW3B+引き戻り+2段階(前→後)(4・5ダブルの4→5当たり)", "C072"},
        {"xC073:スーパーS1+リベンジタッチ", "C073"},
        {"xC074:スーパーS3+リベンジタッチ", "C074"},
        {"xC075:スーパーW1+リベンジタッチ", "C075"},
        {"xC076:スーパーW3+リベンジタッチ", "C076"},
        {"xC077:スーパーW5+リベンジタッチ", "C077"},
        {"xC078:スーパーW7+リベンジタッチ", "C078"},
        {"xC079:スーパーW1A+リベンジタッチ", "C079"},
        {"xC07A:スーパーW3A+リベンジタッチ", "C07A"},
        {"xC07B:スーパーW5A+リベンジタッチ", "C07B"},
        {"xC07C:スーパーW1B+リベンジタッチ", "C07C"},
        {"xC07D:スーパーW3B+リベンジタッチ", "C07D"},
        {"xC07E:スーパーW5B+リベンジタッチ", "C07E"},
        {"C07F:特殊スーパーS3", "C07F"},
        {"xC101:特殊スーパーW3(3・4W、4・5Wの裏④後はずれ)", "C101"},
        {"C102:特殊スーパーW5", "C102"},
        {"C103:特殊スーパーW7(1・9ダブルの1後はずれ)", "C103"},
        {"C104:特殊スーパーS2(当たり)", "C104"},
        {"C105:特殊スーパーS3+引き戻り", "C105"},
        {"C106:特殊スーパーS2+昇格スクロール", "C106"},
        {"C107:特殊スーパーS3+引き戻り+昇格スクロール", "C107"},
        {"xC108:特殊スーパーS3+リベンジタッチ", "C108"},
        {"C109:特殊スーパーW2+昇格スクロール", "C109"},
        {"xC10A:特殊スーパーW3+引き戻り+昇格スクロール(3・4W、4・5W裏④当たり経由)", "C10A"},
        {"xC10B:特殊スーパーW3(3・4W、4・5Wの裏④後はずれ)+リベンジタッチ", "C10B"},
        {"C10C:特殊スーパーW2(当たり)", "C10C"},
        {"xC10D:特殊スーパーW3+引き戻り(3・4W、4・5Wの裏④当たり)", "C10D"},
        {"C10E:特殊スーパーW4(当たり)", "C10E"},
        {"C10F:特殊スーパーW5+引き戻り", "C10F"},
        {"C110:特殊スーパーW4+昇格スクロール", "C110"},
        {"C111:特殊スーパーW5+引き戻り+昇格スクロール", "C111"},
        {"xC112:特殊スーパーW5+リベンジタッチ", "C112"},
        {"C113:特殊スーパーW6(1・9ダブルの1当たり)", "C113"},
        {"C114:特殊スーパーW7+引き戻り(1・9ダブルの1当たり)", "C114"},
        {"xC115:特殊スーパーW7+リベンジタッチ", "C115"},
        {"C116:ウリンチャンス\u3000はずれ", "C116"},
        {"C117:ウリンチャンス\u3000当たり", "C117"},
        {"C118:ウリンチャンス\u3000サム復活", "C118"},
        {"xC119:枠外プレミアム", "C119"},
        {"xC11A:枠外プレミアム+昇格スクロール", "C11A"},
        {"xC11B:特殊2段階演出", "C11B"},
        {"xC11C:特殊2段階演出+昇格スクロール", "C11C"},
        {"xC11D:突当り(全図柄同時停止)", "C11D"},
        {"xC11E:突当り(全図柄同時停止)+昇格スクロール", "C11E"},
        {"xC11F:図柄回転プレミアショート", "C11F"},
        {"xC120:図柄回転プレミアミドル", "C120"},
        {"xC121:図柄回転プレミアロング", "C121"},
        {"C122:全回転①(変動中)", "C122"},
        {"C123:全回転②(チャンス目)", "C123"},
        {"C124:全回転③(スーパー発展後)", "C124"},
        {"C125:通常変動③④①停止+2R確変", "C125"},
        {"C126:変動開始時+2R確変", "C126"},
        {"C127:ノーマル最長+2R確変", "C127"},
        {"C128:スーパーS3+2R確変", "C128"},
        {"C129:スーパーW5+2R確変", "C129"},
        {"C12A:スーパーW7+2R確変", "C12A"},
        {"C12B:スーパーW5A+2R確変", "C12B"},
        {"C12C:スーパーW5B+2R確変", "C12C"},
        {"C12D:通常変動③④①停止+2R確変+昇格スクロール", "C12D"},
        {"C12E:変動開始時+2R確変+昇格スクロール", "C12E"},
        {"C12F:ノーマル最長+2R確変+昇格スクロール", "C12F"},
        {"C130:スーパーS3+2R確変+昇格スクロール", "C130"},
        {"C131:スーパーW5+2R確変+昇格スクロール", "C131"},
        {"C132:スーパーW7+2R確変+昇格スクロール", "C132"},
        {"C133:スーパーW5A+2R確変+昇格スクロール", "C133"},
        {"C134:スーパーW5B+2R確変+昇格スクロール", "C134"},
        {"C135:変動開始時+15R確変", "C135"},
        {"C136:ノーマル最長+15R確変", "C136"},
        {"C137:スーパーS3+15R確変", "C137"},
        {"C138:スーパーW5+15R確変", "C138"},
        {"C139:スーパーW7+15R確変", "C139"},
        {"C13A:スーパーW5A+15R確変", "C13A"},
        {"C13B:スーパーW5B+15R確変", "C13B"},
        {"C13C:通常変動③④①停止+JUB", "C13C"},
        {"C13D:変動開始時+JUB", "C13D"},
        {"C13E:ノーマル最長+JUB", "C13E"},
        {"C13F:スーパーS3+JUB", "C13F"},
        {"C140:スーパーW5+JUB", "C140"},
        {"C141:スーパーW7+JUB", "C141"},
        {"C142:スーパーW5A+JUB", "C142"},
        {"C143:スーパーW5B+JUB", "C143"}
    };

    private readonly string[,] debugHendouExtend = {
        {"DB01:滑り_0[_8_]", "DB01"},
        {"DB02:滑り_1[8_9]", "DB02"},
        {"DB03:滑り_2[_9_]", "DB03"},
        {"DB04:滑り_3[9_s]", "DB04"},
        {"DB05:滑り_4[_s_]", "DB05"},
        {"DB06:滑り_5[s_1]", "DB06"},
        {"DB07:滑り_6[_1_]", "DB07"},
        {"DB08:滑り_7[1_2]", "DB08"},
        {"DB09:滑り_8[_2_]", "DB09"},
        {"DB0A:滑り_9[2_3]", "DB0A"},
        {"DB0B:滑り10[_3_]", "DB0B"},
        {"DB0c:滑り11[3_4]", "DB0C"},
        {"DB0D:滑り12[_4_]", "DB0D"},
        {"DB0E:滑り13[4_5]", "DB0E"},
        {"DB0F:滑り14[_5_]", "DB0F"},
        {"DB10:滑り15[5_6]", "DB10"},
        {"DB11:滑り16[_6_]", "DB11"},
        {"DB12:滑り17[6_7]", "DB12"},
        {"DB13:滑り18[_7_]", "DB13"},
        {"DB14:滑り19[7_8]", "DB14"},
        {"DB15:疑似連", "DB15"}
    };

    private readonly string[,] debugDirectionData = {
        {"特殊モードOFF", "DA10"},
        {"特殊モード:あっぱれ魚群祭り", "DA11"},

        // 図柄演出系
        {"バーサライタ確認:寿", "VRSW_KOTOBUKI VRSW_PLAY"},
        {"バーサライタ確認:クジラッキー", "VRSW_LUCKY VRSW_PLAY"},
        {"バーサライタ確認:サム", "VRSW_SAM VRSW_PLAY"},
        {"バーサライタ確認:おもてなし", "VRSW_OMOTENASHI VRSW_PLAY"},

        // 漁群演出
        {"魚群設定:通常泡", "A081"},
        {"魚群設定:通常魚群", "A086"},
        {"魚群設定:ご当地魚群", "A097"},
        {"地方設定:北海道:マリモ", "8921"},
        {"地方設定:東北:なまはげ", "8922"},
        {"地方設定:関東:歌舞伎", "8923"},
        {"地方設定:近畿:たこやき", "8924"},
        {"地方設定:中部:しゃちほこ", "8925"},
        {"地方設定:中国:桃太郎", "8926"},
        {"地方設定:四国:阿波踊り", "8927"},
        {"地方設定:九州:明太子", "8928"},
        {"地方設定:設定オフ", "8929"},
        {"ご当地魚群確認", "GTCH"},

        // 保留図柄
        {"保留図柄:全て白", "D441 D141 D181 D1C1 D201 D241 D281 D2C1 D301"},
        {"保留図柄:全パターン", "D441 D151 D192 D1D3 D214 D255 D296 D2D7 D318"},
        {"保留図柄:全太鼓", "D458 D158 D198 D1D8 D218 D258 D298 D2D8 D318"},

        // ラウンドED
        {"ラウンドED:もう一回", "F301"},
        {"ラウンドED:もう一回:金魚群", "F301 F382"},
        {"ラウンドED:チャンス", "F302"},
        {"ラウンドED:チャンス:海面", "F302 F372"},
        {"ラウンドED:チャンス:蟹", "F302 F373"},
        {"ラウンドED:チャンス:花火", "F302 F374"},
        {"ラウンドED:サム", "F303"},

        {"通常あたり", "9F02"},
        {"特定あたり", "9F03"},
        {"突確", "9F04"},
        {"ジャパンチャンス突入+突確:マリン", "F211 9F04"},
        {"ジャパンチャンス突入+突確:水着ミスマリン", "F212 9F04"},
        {"ジャパンチャンス継続+突確:浴衣ミスマリン", "F213 9F04"},
        {"ジャパンチャンス継続+突確:法被ミスマリン", "F214 9F04"},
        {"ジャパンチャンス突入+突確:マリン:JUB", "F221 9F03"},
        {"ジャパンチャンス突入+突確:水着ミスマリン:JUB", "F222 9F03"},
        {"ジャパンチャンス継続+突確:浴衣ミスマリン:JUB", "F223 9F03"},
        {"ジャパンチャンス継続+突確:法被ミスマリン:JUB", "F224 9F03"},

        // 状態演出
        {"状態:確変", "DA02"},
        {"状態:時短", "DA03"},

        // 背景演出
        {"背景状態:通常", "DA01"},
        {"背景状態:確変", "DA02"},
        {"背景状態:時短", "DA03"},
        {"背景CF:春1:三保の松原", "E901"},
        {"背景CF:春2:北野天満宮", "E902"},
        {"背景CF:夏1:松島", "E903"},
        {"背景CF:夏2:屋久島", "E904"},
        {"背景CF:秋1:厳島神社", "E905"},
        {"背景CF:秋2:千枚田", "E906"},
        {"背景CF:冬1:天橋立", "E907"},
        {"背景CF:冬2:白川郷", "E908"},
        {"背景変更:確変:北野天満宮(赤)", "DA02"},
        {"背景変更:時短:三保の松原(緑)", "DA03"},

        {"図柄停止予告:バウンドストップ", "EB1A"},

        // 扇演出
        {"YSE:青", "A001"},
        {"YSE:緑", "A002"},
        {"YSE:赤", "A003"},

        // Y扇系
        {"Y扇:白扇(春):春振りもの", "A411 A421 A401"},
        {"Y扇:白扇(夏):夏振りもの", "A412 A422 A401"},
        {"Y扇:白扇(秋):秋振りもの", "A413 A423 A401"},
        {"Y扇:白扇(冬):冬振りもの", "A414 A424 A401"},
        {"Y扇:赤扇", "A415 A421 A401"},
        {"Y扇:シャチ扇", "A416 A421 A401"},
        {"Y扇:魚群扇", "A417 A421 A401"},
        {"Y扇:マリン扇", "A418 A421 A401"},
        {"Y扇:日本海扇", "A419 A421 A401"},
        {"Y扇:サム扇", "A41A A421 A401"},
        {"Y扇:ミスマリン扇", "A41B A421 A401"},
        {"Y扇:クジラッキー扇", "A41C A421 A401"},
        {"Y扇:クジラブリー扇", "A41D A421 A401"},
        {"Y扇:リーチ後即閉開", "A411 A421 A401"},
        {"Y扇:SP後FO/開く(状況依存)", "A411 A421 A402"},
        {"Y扇:SP直前で即閉開", "A411 A421 A403"},

        // 短冊
        {"Y短冊:青", "A601"},
        {"Y短冊:黄", "A602"},
        {"Y短冊:赤", "A603"},

        // 巻物
        {"Y巻物:墨弱:通常:ウニ", "AB11 AB1A AB01"},
        {"Y巻物:墨弱:豪華:ウニ", "AB11 AB1B AB01"},
        {"Y巻物:墨強:通常:ウニ", "AB12 AB1A AB01"},
        {"Y巻物:墨強:豪華:ウニ", "AB12 AB1B AB01"},
        {"Y巻物:墨弱:通常:タツノオトシゴ", "AB11 AB1A AB02"},
        {"Y巻物:墨弱:通常:イルカ", "AB11 AB1A AB03"},
        {"Y巻物:墨弱:通常:魚群", "AB11 AB1A AB04"},
        {"Y巻物:墨弱:通常:鷹", "AB11 AB1A AB05"},
        {"Y巻物:墨弱:通常:鶴と亀", "AB11 AB1A AB06"},
        {"Y巻物:墨弱:通常:クジラッキー", "AB11 AB1A AB07"},
        {"Y巻物:墨弱:通常:クジラブリー", "AB11 AB1A AB08"},
        {"Y巻物:墨弱:通常:ミスマリン", "AB11 AB1A AB09"},
        {"Y巻物:墨弱:通常:サム", "AB11 AB1A AB0A"},

        // 風流
        {"Y風流:春", "A415 A421 A401 A061"},
        {"Y風流:夏", "A415 A421 A401 A062"},
        {"Y風流:秋", "A415 A421 A401 A063"},
        {"Y風流:冬", "A415 A421 A401 A064"},
        {"Y風流:ミス1", "A415 A421 A401 A065"},
        {"Y風流:ミス2", "A415 A421 A401 A066"},
        {"Y風流:ミス3", "A415 A421 A401 A067"},
        {"Y風流:春:扇なし", "A061"},
        {"Y風流:春:SP時扇", "A415 A421 A403 A061"},

        // その他
        {"Y波滑り", "A101"},
        {"Y変動中アクション:浪打ち", "A901"},
        {"浪打ち+波滑り", "A901 A101"},

        // ウリンチャンス
        {"Yウリンチャンス", "URIN_CHANCE"},
        {"Yウリンチャンス復活", "URIN_CHANCE_FUKKATSU"},

        // 荒波
        {"R荒波:通常泡", "E241 A081"},
        {"R荒波:通常魚群", "E241 A086"},
        {"R荒波:ご当地魚群", "E241 A097"},
        {"R荒波:通常泡:バーサ:サム", "E241 A081 IPTxP2 IPTxT15"},
        {"R荒波:通常泡:バーサ:おもてなし", "E241 A081 IPTxP2 IPTxT14"},
        {"R荒波:通常魚群:NR2_3時開始", "E241 A411 A421 A402 A086"},
        {"R荒波:通常魚群:NR_5_時開始", "E242 A411 A421 A402 A086"},
        {"R荒波:日本画:通常泡→通常魚群:SR中開始", "E243 E213 A411 A081 A421 A402"},
        {"R荒波:日本画:実装外→通常魚群:SR中開始", "E243 E213 A411 A082 A421 A402"},
        {"R荒波:通常魚群:SR発展時開始", "E244 A411 A421 A402 A086"},

        // 日本舞踊
        {"R日本舞踊:通常泡", "E211 A411 A421 A403 A081"},
        {"R日本舞踊:通常魚群", "E211 A411 A421 A403 A086"},
        {"R日本舞踊:ご当地魚群", "E211 A411 A421 A403 A097"},

        // 盆栽
        {"R盆栽:通常泡", "E212 A411 A421 A403 A081"},
        {"R盆栽:通常魚群", "E212 A411 A421 A403 A086"},
        {"R盆栽:ご当地魚群", "E212 A411 A421 A403 A097"},

        // 日本画
        {"R日本画:通常泡", "E213 A411 A421 A403 A081"},
        {"R日本画:通常魚群", "E213 A411 A421 A403 A086"},
        {"R日本画:ご当地魚群", "E213 A411 A421 A403 A097"},

        // 横笛
        {"R横笛:通常泡", "E214 A081"},
        {"R横笛:通常魚群", "E214 A086"},
        {"R横笛:ご当地魚群", "E214 A097"},

        // 全回転
        {"R全回転:s12:図柄", "C122"},
        {"R全回転:s5:図柄", "C322"},
        {"R全回転:s12:ミスマリン", "C123"},
        {"R全回転:s5:ミスマリン", "C323"},

        // SP中P
        {"Rノーマル系・SP中P:クジラッキー", "EC24"},
        {"Rノーマル系・SP中P:クジラブリー", "EC25"},

        // ベース音
        {"Yチャンス目:1", "EF01 EF11"},
        {"Yチャンス目:2", "EF01 EF12"},
        {"Yチャンス目:3", "EF01 EF13"},
        {"Yチャンス目:4", "EF01 EF14"},
        {"Yチャンス目:5", "EF01 EF15"},
        {"Yチャンス目:6", "EF01 EF16"},
        {"Yチャンス目:7", "EF01 EF17"},
        {"Yチャンス目:8", "EF01 EF18"},
        {"Yチャンス目:9", "EF01 EF19"},

        // 特殊SRリーチ
        {"Y一発", "F901"},
        {"Y昇格", "ASCS"},

        // 連続リーチ
        {"Y連続リーチ", "EB1B"},

        // 一発告知
        {"Y一発告知:日本舞踊:変動開始時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT01"},
        {"Y一発告知:日本舞踊:変動中ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT02"},
        {"Y一発告知:日本舞踊:上段図柄停止時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT03"},
        {"Y一発告知:日本舞踊:リーチ成立時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT04"},
        {"Y一発告知:日本舞踊:スーパーリーチ分岐時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT05"},
        {"Y一発告知:日本舞踊:ノーマルリーチ前半ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT06"},
        {"Y一発告知:日本舞踊:ノーマルリーチ後半ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT07"},
        {"Y一発告知:日本舞踊:ノーマルリーチ中：タッチした時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT08"},
        {"Y一発告知:日本舞踊:スーパーリーチ：中速変動中ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT09"},
        {"Y一発告知:日本舞踊:スーパーリーチ：低速変動中ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT10"},
        {"Y一発告知:日本舞踊:SR中ボタン押下時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT11"},
        {"Y一発告知:日本舞踊:SR中ボタン押下時ロング", "E211 A411 A421 A403 A081 IPTxP2 IPTxT11"},
        {"Y一発告知:日本舞踊:スーパーリーチ中：押しボタン押下⇒離した時ショート", "E211 A411 A421 A403 A081 IPTxP1 IPTxT12"},

        {"Y一発告知:ﾊﾟﾀｰﾝ指定:ショート", "IPTxP1"},
        {"Y一発告知:ﾊﾟﾀｰﾝ指定:ロング", "IPTxP2"},
        {"Y一発告知:ﾊﾟﾀｰﾝ指定:ショート後すぐロング", "IPTxP3"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:変動開始時", "IPTxT01"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:変動中", "IPTxT02"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:上段図柄停止時", "IPTxT03"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:リーチ成立時", "IPTxT04"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:スーパーリーチ分岐時", "IPTxT05"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:ノーマルリーチ前半", "IPTxT06"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:ノーマルリーチ後半", "IPTxT07"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:ノーマルリーチ中：タッチした時", "IPTxT08"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:スーパーリーチ：中速変動中", "IPTxT09"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:スーパーリーチ：低速変動中", "IPTxT10"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:スーパーリーチ中：押しボタン押下時", "IPTxT11"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:スーパーリーチ中：押しボタン押下⇒離した時", "IPTxT12"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:スーパーリーチ中タッチ演出：タッチした時", "IPTxT13"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:特殊ＳＰリーチ：中速変動中", "IPTxT14"},
        {"Y一発告知:ﾀｲﾐﾝｸﾞ指定:特殊ＳＰリーチ：低速変動中", "IPTxT15"}
    };

    public static bool showVerboseLog = false;

    public static bool showInfoLog = true;
    public static bool showWarnLog = true;
    public static bool showErrorLog = true;

    /// <summary>
    /// 用意されているものの実装されていない変動コマンド抽選結果のリスト.
    /// </summary>
    public static string[] unimplementedHendouCommands = {
        "C073",
        "C074",
        "C075",
        "C076",
        "C077",
        "C078",
        "C079",
        "C07A",
        "C07B",
        "C07C",
        "C07D",
        "C07E",
        "C101",
        "C108",
        "C10A",
        "C10B",
        "C10D",
        "C112",
        "C115",
        "C119",
        "C11A",
        "C11B",
        "C11C",
        "C11D",
        "C11E",
        "C11F",
        "C120",
        "C121",
        "C273",
        "C274",
        "C275",
        "C276",
        "C277",
        "C278",
        "C279",
        "C27A",
        "C27B",
        "C27C",
        "C27D",
        "C27E",
        "C301",
        "C308",
        "C30A",
        "C30B",
        "C30D",
        "C312",
        "C315",
        "C319",
        "C31A",
        "C31B",
        "C31C",
        "C31D",
        "C31E",
        "C31F",
        "C320",
        "C321",
        "C473",
        "C474",
        "C475",
        "C476",
        "C477",
        "C478",
        "C479",
        "C47A",
        "C47B",
        "C47C",
        "C47D",
        "C47E",
        "C501",
        "C508",
        "C50A",
        "C50B",
        "C50D",
        "C512",
        "C515",
        "C519",
        "C51A",
        "C51B",
        "C51C",
        "C51D",
        "C51E",
        "C51F",
        "C520",
        "C521"
    };

    public void Initialize() {
        debugPanelRoot.SetActive(false);

        debugOnlyUI.All(s => {
            s.SetActive(true);
            return true;
        });

        demoUI.All(s => {
            s.SetActive(false);
            return true;
        });
    }

    public MovieController debugTarget;
    public static int skippedMovieFrameCount;
    public ToggleGroup tourakuToggles;
    public ToggleGroup tourakuDetailToggles;
    public ToggleGroup tourakuGroupToggles;
    public ToggleGroup hendouGroupToggles;
    public ToggleGroup hendouPatternToggles;
    public ToggleGroup gijirenToggles;
    public ToggleGroup lampPatternToggles;

    public static bool isOverrideLotteryResult;
    public static BallPathCategory? forceDandouCategory;
    public static bool isUseSubDummyLotteryModule;
    public static bool isUseSubDeme;
    public bool debugPauseFlg;

    public void SetLampPattern() {
        SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(int.Parse(Util.ActiveToggle(lampPatternToggles).name));
    }

    public void ClearLamp() {
        SingletonMonoBehaviour<LampManager>.instance.ClearLamp();
    }

    private void GenerateList(ToggleGroup parent, string[,] data, bool applyHendouCommandFilter = false) {
        var isFirst = true;
        for (var i = 0; i <= data.GetUpperBound(0); i++) {
            if (applyHendouCommandFilter) {
                if (!SingletonMonoBehaviour<DefineManager>.instance.lotteryHendouDefine.sheets[0].list.Any(p => p.key == data[i, 0].Split(':')[0])) {
                    continue;
                }
            }
            var option = Instantiate(ListOptionTempletePrefab);
            option.GetComponent<Text>().text = data[i, 0];
            option.name = data[i, 1];
            option.group = parent;
            option.transform.SetParent(parent.transform, false);

            if (isFirst) {
                isFirst = false;
                option.isOn = true;
            }
        }
    }

    private void GenerateList(ToggleGroup parent, string[] data, bool indexAsValue = false) {
        var isFirst = true;
        for (var i = 0; i <= data.GetUpperBound(0); i++) {
            var option = Instantiate(ListOptionTempletePrefab);
            option.GetComponent<Text>().text = data[i];
            if (indexAsValue) {
                option.name = i.ToString();
            } else {
                option.name = data[i];
            }
            option.group = parent;
            option.transform.SetParent(parent.transform, false);

            if (isFirst) {
                isFirst = false;
                option.isOn = true;
            }
        }
    }

    public void ExecuteDebugCommand(InputField text) {
        if (string.IsNullOrEmpty(text.text)) {
            return;
        }
        ExecuteDebugCommand(text.text);
    }

    public void Addhoryudama1() {
        HoryudamaManager.AddHoryudama(HoryudamaTokuzuType.特図1);
    }

    public void Addhoryudama2() {
        HoryudamaManager.AddHoryudama(HoryudamaTokuzuType.特図2);
    }

    public void ExecuteDebugCommand(string text) {
        text = CommandFilter.Filtering(text, ' ');

        SingletonMonoBehaviour<CommandManager>.instance.StopAllCoroutines();

        SingletonMonoBehaviour<DirectorManager>.instance.StopAllCoroutines();

        SingletonMonoBehaviour<EventHook>.instance.onDebugInitialize.Invoke();

        if (Util.ActiveToggle(DebugCommandTourakuTriggerGroup) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.touraku =
                Util.ActiveToggle(DebugCommandTourakuTriggerGroup).name == "Atari"
                    ? LotteryResultTouraku.あたり
                    : LotteryResultTouraku.はずれ;
        }
        if (Util.ActiveToggle(DebugCommandTourakuGroupTriggerGroup) != null) {
            switch (Util.ActiveToggle(DebugCommandTourakuGroupTriggerGroup).name) {
                case "Super":
                    SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                        LotteryResultTourakuGroup.特定大当り16R;
                    break;
                case "Lucky":
                    SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                        LotteryResultTourakuGroup.通常大当り16R;
                    break;
                case "Hazure":
                    SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                        LotteryResultTourakuGroup.はずれA;
                    break;
            }
        }

        SingletonMonoBehaviour<HendouManager>.instance.tougaiHendouCurrentFrame = 0;

        foreach (var command in text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
            if (command.StartsWith("C")) {
                SetDebugHendouCommand(command);
            }

            if (command.StartsWith("DB")) {
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouExtendCommand = command;
            }

            if (command.StartsWith("9F01")) {
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.touraku = LotteryResultTouraku.はずれ;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail =
                    LotteryResultTourakuDetail.はずれ;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                    LotteryResultTourakuGroup.はずれA;
            }

            if (command.StartsWith("9F02")) {
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.touraku = LotteryResultTouraku.あたり;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail =
                    LotteryResultTourakuDetail.特図1＿16R通常時短有図柄1;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                    LotteryResultTourakuGroup.通常大当り16R;
            }

            if (command.StartsWith("9F03")) {
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.touraku = LotteryResultTouraku.あたり;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail =
                    LotteryResultTourakuDetail.特図1＿16R特定時短有図柄1;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                    LotteryResultTourakuGroup.特定大当り16R;
            }

            if (command.StartsWith("9F04")) {
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.touraku = LotteryResultTouraku.あたり;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail =
                    LotteryResultTourakuDetail.特図1＿2R特定時短有図柄1;
                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                    LotteryResultTourakuGroup.特定大当り2R;
            }

            CommandManager.QueueCommand(command, 0);
        }
    }

    public void ShowDirection() {
        var command = string.Empty;

        foreach (var toggle in HendouDebugTriggerGroup.ActiveToggles()) {
            if (string.IsNullOrEmpty(toggle.name)) {
                break;
            }
            var pattern = int.Parse(toggle.name.Substring(1, 1));
            foreach (var hendouTimeToggle in HendouTimeTriggerGroup.ActiveToggles()) {
                switch (hendouTimeToggle.name.Split('-')[1]) {
                    case "5s":
                        pattern += 2;
                        break;
                    case "3s":
                        pattern += 4;
                        break;
                    default:
                        break;
                }
            }
            var hendouCommand = toggle.name.Substring(0, 1) + pattern + toggle.name.Substring(2, 2);
            command = command + hendouCommand + " ";
        }

        foreach (var toggle in directionDebugTriggerGroup.ActiveToggles()) {
            command = command + " " + toggle.name;
        }

        if (Util.ActiveToggle(HendouExtendTriggerGroup).name != string.Empty) {
            command = command + " " + Util.ActiveToggle(HendouExtendTriggerGroup).name;
        }

        ExecuteDebugCommand(command);
    }

    private void SetDebugHendouCommand(string actualHendouCommand) {
        var baseCommand = actualHendouCommand;
        switch (baseCommand.Substring(1, 1)) {
            case "2":
            case "4":
                baseCommand = baseCommand.Substring(0, 1) + "0" + baseCommand.Substring(2, 2);
                break;
            case "3":
            case "5":
                baseCommand = baseCommand.Substring(0, 1) + "1" + baseCommand.Substring(2, 2);
                break;
        }

        SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouBaseCommand = baseCommand;
        SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.actualHendouCommand = actualHendouCommand;

        var param = SingletonMonoBehaviour<DefineManager>.instance.lotteryHendouDefine.sheets[0].list.SingleOrDefault(row => {
            return row.key == baseCommand;
        });
        if (param == null) {
            Log("エラー。当該変動コマンドの抽選は実装されていません。:" + actualHendouCommand, DebugLogLevel.ERROR);
            Util.Toast("エラー。当該変動コマンドの抽選は実装されていません。:" + actualHendouCommand);
            return;
        }
        SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription = param.value;
    }

    public void ToggleDebugUIVisible(GameObject target) {
        if (SingletonMonoBehaviour<SubLotteryManager>.instance.currentSubLotteryReadyState != SubLotteryManager.SubLotteryReadyState.サブ抽選準備状態_準備OK) {
            return;
        }

        target.SetActive(!target.activeSelf);

        if (SingletonMonoBehaviour<UIManager>.instance.playerSettingManager) {
            SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.gameObject.SetActive(
                !target.activeSelf);
        }
    }

    public void ToggleVSync(Toggle toggle) {
        QualitySettings.vSyncCount = toggle.isOn ? 1 : 0;
        Log("QualitySettings.vSyncCount=" + QualitySettings.vSyncCount);
    }

    public void ToggleOverrideLotteryResult(Toggle toggle) {
        isOverrideLotteryResult = toggle.isOn;
    }

    public void ToggleForceDandouCategory(ToggleGroup toggleGroup) {
        forceDandouCategory = null;

        foreach (var v in toggleGroup.ActiveToggles()) {
            var enm = System.Enum.Parse(typeof(BallPathCategory), v.name);
            forceDandouCategory = (BallPathCategory)enm;
        }
    }


    public void ToggleUseSubLotteryModule(Toggle toggle) {
        isUseSubDummyLotteryModule = toggle.isOn;
    }

    public void ToggleUseSubDeme(Toggle toggle) {
        isUseSubDeme = toggle.isOn;
    }

    public void ChangeTougaiLotteryResult() {
        if (Util.ActiveToggle(tourakuToggles) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.touraku =
                (LotteryResultTouraku)Enum.Parse(typeof(LotteryResultTouraku),
                    Util.ActiveToggle(tourakuToggles).name);
        }
        if (Util.ActiveToggle(tourakuDetailToggles) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail =
                (LotteryResultTourakuDetail)Enum.Parse(typeof(LotteryResultTourakuDetail),
                    Util.ActiveToggle(tourakuDetailToggles).name);
        }
        if (Util.ActiveToggle(tourakuGroupToggles) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup =
                (LotteryResultTourakuGroup)Enum.Parse(typeof(LotteryResultTourakuGroup),
                    Util.ActiveToggle(tourakuGroupToggles).name);
        }
        if (Util.ActiveToggle(hendouGroupToggles) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouGroup =
                (LotteryResultHendouGroup)Enum.Parse(typeof(LotteryResultHendouGroup),
                    Util.ActiveToggle(hendouGroupToggles).name);
        }
        if (Util.ActiveToggle(hendouPatternToggles) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouBaseCommand =
                Util.ActiveToggle(hendouPatternToggles).name;

            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription =
                SingletonMonoBehaviour<DefineManager>.instance.lotteryHendouDefine.sheets[0].list.SingleOrDefault(row =>
                {
                    return row.key == Util.ActiveToggle(hendouPatternToggles).name;
                }).value;
        }
        if (Util.ActiveToggle(gijirenToggles) != null) {
            SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.isGijiren =
                bool.Parse(Util.ActiveToggle(gijirenToggles).name);
        }
    }

    public void CycleLotteryStatus() {
        if (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.突確) {
            SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus = LotteryStatus.通常;
        } else {
            SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus++;
        }

        if (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.突確) {
            CommandManager.QueueCommand("E002");
        } else {
            CommandManager.QueueCommand("E001");
        }
        //再開時に設定された背景にするため
        SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus = HendouManager.GetPlayStatus;

        //背景音に聲統一のため
        CommandManager.QueueCommand("E811");
    }

    public void ChangeTargetFPS(Text text) {
        Application.targetFrameRate = Time.captureFramerate = int.Parse(text.text);
    }

    public void ChangeRoundDuration(Text text) {
        var roundDuration = int.Parse(text.text);
        SingletonMonoBehaviour<RoundManager>.instance.roundDuration = roundDuration;
    }

    public void ChangeJitanStock(Text text) {
        var jitanStock = int.Parse(text.text);
        SingletonMonoBehaviour<HendouManager>.instance.jitanStock = jitanStock;
    }

    public void ChangeSenpukuStock(Text text) {
        var senpukuStock = int.Parse(text.text);
        SingletonMonoBehaviour<HendouManager>.instance.senpukuStock = senpukuStock;
    }

    public void ChangeBallStock(Text text) {
        var ballStock = int.Parse(text.text);
        SingletonMonoBehaviour<PlayerManager>.instance.boughtBallCount =
            SingletonMonoBehaviour<PlayerManager>.instance.boughtBallCount -
            SingletonMonoBehaviour<PlayerManager>.instance.boughtBallCount -
            SingletonMonoBehaviour<PlayerManager>.instance.prizeBallCount +
            SingletonMonoBehaviour<PlayerManager>.instance.launchBallCount + ballStock;
        if (UIManager.HasRealUI) {
            SingletonMonoBehaviour<UIManager>.instance.simulator.SetBalls(
                SingletonMonoBehaviour<PlayerManager>.instance.boughtBallCount,
                SingletonMonoBehaviour<PlayerManager>.instance.launchBallCount,
                SingletonMonoBehaviour<PlayerManager>.instance.prizeBallCount);
        }
    }

    public void ChangeHendouCount(Text text) {
        var hendouCount = int.Parse(text.text);
        SingletonMonoBehaviour<PlayerManager>.instance.hendouCount = hendouCount;
        UiStatus.basisData.normalGames = hendouCount;
        UiStatus.basisData.hendoCountThis = hendouCount;
        SingletonMonoBehaviour<UIManager>.instance.simulator.setSceneDraw();
    }

    public void ChangeHiProbHits(Text text) {
        var hiProbHits = int.Parse(text.text);
        UiStatus.basisData.hiProbHits = hiProbHits;
        SingletonMonoBehaviour<PlayerManager>.instance.atariCount =
            UiStatus.basisData.normalHits + UiStatus.basisData.hiProbHits;
        SingletonMonoBehaviour<UIManager>.instance.simulator.setSceneDraw();
    }

    public void ChangeNormalHits(Text text) {
        var normalHits = int.Parse(text.text);
        UiStatus.basisData.normalHits = normalHits;
        SingletonMonoBehaviour<PlayerManager>.instance.atariCount =
            UiStatus.basisData.normalHits + UiStatus.basisData.hiProbHits;
        SingletonMonoBehaviour<UIManager>.instance.simulator.setSceneDraw();
    }

    public void SkipRound() {
        if (SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.ラウンド中) {
            SoundManager.PlayDebug(SoundId.SE_停止音_ジャパン_);
            SingletonMonoBehaviour<ChassisManager>.instance.attackerCount = 8;
        }
    }

    public void SkipAllRound() {
        if (SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.ラウンド中) {
            SoundManager.PlayDebug(SoundId.SE_停止音_ジャパン_);
            SingletonMonoBehaviour<ChassisManager>.instance.attackerCount = 8;
            SingletonMonoBehaviour<RoundManager>.instance.roundCount = 16;
        }
    }

    public void Screenshot() {
        SoundManager.PlayDebug(SoundId.SE_停止音_ジャパン_);
        Application.CaptureScreenshot(
            DateTime.Now.ToString("yyyyMMdd_HHmmssff") + "_unityVer" + Application.unityVersion + "_appVer" +
            Application.version + ".png");
    }

    public void Pause() {
        SoundManager.PlayDebug(SoundId.SE_停止音_ジャパン_);
        Util.Pause(Time.timeScale != 0);
        debugPauseFlg = !debugPauseFlg;
    }

    public void SetDebugActualPlayMinutes(InputField input) {
        if (string.IsNullOrEmpty(input.text)) {
            return;
        }

        var playTime = SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime(false);
        var offset = playTime - new TimeSpan(0, int.Parse(input.text), 0);
        SingletonMonoBehaviour<PlayerManager>.instance.pauseDuraion += offset; // Add offset to pausing duration
    }

    public void SetDebugActualPlayTime() {
        var playTime = SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime(false);
        var offset = playTime - new TimeSpan(1, 59, 0);
        SingletonMonoBehaviour<PlayerManager>.instance.pauseDuraion += offset; // Add offset to pausing duration
    }

    public void SetDebugActualPlayTime559() {
        var playTime = SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime(false);
        var offset = playTime - new TimeSpan(5, 59, 0);
        SingletonMonoBehaviour<PlayerManager>.instance.pauseDuraion += offset; // Add offset to pausing duration
    }

    public void SetBootCount(InputField input) {
        if (string.IsNullOrEmpty(input.text)) {
            return;
        }

        UiStatus.appSetting.playCount = int.Parse(input.text);
    }

    public void SetMissionDataDebug() {
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_プレイ時間60分達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_プレイ時間120分達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_プレイ時間360分達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_持ち玉5000発以上達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_持ち玉15000発以上達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_持ち玉30000発以上達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ゲームスタート10回転以内に大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ゾロ目の回転数で大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_5連続大当り達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_10連続大当り達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_15連続大当り達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_20連続大当り達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_タコで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ハリセンボンで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_カメ当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_サメで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_エビで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_アンコウで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ジュゴンで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_エンゼルフィッシュで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_カニで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_裏サメで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_全ての図柄で大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_確変図柄制覇 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_チャンス図柄制覇 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_16Ｒ確変大当り10回達成 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ジャパンチャンス = false;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ジャパンボーナス = false;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_昇格スクロール3回 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ウリンチャンスで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ウリンチャンスでサムが登場 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_豪華絢爛リーチで大当り = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ジャパンフラッシュ1回 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ジャパンフラッシュ5回 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_バーサライター_サム_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_バーサライター_お_も_て_な_し_を見た = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_扇予告を見た_春_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_扇予告を見た_夏_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_扇予告を見た_秋_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_扇予告を見た_冬_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_扇予告制覇 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_風流背景予告を見た_春_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_風流背景予告を見た_夏_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_風流背景予告を見た_秋_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_風流背景予告を見た_冬_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_風流背景予告制覇 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_静岡で大当り_春_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_奈良で大当り_春_ = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_宮城で大当り_夏_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_鹿児島で大当り_夏_ = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_広島で大当り_秋_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_石川で大当り_秋_ = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_京都で大当り_冬_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_岐阜で大当り_冬_ = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_日本の四季制覇 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_北海道_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_東北_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_関東_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_中部_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_近畿_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_中国_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_四国_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え_九州_ = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_マリンちゃん方言でお出迎え制覇 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_まりも魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_なまはげ魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_歌舞伎魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_しゃちほこ魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_たこ焼き魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_桃太郎魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_阿波踊り魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_明太子魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群_オールスター魚群_を見た = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_ご当地魚群制覇 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_起動回数10回 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_起動回数34回 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_起動回数50回 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_起動回数100回 = true;
        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_自己ベスト3回更新 = true;

        SingletonMonoBehaviour<PlayerManager>.instance.missionData.FLG_全ミッション達成 = false;
    }

    public IEnumerator UpdateDebugWindow(float interval) {
        while (Application.isPlaying) {
            var info = new StringBuilder();
            info.Append("FRAME(SYS/ACC)=" + Main.systemFrameCount + "/" + Main.actualFrameCount);
            info.Append(" FPS=" + FPSCounter.fps.ToString("0.0"));
            info.Append(" MEM = " + UnityEngine.Profiler.usedHeapSize / 1024 / 1024 + " / " + SystemInfo.systemMemorySize + "MB");
            var actualPlayTime = SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime(false);
            info.Append(" 実遊戯時間=" + actualPlayTime.Hours + ":" + actualPlayTime.Minutes + ":" + actualPlayTime.Seconds);
            info.Append(" 起動回数=" + UiStatus.appSetting.playCount);
            info.AppendLine();
            info.Append(SingletonMonoBehaviour<MovieManager>.instance.ToString());
            info.AppendLine();
            info.Append("持ち玉数=" + SingletonMonoBehaviour<PlayerManager>.instance.ballStock);
            info.Append(" 出玉数=" + SingletonMonoBehaviour<PlayerManager>.instance.prizeBallCount);
            info.Append(" 発射数=" + SingletonMonoBehaviour<PlayerManager>.instance.launchBallCount);
            info.Append(" 回転数=" + SingletonMonoBehaviour<PlayerManager>.instance.hendouCount);
            info.Append(" 継続数=" + SingletonMonoBehaviour<PlayerManager>.instance.keizokuCount);
            info.Append(" 残時短=" + SingletonMonoBehaviour<HendouManager>.instance.jitanStock);
            info.Append(" 残潜伏=" + SingletonMonoBehaviour<HendouManager>.instance.senpukuStock);
            info.Append(" 潜伏中=" + SingletonMonoBehaviour<LotteryManager>.instance.IsSenpukuState);
            info.Append(" 遊戯状態=" + SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus);
            info.Append(" 抽選状態=" + SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus);
            info.Append(" 背景所在=" + SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation);
            info.AppendLine();
            info.Append(SingletonMonoBehaviour<RoundManager>.instance.ToString());
            info.AppendLine();
            info.Append("抽選=" + SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult);
            info.AppendLine();
            info.Append("出目=" + SingletonMonoBehaviour<ReelController>.instance.debugDemeResult);
            info.AppendLine();
            info.Append("残変動時間=" + SingletonMonoBehaviour<HendouManager>.instance.hendouDelay);
            info.AppendLine();
            info.Append("ご当地=" + SingletonMonoBehaviour<DirectorManager>.instance.currentGotouchi);
            info.AppendLine();
            SingletonMonoBehaviour<UIManager>.instance.debugText.text = info.ToString();

            horyuInfo.text = "保留数=" + SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count + Environment.NewLine;

            SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Select((value, index) => new { Value = value, Index = index }).ToList().ForEach(h =>
            {
                horyuInfo.text += (h.Index + 1) + ":" + h.Value.ToString() + Environment.NewLine;
            });

            missionDetail.text = SingletonMonoBehaviour<PlayerManager>.instance.missionData.ToString();

            yield return new WaitForSeconds(interval);
        }
    }

    private string GetAspectRatioText(int width, int height) {
        var gcd = Util.Gcd(width, height);
        return "(" + (width / gcd) + ":" + (height / gcd) + ")";
    }

    public static void Log(string log, DebugLogLevel level = DebugLogLevel.INFO, UnityEngine.Object context = null) {
#if UNITY_EDITOR
        if (!showInfoLog && level == DebugLogLevel.INFO) {
            return;
        }
        if (!showWarnLog && level == DebugLogLevel.WARN) {
            return;
        }
        if (!showErrorLog && level == DebugLogLevel.ERROR) {
            return;
        }
        if (!showVerboseLog && level == DebugLogLevel.VERBOSE) {
            return;
        }

        switch (level) {
            case DebugLogLevel.INFO:
                UnityEngine.Debug.Log($"[LOG] {log}", context);
                break;

            case DebugLogLevel.WARN:
                UnityEngine.Debug.LogWarning($"[WARNING] {log}", context);
                break;

            case DebugLogLevel.ERROR:
                UnityEngine.Debug.LogError($"[ERROR] {log}", context);
                break;
            case DebugLogLevel.VERBOSE:
                UnityEngine.Debug.Log(log, context);
                break;
        }
#endif
    }
}
