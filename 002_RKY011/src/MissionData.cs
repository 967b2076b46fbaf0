/*
 * Tracks 80 sticky true/false mission flags for one player. The Check methods raise them from
 * counters and event values by threshold or equality tests, and no code here ever sets one back to
 * false. Nine flags are composites that UpdateComplexFlg derives from the others. It runs at the
 * end of the symbol, fan, season, location, region and extra checks and after loading, but not
 * after the play time, stock, spin, streak, win count, direction or flash checks. SendIDList turns
 * the true flags into a zero-padded array of mission IDs 1 to 80, and CheckTotalMissions reads
 * such an array back, so the two form a save/load round trip. ToString renders every flag as a
 * colored text line.
 */
using System;
using System.Linq;

/// <summary>
/// ミッション一覧
/// </summary>
[Serializable]
public struct MissionData
{
    /// <summary>
    /// Flags are declared in mission ID order: the first field is ID 1 and FLG_全ミッション達成 is ID 80 in
    /// both MakeIDList and CheckTotalMissions. Adding or reordering a flag means changing both
    /// mappings, the all-missions condition in UpdateComplexFlg, ToString and the array size in
    /// SendIDList together. Otherwise saved ID lists load into the wrong flags.
    /// </summary>
    public bool FLG_プレイ時間60分達成;
    public bool FLG_プレイ時間120分達成;
    public bool FLG_プレイ時間360分達成;
    public bool FLG_持ち玉5000発以上達成;
    public bool FLG_持ち玉15000発以上達成;
    public bool FLG_持ち玉30000発以上達成;
    public bool FLG_ゲームスタート10回転以内に大当り;
    public bool FLG_ゾロ目の回転数で大当り;
    public bool FLG_5連続大当り達成;
    public bool FLG_10連続大当り達成;
    public bool FLG_15連続大当り達成;
    public bool FLG_20連続大当り達成;
    public bool FLG_タコで大当り;
    public bool FLG_ハリセンボンで大当り;
    public bool FLG_カメ当り;
    public bool FLG_サメで大当り;
    public bool FLG_エビで大当り;
    public bool FLG_アンコウで大当り;
    public bool FLG_ジュゴンで大当り;
    public bool FLG_エンゼルフィッシュで大当り;
    public bool FLG_カニで大当り;
    public bool FLG_裏サメで大当り;
    public bool FLG_全ての図柄で大当り;
    public bool FLG_確変図柄制覇;
    public bool FLG_チャンス図柄制覇;
    public bool FLG_16Ｒ確変大当り10回達成;
    public bool FLG_ジャパンチャンス;
    public bool FLG_ジャパンボーナス;
    public bool FLG_昇格スクロール3回;
    public bool FLG_ウリンチャンスで大当り;
    public bool FLG_ウリンチャンスでサムが登場;
    public bool FLG_豪華絢爛リーチで大当り;
    public bool FLG_ジャパンフラッシュ1回;
    public bool FLG_ジャパンフラッシュ5回;
    public bool FLG_バーサライター_サム_を見た;
    public bool FLG_バーサライター_お_も_て_な_し_を見た;
    public bool FLG_扇予告を見た_春_;
    public bool FLG_扇予告を見た_夏_;
    public bool FLG_扇予告を見た_秋_;
    public bool FLG_扇予告を見た_冬_;
    public bool FLG_扇予告制覇;
    public bool FLG_風流背景予告を見た_春_;
    public bool FLG_風流背景予告を見た_夏_;
    public bool FLG_風流背景予告を見た_秋_;
    public bool FLG_風流背景予告を見た_冬_;
    public bool FLG_風流背景予告制覇;
    public bool FLG_静岡で大当り_春_;
    public bool FLG_奈良で大当り_春_;
    public bool FLG_宮城で大当り_夏_;
    public bool FLG_鹿児島で大当り_夏_;
    public bool FLG_広島で大当り_秋_;
    public bool FLG_石川で大当り_秋_;
    public bool FLG_京都で大当り_冬_;
    public bool FLG_岐阜で大当り_冬_;
    public bool FLG_日本の四季制覇;
    public bool FLG_マリンちゃん方言でお出迎え_北海道_;
    public bool FLG_マリンちゃん方言でお出迎え_東北_;
    public bool FLG_マリンちゃん方言でお出迎え_関東_;
    public bool FLG_マリンちゃん方言でお出迎え_中部_;
    public bool FLG_マリンちゃん方言でお出迎え_近畿_;
    public bool FLG_マリンちゃん方言でお出迎え_中国_;
    public bool FLG_マリンちゃん方言でお出迎え_四国_;
    public bool FLG_マリンちゃん方言でお出迎え_九州_;
    public bool FLG_マリンちゃん方言でお出迎え制覇;
    public bool FLG_ご当地魚群_まりも魚群_を見た;
    public bool FLG_ご当地魚群_なまはげ魚群_を見た;
    public bool FLG_ご当地魚群_歌舞伎魚群_を見た;
    public bool FLG_ご当地魚群_しゃちほこ魚群_を見た;
    public bool FLG_ご当地魚群_たこ焼き魚群_を見た;
    public bool FLG_ご当地魚群_桃太郎魚群_を見た;
    public bool FLG_ご当地魚群_阿波踊り魚群_を見た;
    public bool FLG_ご当地魚群_明太子魚群_を見た;
    public bool FLG_ご当地魚群_オールスター魚群_を見た;
    public bool FLG_ご当地魚群制覇;
    public bool FLG_起動回数10回;
    public bool FLG_起動回数34回;
    public bool FLG_起動回数50回;
    public bool FLG_起動回数100回;
    public bool FLG_自己ベスト3回更新;
    public bool FLG_全ミッション達成;
    /// <summary>
    /// Output buffer for SendIDList. It is null until the first call and gets a new array on each
    /// call, so an array returned earlier keeps its old contents. Because this is a reference-type
    /// field inside a struct, copies of the struct share the same array until one of them calls
    /// SendIDList again.
    /// </summary>
    public int[] missionsList;

    /// <summary>
    /// true内容(クリア済み)のListを取得する
    /// </summary>
    /// <returns></returns>
    public int[] SendIDList()
    {
        // Eighty slots give room for every mission ID, so MakeIDList cannot run past the end even
        // when all flags are true. Slots after the last true flag keep the value 0. No ID check in
        // CheckTotalMissions matches 0, so the padded array can be passed straight back in.
        missionsList = new int[80];
        for (int i = 0; i < missionsList.Length; i++)
        {
            missionsList[i] = 0;
        }
        // MakeIDList fills from slot 0 in ID order. The result is a packed prefix of the IDs that
        // are true, followed by zeros.
        MakeIDList();
        // The field itself is returned, not a copy. Changes the caller makes to the array also
        // show in missionsList until the next SendIDList call replaces it.
        return missionsList;
    }


    /// <summary>
    /// プレイ時間チェック
    /// </summary>
    /// <param name="minutes"></param>
    public void CheckPlayTime(int minutes)
    {
        // Each flag is ORed with its test, so a lower value passed later never clears a flag. For
        // minutes = 150, the 60 and 120 flags become true and the 360 flag keeps whatever value it
        // had. The thresholds are inclusive, so exactly 60 counts.
        FLG_プレイ時間60分達成 |= minutes >= 60;
        FLG_プレイ時間120分達成 |= minutes >= 120;
        FLG_プレイ時間360分達成 |= minutes >= 360;
    }

