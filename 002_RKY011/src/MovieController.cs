/*
 * Plays one or two CriManaPlayer instances for a single on-screen movie, each drawn through an
 * Image made from a shared prefab; movieIndex decides which slot is the front and which is the
 * back. Players are fetched from MovieManager on enable and returned on disable, and Update keeps
 * speed, visibility, materials and error recovery in step each frame. Prepare coroutines poll
 * player status once per frame under a lock for each side, so only one prepare runs on a side at a
 * time. Play seeks and starts the player, then waits up to three seconds for it while a static
 * counter tells every controller that a start is pending. CrossFade fades the back in over the
 * front and then swaps the two sides.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class MovieController : MonoBehaviour
{
    #region property

    /// <summary>
    /// Joins the parent's name and this object's name; a parent "Layer1" with a child "Intro" gives
    /// "Layer1/Intro". This throws if the object has no parent.
    /// </summary>
    public string ID
    {
        get
        {
            return transform.parent.name + "/" + name;
        }
    }
    /// <summary>
    /// 動画のループ指定をするか
    /// </summary>
    public bool isLoop;

    /// <summary>
    /// 動画を加算合成させるか
    /// </summary>
    public bool isAdditive;

    /// <summary>
    /// Filled only at runtime by Initialize, slot by slot. Slot 1 stays null unless a back screen
    /// was requested.
    /// </summary>
    [NonSerialized]
    public CriManaPlayer[] moviePlayers = new CriManaPlayer[2];

    /// <summary>
    /// Each Image shows the material of the player in the same slot.
    /// </summary>
    private Image[] displayImages = new Image[2];
    private bool hasError;

    [Header("裏画面が必要な動画(クロスフェード、フレームループ、切り替え)")]
    public bool isNeedBackScreen = false;

    [Header("ループフレームから再生開始")]
    public bool isStartAtLoopFrame = false;

    /// <summary>
    /// This is the frame where a looped movie restarts. A positive value makes Initialize drop the
    /// back screen and native looping, and SetMovieInternal overwrites it whenever a new file is
    /// set.
    /// </summary>
    public int loopframe = 0;

    /// <summary>
    /// Holds only 0 or 1, and only Swap changes it.
    /// </summary>
    private int movieIndex = 0;
    /// <summary>
    /// Status from the previous Update; it is used only to log status changes.
    /// </summary>
    private CriManaPlayer.Status prevStat;

    /// <summary>
    /// Set while an InnerPrepare on that side waits for Ready. Swap exchanges the locks along with
    /// the slots.
    /// </summary>
    private bool prepareLockFront;
    private bool prepareLockBack;

    private LayerContents parentLayerContents;
    /// <summary>
    /// Shared by all controllers; it counts the PlayInnerCor waits that are still in progress.
    /// </summary>
    private static int nowBeforePlayPreparingCount = 0;

    /// <summary>
    /// 1 - movieIndex picks the other slot: index 0 gives back slot 1, and index 1 gives back slot
    /// 0.
    /// </summary>
    private Image BackDisplayImage { get { return displayImages[1 - movieIndex]; } }
    private Image CurrentDisplayImage { get { return displayImages[movieIndex]; } }
    public CriManaPlayer BackMoviePlayer
    {
        set
        {
            moviePlayers[1 - movieIndex] = value;
        }
        get
        {
            return moviePlayers[1 - movieIndex];
        }
    }

    public CriManaPlayer CurrentMoviePlayer
    {
        set
        {
            moviePlayers[movieIndex] = value;
        }
        get
        {
            return moviePlayers[movieIndex];
        }
    }

    #endregion

    /// <summary>
    /// Creates the front Image, and the back Image only if isNeedBackScreen is already set at this
    /// point. Passing false to SetParent keeps the prefab's local layout under this object. No
    /// players are assigned here; Unity runs OnEnable after Awake, and OnEnable fetches them.
    /// </summary>
    void Awake()
    {
        displayImages[0] = Instantiate(SingletonMonoBehaviour<DisplayLayerManager>.instance.lcdSwapLayerPrefab);
        displayImages[0].transform.SetParent(transform, false);
        displayImages[0].name = name;

        if (isNeedBackScreen)
        {
            displayImages[1] = Instantiate(SingletonMonoBehaviour<DisplayLayerManager>.instance.lcdSwapLayerPrefab);
            displayImages[1].transform.SetParent(transform, false);
            displayImages[1].name = "_" + name;
        }

        SingletonMonoBehaviour<MovieManager>.instance.movieControllers.Add(this);
    }

    /// <summary>
    /// Fetches new players by fixed slot number, not by movieIndex, and applies the loop and
    /// additive flags. It returns early, leaving the slots unchanged, when MovieManager.isNoGet is
    /// set. With a positive loopframe, native looping and the back player are turned off; the
    /// repeat then comes from the loop file that SetMovieInternal appends.
    /// </summary>
    private void Initialize()
    {
        if (MovieManager.isNoGet)
        {
            return;
        }

        if (loopframe > 0)
        {
            isNeedBackScreen = false;
            isLoop = false;
        }

        parentLayerContents = GetComponentInParent<LayerContents>();

        moviePlayers[0] = MovieManager.Get();
        moviePlayers[0].loop = isLoop;
        moviePlayers[0].additiveMode = isAdditive;

        if (isNeedBackScreen)
        {
            moviePlayers[1] = MovieManager.Get();
            moviePlayers[1].loop = isLoop;
            moviePlayers[1].additiveMode = isAdditive;
        }
    }

    /// <summary>
    /// Copies each player's material to its Image and writes only when the material has changed.
    /// This runs every Update and after each file is set, so the Images follow the players.
    /// </summary>
    private void SetMaterial()
    {
        if (displayImages[0].material != moviePlayers[0].movieMaterial)
        {
            displayImages[0].material = moviePlayers[0].movieMaterial;
        }
        if (isNeedBackScreen && displayImages[1].material != moviePlayers[1].movieMaterial)
        {
            displayImages[1].material = moviePlayers[1].movieMaterial;
        }
    }

    private void Swap()
    {
        // With two slots the index alternates between 0 and 1.
        movieIndex++;
        if (movieIndex >= moviePlayers.Length)
        {
            movieIndex = 0;
        }

        // Prepareロックも入れ替え
        bool prepareLockTemp = prepareLockFront;
        prepareLockFront = prepareLockBack;
        prepareLockBack = prepareLockTemp;

        // カレント側をPlay()
        if (CurrentMoviePlayer.status != CriManaPlayer.Status.Playing)
        {
            Play();
        }

        // 裏はリセットしておく
        BackMoviePlayer.SetSeekPosition(0);
        BackDisplayImage.enabled = false;
    }

    /// <summary>
    /// Shows the front Image only while its player is Playing or PlayEnd, and hides it when no
    /// movie path is set or the player is in any other status.
    /// </summary>
    private void SetImageEnable()
    {
        // 動画登録がなければ非表示
        if (string.IsNullOrEmpty(CurrentMoviePlayer.moviePath))
        {
            CurrentDisplayImage.enabled = false;
            return;
        }

        if (CurrentMoviePlayer == null)
        {
            CurrentDisplayImage.enabled = false;
            return;
        }

        switch (CurrentMoviePlayer.status)
        {
            case CriManaPlayer.Status.Playing:
            case CriManaPlayer.Status.PlayEnd:
                // 再生開始時のチラつき防止策
                if (!CurrentDisplayImage.enabled)
                {
                    // A finished fade-out leaves Opacity at 0 (see FadeProcess), so the value is
                    // reset to 1 when the image is turned back on.
                    CurrentMoviePlayer.movieMaterial.SetFloat("Opacity", 1);
                    CurrentDisplayImage.enabled = true;
                }
                break;
            default:
                {
                    if (CurrentDisplayImage.enabled)
                    {
                        CurrentDisplayImage.enabled = false;
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// When an error was flagged on an earlier frame, this clears the front lock, stops the player
    /// and skips the rest of the frame. Otherwise it sets the speed, logs any status change, and
    /// refreshes visibility and materials.
    /// </summary>
    void Update()
    {
        if (hasError)
        {
            hasError = false;
            ForceStopPrepare(CurrentMoviePlayer, true);
            CurrentMoviePlayer.Stop();
            return;
        }

        // コマ落ちやLowのfps時は再生速度を遅める
        CurrentMoviePlayer.speed = FPSCounter.fps / SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate;

        bool isDifferent = prevStat != CurrentMoviePlayer.status;
        if (isDifferent)
        {
            DebugManager.Log("MOVIE:" + name + " STAT:" + prevStat + "->" + CurrentMoviePlayer.status, DebugLogLevel.VERBOSE);
        }

        // 動画エラーなら
        if (CurrentMoviePlayer.status == CriManaPlayer.Status.Error)
        {
            DebugManager.Log("動画がエラー状態になった。name=" + name, DebugLogLevel.ERROR);
            // Handling waits for the next Update, so this frame still updates visibility and
            // materials.
            hasError = true;
        }

        SetImageEnable();

        SetMaterial();

        prevStat = CurrentMoviePlayer.status;
    }

    /// <summary>
    /// 動画をPrepare(準備完了時にストップ状態となる). 動画はアタリが必要
    /// </summary>
    public void Prepare()
    {
        Prepare(CurrentMoviePlayer);
    }

    /// <summary>
    /// 動画をPrepare(準備完了時にストップ状態となる). 動画はアタリが必要
    /// </summary>
    public void PrepareBack()
    {
        Prepare(BackMoviePlayer);
    }

    /// <summary>
    /// The side is found by comparing the target with the front player, so passing the back player
    /// gives isFront = false.
    /// </summary>
    private void Prepare(CriManaPlayer target)
    {
        if (target == CurrentMoviePlayer)
        {
            StartCoroutine(InnerPrepare(target, true));
        }
        else
        {
            StartCoroutine(InnerPrepare(target, false));
        }
    }

    private bool GetLockKey(bool isFront)
    {
        return isFront ? prepareLockFront : prepareLockBack;
    }

    /// <summary>
    /// Returns the value it assigned; callers ignore the result.
    /// </summary>
    private bool SetLockKey(bool isFront, bool value)
    {
        return isFront ? prepareLockFront = value : prepareLockBack = value;
    }

    /// <summary>
    /// Clears the side's lock only when the target is in one of the three preparing statuses; any
    /// other status leaves the lock as it is.
    /// </summary>
    private void ForceStopPrepare(CriManaPlayer target, bool isFront)
    {
        switch (target.status)
        {
            case CriManaPlayer.Status.Decheader:
            case CriManaPlayer.Status.WaitPrep:
            case CriManaPlayer.Status.Prep:
                SetLockKey(isFront, false);
                DebugManager.Log("Prepare中に強制中断されました。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.WARN);
                break;
        }
    }

    /// <summary>
    /// Polls the target once per frame until it reaches Ready, then clears the lock. Stop or
    /// PlayEnd with a path and a free lock leads to a seek, Prepare() and taking the lock. In a
    /// preparing status, frames are counted while the lock is held. Playing ends the wait if this
    /// side holds the lock; otherwise the player is stopped so a later pass can prepare it. Any
    /// other status ends the coroutine and leaves the lock unchanged.
    /// </summary>
    private IEnumerator InnerPrepare(CriManaPlayer target, bool isFront)
    {
        // The hook fires before any check, so it also reports calls that are refused just below.
        SingletonMonoBehaviour<EventHook>.instance.onMoviePrepare.Invoke(this, Main.actualFrameCount + "F: PREPARE");
        // Counts frames spent in a preparing status while this side holds the lock.
        int count = 0;

        // 非表示状態の場合にPrepare処理は実施しない
        if (!isActiveAndEnabled)
        {
            DebugManager.Log("非アクティブなのでPrepare不可。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.WARN);
            yield break;
        }

        // Prepare中はPrepare不可
        if (GetLockKey(isFront))
        {
            DebugManager.Log("不要なPrepare。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.WARN);
            yield break;
        }

        DebugManager.Log("Prepare開始。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.VERBOSE);

        // If the target is already Ready, the loop is skipped and only the lock is cleared.
        while (target.status != CriManaPlayer.Status.Ready)
        {
            switch (target.status)
            {
                case CriManaPlayer.Status.Stop:
                case CriManaPlayer.Status.PlayEnd:
                    // Prepare中はPrepare不可
                    if (!string.IsNullOrEmpty(target.moviePath) && !GetLockKey(isFront))
                    {
                        if (target == CurrentMoviePlayer)
                        {
                            // ループならフレーム開始を変えても良い
                            if (isStartAtLoopFrame)
                            {
                                target.SetSeekPosition(loopframe);
                            }
                            else
                            {
                                target.SetSeekPosition(0);
                            }
                        }
                        else
                        {
                            // ループかクロスフェードはループ位置から
                            target.SetSeekPosition(loopframe);
                        }

                        // The lock is taken right after Prepare(), so the next pass treats the
                        // preparing status as this side's own prepare.
                        target.Prepare();
                        SetLockKey(isFront, true);
                        DebugManager.Log("Prepareロック。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.VERBOSE);
                    }
                    break;

                // たまにレディ状態をすっ飛ばしてプレイング状態になるので場外戦術
                case CriManaPlayer.Status.Playing:
                    {
                        if (GetLockKey(isFront))
                        {
                            SetLockKey(isFront, false);
                            DebugManager.Log("Readyをすっ飛ばしてPlayingになった。 name:" + name + " count:" + count, DebugLogLevel.INFO);
                            yield break;
                        }
                        else
                        {
                            // After this stop, a later pass sees Stop and starts the prepare.
                            target.Stop();
                        }
                    }
                    break;
                case CriManaPlayer.Status.Decheader:
                case CriManaPlayer.Status.WaitPrep:
                case CriManaPlayer.Status.Prep:
                    if (GetLockKey(isFront))
                    {
                        count++;
                        // After 30 frames the error is logged on every further frame, but the wait
                        // is never given up.
                        if (count > 30)
                        {
                            DebugManager.Log("Prepareで30F以上経過。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.ERROR);
                        }
                    }
                    else
                    {
                        // Without this side's lock, the loop still waits for Ready but takes no
                        // lock.
                        DebugManager.Log("別キーのPrepare。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.WARN);
                    }
                    break;
                default:
                    DebugManager.Log("不適切な状態でのPrepare。 name:" + name + " status:" + target.status + " isFront=" + isFront, DebugLogLevel.WARN);
                    yield break;
            }

            // One status check per frame.
            yield return null;
        }

        DebugManager.Log("InnerPrepare:再生準備完了。 name:" + name + " count:" + count + " isFront=" + isFront, DebugLogLevel.VERBOSE);
        SetLockKey(isFront, false);
    }

    public void Play()
    {
        PlayInner(CurrentMoviePlayer);
    }

    /// <summary>
    /// Does nothing when no path is set. A player that is already Playing is stopped and started
    /// again from the seek position chosen by isStartAtLoopFrame. PlayInnerCor then watches the
    /// start.
    /// </summary>
    private void PlayInner(CriManaPlayer target)
    {
        SingletonMonoBehaviour<EventHook>.instance.onMoviePlay.Invoke(this, Main.actualFrameCount + "F: PLAY");
        if (!string.IsNullOrEmpty(target.moviePath))
        {
            // 念のため
            if (target.status == CriManaPlayer.Status.Playing)
            {
                DebugManager.Log("再生状態の動画が再生されました。正常に再生できない場合があります。 name:" + name + " file:" + target.moviePath + " status:" + target.status + " isActiveAndEnabled:" + isActiveAndEnabled, DebugLogLevel.WARN);
                target.Stop();
            }

            // 念のため
            if (target.status != CriManaPlayer.Status.Ready && target.status != CriManaPlayer.Status.Playing)
            {
                DebugManager.Log("準備状態でない動画が再生されました。再生開始までの遅延が発生します。 name:" + name + " file:" + target.moviePath + " status:" + target.status + " isActiveAndEnabled:" + isActiveAndEnabled, DebugLogLevel.WARN);
            }

            if (string.IsNullOrEmpty(target.moviePath))
            {
                DebugManager.Log("再生対象のプレイヤーに動画が設定されていません。 name:" + name + " status:" + target.status, DebugLogLevel.WARN);
                return;
            }

            target.loop = isLoop;
            if (isStartAtLoopFrame)
            {
                target.SetSeekPosition(loopframe);
            }
            else
            {
                target.SetSeekPosition(0);
            }

            target.Play();

            StartCoroutine(PlayInnerCor(target));
        }
    }

    /// <summary>
    /// Waits at most about three seconds for the target to reach Playing or Ready. It logs the
    /// first wait and each status change while the static counter is raised. If another wait is
    /// already counted, it first yields one frame.
    /// </summary>
    private IEnumerator PlayInnerCor(CriManaPlayer target)
    {
        // 他が突入したらそれを待つ
        if (IsBeforePlayPreparing())
        {
            yield return null;
        }

        nowBeforePlayPreparingCount++;
        // Uses real time, so a changed timeScale does not stretch the three-second limit.
        var endTime = Time.realtimeSinceStartup + 3;
        // -1 means no status has been logged yet.
        int bak_status = -1;
        while (true)
        {
            int status = (int)target.status;
            if (status == (int)CriManaPlayer.Status.Playing || status == (int)CriManaPlayer.Status.Ready)
            {
                break;
            }

            if (bak_status == -1)
            {
                DebugManager.Log("未Prepare状態でいきなり再生したので、準備中です。  name:" + name + " status:" + (CriManaPlayer.Status)status, DebugLogLevel.WARN);
            }
            if (bak_status != status)
            {
                DebugManager.Log("現在の状態。  name:" + name + " status:" + (CriManaPlayer.Status)status, DebugLogLevel.VERBOSE);
                bak_status = status;
            }

            if (endTime < Time.realtimeSinceStartup)
            {
                DebugManager.Log("再生まで待ちましたが、3秒を超えたので強行します。 name:" + name + " status:" + target.status, DebugLogLevel.ERROR);
                break;
            }
            yield return null;
        }

        // The counter is lowered after both loop exits, whether the player became ready or the
        // wait timed out.
        nowBeforePlayPreparingCount--;
        DebugManager.Log("再生開始！ name:" + name + " status:" + target.status, DebugLogLevel.WARN);
    }

    /// <summary>
    /// default(int) is 0, so this is true while any controller is inside the wait in PlayInnerCor.
    /// </summary>
    public static bool IsBeforePlayPreparing()
    {
        return nowBeforePlayPreparingCount != default(int);
    }

    /// <summary>
    /// 再生されていたものを止めて、即再生
    /// </summary>
    public void Replay()
    {
        StartCoroutine(InnerReplay());
    }

    /// <summary>
    /// Returns both players, fetches new ones through Initialize, sets the old path on the new
    /// front player and plays it at once. The image stays hidden until SetImageEnable sees Playing.
    /// This path sets loopframe to 0 and appends no loop file.
    /// </summary>
    private IEnumerator InnerReplay()
    {
        var path = CurrentMoviePlayer.moviePath;
        MovieManager.Release(CurrentMoviePlayer);
        CurrentMoviePlayer = null;
        if (BackMoviePlayer != null)
        {
            MovieManager.Release(BackMoviePlayer);
            BackMoviePlayer = null;
        }
        Initialize();

        // .usmあえりとるとエラーが出るので、
        SetMovie(path.Replace(".usm", string.Empty));
        SingletonMonoBehaviour<EventHook>.instance.onMoviePlay.Invoke(this, Main.actualFrameCount + "F: REPLAY");
        CurrentDisplayImage.enabled = false;
        Play();
        yield break;
    }

    public void Stop()
    {
        SingletonMonoBehaviour<EventHook>.instance.onMovieStop.Invoke(this, Main.actualFrameCount + "F: STOP");
        StartCoroutine(StopAndPrepare());
    }

    /// <summary>
    /// Waits one frame, plus one more if a play start is pending anywhere, and leaves a Ready
    /// player untouched. Otherwise it stops and hides the front player. While the object is active,
    /// it waits one more frame if the status is not yet Stop and then prepares the player again.
    /// </summary>
    private IEnumerator StopAndPrepare()
    {
        yield return null;

        if (IsBeforePlayPreparing())
        {
            yield return null;
        }

        if (CurrentMoviePlayer.status == CriManaPlayer.Status.Ready)
        {
            yield break;
        }

        ForceStopPrepare(CurrentMoviePlayer, true);
        CurrentMoviePlayer.Stop();
        CurrentDisplayImage.enabled = false;
        if (isActiveAndEnabled)
        {
            if (CurrentMoviePlayer.status != CriManaPlayer.Status.Stop)
            {
                yield return null;
            }
            Prepare();
        }
    }

    #region play movie

    /// <summary>
    /// 次に再生するビデオを選択する。 
    /// game.xlsx内MovieSettingシートに登録されている情報を利用する場合はこちら
    /// </summary>
    /// <param name="sheetName">シート名</param>
    /// <param name="key">Key</param>
    [Obsolete("動画を事前にPrepareしてPlay()すること。")]
    public void Play(string sheetName, string key)
    {
        // Takes the file name and loop frame from the sheet row, then hands off to Play(string).
        var param = DefineManager.GetMovieData(sheetName, key);
        loopframe = param.loopFrame;
        Play(param.filename);
    }

    /// <summary>
    /// 次に再生するビデオを選択する。 
    /// 動画ファイルを直接指定する場合はこちらを使用。
    /// </summary>
    /// <param name="movieFileName"></param>
    [Obsolete("動画を事前にPrepareしてPlay()すること。")]
    public void Play(string movieFileName)
    {
        // Player paths carry the extension, so "Intro" matches a loaded "Intro.usm" and nothing is
        // restarted.
        if (CurrentMoviePlayer.moviePath == movieFileName + ".usm")
        {
            return;
        }
        if (!string.IsNullOrEmpty(movieFileName))
        {
            SetMovie(movieFileName);
            Play();
        }
    }
    #endregion

    #region set movie

    /// <summary>
    /// The set methods differ only in their target (front or back) and their source (a sheet row or
    /// a bare path). The path overloads pass loop frame 0 and no loop file.
    /// </summary>
    public void SetMovie(string sheetName, string key, CriManaPlayer.SetMode mode = CriManaPlayer.SetMode.New)
    {
        SetMovieInternal(CurrentMoviePlayer, DefineManager.GetMovieData(sheetName, key), mode);
    }

    public void SetBackMovie(string sheetName, string key, CriManaPlayer.SetMode mode = CriManaPlayer.SetMode.New)
    {
        SetMovieInternal(BackMoviePlayer, DefineManager.GetMovieData(sheetName, key), mode);
    }

    public void SetBackMovie(string path, CriManaPlayer.SetMode mode = CriManaPlayer.SetMode.New)
    {
        SetMovieInternal(BackMoviePlayer, path, 0, string.Empty, mode);
    }

    /// <summary>
    /// 高速な再生状態において、.usm か loopfile.usmの違いをPlay直前にセットしても、エラーは出るがセットは反映されなかった。
    /// すぐにPlayをするので、setModeのファイルが背面にいて、背面で再生されるというバグが発生していた。
    /// 停止していて、次に再生しに行くハズの背面のMoviePlayerに対してセットモードを指定してセットすると動画の設定に成功していた。
    /// 現在再生状態の動画対象のプレイヤーでセットをする場合は、切り離さなければセットが反映されないのかもしれない。
    /// </summary>
    /// <param name="moviePath"></param>
    /// <param name="mode"></param>
    public void SetMovie(string moviePath, CriManaPlayer.SetMode mode = CriManaPlayer.SetMode.New)
    {
        SetMovieInternal(CurrentMoviePlayer, moviePath, 0, string.Empty, mode);
    }

    private void SetMovieInternal(CriManaPlayer target, MovieDefine.Param param, CriManaPlayer.SetMode mode = CriManaPlayer.SetMode.New)
    {
        SetMovieInternal(target, param.filename, param.loopFrame, param.loopFilename, mode);
    }

    /// <summary>
    /// Adds .usm to both names and acts only when the file differs from the target's current path.
    /// It stops a player that is playing, ended or ready, sets the file in the given mode, rewinds,
    /// stores loopframe, and appends the loop file for a positive loop frame. An empty path clears
    /// the target's path instead. A null target leads to Initialize, and the front player is used.
    /// </summary>
    private void SetMovieInternal(CriManaPlayer target, string moviePath, int loopframe = 0, string loopMoviePath = "", CriManaPlayer.SetMode mode = CriManaPlayer.SetMode.New)
    {
        var movieFile = moviePath + ".usm";
        var loopMovieFile = loopMoviePath + ".usm";

        if (target == null)
        {
            DebugManager.Log("想定外ケース発生。動画準備時にプレイヤーがNULL。初期化を実施。" + " moviePath=" + moviePath + " loopframe=" + loopframe + " mode=" + mode, DebugLogLevel.ERROR);
            Initialize();
            target = CurrentMoviePlayer;
        }

        if (movieFile != target.moviePath)
        {
            // pre releaseだとAppendの時にErrorになるので先にstop
            if (target.status == CriManaPlayer.Status.Playing || target.status == CriManaPlayer.Status.PlayEnd || target.status == CriManaPlayer.Status.Ready)
            {
                target.Stop();
            }

            if (!string.IsNullOrEmpty(moviePath))
            {
                // 冒頭動画を指定(CPU動画がセットされると冒頭時にCPUの動画が流れてしまうので)
                bool isSuccess = target.SetFile(null, movieFile, mode);
                if (!isSuccess)
                {
                    DebugManager.Log("動画設定失敗。name:" + target.name + " moviepath:" + moviePath + " mode:" + mode, DebugLogLevel.ERROR);
                }
                target.SetSeekPosition(0);
                // Stored on the controller, so this value also drives Initialize's flags and the
                // seek positions of later prepares and plays.
                this.loopframe = loopframe;

                // フレームが0以下ならフレーム別のループが発生しない
                if (this.loopframe > 0)
                {
                    // ループ用ムービーのセット
                    if (loopMoviePath.Trim() == string.Empty)
                    {
                        DebugManager.Log("ループ用動画が設定されていません。冒頭動画を仮当てします。name:" + target.name + " moviepath:" + moviePath + " mode:CriManaPlayer.SetMode.AppendRepeatedly", DebugLogLevel.ERROR);
                        loopMovieFile = movieFile;
                    }

                    isSuccess = target.SetFile(null, loopMovieFile, CriManaPlayer.SetMode.AppendRepeatedly);
                    if (!isSuccess)
                    {
                        DebugManager.Log("ループ用動画設定失敗。name:" + target.name + " loopFilePath:" + loopMovieFile + " mode:CriManaPlayer.SetMode.AppendRepeatedly", DebugLogLevel.ERROR);
                    }
                }

                SetMaterial();
            }
            else
            {
                target.moviePath = string.Empty;
            }
        }
    }

    #endregion

    #region 非表示となった場合

    /// <summary>
    /// Players exist only while the object is enabled. A null front player means OnDisable released
    /// them or none were fetched yet, so new ones are taken.
    /// </summary>
    private void OnEnable()
    {
        if (CurrentMoviePlayer == null)
        {
            Initialize();
        }
    }

    /// <summary>
    /// Clears the locks of players that are still preparing and returns both players to
    /// MovieManager. The null slots then make OnEnable fetch new players.
    /// </summary>
    private void OnDisable()
    {
        if (CurrentMoviePlayer != null)
        {
            ForceStopPrepare(CurrentMoviePlayer, true);
            MovieManager.Release(CurrentMoviePlayer);
            CurrentMoviePlayer = null;
        }

        if (BackMoviePlayer != null)
        {
            ForceStopPrepare(BackMoviePlayer, false);
            MovieManager.Release(BackMoviePlayer);
            BackMoviePlayer = null;
        }
    }

    #endregion

    /// <summary>
    /// Fades the front material over duration frames. With onLast, the fade is delayed so it ends
    /// when the parent layer's display duration ends.
    /// </summary>
    public void FadeOut(int duration = 25, bool onLast = true)
    {
        StartCoroutine(FadeProcess(CurrentMoviePlayer.movieMaterial, duration, FadeType.FadeOut, onLast));
    }

    public void FadeIn(int duration, bool onLast = true)
    {
        StartCoroutine(FadeProcess(CurrentMoviePlayer.movieMaterial, duration, FadeType.FadeIn, onLast));
    }

    /// <summary>
    /// クロスフェード(isNeedBack=true 必須)
    /// </summary>
    /// <param name="duration"></param>
    public void CrossFade(int duration)
    {
        StartCoroutine(InnerCrossFade(duration));
    }

    /// <summary>
    /// Over duration frames, the front fades out while zooming toward 1.02 and the back fades in
    /// while playing. Swap then makes the back the front, and the old front is rewound, hidden and
    /// stopped. The back player must exist, which requires isNeedBackScreen.
    /// </summary>
    private IEnumerator InnerCrossFade(int duration)
    {
        // カレントの消去
        if (!string.IsNullOrEmpty(CurrentMoviePlayer.moviePath))
        {
            StartCoroutine(FadeProcess(CurrentMoviePlayer.movieMaterial, duration, FadeType.FadeOut, false));
            StartCoroutine(Zoom(duration, 1.02f));
        }

        // 裏の登場
        if (!string.IsNullOrEmpty(BackMoviePlayer.moviePath))
        {
            StartCoroutine(FadeProcess(BackMoviePlayer.movieMaterial, duration, FadeType.FadeIn, false));
            PlayInner(BackMoviePlayer);
            BackDisplayImage.enabled = true;
        }

        yield return StartCoroutine(Util.WaitForFrames(duration));
        Swap();
        BackDisplayImage.enabled = false;
        ForceStopPrepare(BackMoviePlayer, true);
        BackMoviePlayer.Stop();
    }

    /// <summary>
    /// Scale grows linearly from 1 toward amount, e.g. amount 1.02 over 10 frames gives 1 +
    /// 0.002*i, before resetting to 1.
    /// </summary>
    IEnumerator Zoom(int duration, float amount)
    {
        for (int i = 0; i < duration; i++)
        {
            float progress = (amount - 1) / duration * i + 1;
            CurrentDisplayImage.transform.localScale = new Vector3(progress, progress, progress);
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
        // The reset comes after the last step, so the largest scale shown is just below amount:
        // 1.018 for amount 1.02 over 10 frames.
        CurrentDisplayImage.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Steps Opacity linearly once per frame and finally forces it to 0 or 1. A null material ends
    /// the fade at once, and an exception from SetFloat stops it silently.
    /// </summary>
    private IEnumerator FadeProcess(Material target, int duration, FadeType fadeType, bool onLast = true)
    {
        if (target == null)
        {
            yield break;
        }

        int fadeDuration = duration;

        if (onLast)
        {
            // For example, with a display duration of 100 and a 25-frame fade, it waits 75 frames
            // so the fade ends on frame 100.
            yield return StartCoroutine(Util.WaitForFrames(parentLayerContents.displayDuration - fadeDuration));
        }

        for (int i = 0; i < fadeDuration; i++)
        {
            // A 4-frame fade-out writes 1, 0.75, 0.5 and 0.25, then the final 0. A duration of 0
            // skips the loop and writes only the final value.
            var opacity = (fadeType == FadeType.FadeOut) ? 1f - (float)i / (float)fadeDuration : (float)i / (float)fadeDuration;
            try
            {
                target.SetFloat("Opacity", opacity);
            }
            catch
            {
                yield break;
            }
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        // 最後に必ず最終値(フェードアウトは0、フェードインは1)にしておく
        try
        {
            target.SetFloat("Opacity", (fadeType == FadeType.FadeOut) ? 0 : 1);
        }
        catch
        {
        }
    }

    public enum FadeType
    {
        FadeIn,
        FadeOut
    }

    /// <summary>
    /// Hides object.ToString with a debug dump of the slot index and each existing player's path,
    /// status and frame number. When called through a base-type reference, the object version runs
    /// instead.
    /// </summary>
    public new string ToString()
    {
        StringBuilder sb = new StringBuilder();

        sb.AppendLine("name:" + name + Environment.NewLine + "idx:" + movieIndex + Environment.NewLine);
        if(CurrentMoviePlayer != null)
        {
            sb.AppendLine("current:" + Environment.NewLine + " moviePath:" + CurrentMoviePlayer.moviePath + Environment.NewLine
            + " status:" + CurrentMoviePlayer.status + Environment.NewLine
            + " frame_no:" + CurrentMoviePlayer.frameInfo.frame_no + Environment.NewLine);
        }
        if(BackMoviePlayer != null)
        {
            sb.AppendLine("back:" + Environment.NewLine + " moviePath:" + BackMoviePlayer.moviePath + Environment.NewLine
            + " status:" + BackMoviePlayer.status + Environment.NewLine
            + " frame_no:" + BackMoviePlayer.frameInfo.frame_no + Environment.NewLine);
        }

        return sb.ToString();
    }
}
