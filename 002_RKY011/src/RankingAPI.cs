/*
 * Submits scores to, and fetches rankings from, an HTTP ranking service. PutScore and GetScore
 * build form fields and start the Request coroutine: app id and key and the ranking id, plus a
 * signed check key for a submission or a date range for a period query. Request posts the form
 * with WWW and waits on TimeoutCheck. A transport error, a nonzero status header or JSON that will
 * not parse goes to onFailure; otherwise the object LitJson built goes to onSuccess. GetScore
 * turns that object into a UiStatus.Ranking, and PutScore ignores the body.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// ランキング取得・登録を行うAPIのクラス

/// ランキングAPI
public class RankingAPI : MonoBehaviour
{

    /// <summary> このAPIを利用するにあたっての定数類 </summary>
    #region No Imp
    private const string URL = "http://ranking-api.example/api/app/code/";
    private const Int32 APP_ID = 0;
    private const string APP_KEY = "APP_KEY_PLACEHOLDER";
    /// <summary>
    /// Seconds, compared with Time.time in TimeoutCheck, so the limit counts scaled game time and
    /// stretches when Time.timeScale is below 1.
    /// </summary>
    private const Int32 TIMEOUT = 10;
    #endregion

    /// <summary> ランキングの種類 </summary>
    public enum RankingID : int
    {
        HaveBalls = 1, //上級
        HitsNum = 2, //初級
    }

    /// <summary> 通信中に発生したエラー値用 </summary>
    public enum ErrorCode : int
    {
        /// <summary>
        /// The server codes share their values with ResponseCode, so Request can cast the header
        /// number straight to this type; TimeOut and Other come only from the client.
        /// </summary>
        AuthenticationFailure = -1, //認証エラー
        ServerPause = -2, //サーバ一時停止中
        ProcessingFailure = -3, //処理失敗
        ParametersFraud = -4, //不正パラメータ
        //以下、クライアント独自のエラー値
        TimeOut = -98, //タイムアウト
        Other = -99, //その他の失敗（サーバ側のログ参照が必要）
    }

    /// <summary> URLに渡すパラメータ用のエラー値 </summary>
    private enum ResponseCode : int
    {
        Success = 0, //成功
        AuthenticationFailure = -1, //認証エラー
        ServerPause = -2, //サーバ一時停止中
        ProcessingFailure = -3, //処理失敗
        ParametersFraud = -4, //不正パラメータ
    }

    /// <summary> 期間絞込み用の列挙型 </summary>
    public enum Term : int
    {
        None = 0,
        Weekly, //週間
        Monthly, //月間
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// スコアの登録
    /// </summary>
    public void PutScore(RankingID rankingID, Int32 score, String nickName, Int32 area, Action onSuccess, Action<ErrorCode> onFailure)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();

        // リクエストパラメータ作成
        parameters.Add("auid", APP_ID.ToString());
        parameters.Add("akey", APP_KEY);
        parameters.Add("ruid", ((int)rankingID).ToString());
        parameters.Add("scor", score.ToString());
        // A null nickname is not sent at all, because Request skips null values.
        parameters.Add("nick", nickName);
        parameters.Add("adiv", area.ToString());
        // The check key is an HMAC over the app id, ranking id and score, so it has to be built
        // from the same values sent as ruid and scor.
        parameters.Add("ckey", this.CreateCkey(rankingID, score));

        // APIアクセス
        string url = URL + "putscore/";
        // The body is parsed only as a generic dictionary and then dropped. Success means no
        // transport error, a zero or missing status header, and valid JSON.
        StartCoroutine(Request<Dictionary<string, object>>(url, parameters,
                (response) =>
                {
                    if (null != onSuccess)
                    {
                        onSuccess();
                    }
                },
                onFailure));
    }

    /// <summary>
    /// ランキングの取得
    /// </summary>
    public void GetScore(
     RankingID rankingID, //ランキングの種類
 Term term,
 Action<UiStatus.Ranking> onSuccess, //成功時に呼ばれるデリゲート
 Action<ErrorCode> onFailure //失敗時（タイムアウト等）に呼ばれるデリゲート
    )
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();

        // リクエストパラメータ作成
        parameters.Add("auid", APP_ID.ToString());
        parameters.Add("akey", APP_KEY);
        parameters.Add("ruid", ((int)rankingID).ToString());

        // APIアクセス
        string url = URL;
        if (Term.None == term)
        {
            //全件指定
            url += "getscore/";
        }
        else
        {
            //期間指定
            url += "getscorecamp/";
            // Uses local time. A weekly query sends a begin day seven days before today and an end
            // day of today, each as eight digits in yyyyMMdd form.
            System.DateTime beginDate = Term.Weekly == term ? DateTime.Now.AddDays(-7) : DateTime.Now.AddMonths(-1);
            System.DateTime endDate = DateTime.Now;
            parameters.Add("bgnd", beginDate.ToString("yyyyMMdd"));
            parameters.Add("endd", endDate.ToString("yyyyMMdd"));
        }

        StartCoroutine(Request<RankingAPIData>(url, parameters,
         (response) =>
         {
             // anum, and each entry's liv and score, arrive as strings and go through int.Parse,
             // which throws inside this callback on a non-numeric value instead of reaching
             // onFailure.
             var numofusers = int.Parse(response.anum);
             // The array always has 100 slots and slots past the returned entries stay null. The
             // JSON rank field is not carried over, so the array index alone gives the order.
             var ranks = new UiStatus.Ranking.Rank[100];
             for (int i = 0; i < response.ranks.Count; i++)
             {
                 ranks[i] = new UiStatus.Ranking.Rank(response.ranks[i].nick, int.Parse(response.ranks[i].liv),
                     int.Parse(response.ranks[i].score));
             }
             var ranking = new UiStatus.Ranking(numofusers, ranks);

             if (null != onSuccess)
             {
                 onSuccess(ranking);
             }
         },
         onFailure));
    }

    /// <summary>
    /// リクエストを発行し、結果をオブジェクトにパースして返却する
    /// </summary>
    private IEnumerator Request<T>(
     string url, //リクエストを行うURL
 Dictionary<string, string> parameters, //リクエストデータ
 Action<T> onSuccess, //成功時の処理
 Action<ErrorCode> onFailure //タイムアウト、失敗時に呼ばれるデリゲート
    )
    {
        Debug.Log("url:" + url);

        WWWForm form = new WWWForm();

        // フォームセット
        if (null != parameters && parameters.Count > 0)
        {
            foreach (KeyValuePair<string, string> pair in parameters)
            {
                // The akey and ckey values are masked in the log; every other value is logged as
                // sent.
                Debug.Log(string.Format("RequestParam({0}:{1})", pair.Key, (pair.Key == "akey" || pair.Key == "ckey") ? "***" : pair.Value));
                if (pair.Value != null)
                {
                    form.AddField(pair.Key, pair.Value);
                }
            }
        }

        // Marks the start for TimeoutCheck. Each request keeps its own www and start time.
        float requestTime = Time.time;

        //リクエスト送信
        WWW www = new WWW(url, form.data);

        //タイムアウトチェックの開始（ロックをかけるため）
        yield return StartCoroutine(TimeoutCheck(www, requestTime, onFailure));

        // Reached once the download finishes or the timeout wait gives up; a transport error is
        // reported as Other.
        if (null != www.error)
        {
            //通信エラー
            Debug.LogError("WWW Error:" + www.error);
            www.Dispose();

            if (null != onFailure)
            {
                onFailure(ErrorCode.Other);
            }
        }
        else if (www.isDone)
        {
            Dictionary<string, string> responseHeaders = www.responseHeaders;
            // A missing header counts as success. A nonzero value such as "-2" is cast to
            // ErrorCode and becomes ServerPause; a value with no named member is passed on as a
            // bare number.
            if (responseHeaders.ContainsKey("X-TALVATO-R-API"))
            {
                if (0 != int.Parse(responseHeaders["X-TALVATO-R-API"]))
                {
                    www.Dispose();

                    if (null != onFailure)
                    {
                        onFailure((ErrorCode)int.Parse(responseHeaders["X-TALVATO-R-API"]));
                    }

                    yield break;
                }
            }

            // JSONの取得
            Debug.Log("Response:" + www.text);
            // Strips byte-order-mark characters anywhere in the text, not only at the start,
            // before parsing.
            string json = www.text.Replace("\uFEFF", string.Empty);

            // パース
            T response = default(T);
            if (ParseJson(json, ref response))
            {
                if (null != onSuccess)
                {
                    onSuccess(response);
                }
            }
            else
            {
                www.Dispose();

                if (null != onFailure)
                {
                    onFailure(ErrorCode.Other);
                }
            }
        }
    }

    private IEnumerator TimeoutCheck(WWW request, float startTime, Action<ErrorCode> onFailure)
    {
        // Polls once per frame. A request started at Time.time 3.0 is abandoned at 13.0 or later,
        // and a null request ends the wait at once.
        while (null != request && !request.isDone)
        {
            if (Time.time - startTime < TIMEOUT)
            {
                yield return null;
            }
            else
            {
                //タイムアウトした場合、処理を抜ける
                Debug.LogError("Connection Timed Out.");

                if (null != onFailure)
                {
                    onFailure(ErrorCode.TimeOut);
                }
                yield break;
            }
        }
    }

    /// <summary>
    /// Only JsonException is caught and turned into false. Other exceptions from the mapper
    /// propagate, and on false, data keeps the default it came in with.
    /// </summary>
    private bool ParseJson<T>(string json, ref T data)
    {
        try
        {
            data = JsonMapper.ToObject<T>(json);
        }
        catch (JsonException e)
        {
            //変換失敗
            Debug.LogError(string.Format("ParseJson<{0}> Error. {1}", typeof(T), e.Message));
            return false;
        }

        return true;
    }

    private string CreateCkey(RankingID rankingID, int score)
    {
        // The message is the app id, ranking id and score in decimal with no separators, so
        // ranking 2 with score 1500 adds "21500" after the app id digits.
        byte[] secKeyBytes = Encoding.UTF8.GetBytes(string.Format("{0}{1}{2}", APP_ID, (int)rankingID, score));
        byte[] secretKeyBytes = Encoding.UTF8.GetBytes("CKEY_SALT_PLACEHOLDER." + APP_KEY);

        HMACSHA1 hmac = new HMACSHA1(secretKeyBytes);
        byte[] computeHash = hmac.ComputeHash(secKeyBytes);
        hmac.Clear();

        // HMAC-SHA1 gives 20 bytes. BitConverter writes them as dash-separated hex pairs, which
        // end up here as 40 lowercase hex characters.
        var ckey = BitConverter.ToString(computeHash).ToLower().Replace("-", string.Empty);

        return ckey;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct RankingAPIData
    {
        /// <summary>
        /// Property names match the JSON keys, because JsonMapper fills members by name; anum stays
        /// a string until GetScore parses it.
        /// </summary>
        public string anum { get; set; }
        public int tnum { get; set; }
        public List<Rank> ranks { get; set; }

        [StructLayout(LayoutKind.Sequential, Size = 1)]
        public struct Rank
        {
            public int rank { get; set; }
            public string score { get; set; }
            public string nick { get; set; }
            public string liv { get; set; }
        }
    }
}