    /// <summary>
    /// 持ち玉チェック
    /// </summary>
    /// <param name="stock"></param>
    public void CheckBallStock(int stock)
    {
        // The thresholds are inclusive and cumulative. For stock = 20000, the 5000 and 15000 flags
        // are set and the 30000 flag is left unchanged. No composite depends on these flags except
        // the all-missions flag, and this method does not call UpdateComplexFlg.
        FLG_持ち玉5000発以上達成 |= stock >= 5000;
        FLG_持ち玉15000発以上達成 |= stock >= 15000;
        FLG_持ち玉30000発以上達成 |= stock >= 30000;
    }

    /// <summary>
    /// プレイカウントチェック
    /// </summary>
    /// <param name="count"></param>
    public void CheckPlayCount(int count)
    {
        // Any count of 10 or less counts, including 0 or a negative value.
        FLG_ゲームスタート10回転以内に大当り |= count <= 10;
        // Counts of 10 or more whose decimal digits all equal the first digit count as a repdigit.
        // For example, 777 gives "777" and every character equals '7', so the flag is set. For
        // 1011, the '0' differs from '1', so nothing is set. Single digits fail the count >= 10
        // test, and negative values never reach the digit test because of that check. The string
        // is rebuilt for each character compared.
        FLG_ゾロ目の回転数で大当り |= count >= 10 && count.ToString().All(c => count.ToString()[0] == c);
    }

    /// <summary>
    /// 連チャンチェック
    /// </summary>
    /// <param name="count"></param>
    public void CheckKeizokuCount(int count)
    {
        // The thresholds are cumulative. For count = 12, the 5 and 10 flags are set and the 15 and
        // 20 flags are left as they were.
        FLG_5連続大当り達成 |= count >= 5;
        FLG_10連続大当り達成 |= count >= 10;
        FLG_15連続大当り達成 |= count >= 15;
        FLG_20連続大当り達成 |= count >= 20;
    }
    /// <summary>
    /// 大当たり図柄カウント
    /// </summary>
    /// <param name="deme"></param>
    public void CheckAtariDeme(int deme)
    {
        // Each call can set at most one of the ten symbol flags, because deme is compared with a
        // different value on each line. Values outside 1 to 10 set nothing, but still trigger the
        // composite update below.
        FLG_タコで大当り |= deme == 1;
        FLG_ハリセンボンで大当り |= deme == 2;
        FLG_カメ当り |= deme == 3;
        FLG_サメで大当り |= deme == 4;
        FLG_エビで大当り |= deme == 5;
        FLG_アンコウで大当り |= deme == 6;
        FLG_ジュゴンで大当り |= deme == 7;
        FLG_エンゼルフィッシュで大当り |= deme == 8;
        FLG_カニで大当り |= deme == 9;
        FLG_裏サメで大当り |= deme == 10;

        // Recomputes the composites right away, so the tenth distinct symbol can complete
        // 全ての図柄で大当り, and possibly the all-missions flag, in the same call.
        UpdateComplexFlg();
    }
    /// <summary>
    /// 大当たり当選回数カウント
    /// </summary>
    /// <param name="atari16R"></param>
    /// <param name="atari2R"></param>
    /// <param name="atariJUB"></param>
    public void CheckAtariCount(int atari16R, int atari2R, int atariJUB)
    {
        // The 16R flag needs 10 or more wins. The other two need at least one. This method does
        // not call UpdateComplexFlg, so these flags count toward the all-missions flag only at the
        // next call of a method that does.
        FLG_16Ｒ確変大当り10回達成 |= atari16R >= 10;
        FLG_ジャパンチャンス |= atari2R >= 1;
        FLG_ジャパンボーナス |= atariJUB >= 1;
    }
    /// <summary>
    /// 演出撮ったり解除したり回数カウント
    /// </summary>
    /// <param name="shokakuCount"></param>
    /// <param name="urinChanceAtariCount"></param>
    /// <param name="urinChanceSamCount"></param>
    /// <param name="aranamiAtariCount"></param>
    public void CheckDirectionCount(int shokakuCount, int urinChanceAtariCount, int urinChanceSamCount, int aranamiAtariCount)
    {
        // The promotion scroll needs 3 or more. Each of the other three needs a count of at least
        // 1. Like CheckAtariCount, this does not refresh the composite flags.
        FLG_昇格スクロール3回 |= shokakuCount >= 3;
        FLG_ウリンチャンスで大当り |= urinChanceAtariCount >= 1;
        FLG_ウリンチャンスでサムが登場 |= urinChanceSamCount >= 1;
        FLG_豪華絢爛リーチで大当り |= aranamiAtariCount >= 1;
    }

    /// <summary>
    /// ジャパンフラッシュ回数カウント
    /// </summary>
    /// <param name="japanFlashCount"></param>
    /// <param name="samCount"></param>
    /// <param name="omotenashiCount"></param>
    public void CheckVersawriterCount(int japanFlashCount, int samCount, int omotenashiCount)
    {
        // Both flash flags read the same counter. For japanFlashCount = 3, only the 1回 flag is
        // set. The two named-display flags each need a count of at least 1.
        FLG_ジャパンフラッシュ1回 |= japanFlashCount >= 1;
        FLG_ジャパンフラッシュ5回 |= japanFlashCount >= 5;
        FLG_バーサライター_サム_を見た |= samCount >= 1;
        FLG_バーサライター_お_も_て_な_し_を見た |= omotenashiCount >= 1;
    }

    /// <summary>
    /// 扇予告カウント
    /// </summary>
    /// <param name="oogi"></param>
    public void CheckOogiDirection(OogiType oogi)
    {
        // At most one season matches a single OogiType value. The 制覇 composite turns true in
        // UpdateComplexFlg once all four have been seen, possibly over many calls.
        FLG_扇予告を見た_春_ |= oogi == OogiType.ID1_春;
        FLG_扇予告を見た_夏_ |= oogi == OogiType.ID2_夏;
        FLG_扇予告を見た_秋_ |= oogi == OogiType.ID3_秋;
        FLG_扇予告を見た_冬_ |= oogi == OogiType.ID4_冬;
        UpdateComplexFlg();
    }
    /// <summary>
    /// 風流背景予告を見たカウント
    /// </summary>
    /// <param name="season"></param>
    public void CheckFuryuDirection(DirectionSeason season)
    {
        // Works like the fan check, with DirectionSeason values. Four separate seasons must be
        // reported before 風流背景予告制覇 is derived.
        FLG_風流背景予告を見た_春_ |= season == DirectionSeason.春;
        FLG_風流背景予告を見た_夏_ |= season == DirectionSeason.夏;
        FLG_風流背景予告を見た_秋_ |= season == DirectionSeason.秋;
        FLG_風流背景予告を見た_冬_ |= season == DirectionSeason.冬;
        UpdateComplexFlg();
    }

