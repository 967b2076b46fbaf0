/*
 * LotteryParam records the inputs to a draw. LotteryResult holds everything a draw produces and
 * what later stages fill in, such as actualHendouCommand and the sub commands. Most Is* properties
 * test hendouDescription for a substring, so they depend on the wording of the hendou table text
 * and are false when it is null or empty. IsLuckyVersawriterHendou and IsAnyJapanChance read
 * LotteryManager.currentLotteryResult instead of this instance. GetActualHendouCommand turns the
 * drawn base command into a speed-adjusted one using the held count and game state.
 */
using System;
using UnityEngine;
using System.Linq;

[Serializable]
public struct LotteryParam
{
	public HoryudamaTokuzuType lotteryParamTokuzu;

	public int horyudamaCount;

	public LotteryParamRate lotteryParamRate;

	public string ToString ()
	{
		return "特図=" + lotteryParamTokuzu + " 保留数=" + horyudamaCount + " 当選率=" + lotteryParamRate;
	}
}

[Serializable]
public class LotteryResult
{
	public LotteryParam param;

	public LotteryResultTouraku touraku;
	
	public LotteryResultTourakuDetail tourakuDetail;

	public LotteryResultTourakuGroup tourakuGroup;

	public LotteryResultHendouGroup hendouGroup;

	public string hendouDescription;

	public string hendouBaseCommand;

	/// <summary>
	/// GetMainLotteryResult leaves this unset; HendouBaseTime and both string dumps read it.
	/// </summary>
	public string actualHendouCommand;

	public string hendouExtendCommand;

	/// <summary>
	/// GetMainLotteryResult always sets this to false.
	/// </summary>
	public bool isGijiren;

	public bool isAppareGyogun;

	/// <summary>
	/// Only LotteryManager.Initialize sets this, on gijirenLotteryResult.
	/// </summary>
	public bool isGijirenLotteryResult;

	/// <summary>
	/// When set, Is16RKakuhenAtari and IsKakuhenAtari are true even though the group is 通常大当り16R.
	/// </summary>
	public bool isRoundEDShokaku;

	public string subCommand;

	public string subTopZugaraStopCommand;

	public string subSakiyomiCommand;

	public LotteryResult() {
	}

