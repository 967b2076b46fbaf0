/*
 * Holds the project's definition assets as fields set in the Unity inspector on a singleton
 * component, and offers static lookups that read them through the singleton instance. Each lookup
 * finds a sheet by name or a row by key with SingleOrDefault and logs through DebugManager on a
 * miss. Depending on the method, a miss returns null, an empty object or zero. The movie lookup
 * also prefixes file paths with the persistent data path, and the sound-file loader keeps a
 * failure count on the instance to limit warnings.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// 各種定義を管理する
/// </summary>
public class DefineManager : SingletonMonoBehaviour<DefineManager>
{
    /// <summary>
    /// 演出頭出し定義
    /// </summary>
    public DirectionActivityeDefine directionActivityDefine;

    /// <summary>
    /// コマンド定義
    /// </summary>
    public CommandDefine commandDefine;

    /// <summary>
    /// 動画定義
    /// </summary>
    public MovieDefine movieDefine;

    /// <summary>
    /// 変動時間定義
    /// </summary>
    public HendouDurationDefine hendouDurationDefine;

    /// <summary>
    /// 変動シナリオ定義
    /// </summary>
    public HendouScenarioDefine hendouScenarioDefine;

    /// <summary>
    /// 変動フェーズ定義
    /// </summary>
    public HendouPhaseDefine hendouPhaseDefine;

    /// <summary>
    /// 表示レイヤー定義
    /// </summary>
    public DisplayLayerDefine displayLayerDefine;

    /// <summary>
    /// 演出開始タイミング定義
    /// </summary>
    public DirectionStartTimeDefine directionStartTimeDefine;

    /// <summary>
    /// 音声定義
    /// </summary>
    public SoundDefine soundDefine;

    /// <summary>
    /// 音声ファイル取得エラー数
    /// </summary>
    private int getSoundFileErrorCount;

    /// <summary>
    /// Header only labels this group in the inspector; the fields below are assigned there like the
    /// ones above.
    /// </summary>
    [Header("抽選定義")]
    /// <summary>
    /// 抽選定義
    /// </summary>
    public LotteryDefine lotteryDefine;
    /// <summary>
    /// 抽選カテゴリ定義
    /// </summary>
    public LotteryCategoryDefine lotteryCategoryDefine;
    /// <summary>
    /// 抽選カテゴリはずれ定義
    /// </summary>
    public LotteryCategoryHazureDefine lotteryCategoryHazureDefine;
    /// <summary>
    /// 抽選変動パターン定義
    /// </summary>
    public LotteryHendouPatternDefine lotteryHendouPatternDefine;
    /// <summary>
    /// 抽選変動定義
    /// </summary>
    public LotteryHendouDefine lotteryHendouDefine;
    /// <summary>
    /// 抽選変動延長定義
    /// </summary>
    public LotteryHendouExtendDefine lotteryHendouExtendDefine;
    [Header("弾道定義")]
    public BallLotteryRateDefine ballLotteryRateDefine;

    /// <summary>
    /// 動画ファイル名取得
    /// </summary>
    /// <param name="sheetName">動画シート名</param>
    /// <param name="key">ファイルキー名</param>
    /// <returns>動画ファイル名</returns>
    public static string GetMovieFileName(string sheetName, string key)
    {
        // GetMovieData does the sheet and key search, so a found name already carries the
        // persistent data path prefix.
        MovieDefine.Param param = GetMovieData(sheetName, key);

        // Only a missing sheet gives null here; a missing key gives an empty Param, whose filename
        // is returned as it stands.
        if (param == null)
        {
            return null;
        }

        return param.filename;
    }

    /// <summary>
    /// 動画データ取得
    /// </summary>
    /// <param name="sheetName">シート名</param>
    /// <param name="key">ファイルキー</param>
    /// <returns>動画パラメータ</returns>
    public static MovieDefine.Param GetMovieData(string sheetName, string key)
    {
        // シート名検索
        MovieDefine.Sheet sheet = SingletonMonoBehaviour<DefineManager>.instance.movieDefine.sheets.SingleOrDefault(s => s.name == sheetName);

        // The sheet search above throws InvalidOperationException if two sheets share the name;
        // only the zero-match case reaches this branch.
        if (sheet == null)
        {
            DebugManager.Log("動画取得失敗。該当する動画定義シート無し。sheet=" + sheetName, DebugLogLevel.ERROR);
            return null;
        }

        // 動画キー検索
        MovieDefine.Param param = sheet.list.SingleOrDefault(p => p.key == key);

        // An unknown key returns a new empty Param instead of null, so callers that only test for
        // null treat it as found.
        if (param == null)
        {
            // データが無い場合もあるので警告のみ表示。
            DebugManager.Log("動画取得失敗。該当する動画定義無し。sheet=" + sheetName + ", key=" + key, DebugLogLevel.WARN);
            return new MovieDefine.Param();
        }

        // The prefix is written back into the stored Param, so later calls for the same key find
        // it already present and do not add it again. For example, "a.mp4" becomes
        // persistentDataPath + "/a.mp4" on the first call. loopFilename is prefixed under the same
        // test, which checks filename only.
        if (!param.filename.Contains(Application.persistentDataPath))
        {
            param.filename = Application.persistentDataPath + "/" + param.filename;
            param.loopFilename = Application.persistentDataPath + "/" + param.loopFilename;
        }

        return param;
    }

    /// <summary>
    /// 変動時間取得
    /// </summary>
    /// <param name="command">コマンド</param>
    /// <returns>変動時間定義</returns>
    public static HendouDurationDefine.Param GetHendouDuration(string command)
    {
        HendouDurationDefine.Param param = null;

        // 変動時間シートから取得する
        foreach (HendouDurationDefine.Sheet sheet in SingletonMonoBehaviour<DefineManager>.instance.hendouDurationDefine.sheets)
        {
            // Sheets are tried in order and the first match wins. The same command may appear in
            // different sheets, but two rows in one sheet make SingleOrDefault throw.
            param = sheet.list.SingleOrDefault(a => a.command == command);

            if (param != null)
            {
                break;
            }
        }

        // Null here means no sheet had the command, including when there are no sheets at all.
        if (param == null)
        {
            DebugManager.Log("変動時間取得失敗。変動時間定義に該当無し。command:" + command, DebugLogLevel.ERROR);
        }

        return param;
    }

    /// <summary>
    /// 変動シナリオ取得
    /// </summary>
    /// <param name="command">コマンド</param>
    /// <returns>変動シナリオ定義</returns>
    public static HendouScenarioDefine.Param GetHendouScenario(string command)
    {
        // Only the first sheet is searched, matching the scenario column against the command. An
        // empty sheet collection throws instead of reaching the log below.
        HendouScenarioDefine.Param param = SingletonMonoBehaviour<DefineManager>.instance.hendouScenarioDefine.sheets[0].list.SingleOrDefault(p => p.scenario == command);

        if (param == null)
        {
            DebugManager.Log("変動シナリオ取得失敗。変動シナリオ定義に該当無し。command:" + command, DebugLogLevel.ERROR);
        }

        return param;
    }

    /// <summary>
    /// 変動フェーズ取得
    /// </summary>
    /// <param name="phaseId">フェーズID</param>
    /// <returns>変動フェーズ定義</returns>
    public static HendouPhaseDefine.Sheet GetHendouPhase(string phaseId)
    {
        // The phase ID is matched against sheet names, and the whole sheet is returned rather than
        // one row.
        HendouPhaseDefine.Sheet sheet = SingletonMonoBehaviour<DefineManager>.instance.hendouPhaseDefine.sheets.SingleOrDefault(s => s.name == phaseId);

        if (sheet == null)
        {
            DebugManager.Log("変動フェーズ取得失敗。変動フェーズ定義に該当無し。phaseId:" + phaseId, DebugLogLevel.ERROR);
        }

        return sheet;
    }

    /// <summary>
    /// 表示レイヤー取得
    /// </summary>
    /// <param name="name">表示レイヤー定義名</param>
    /// <returns>表示レイヤー定義</returns>
    public static DisplayLayerDefine.Param GetDisplayLayer(string name)
    {
        DisplayLayerDefine.Param param = null;

        // 表示レイヤー定義シートから取得する
        foreach (DisplayLayerDefine.Sheet sheet in SingletonMonoBehaviour<DefineManager>.instance.displayLayerDefine.sheets)
        {
            // The same first-match-wins search across sheets as the duration lookup.
            param = sheet.list.SingleOrDefault(a => a.name == name);

            if (param != null)
            {
                break;
            }
        }

        if (param == null)
        {
            DebugManager.Log("表示レイヤー取得失敗。表示レイヤー定義に該当無し。name:" + name, DebugLogLevel.ERROR);
        }

        return param;
    }

    /// <summary>
    /// 演出開始時間
    /// </summary>
    /// <param name="cmd">キャラクターIDを含むコマンド</param>
    /// <param name="lastHendouBaseTime">直前の変動基本時間</param>
    /// <returns>演出開始時間</returns>
    public static int GetDierctionStartTime(string cmd, HendouBaseTime lastHendouBaseTime)
    {
        DirectionStartTimeDefine.Param param = null;

        // 演出開始時間定義シートから取得する
        foreach (DirectionStartTimeDefine.Sheet sheet in SingletonMonoBehaviour<DefineManager>.instance.directionStartTimeDefine.sheets)
        {
            // Rows are matched on the whole command string, and the first sheet with a match wins.
            param = sheet.list.SingleOrDefault(p => p.command == cmd);

            if (param != null)
            {
                break;
            }
        }

        // A missing row logs only at VERBOSE and returns 0, the same value as the failure cases
        // below. Callers therefore cannot tell it apart from a row whose column holds 0.
        if (param == null)
        {
            DebugManager.Log("演出開始時間取得失敗。該当する定義無し。cmd=" + cmd, DebugLogLevel.VERBOSE);
            return 0;
        }

        // The column is chosen by the preceding base time. For example, s5 returns param.s5, and
        // s3 returns param.s3.
        switch (lastHendouBaseTime)
        {
            case HendouBaseTime.s12:
                return param.s12;
            case HendouBaseTime.s5:
                return param.s5;
            case HendouBaseTime.s3:
                return param.s3;
            // With no preceding hendou there is no column to read, so 0 is returned with a
            // warning.
            case HendouBaseTime.NO_HENDOU:
                DebugManager.Log("演出開始時間取得失敗。変動コマンドを含まない一連のコマンドを登録？。lastHendouBaseTime=" + lastHendouBaseTime, DebugLogLevel.WARN);
                return 0;
            default:
                DebugManager.Log("演出開始時間取得失敗。想定外の変動基本時間。lastHendouBaseTime=" + lastHendouBaseTime, DebugLogLevel.ERROR);
                return 0;
        }
    }

    /// <summary>
    /// 音声定義取得
    /// </summary>
    /// <param name="id">音声ID</param>
    /// <returns>音声定義</returns>
    public static SoundDefine.Param GetSoundDefineParam(SoundId id)
    {
        // Only the first sheet is searched.
        SoundDefine.Sheet sheet = SingletonMonoBehaviour<DefineManager>.instance.soundDefine.sheets[0];
        // The enum member's name is compared with the id text, so each SoundId name must match an
        // id exactly.
        string fileId = id.ToString();
        SoundDefine.Param param = sheet.list.SingleOrDefault(p => p.id == fileId);

        if (param == null)
        {
            DebugManager.Log("音声取得失敗。該当する音声定義無し。id=" + id, DebugLogLevel.ERROR);
            return null;
        }

        return param;
    }

    /// <summary>
    /// 音声ファイル取得
    /// </summary>
    /// <param name="fileName">音声ファイル名</param>
    /// <returns>音声ファイル</returns>
    public static AudioClip GetSoundFile(string fileName)
    {
        // The path is relative to a Resources folder, and a missing clip makes the call return
        // null.
        AudioClip file = Resources.Load<AudioClip>("Sounds/" + fileName);

        if (file == null)
        {
            // エラーが連続する場合は、呼び出し側のミス(起動チェックより後に呼ぶ)の可能性が高い。
            SingletonMonoBehaviour<DefineManager>.instance.getSoundFileErrorCount++;

            // The counter is never reset, so only the first three failures over the instance's
            // lifetime log a warning. The third also logs that later messages are omitted, and
            // every failure after that is silent.
            if (SingletonMonoBehaviour<DefineManager>.instance.getSoundFileErrorCount <= 3)
            {
                DebugManager.Log("音声取得失敗。該当する音声ファイル無し。fileName=" + fileName, DebugLogLevel.WARN);

                if (SingletonMonoBehaviour<DefineManager>.instance.getSoundFileErrorCount == 3)
                {
                    DebugManager.Log("エラー多数につき以降のメッセージは省略。", DebugLogLevel.WARN);
                }
            }

            // The caller gets null on every failed load, including the silent ones.
            return null;
        }

        return file;
    }
}