    /// <summary>
    /// 風流地名大当たりカウント
    /// </summary>
    /// <param name="haikeiId"></param>
    public void CheckAtariSeason(BGLocation haikeiId)
    {
        // Two locations belong to each season. 日本の四季制覇 needs all eight location flags, not one per
        // season. For example, a win at 静岡 alone does not cover spring.
        FLG_静岡で大当り_春_ |= haikeiId == BGLocation.静岡;
        FLG_奈良で大当り_春_ |= haikeiId == BGLocation.奈良;
        FLG_宮城で大当り_夏_ |= haikeiId == BGLocation.宮城;
        FLG_鹿児島で大当り_夏_ |= haikeiId == BGLocation.鹿児島;
        FLG_広島で大当り_秋_ |= haikeiId == BGLocation.広島;
        FLG_石川で大当り_秋_ |= haikeiId == BGLocation.石川;
        FLG_京都で大当り_冬_ |= haikeiId == BGLocation.京都;
        FLG_岐阜で大当り_冬_ |= haikeiId == BGLocation.岐阜;
        UpdateComplexFlg();
    }

    /// <summary>
    /// ご当地日本舞踊カウント
    /// </summary>
    /// <param name="gotouchi"></param>
    public void CheckGotouchiNihonBuyou(Gotouchi gotouchi)
    {
        // Each of the eight regions sets its own flag. Any other Gotouchi value, such as ご当地設定オフ,
        // sets nothing here but still refreshes the composites.
        FLG_マリンちゃん方言でお出迎え_北海道_ |= gotouchi == Gotouchi.北海道;
        FLG_マリンちゃん方言でお出迎え_東北_ |= gotouchi == Gotouchi.東北;
        FLG_マリンちゃん方言でお出迎え_関東_ |= gotouchi == Gotouchi.関東;
        FLG_マリンちゃん方言でお出迎え_中部_ |= gotouchi == Gotouchi.中部;
        FLG_マリンちゃん方言でお出迎え_近畿_ |= gotouchi == Gotouchi.近畿;
        FLG_マリンちゃん方言でお出迎え_中国_ |= gotouchi == Gotouchi.中国;
        FLG_マリンちゃん方言でお出迎え_四国_ |= gotouchi == Gotouchi.四国;
        FLG_マリンちゃん方言でお出迎え_九州_ |= gotouchi == Gotouchi.九州;
        UpdateComplexFlg();
    }

    /// <summary>
    /// ご当地魚群カウント
    /// </summary>
    /// <param name="gotouchi"></param>
    public void CheckGotouchiGyogun(Gotouchi gotouchi)
    {
        // Unlike the dialect check, ご当地設定オフ maps to a ninth flag, the オールスター one. 魚群制覇 therefore
        // needs all eight regions plus the off setting to have been reported.
        FLG_ご当地魚群_まりも魚群_を見た |= gotouchi == Gotouchi.北海道;
        FLG_ご当地魚群_なまはげ魚群_を見た |= gotouchi == Gotouchi.東北;
        FLG_ご当地魚群_歌舞伎魚群_を見た |= gotouchi == Gotouchi.関東;
        FLG_ご当地魚群_しゃちほこ魚群_を見た |= gotouchi == Gotouchi.中部;
        FLG_ご当地魚群_たこ焼き魚群_を見た |= gotouchi == Gotouchi.近畿;
        FLG_ご当地魚群_桃太郎魚群_を見た |= gotouchi == Gotouchi.中国;
        FLG_ご当地魚群_阿波踊り魚群_を見た |= gotouchi == Gotouchi.四国;
        FLG_ご当地魚群_明太子魚群_を見た |= gotouchi == Gotouchi.九州;
        FLG_ご当地魚群_オールスター魚群_を見た |= gotouchi == Gotouchi.ご当地設定オフ;
        UpdateComplexFlg();
    }

    /// <summary>
    /// その他カウント
    /// </summary>
    /// <param name="bootCount"></param>
    /// <param name="updateBestScoreCount"></param>
    public void CheckExtra(int bootCount, int updateBestScoreCount)
    {
        //起動回数カウント
        FLG_起動回数10回 |= bootCount >= 10;
        // Boot count thresholds are cumulative and inclusive. For bootCount = 40, the 10 and 34
        // flags are set and the 50 and 100 flags are left unchanged.
        FLG_起動回数34回 |= bootCount >= 34;
        FLG_起動回数50回 |= bootCount >= 50;
        FLG_起動回数100回 |= bootCount >= 100;
        // The best score update flag needs three or more updates.
        FLG_自己ベスト3回更新 |= updateBestScoreCount >= 3;
        // Because this refreshes the composites, calling CheckExtra after the time or stock checks
        // lets those flags count toward the all-missions flag.
        UpdateComplexFlg();
    }


