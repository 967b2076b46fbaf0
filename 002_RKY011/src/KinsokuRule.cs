/*
 * Holds a static registry of numbered rules, each pairing an id string and a managementNo with a
 * Predicate<bool> that callers evaluate later. Initialize appends every entry to the shared rules
 * list. Lambdas that read SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult do
 * so when invoked, not when registered, so they reflect whichever lottery result is current at
 * evaluation time.
 */
using System;
using System.Collections.Generic;

public class KinsokuRule
{
    public string id;
    public int managementNo;
    /// <summary>
    /// Takes a single bool from the caller. Some entries return it directly, some combine it with
    /// the current lottery result, and some ignore it entirely.
    /// </summary>
    public Predicate<bool> rule;

    /// <summary>
    /// Shared across all instances. Initialize only adds to it, so calling Initialize twice leaves
    /// every entry in the list twice.
    /// </summary>
    public static List<KinsokuRule> rules = new List<KinsokuRule>();

    /// <summary>
    /// Ids repeat here (Y_JM_008 is registered under managementNo 48, 71, 74, 75 and 153), so only
    /// managementNo differs across the 22 entries.
    /// </summary>
    public static void Initialize()
    {
        rules.Add(new KinsokuRule { id = "Y_JM_008", managementNo = 48, rule = (arg) => false });
        // True when the current result's hendouDescription contains any one of the three listed
        // substrings; the argument is not read.
        rules.Add(new KinsokuRule { id = "Y_JM_021", managementNo = 65, rule = (arg) => SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("③④①") || SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("全回転") || SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("特殊2段階") });
        // True only when the current result is a super reach and the caller also passes true.
        rules.Add(new KinsokuRule { id = "Y_JM_005", managementNo = 70, rule = (hasA403) => SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach && hasA403 });
        rules.Add(new KinsokuRule { id = "Y_JM_008", managementNo = 71, rule = (hasUrinChance) => hasUrinChance });
        rules.Add(new KinsokuRule { id = "Y_JM_008", managementNo = 74, rule = (hasYokobue) => hasYokobue });
        rules.Add(new KinsokuRule { id = "Y_JM_008", managementNo = 75, rule = (hasSakuranbu) => hasSakuranbu });
        rules.Add(new KinsokuRule { id = "Y_JM_015", managementNo = 90, rule = (arg) => !SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsTujouHendou });
        rules.Add(new KinsokuRule { id = "特殊SP", managementNo = 107, rule = (arg) => false });
        rules.Add(new KinsokuRule { id = "R_KY_001", managementNo = 109, rule = (arg) => false });
        rules.Add(new KinsokuRule { id = "Y_JM_013", managementNo = 126, rule = (arg) => !SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSuperReach });
        rules.Add(new KinsokuRule { id = "Y_JM_022", managementNo = 131, rule = (isBadCondition) => isBadCondition });
        // True only when the caller passes true and the current result's HendouBaseTime equals
        // HendouBaseTime.s5.
        rules.Add(new KinsokuRule { id = "Y_JM_006", managementNo = 134, rule = (hasSakuranbuYokoku) => hasSakuranbuYokoku && SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime == HendouBaseTime.s5 });
        rules.Add(new KinsokuRule { id = "Y_JM_016", managementNo = 139, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_013", managementNo = 140, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_013", managementNo = 141, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_015", managementNo = 148, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_008", managementNo = 153, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_KY_013", managementNo = 155, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_001", managementNo = 157, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_022", managementNo = 162, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_JM_021", managementNo = 167, rule = (isBadCondition) => isBadCondition });
        rules.Add(new KinsokuRule { id = "Y_KY_014", managementNo = 174, rule = (isBadCondition) => !SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsTujouHendou });
    }

}