	public bool IsShokakuScroll {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("昇格スクロール");
		}
	}

	public bool IsNormalReach {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("ノーマル");
		}
	}

	public bool IsSuperReach {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("スーパー");
		}
	}

	/// <summary>
	/// Matches any "S" character, for example in "スーパーS2当り".
	/// </summary>
	public bool IsSingleReach {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("S");
		}
	}
	
	public bool IsDoubleReach {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("W");
		}
	}

	public bool IsHazureFront {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("前はずれ");
		}
	}

	public bool IsHazureCenter {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("中はずれ");
		}
	}

	public bool IsHazureBack {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("後はずれ");
		}
	}

	public bool IsTujouHendou {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("通常変動");
		}
	}

	public bool IsNormalLimitOver {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("ノーマル最長");
		}
	}

	public bool IsAranami {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("特殊スーパー");
		}
	}

	public bool IsNidan {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("2段階");
		}
	}

	public bool IsLongHendou {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("変動開始時");
		}
	}

	public bool IsNormal341 {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("③④①");
		}
	}

	public bool IsUrinChance {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("ウリンチャンス");
		}
	}

	public bool Is2R {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("2R確変");
		}
	}

	public bool Is16R {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("15R確変");
		}
	}

	public bool IsJUB {
		get {
			return !String.IsNullOrEmpty(this.hendouDescription) && this.hendouDescription.Contains("JUB");
		}
	}

	public bool IsAtari {
		get {
			return this.touraku == LotteryResultTouraku.あたり;
		}
	}

	public bool Is16RKakuhenAtari {
		get {
			return this.tourakuGroup == LotteryResultTourakuGroup.JUB || this.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R
					|| this.isRoundEDShokaku;
		}
	}

	public bool Is16RAtari {
		get {
			return this.tourakuGroup == LotteryResultTourakuGroup.JUB || this.tourakuGroup == LotteryResultTourakuGroup.通常大当り16R || this.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R;
		}
	}

	public bool IsKakuhenAtari {
		get {
			return this.isRoundEDShokaku || this.tourakuGroup == LotteryResultTourakuGroup.JUB || this.tourakuGroup == LotteryResultTourakuGroup.特定大当り2R || this.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R;
		}
	}

	/// <summary>
	/// Ignores this instance and tests LotteryManager.currentLotteryResult: true for 16R, 2R or JUB
	/// descriptions that lack "③④①".
	/// </summary>
	public bool IsLuckyVersawriterHendou {
		get {
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.Is16R || SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.Is2R || SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsJUB) {
				if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormal341) {
					return true;
				}
			}
			return false;
		}
	}

	public bool IsAnyJapanChance {
		get {
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.Is2R || SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsJUB) {
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// True for 図柄3 to 図柄5 of either tokuzu; SenpukuLength maps these to 0, 30 and 50.
	/// </summary>
	public bool IsSenpuku {
		get {
			switch (this.tourakuDetail) {
				case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄3:
				case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄4:
				case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄5:
				case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄3:
				case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄4:
				case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄5:
					return true;
				default:
					return false;
			}
		}
	}

	/// <summary>
	/// Reads the digit after the first "W", or after "S" if there is no W, then adjusts it by text
	/// markers. "スーパーW4後当り" gives 4, and an S2 description with "戻り" gives 1. It returns -1 when
	/// neither letter is present, and int.Parse throws if the next character is not a digit.
	/// </summary>
	public int GetSuperReachSlowCountModifier()
	{
		int ret;

		int index = hendouDescription.ToString().IndexOf('W');
		if (index == -1) {
			index = hendouDescription.ToString().IndexOf('S');
		}

		if (index == -1) {
			return -1;
		}

		ret = int.Parse(hendouDescription.ToString().Substring(index + 1, 1));
		if (hendouDescription.ToString().Contains("戻り")) {
			ret--;
		}
		if (hendouDescription.ToString().Contains("滑り")) {
			ret++;
		}
		if (hendouDescription.ToString().Contains("後→前")) {
			ret -= 2;
		}
		if (hendouDescription.ToString().Contains("前→後")) {
			ret += 2;
		}
		DebugManager.Log("SR低速移動数=" + ret + " 変動グループ=" + this.hendouGroup + " 変動詳細=" + this.hendouDescription, DebugLogLevel.VERBOSE);

		return ret;
	}

	public int SenpukuLength {
		get {
			switch (this.tourakuDetail) {
				case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄3:
				case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄3:
					return 0;
				case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄4:
				case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄4:
					return 30;
				case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄5:
				case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄5:
					return 50;
				default:
					return 0;
			}
		}
	}

	public string TokuzuStopZugaraCode {
		get {
			switch (this.tourakuGroup) {
				case LotteryResultTourakuGroup.通常大当り16R:
					return "9F02";
				case LotteryResultTourakuGroup.特定大当り16R:
					return "9F03";
				case LotteryResultTourakuGroup.JUB:
					return "9F03";
				case LotteryResultTourakuGroup.特定大当り2R:
					return "9F04";
				default:
					return "9F01";
			}
		}
	}

	/// <summary>
	/// Replaces the first character with "C" and adds an offset to the digit at index 1. A base
	/// whose digit is 1 and whose next chars are "23" becomes "C523" with offset 4.
	/// </summary>
	public string GetActualHendouCommand()
	{
		if (String.IsNullOrEmpty(this.hendouBaseCommand)) {
			return null;
		}

		int hendouCommandOffset = 0;

		// The offset is 4 in a 時短 stock or any non-通常 status when at least one entry is held;
		// otherwise it is 2 when 4 or more are held, and 0 in every other case.
		if (SingletonMonoBehaviour<HendouManager>.instance.jitanStock > 0 || SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus != LotteryStatus.通常) {
			if (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count >= 1) {
				hendouCommandOffset = 4;
			}
		} else {
			if (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count >= 4) {
				hendouCommandOffset = 2;
			}
		}

		int targetHendouSpeed = int.Parse(this.hendouBaseCommand.Substring(1, 1)) + hendouCommandOffset;
		return "C" + targetHendouSpeed + "" + this.hendouBaseCommand.Substring(2, 2);
	}

	public HendouBaseTime HendouBaseTime {
		get {
			// Recomputed from actualHendouCommand on every read, including each ToString and
			// ToDebugString call.
			return Util.GetHendouBaseTime(this.actualHendouCommand);
		}
	}

	public string ToString ()
	{
		return "当落:" + this.touraku + " 当落詳細:" + this.tourakuDetail + " 当落Grp:" + this.tourakuGroup + " 変動Grp:" + this.hendouGroup + " 変動Pat:" + this.hendouDescription + " 変動Cmd:" + this.hendouBaseCommand + " 実変動Cmd:" + this.actualHendouCommand + " 変動時間:" + this.HendouBaseTime + " 延長Cmd:" + this.hendouExtendCommand + " サブCmd:" + this.subCommand + " サブ先読Cmd:" + this.subSakiyomiCommand + " 擬似連:" + this.isGijiren + " ED昇格:" + this.isRoundEDShokaku;
	}

	public string ToDebugString()
	{
		return "当落" + this.touraku + "-" + this.tourakuDetail + "-" + this.tourakuGroup + " 変動:" + this.hendouGroup + "-" + this.hendouDescription + "-" + this.hendouBaseCommand + "-" + this.actualHendouCommand + "-" + this.HendouBaseTime + "-" + this.hendouExtendCommand + " " + (this.isGijiren ? "[擬]" : string.Empty) + " " + (this.isRoundEDShokaku ? "[昇]" : string.Empty);
	}
}