    /// <summary>
    /// Writes the ID of each true flag into missionsList at consecutive slots, in ID order. It
    /// assumes SendIDList has just allocated a zeroed 80-slot array. Called on its own, it would
    /// overwrite only the leading slots and leave stale IDs after them.
    /// </summary>
    void MakeIDList()
    {
        // index counts the true flags written so far and is the next free slot. With 80 flags it
        // never goes past 80, which fits the array.
        int index = 0;
        // Example: if only flags 1, 4 and 13 are true, the array starts 1, 4, 13 and the other 77
        // slots stay 0.
        if (FLG_プレイ時間60分達成) { missionsList[index++] = 1; }
        if (FLG_プレイ時間120分達成) { missionsList[index++] = 2; }
        if (FLG_プレイ時間360分達成) { missionsList[index++] = 3; }
        if (FLG_持ち玉5000発以上達成) { missionsList[index++] = 4; }
        if (FLG_持ち玉15000発以上達成) { missionsList[index++] = 5; }
        if (FLG_持ち玉30000発以上達成) { missionsList[index++] = 6; }
        if (FLG_ゲームスタート10回転以内に大当り) { missionsList[index++] = 7; }
        if (FLG_ゾロ目の回転数で大当り) { missionsList[index++] = 8; }
        if (FLG_5連続大当り達成) { missionsList[index++] = 9; }
        if (FLG_10連続大当り達成) { missionsList[index++] = 10; }
        if (FLG_15連続大当り達成) { missionsList[index++] = 11; }
        if (FLG_20連続大当り達成) { missionsList[index++] = 12; }
        if (FLG_タコで大当り) { missionsList[index++] = 13; }
        if (FLG_ハリセンボンで大当り) { missionsList[index++] = 14; }
        if (FLG_カメ当り) { missionsList[index++] = 15; }
        if (FLG_サメで大当り) { missionsList[index++] = 16; }
        if (FLG_エビで大当り) { missionsList[index++] = 17; }
        if (FLG_アンコウで大当り) { missionsList[index++] = 18; }
        if (FLG_ジュゴンで大当り) { missionsList[index++] = 19; }
        if (FLG_エンゼルフィッシュで大当り) { missionsList[index++] = 20; }
        if (FLG_カニで大当り) { missionsList[index++] = 21; }
        if (FLG_裏サメで大当り) { missionsList[index++] = 22; }
        if (FLG_全ての図柄で大当り) { missionsList[index++] = 23; }
        if (FLG_確変図柄制覇) { missionsList[index++] = 24; }
        if (FLG_チャンス図柄制覇) { missionsList[index++] = 25; }
        if (FLG_16Ｒ確変大当り10回達成) { missionsList[index++] = 26; }
        if (FLG_ジャパンチャンス) { missionsList[index++] = 27; }
        if (FLG_ジャパンボーナス) { missionsList[index++] = 28; }
        if (FLG_昇格スクロール3回) { missionsList[index++] = 29; }
        if (FLG_ウリンチャンスで大当り) { missionsList[index++] = 30; }
        if (FLG_ウリンチャンスでサムが登場) { missionsList[index++] = 31; }
        if (FLG_豪華絢爛リーチで大当り) { missionsList[index++] = 32; }
        if (FLG_ジャパンフラッシュ1回) { missionsList[index++] = 33; }
        if (FLG_ジャパンフラッシュ5回) { missionsList[index++] = 34; }
        if (FLG_バーサライター_サム_を見た) { missionsList[index++] = 35; }
        if (FLG_バーサライター_お_も_て_な_し_を見た) { missionsList[index++] = 36; }
        if (FLG_扇予告を見た_春_) { missionsList[index++] = 37; }
        if (FLG_扇予告を見た_夏_) { missionsList[index++] = 38; }
        if (FLG_扇予告を見た_秋_) { missionsList[index++] = 39; }
        if (FLG_扇予告を見た_冬_) { missionsList[index++] = 40; }
        if (FLG_扇予告制覇) { missionsList[index++] = 41; }
        if (FLG_風流背景予告を見た_春_) { missionsList[index++] = 42; }
        if (FLG_風流背景予告を見た_夏_) { missionsList[index++] = 43; }
        if (FLG_風流背景予告を見た_秋_) { missionsList[index++] = 44; }
        if (FLG_風流背景予告を見た_冬_) { missionsList[index++] = 45; }
        if (FLG_風流背景予告制覇) { missionsList[index++] = 46; }
        if (FLG_静岡で大当り_春_) { missionsList[index++] = 47; }
        if (FLG_奈良で大当り_春_) { missionsList[index++] = 48; }
        if (FLG_宮城で大当り_夏_) { missionsList[index++] = 49; }
        if (FLG_鹿児島で大当り_夏_) { missionsList[index++] = 50; }
        if (FLG_広島で大当り_秋_) { missionsList[index++] = 51; }
        if (FLG_石川で大当り_秋_) { missionsList[index++] = 52; }
        if (FLG_京都で大当り_冬_) { missionsList[index++] = 53; }
        if (FLG_岐阜で大当り_冬_) { missionsList[index++] = 54; }
        if (FLG_日本の四季制覇) { missionsList[index++] = 55; }
        if (FLG_マリンちゃん方言でお出迎え_北海道_) { missionsList[index++] = 56; }
        if (FLG_マリンちゃん方言でお出迎え_東北_) { missionsList[index++] = 57; }
        if (FLG_マリンちゃん方言でお出迎え_関東_) { missionsList[index++] = 58; }
        if (FLG_マリンちゃん方言でお出迎え_中部_) { missionsList[index++] = 59; }
        if (FLG_マリンちゃん方言でお出迎え_近畿_) { missionsList[index++] = 60; }
        if (FLG_マリンちゃん方言でお出迎え_中国_) { missionsList[index++] = 61; }
        if (FLG_マリンちゃん方言でお出迎え_四国_) { missionsList[index++] = 62; }
        if (FLG_マリンちゃん方言でお出迎え_九州_) { missionsList[index++] = 63; }
        if (FLG_マリンちゃん方言でお出迎え制覇) { missionsList[index++] = 64; }
        if (FLG_ご当地魚群_まりも魚群_を見た) { missionsList[index++] = 65; }
        if (FLG_ご当地魚群_なまはげ魚群_を見た) { missionsList[index++] = 66; }
        if (FLG_ご当地魚群_歌舞伎魚群_を見た) { missionsList[index++] = 67; }
        if (FLG_ご当地魚群_しゃちほこ魚群_を見た) { missionsList[index++] = 68; }
        if (FLG_ご当地魚群_たこ焼き魚群_を見た) { missionsList[index++] = 69; }
        if (FLG_ご当地魚群_桃太郎魚群_を見た) { missionsList[index++] = 70; }
        if (FLG_ご当地魚群_阿波踊り魚群_を見た) { missionsList[index++] = 71; }
        if (FLG_ご当地魚群_明太子魚群_を見た) { missionsList[index++] = 72; }
        if (FLG_ご当地魚群_オールスター魚群_を見た) { missionsList[index++] = 73; }
        if (FLG_ご当地魚群制覇) { missionsList[index++] = 74; }
        if (FLG_起動回数10回) { missionsList[index++] = 75; }
        if (FLG_起動回数34回) { missionsList[index++] = 76; }
        if (FLG_起動回数50回) { missionsList[index++] = 77; }
        if (FLG_起動回数100回) { missionsList[index++] = 78; }
        if (FLG_自己ベスト3回更新) { missionsList[index++] = 79; }
        // The all-missions flag is written only if UpdateComplexFlg set it earlier or it was
        // loaded as ID 80.
        if (FLG_全ミッション達成) { missionsList[index++] = 80; }
    }

    /// <summary>
    /// id用データ書き込み
    /// </summary>
    /// <param name="in_id"></param>
    public void CheckTotalMissions(int[] in_id)
    {
        // Rebuilds flags from an ID list such as the one SendIDList returns. The list may be any
        // length and in any order. Zeros, duplicates and values outside 1 to 80 are simply
        // ignored. A null list throws when in_id.Length is read. Loading only sets flags to true,
        // so flags already true stay true.
        for (int i = 0; i < in_id.Length; i++)
        {
            // Every element is tested against all 80 IDs. Each element can match at most one line,
            // so a duplicate ID just sets the same flag again.
            if (in_id[i] == 1) { FLG_プレイ時間60分達成 = true; }
            if (in_id[i] == 2) { FLG_プレイ時間120分達成 = true; }
            if (in_id[i] == 3) { FLG_プレイ時間360分達成 = true; }
            if (in_id[i] == 4) { FLG_持ち玉5000発以上達成 = true; }
            if (in_id[i] == 5) { FLG_持ち玉15000発以上達成 = true; }
            if (in_id[i] == 6) { FLG_持ち玉30000発以上達成 = true; }
            if (in_id[i] == 7) { FLG_ゲームスタート10回転以内に大当り = true; }
            if (in_id[i] == 8) { FLG_ゾロ目の回転数で大当り = true; }
            if (in_id[i] == 9) { FLG_5連続大当り達成 = true; }
            if (in_id[i] == 10) { FLG_10連続大当り達成 = true; }
            if (in_id[i] == 11) { FLG_15連続大当り達成 = true; }
            if (in_id[i] == 12) { FLG_20連続大当り達成 = true; }
            if (in_id[i] == 13) { FLG_タコで大当り = true; }
            if (in_id[i] == 14) { FLG_ハリセンボンで大当り = true; }
            if (in_id[i] == 15) { FLG_カメ当り = true; }
            if (in_id[i] == 16) { FLG_サメで大当り = true; }
            if (in_id[i] == 17) { FLG_エビで大当り = true; }
            if (in_id[i] == 18) { FLG_アンコウで大当り = true; }
            if (in_id[i] == 19) { FLG_ジュゴンで大当り = true; }
            if (in_id[i] == 20) { FLG_エンゼルフィッシュで大当り = true; }
            if (in_id[i] == 21) { FLG_カニで大当り = true; }
            if (in_id[i] == 22) { FLG_裏サメで大当り = true; }
            if (in_id[i] == 23) { FLG_全ての図柄で大当り = true; }
            if (in_id[i] == 24) { FLG_確変図柄制覇 = true; }
            if (in_id[i] == 25) { FLG_チャンス図柄制覇 = true; }
            if (in_id[i] == 26) { FLG_16Ｒ確変大当り10回達成 = true; }
            if (in_id[i] == 27) { FLG_ジャパンチャンス = true; }
            if (in_id[i] == 28) { FLG_ジャパンボーナス = true; }
            if (in_id[i] == 29) { FLG_昇格スクロール3回 = true; }
            if (in_id[i] == 30) { FLG_ウリンチャンスで大当り = true; }
            if (in_id[i] == 31) { FLG_ウリンチャンスでサムが登場 = true; }
            if (in_id[i] == 32) { FLG_豪華絢爛リーチで大当り = true; }
            if (in_id[i] == 33) { FLG_ジャパンフラッシュ1回 = true; }
            if (in_id[i] == 34) { FLG_ジャパンフラッシュ5回 = true; }
            if (in_id[i] == 35) { FLG_バーサライター_サム_を見た = true; }
            if (in_id[i] == 36) { FLG_バーサライター_お_も_て_な_し_を見た = true; }
            if (in_id[i] == 37) { FLG_扇予告を見た_春_ = true; }
            if (in_id[i] == 38) { FLG_扇予告を見た_夏_ = true; }
            if (in_id[i] == 39) { FLG_扇予告を見た_秋_ = true; }
            if (in_id[i] == 40) { FLG_扇予告を見た_冬_ = true; }
            if (in_id[i] == 41) { FLG_扇予告制覇 = true; }
            if (in_id[i] == 42) { FLG_風流背景予告を見た_春_ = true; }
            if (in_id[i] == 43) { FLG_風流背景予告を見た_夏_ = true; }
            if (in_id[i] == 44) { FLG_風流背景予告を見た_秋_ = true; }
            if (in_id[i] == 45) { FLG_風流背景予告を見た_冬_ = true; }
            if (in_id[i] == 46) { FLG_風流背景予告制覇 = true; }
            if (in_id[i] == 47) { FLG_静岡で大当り_春_ = true; }
            if (in_id[i] == 48) { FLG_奈良で大当り_春_ = true; }
            if (in_id[i] == 49) { FLG_宮城で大当り_夏_ = true; }
            if (in_id[i] == 50) { FLG_鹿児島で大当り_夏_ = true; }
            if (in_id[i] == 51) { FLG_広島で大当り_秋_ = true; }
            if (in_id[i] == 52) { FLG_石川で大当り_秋_ = true; }
            if (in_id[i] == 53) { FLG_京都で大当り_冬_ = true; }
            if (in_id[i] == 54) { FLG_岐阜で大当り_冬_ = true; }
            if (in_id[i] == 55) { FLG_日本の四季制覇 = true; }
            if (in_id[i] == 56) { FLG_マリンちゃん方言でお出迎え_北海道_ = true; }
            if (in_id[i] == 57) { FLG_マリンちゃん方言でお出迎え_東北_ = true; }
            if (in_id[i] == 58) { FLG_マリンちゃん方言でお出迎え_関東_ = true; }
            if (in_id[i] == 59) { FLG_マリンちゃん方言でお出迎え_中部_ = true; }
            if (in_id[i] == 60) { FLG_マリンちゃん方言でお出迎え_近畿_ = true; }
            if (in_id[i] == 61) { FLG_マリンちゃん方言でお出迎え_中国_ = true; }
            if (in_id[i] == 62) { FLG_マリンちゃん方言でお出迎え_四国_ = true; }
            if (in_id[i] == 63) { FLG_マリンちゃん方言でお出迎え_九州_ = true; }
            if (in_id[i] == 64) { FLG_マリンちゃん方言でお出迎え制覇 = true; }
            if (in_id[i] == 65) { FLG_ご当地魚群_まりも魚群_を見た = true; }
            if (in_id[i] == 66) { FLG_ご当地魚群_なまはげ魚群_を見た = true; }
            if (in_id[i] == 67) { FLG_ご当地魚群_歌舞伎魚群_を見た = true; }
            if (in_id[i] == 68) { FLG_ご当地魚群_しゃちほこ魚群_を見た = true; }
            if (in_id[i] == 69) { FLG_ご当地魚群_たこ焼き魚群_を見た = true; }
            if (in_id[i] == 70) { FLG_ご当地魚群_桃太郎魚群_を見た = true; }
            if (in_id[i] == 71) { FLG_ご当地魚群_阿波踊り魚群_を見た = true; }
            if (in_id[i] == 72) { FLG_ご当地魚群_明太子魚群_を見た = true; }
            if (in_id[i] == 73) { FLG_ご当地魚群_オールスター魚群_を見た = true; }
            if (in_id[i] == 74) { FLG_ご当地魚群制覇 = true; }
            if (in_id[i] == 75) { FLG_起動回数10回 = true; }
            if (in_id[i] == 76) { FLG_起動回数34回 = true; }
            if (in_id[i] == 77) { FLG_起動回数50回 = true; }
            if (in_id[i] == 78) { FLG_起動回数100回 = true; }
            if (in_id[i] == 79) { FLG_自己ベスト3回更新 = true; }
            if (in_id[i] == 80) { FLG_全ミッション達成 = true; }
        }
        // Derives the composites from the loaded flags. A composite whose own ID was missing from
        // the list still becomes true if all its parts were present, and the all-missions flag can
        // be completed here as well.
        UpdateComplexFlg();
    }

    /// <summary>
    /// 複合フラグチェック
    /// </summary>
    private void UpdateComplexFlg()
    {
        // Every composite is ORed into itself, so once set it stays set even if a part were
        // somehow false later. 全ての図柄 needs all ten symbol flags (deme 1 to 10).
        FLG_全ての図柄で大当り |= FLG_タコで大当り && FLG_ハリセンボンで大当り 
            && FLG_カメ当り && FLG_サメで大当り && FLG_エビで大当り 
            && FLG_アンコウで大当り && FLG_ジュゴンで大当り 
            && FLG_エンゼルフィッシュで大当り && FLG_カニで大当り 
            && FLG_裏サメで大当り;

        // 確変図柄制覇 takes exactly the flags for odd deme values: 1, 3, 5, 7 and 9 in CheckAtariDeme.
        FLG_確変図柄制覇 |= FLG_タコで大当り && FLG_カメ当り && FLG_エビで大当り 
            && FLG_ジュゴンで大当り && FLG_カニで大当り;

        // チャンス図柄制覇 takes the flags for even deme values: 2, 4, 6, 8 and 10. Together with the odd
        // group, this covers the same ten flags as 全ての図柄.
        FLG_チャンス図柄制覇 |= FLG_ハリセンボンで大当り && FLG_サメで大当り 
            && FLG_アンコウで大当り && FLG_エンゼルフィッシュで大当り 
            && FLG_裏サメで大当り;

        // Needs all four fan seasons. They may have been seen in separate calls, because each
        // seasonal flag is sticky.
        FLG_扇予告制覇 |= FLG_扇予告を見た_春_ && FLG_扇予告を見た_夏_ 
            && FLG_扇予告を見た_秋_ && FLG_扇予告を見た_冬_;

        // Needs all four background seasons, gathered the same way as the fan composite.
        FLG_風流背景予告制覇 |= FLG_風流背景予告を見た_春_ && FLG_風流背景予告を見た_夏_ 
            && FLG_風流背景予告を見た_秋_ && FLG_風流背景予告を見た_冬_;

        // Needs all eight location flags, two per season, as set by CheckAtariSeason.
        FLG_日本の四季制覇 |= FLG_静岡で大当り_春_ && FLG_奈良で大当り_春_ 
            && FLG_宮城で大当り_夏_ && FLG_鹿児島で大当り_夏_ 
            && FLG_広島で大当り_秋_ && FLG_石川で大当り_秋_ 
            && FLG_京都で大当り_冬_ && FLG_岐阜で大当り_冬_;

        // Needs the eight regional dialect flags. No flag for the off setting exists in this
        // group.
        FLG_マリンちゃん方言でお出迎え制覇 |= FLG_マリンちゃん方言でお出迎え_北海道_ 
            && FLG_マリンちゃん方言でお出迎え_東北_ && FLG_マリンちゃん方言でお出迎え_関東_ 
            && FLG_マリンちゃん方言でお出迎え_中部_ && FLG_マリンちゃん方言でお出迎え_近畿_ 
            && FLG_マリンちゃん方言でお出迎え_中国_ && FLG_マリンちゃん方言でお出迎え_四国_ 
            && FLG_マリンちゃん方言でお出迎え_九州_;

        // Needs nine flags: the eight regional groups plus the オールスター one, which only the ご当地設定オフ
        // value sets.
        FLG_ご当地魚群制覇 |= FLG_ご当地魚群_まりも魚群_を見た 
            && FLG_ご当地魚群_なまはげ魚群_を見た && FLG_ご当地魚群_歌舞伎魚群_を見た 
            && FLG_ご当地魚群_しゃちほこ魚群_を見た && FLG_ご当地魚群_たこ焼き魚群_を見た 
            && FLG_ご当地魚群_桃太郎魚群_を見た && FLG_ご当地魚群_阿波踊り魚群_を見た 
            && FLG_ご当地魚群_明太子魚群_を見た && FLG_ご当地魚群_オールスター魚群_を見た;

        // Requires each of the other 79 flags, composites included. This is why it comes last: the
        // composites above must already be updated in this same call, or completing one would
        // leave this flag false until the next call.
        FLG_全ミッション達成 |= FLG_プレイ時間60分達成 && FLG_プレイ時間120分達成 && FLG_プレイ時間360分達成 && FLG_持ち玉5000発以上達成 && FLG_持ち玉15000発以上達成 && FLG_持ち玉30000発以上達成 && FLG_ゲームスタート10回転以内に大当り && FLG_ゾロ目の回転数で大当り && FLG_5連続大当り達成 && FLG_10連続大当り達成 && FLG_15連続大当り達成 && FLG_20連続大当り達成 && FLG_タコで大当り && FLG_ハリセンボンで大当り && FLG_カメ当り && FLG_サメで大当り && FLG_エビで大当り && FLG_アンコウで大当り && FLG_ジュゴンで大当り && FLG_エンゼルフィッシュで大当り && FLG_カニで大当り && FLG_裏サメで大当り && FLG_全ての図柄で大当り && FLG_確変図柄制覇 && FLG_チャンス図柄制覇 && FLG_16Ｒ確変大当り10回達成 && FLG_ジャパンチャンス && FLG_ジャパンボーナス && FLG_昇格スクロール3回 && FLG_ウリンチャンスで大当り && FLG_ウリンチャンスでサムが登場 && FLG_豪華絢爛リーチで大当り && FLG_ジャパンフラッシュ1回 && FLG_ジャパンフラッシュ5回 && FLG_バーサライター_サム_を見た && FLG_バーサライター_お_も_て_な_し_を見た && FLG_扇予告を見た_春_ && FLG_扇予告を見た_夏_ && FLG_扇予告を見た_秋_ && FLG_扇予告を見た_冬_ && FLG_扇予告制覇 && FLG_風流背景予告を見た_春_ && FLG_風流背景予告を見た_夏_ && FLG_風流背景予告を見た_秋_ && FLG_風流背景予告を見た_冬_ && FLG_風流背景予告制覇 && FLG_静岡で大当り_春_ && FLG_奈良で大当り_春_ && FLG_宮城で大当り_夏_ && FLG_鹿児島で大当り_夏_ && FLG_広島で大当り_秋_ && FLG_石川で大当り_秋_ && FLG_京都で大当り_冬_ && FLG_岐阜で大当り_冬_ && FLG_日本の四季制覇 && FLG_マリンちゃん方言でお出迎え_北海道_ && FLG_マリンちゃん方言でお出迎え_東北_ && FLG_マリンちゃん方言でお出迎え_関東_ && FLG_マリンちゃん方言でお出迎え_中部_ && FLG_マリンちゃん方言でお出迎え_近畿_ && FLG_マリンちゃん方言でお出迎え_中国_ && FLG_マリンちゃん方言でお出迎え_四国_ && FLG_マリンちゃん方言でお出迎え_九州_ && FLG_マリンちゃん方言でお出迎え制覇 && FLG_ご当地魚群_まりも魚群_を見た && FLG_ご当地魚群_なまはげ魚群_を見た && FLG_ご当地魚群_歌舞伎魚群_を見た && FLG_ご当地魚群_しゃちほこ魚群_を見た && FLG_ご当地魚群_たこ焼き魚群_を見た && FLG_ご当地魚群_桃太郎魚群_を見た && FLG_ご当地魚群_阿波踊り魚群_を見た && FLG_ご当地魚群_明太子魚群_を見た && FLG_ご当地魚群_オールスター魚群_を見た && FLG_ご当地魚群制覇 && FLG_起動回数10回 && FLG_起動回数34回 && FLG_起動回数50回 && FLG_起動回数100回 && FLG_自己ベスト3回更新;
    }



    /// <summary>
    /// Declared with new-slot hiding, not as an override, so this version is used only when called
    /// through a MissionData-typed value.
    /// </summary>
    public string ToString()
    {
        // Builds one line per flag, in ID order, as "name=value". The value is wrapped in a red
        // color tag when true and a blue one when false, and each line ends with
        // Environment.NewLine, so the last line also ends in a newline. The bool is formatted with
        // its default text, True or False. Labels are the field names without the FLG_ prefix.
        // Keep this list in step with the field list when flags change.
        return "プレイ時間60分達成=" + (FLG_プレイ時間60分達成 ? "<color=red>" : "<color=blue>") + FLG_プレイ時間60分達成 + "</color>" + Environment.NewLine
            + "プレイ時間120分達成=" + (FLG_プレイ時間120分達成 ? "<color=red>" : "<color=blue>") + FLG_プレイ時間120分達成 + "</color>" + Environment.NewLine
            + "プレイ時間360分達成=" + (FLG_プレイ時間360分達成 ? "<color=red>" : "<color=blue>") + FLG_プレイ時間360分達成 + "</color>" + Environment.NewLine
            + "持ち玉5000発以上達成=" + (FLG_持ち玉5000発以上達成 ? "<color=red>" : "<color=blue>") + FLG_持ち玉5000発以上達成 + "</color>" + Environment.NewLine
            + "持ち玉15000発以上達成=" + (FLG_持ち玉15000発以上達成 ? "<color=red>" : "<color=blue>") + FLG_持ち玉15000発以上達成 + "</color>" + Environment.NewLine
            + "持ち玉30000発以上達成=" + (FLG_持ち玉30000発以上達成 ? "<color=red>" : "<color=blue>") + FLG_持ち玉30000発以上達成 + "</color>" + Environment.NewLine
            + "ゲームスタート10回転以内に大当り=" + (FLG_ゲームスタート10回転以内に大当り ? "<color=red>" : "<color=blue>") + FLG_ゲームスタート10回転以内に大当り + "</color>" + Environment.NewLine
            + "ゾロ目の回転数で大当り=" + (FLG_ゾロ目の回転数で大当り ? "<color=red>" : "<color=blue>") + FLG_ゾロ目の回転数で大当り + "</color>" + Environment.NewLine
            + "5連続大当り達成=" + (FLG_5連続大当り達成 ? "<color=red>" : "<color=blue>") + FLG_5連続大当り達成 + "</color>" + Environment.NewLine
            + "10連続大当り達成=" + (FLG_10連続大当り達成 ? "<color=red>" : "<color=blue>") + FLG_10連続大当り達成 + "</color>" + Environment.NewLine
            + "15連続大当り達成=" + (FLG_15連続大当り達成 ? "<color=red>" : "<color=blue>") + FLG_15連続大当り達成 + "</color>" + Environment.NewLine
            + "20連続大当り達成=" + (FLG_20連続大当り達成 ? "<color=red>" : "<color=blue>") + FLG_20連続大当り達成 + "</color>" + Environment.NewLine
            + "タコで大当り=" + (FLG_タコで大当り ? "<color=red>" : "<color=blue>") + FLG_タコで大当り + "</color>" + Environment.NewLine
            + "ハリセンボンで大当り=" + (FLG_ハリセンボンで大当り ? "<color=red>" : "<color=blue>") + FLG_ハリセンボンで大当り + "</color>" + Environment.NewLine
            + "カメ当り=" + (FLG_カメ当り ? "<color=red>" : "<color=blue>") + FLG_カメ当り + "</color>" + Environment.NewLine
            + "サメで大当り=" + (FLG_サメで大当り ? "<color=red>" : "<color=blue>") + FLG_サメで大当り + "</color>" + Environment.NewLine
            + "エビで大当り=" + (FLG_エビで大当り ? "<color=red>" : "<color=blue>") + FLG_エビで大当り + "</color>" + Environment.NewLine
            + "アンコウで大当り=" + (FLG_アンコウで大当り ? "<color=red>" : "<color=blue>") + FLG_アンコウで大当り + "</color>" + Environment.NewLine
            + "ジュゴンで大当り=" + (FLG_ジュゴンで大当り ? "<color=red>" : "<color=blue>") + FLG_ジュゴンで大当り + "</color>" + Environment.NewLine
            + "エンゼルフィッシュで大当り=" + (FLG_エンゼルフィッシュで大当り ? "<color=red>" : "<color=blue>") + FLG_エンゼルフィッシュで大当り + "</color>" + Environment.NewLine
            + "カニで大当り=" + (FLG_カニで大当り ? "<color=red>" : "<color=blue>") + FLG_カニで大当り + "</color>" + Environment.NewLine
            + "裏サメで大当り=" + (FLG_裏サメで大当り ? "<color=red>" : "<color=blue>") + FLG_裏サメで大当り + "</color>" + Environment.NewLine
            + "全ての図柄で大当り=" + (FLG_全ての図柄で大当り ? "<color=red>" : "<color=blue>") + FLG_全ての図柄で大当り + "</color>" + Environment.NewLine
            + "確変図柄制覇=" + (FLG_確変図柄制覇 ? "<color=red>" : "<color=blue>") + FLG_確変図柄制覇 + "</color>" + Environment.NewLine
            + "チャンス図柄制覇=" + (FLG_チャンス図柄制覇 ? "<color=red>" : "<color=blue>") + FLG_チャンス図柄制覇 + "</color>" + Environment.NewLine
            + "16Ｒ確変大当り10回達成=" + (FLG_16Ｒ確変大当り10回達成 ? "<color=red>" : "<color=blue>") + FLG_16Ｒ確変大当り10回達成 + "</color>" + Environment.NewLine
            + "ジャパンチャンス=" + (FLG_ジャパンチャンス ? "<color=red>" : "<color=blue>") + FLG_ジャパンチャンス + "</color>" + Environment.NewLine
            + "ジャパンボーナス=" + (FLG_ジャパンボーナス ? "<color=red>" : "<color=blue>") + FLG_ジャパンボーナス + "</color>" + Environment.NewLine
            + "昇格スクロール3回=" + (FLG_昇格スクロール3回 ? "<color=red>" : "<color=blue>") + FLG_昇格スクロール3回 + "</color>" + Environment.NewLine
            + "ウリンチャンスで大当り=" + (FLG_ウリンチャンスで大当り ? "<color=red>" : "<color=blue>") + FLG_ウリンチャンスで大当り + "</color>" + Environment.NewLine
            + "ウリンチャンスでサムが登場=" + (FLG_ウリンチャンスでサムが登場 ? "<color=red>" : "<color=blue>") + FLG_ウリンチャンスでサムが登場 + "</color>" + Environment.NewLine
            + "豪華絢爛リーチで大当り=" + (FLG_豪華絢爛リーチで大当り ? "<color=red>" : "<color=blue>") + FLG_豪華絢爛リーチで大当り + "</color>" + Environment.NewLine
            + "ジャパンフラッシュ1回=" + (FLG_ジャパンフラッシュ1回 ? "<color=red>" : "<color=blue>") + FLG_ジャパンフラッシュ1回 + "</color>" + Environment.NewLine
            + "ジャパンフラッシュ5回=" + (FLG_ジャパンフラッシュ5回 ? "<color=red>" : "<color=blue>") + FLG_ジャパンフラッシュ5回 + "</color>" + Environment.NewLine
            + "バーサライター_サム_を見た=" + (FLG_バーサライター_サム_を見た ? "<color=red>" : "<color=blue>") + FLG_バーサライター_サム_を見た + "</color>" + Environment.NewLine
            + "バーサライター_お_も_て_な_し_を見た=" + (FLG_バーサライター_お_も_て_な_し_を見た ? "<color=red>" : "<color=blue>") + FLG_バーサライター_お_も_て_な_し_を見た + "</color>" + Environment.NewLine
            + "扇予告を見た_春_=" + (FLG_扇予告を見た_春_ ? "<color=red>" : "<color=blue>") + FLG_扇予告を見た_春_ + "</color>" + Environment.NewLine
            + "扇予告を見た_夏_=" + (FLG_扇予告を見た_夏_ ? "<color=red>" : "<color=blue>") + FLG_扇予告を見た_夏_ + "</color>" + Environment.NewLine
            + "扇予告を見た_秋_=" + (FLG_扇予告を見た_秋_ ? "<color=red>" : "<color=blue>") + FLG_扇予告を見た_秋_ + "</color>" + Environment.NewLine
            + "扇予告を見た_冬_=" + (FLG_扇予告を見た_冬_ ? "<color=red>" : "<color=blue>") + FLG_扇予告を見た_冬_ + "</color>" + Environment.NewLine
            + "扇予告制覇=" + (FLG_扇予告制覇 ? "<color=red>" : "<color=blue>") + FLG_扇予告制覇 + "</color>" + Environment.NewLine
            + "風流背景予告を見た_春_=" + (FLG_風流背景予告を見た_春_ ? "<color=red>" : "<color=blue>") + FLG_風流背景予告を見た_春_ + "</color>" + Environment.NewLine
            + "風流背景予告を見た_夏_=" + (FLG_風流背景予告を見た_夏_ ? "<color=red>" : "<color=blue>") + FLG_風流背景予告を見た_夏_ + "</color>" + Environment.NewLine
            + "風流背景予告を見た_秋_=" + (FLG_風流背景予告を見た_秋_ ? "<color=red>" : "<color=blue>") + FLG_風流背景予告を見た_秋_ + "</color>" + Environment.NewLine
            + "風流背景予告を見た_冬_=" + (FLG_風流背景予告を見た_冬_ ? "<color=red>" : "<color=blue>") + FLG_風流背景予告を見た_冬_ + "</color>" + Environment.NewLine
            + "風流背景予告制覇=" + (FLG_風流背景予告制覇 ? "<color=red>" : "<color=blue>") + FLG_風流背景予告制覇 + "</color>" + Environment.NewLine
            + "静岡で大当り_春_=" + (FLG_静岡で大当り_春_ ? "<color=red>" : "<color=blue>") + FLG_静岡で大当り_春_ + "</color>" + Environment.NewLine
            + "奈良で大当り_春_=" + (FLG_奈良で大当り_春_ ? "<color=red>" : "<color=blue>") + FLG_奈良で大当り_春_ + "</color>" + Environment.NewLine
            + "宮城で大当り_夏_=" + (FLG_宮城で大当り_夏_ ? "<color=red>" : "<color=blue>") + FLG_宮城で大当り_夏_ + "</color>" + Environment.NewLine
            + "鹿児島で大当り_夏_=" + (FLG_鹿児島で大当り_夏_ ? "<color=red>" : "<color=blue>") + FLG_鹿児島で大当り_夏_ + "</color>" + Environment.NewLine
            + "広島で大当り_秋_=" + (FLG_広島で大当り_秋_ ? "<color=red>" : "<color=blue>") + FLG_広島で大当り_秋_ + "</color>" + Environment.NewLine
            + "石川で大当り_秋_=" + (FLG_石川で大当り_秋_ ? "<color=red>" : "<color=blue>") + FLG_石川で大当り_秋_ + "</color>" + Environment.NewLine
            + "京都で大当り_冬_=" + (FLG_京都で大当り_冬_ ? "<color=red>" : "<color=blue>") + FLG_京都で大当り_冬_ + "</color>" + Environment.NewLine
            + "岐阜で大当り_冬_=" + (FLG_岐阜で大当り_冬_ ? "<color=red>" : "<color=blue>") + FLG_岐阜で大当り_冬_ + "</color>" + Environment.NewLine
            + "日本の四季制覇=" + (FLG_日本の四季制覇 ? "<color=red>" : "<color=blue>") + FLG_日本の四季制覇 + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_北海道_=" + (FLG_マリンちゃん方言でお出迎え_北海道_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_北海道_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_東北_=" + (FLG_マリンちゃん方言でお出迎え_東北_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_東北_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_関東_=" + (FLG_マリンちゃん方言でお出迎え_関東_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_関東_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_中部_=" + (FLG_マリンちゃん方言でお出迎え_中部_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_中部_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_近畿_=" + (FLG_マリンちゃん方言でお出迎え_近畿_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_近畿_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_中国_=" + (FLG_マリンちゃん方言でお出迎え_中国_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_中国_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_四国_=" + (FLG_マリンちゃん方言でお出迎え_四国_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_四国_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え_九州_=" + (FLG_マリンちゃん方言でお出迎え_九州_ ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え_九州_ + "</color>" + Environment.NewLine
            + "マリンちゃん方言でお出迎え制覇=" + (FLG_マリンちゃん方言でお出迎え制覇 ? "<color=red>" : "<color=blue>") + FLG_マリンちゃん方言でお出迎え制覇 + "</color>" + Environment.NewLine
            + "ご当地魚群_まりも魚群_を見た=" + (FLG_ご当地魚群_まりも魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_まりも魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_なまはげ魚群_を見た=" + (FLG_ご当地魚群_なまはげ魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_なまはげ魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_歌舞伎魚群_を見た=" + (FLG_ご当地魚群_歌舞伎魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_歌舞伎魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_しゃちほこ魚群_を見た=" + (FLG_ご当地魚群_しゃちほこ魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_しゃちほこ魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_たこ焼き魚群_を見た=" + (FLG_ご当地魚群_たこ焼き魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_たこ焼き魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_桃太郎魚群_を見た=" + (FLG_ご当地魚群_桃太郎魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_桃太郎魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_阿波踊り魚群_を見た=" + (FLG_ご当地魚群_阿波踊り魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_阿波踊り魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_明太子魚群_を見た=" + (FLG_ご当地魚群_明太子魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_明太子魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群_オールスター魚群_を見た=" + (FLG_ご当地魚群_オールスター魚群_を見た ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群_オールスター魚群_を見た + "</color>" + Environment.NewLine
            + "ご当地魚群制覇=" + (FLG_ご当地魚群制覇 ? "<color=red>" : "<color=blue>") + FLG_ご当地魚群制覇 + "</color>" + Environment.NewLine
            + "起動回数10回=" + (FLG_起動回数10回 ? "<color=red>" : "<color=blue>") + FLG_起動回数10回 + "</color>" + Environment.NewLine
            + "起動回数34回=" + (FLG_起動回数34回 ? "<color=red>" : "<color=blue>") + FLG_起動回数34回 + "</color>" + Environment.NewLine
            + "起動回数50回=" + (FLG_起動回数50回 ? "<color=red>" : "<color=blue>") + FLG_起動回数50回 + "</color>" + Environment.NewLine
            + "起動回数100回=" + (FLG_起動回数100回 ? "<color=red>" : "<color=blue>") + FLG_起動回数100回 + "</color>" + Environment.NewLine
            + "自己ベスト3回更新=" + (FLG_自己ベスト3回更新 ? "<color=red>" : "<color=blue>") + FLG_自己ベスト3回更新 + "</color>" + Environment.NewLine
            + "全ミッション達成=" + (FLG_全ミッション達成 ? "<color=red>" : "<color=blue>") + FLG_全ミッション達成 + "</color>" + Environment.NewLine;
    }
}
