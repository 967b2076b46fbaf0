/*
 * Holds the app's shared state as static fields of one static class: profile, simulator flags,
 * play settings, game progress, statistics, balance records, history, rankings and mission items,
 * along with the struct types they use. initialize resets the play records to defaults and seeds
 * the first balance-chart entry from the play mode and lend rate. It then calls UpdateSnapshot so
 * every *Copy field matches the fresh values. UpdateSnapshot copies game status, basis data and
 * balance payment by value and copies the history and balance-chart arrays into their existing
 * copy arrays. playMode and settingDataForSend must be set before initialize runs, because it
 * reads both.
 */
using UnityEngine;
using System;

public static class UiStatus
{
    //様々な情報
    public struct UserProfile
    {
        public string name;
        public int area;
        /// <summary>
        /// Sets both fields; the static userProfile starts from this constructor with an empty name
        /// and area 0.
        /// </summary>
        public UserProfile( string name, int area )
        {
            this.name = name;
            this.area = area;
        }
    }

    /// <summary>
    /// The static simulator instance starts with every field at its default, and initialize never
    /// touches it.
    /// </summary>
    public struct SimulatorData
    {
        public bool inAction;
        public int gameTime;
        /// <summary>
        /// A new SimulatorData holds 0 here, which is neither GameProb member, until code assigns
        /// one.
        /// </summary>
        public GameProb gameProb;
        public bool stopButton;
        public float powerGauge;
        public int talvatoButton;
        public bool onHispeedStopButton;
    }

    [Serializable]
    public struct AppSetting
    {
        public int playCount;
    }

    /// <summary>
    /// initialize writes the defaults into settingData, while settingDataForSend supplies lendRate
    /// and local across that reset.
    /// </summary>
    [Serializable]
    public struct SettingData
    {
        public int exchangeRate;
        public int normalOdds;
        public int hiprobOdds;
        public bool hispeedMode;
        public int reserveStop;
        public bool reachStop;
        public bool jackpotSkip;
        public int lendCount;
        public bool autoLend;
        public bool autoZoom;
        public bool backLight;
        public bool se;
        /// <summary>
        /// Used as an index into lendRateTable, so it must stay within 0 to 3, or the balance
        /// seeding in initialize throws IndexOutOfRangeException.
        /// </summary>
        public int lendRate;
        public int local;
        public bool isPlayDataMake;
    }
    public static bool isSimulatorInitialized;
    public static float silumatorInitializeProgress;

    public static bool applicationRunning;
    public static int nowLoadingFinishdNextScreen;

    //変数群
    public static UserProfile userProfile = new UserProfile( string.Empty, 0 );
    public static SimulatorData simulator = new SimulatorData();
    public static AppSetting appSetting = new AppSetting();
    public static int playMode;                        //ゲームモード(0:パチンコ,1:Ｐスロ)
    public static int continueMode;                        //継続モード(0:新規, 1:継続)
    public static int visitors;                        //店員スロット回転数
    public static bool strengPack;                        //強化パック

    public static int haveBallsOrBalance;

    public static int rankingAreaMode;                        //表示するランキングの地域(100:総合,0:未設定,1-49:北海道～沖縄)
    public static int rankingTotalMode;                        //表示する総合ランキング(1:週間,2:月間)
    public static int rankingInfoMode;                        //表示するランキング情報(0:持ち玉,1：当選回数)

    public static int bgNo;                            //背景番号
    public static int openUrl;                        //URLオープン(1:アップデート,2:プレミアムコラボ機種,3:特設サイト)

    public static GameStatus gameStatus = new GameStatus();                    //ゲーム進行状況
    public static GameStatus gameStatusCopy = new GameStatus();                    //ゲーム進行状況コピー

    /// <summary>
    /// Allocated once with MYSCORE_N default entries; initialize neither reallocates nor clears it,
    /// so scores persist across resets.
    /// </summary>
    public static MyScore[] myScore = new MyScore[MYSCORE_N];                    //マイスコア保存用
    public static SettingData settingData = new SettingData();                        //設定変更保存用
    /// <summary>
    /// initialize does not reset this; it only copies its lendRate and local into settingData.
    /// </summary>
    public static SettingData settingDataForSend = new SettingData();                    //設定変更補助用
    public static BasisData basisData = new BasisData();                        //基礎データ
    public static BasisData basisDataCopy = new BasisData();                        //基礎データコピー
    public static BalancePayment balancePayment = new BalancePayment();                    //収支データ
    public static BalancePayment balancePaymentCopy = new BalancePayment();                    //収支データコピー
    public static History[] history = new History[HISTORY_N];                        //履歴データ
    public static History[] historyCopy = new History[HISTORY_N];                    //履歴データコピー
    /// <summary>
    /// initialize replaces both this array and its copy with arrays of length BALANCE_ARRAY_N,
    /// which keeps UpdateSnapshot's CopyTo within bounds.
    /// </summary>
    public static BalanceArray[] balanceArray = new BalanceArray[BALANCE_ARRAY_N];                //収支推移表データ
    public static BalanceArray[] balanceArrayCopy = new BalanceArray[BALANCE_ARRAY_N];                //収支推移表データコピー

    /// <summary>
    /// Each ranking starts with UserNum 0 and 100 default Rank slots. Ranking is a struct holding
    /// an array reference, so a copied Ranking shares the same Ranks array.
    /// </summary>
    public static Ranking haveBallsRankingWeekly = new Ranking( 0, new Ranking.Rank[100] );                //持ち玉ランキング週間
    public static Ranking haveBallsRankingMonthly = new Ranking( 0, new Ranking.Rank[100] );                //持ち玉ランキング月間
    public static Ranking hitsRankingWeekly = new Ranking( 0, new Ranking.Rank[100] );                        //当選回数週間
    public static Ranking hitsRankingMonthly = new Ranking( 0, new Ranking.Rank[100] );                        //当選回数月間

    public static MissionItem[] missionItem = new MissionItem[80];

    /// <summary>
    /// Multiplier per lendRate index used for the first balance entry: index 0 gives 4.0 and index
    /// 3 gives 0.5.
    /// </summary>
    public static float[] lendRateTable = new float[4] { 4.0f, 2.0f, 1.0f, 0.5f };

    /// <summary>
    /// Index 0 is the unset entry and 1 to 47 are the prefectures from north to south, 48 entries
    /// in all.
    /// </summary>
    public static string[] areaTable = new string[]
        {
         "未設定",
         "北海道",
         "青森県",
         "岩手県",
         "宮城県",
         "秋田県",
         "山形県",
         "福島県",
         "茨城県",
         "栃木県",
         "群馬県",
         "埼玉県",
         "千葉県",
         "東京都",
         "神奈川県",
         "新潟県",
         "富山県",
         "石川県",
         "福井県",
         "山梨県",
         "長野県",
         "岐阜県",
         "静岡県",
         "愛知県",
         "三重県",
         "滋賀県",
         "京都府",
         "大阪府",
         "兵庫県",
         "奈良県",
         "和歌山県",
         "鳥取県",
         "島根県",
         "岡山県",
         "広島県",
         "山口県",
         "徳島県",
         "香川県",
         "愛媛県",
         "高知県",
         "福岡県",
         "佐賀県",
         "長崎県",
         "熊本県",
         "大分県",
         "宮崎県",
         "鹿児島県",
         "沖縄県",
        };

    /// <summary>
    /// Because these are const, the array initializers above can use them even though they are
    /// declared later.
    /// </summary>
    public const int MYSCORE_N = 100;     //マイスコア桁数
    public const int HISTORY_N = 20;     //履歴桁数
    public const int BALANCE_ARRAY_N = 300; //収支推移表用配列個数

    //更新系
    public static void UpdateSnapshot()
    {
        // GameStatus, BasisData and BalancePayment are structs, so these assignments copy values,
        // and later changes to the live fields leave the copies untouched.
        gameStatusCopy = gameStatus;
        basisDataCopy = basisData;
        balancePaymentCopy = balancePayment;
        // CopyTo writes into the existing copy arrays instead of replacing them, and it throws if
        // a copy is shorter than its source. History and BalanceArray elements are structs, so
        // each one is copied by value.
        balanceArray.CopyTo( balanceArrayCopy, 0 );
        history.CopyTo( historyCopy, 0 );
    }

    //初期化
    public static void initialize()
    {
        // Reallocating with new gives zeroed structs and default-filled arrays. balancePaymentCopy
        // is not recreated here, but UpdateSnapshot overwrites it at the end.
        gameStatus = new GameStatus();
        gameStatusCopy = new GameStatus();
        settingData = new SettingData();
        basisData = new BasisData();
        basisDataCopy = new BasisData();
        balancePayment = new BalancePayment();
        history = new History[HISTORY_N];
        historyCopy = new History[HISTORY_N];
        balanceArray = new BalanceArray[BALANCE_ARRAY_N];
        balanceArrayCopy = new BalanceArray[BALANCE_ARRAY_N];

        // Defaults follow the units in the comments: exchangeRate 40 means 0.40, and odds of 319
        // and 31 mean 1 in 319 and 1 in 31.
        settingData.exchangeRate = 40;   //交換率＊100
        settingData.normalOdds = 319;   //大当たり確率分母
        settingData.hiprobOdds = 31;    //大当たり確率分母
        settingData.hispeedMode = false; //高速モード
        settingData.reserveStop = 0;     //保留打ち止め
        settingData.reachStop = false;   //リーチ打ち止め
        settingData.jackpotSkip = false; //大当たりスキップ
        settingData.lendCount = 500;   //貸出単位
        settingData.autoLend = true; //自動貸出
        settingData.autoZoom = false;    //自動ズーム
        settingData.backLight = true;    //バックライト
        settingData.se = true;   //SE
        // lendRate and local are carried over from settingDataForSend instead of reset, so the
        // chosen values survive this reset.
        settingData.lendRate = settingDataForSend.lendRate;
        settingData.local = settingDataForSend.local;
        settingData.isPlayDataMake = false;

        basisData.time = new TimeSpan( 0 );                                         //遊技時間
        basisData.normalGames = 0;                                              //通常遊技回数
        basisData.shortGames = 0;                                               //時短遊技回数
        basisData.hiProbGames = 0;                                              //確変遊技回数
        basisData.hiProbHits = 0;                                               //確変当選回数
        basisData.normalHits = 0;                                               //通常当選回数
        basisData.continueMax = 0;                                              //最高連荘数
        basisData.continueAverage = 0;                                                  //平均連荘数
        basisData.continueHits = 0;                                                 //連荘売数
        basisData.hendoCountThis = 0;                                               //今回の変動数

        // Only playMode 0 starts with 3000 bought balls; any other mode starts with none.
        balancePayment.buyBalls = ( playMode == 0 ) ? 3000 : 0;                                    //購入個数
        balancePayment.usedBalls = 0;     //消費個数
        balancePayment.getBalls = 0;                                                //獲得個数
        balancePayment.usedMonay = 0;                                                     //消費金額
        balancePayment.payOut = 0;                                                        //持ち玉現金化売却額合計

        gameStatus.jitanStock = 0;                                                  //ストック時短数
        gameStatus.senpukuStock = 0;                                                    //残り遷移回数
        gameStatus.lotteryStatus = 0;                                                   //当落状態(0:通常,1:時短,2小当り,3:当り,4:仮２回当り)
        gameStatus.hendoCount = 0;                                                  //遷移回数
        gameStatus.isRenchan = false;                                                   //連荘
        gameStatus.firstHitCount = 0;                                                   //一回目の時の連チャン回数カウント用

        //構造体の配列
        for ( int i = 0; i < HISTORY_N; i++ )
        {
            history[i].isLongHit = false;                                       //履歴データ一連
            history[i].hiProb = false;                                      //履歴データ時短
            history[i].zugara = 0;                                      //履歴データズガラ
            history[i].rot = 0;                                     //履歴データ回転数
            history[i].continueHits = 0;                                    //履歴データ連荘
        }

        // The loop starts at 1 because entry 0 is set separately below. Every other slot gets type
        // -1, a value outside the listed 0 to 7 codes.
        for ( int i = 1; i < BALANCE_ARRAY_N; i++ )
        {
            balanceArray[i].type = -1;                               //sg.balanceArray ⇒   0:初期値,1:コイン投入,2:コインチケット使用,3:投資,4:大当り,5:入賞獲得,6:現金化,7:ズガラ
        }
        balanceArray[0].type = 0;                                   //sg.balanceArray[0] ⇒　　　0:初期値,1:コイン投入,2:コインチケット使用,3:投資,4:大当り,5:入賞獲得,6:現金化,7:ズガラ
        balanceArray[0].time = 0;                                                   //sg.balanceArray[0] ⇒　経過号数
        balanceArray[0].haveBalls = balancePayment.buyBalls;                                               //sg.balanceArray[0] ⇒　持ち玉
        // Example: playMode 0 with lendRate 0 gives 3000 * 4.0 / 10 = 1200, and lendRate 3 gives
        // 3000 * 0.5 / 10 = 150. With buyBalls 0 the balance is 0, and the int cast truncates any
        // fraction.
        balanceArray[0].balance = (int)( balancePayment.buyBalls * lendRateTable[settingData.lendRate] / 10 );                               //sg.balanceArray[0] ⇒　獲得金額又は使用金額


        // Must run after all the resets so that the copy fields hold the fresh defaults, not the
        // values from before this call.
        UiStatus.UpdateSnapshot();
        // Reset together with the play data; isTrial itself is left unchanged.
        trial_LotCount = 0;
    }

    /// <summary>
    /// 試用版の回したか回してないか
    /// </summary>
    public static bool isTrial;
    public static int trial_LotCount;

    public enum GameProb
    {
        /// <summary>
        /// Numbering starts at 1, so hiprobGame is 2 and no member is 0.
        /// </summary>
        normalGame = 1,
        hiprobGame,
    }


    /// <summary>
    /// initialize does not set isLogoShown, so it stays false from new GameStatus().
    /// </summary>
    [Serializable]
    public struct GameStatus
    {
        //この１つは高速がﾌﾞｯ壊れる可能性がある
        public int jitanStock;                                              //ストック時短数
        public int senpukuStock;                                                //残り遷移回数
        public int lotteryStatus;                                               //当落状態(0:通常,1:時短,2仮２回当り,3:当り,5:小当り)
        public int hendoCount;                                              //遷移回数
        public bool isRenchan;                                               //連荘
        public int firstHitCount;                                           //一回目の時の連チャン回数カウント用
        public bool isLogoShown;                                            //ロゴ演出種別
    }


    //マイスコア
    [Serializable]
    public struct MyScore
    {
        public DateTime dateTime;                                               //マイスコアパチンコ当たり日時
        public int haveBalls;                                               //マイスコアパチンコ当たり時持ち玉
        public int hitsCount;                                               //マイスコアPスロ当たり時回転数
    }


    //基礎データ
    [Serializable]
    public struct BasisData
    {
        public TimeSpan time;                                                //遊技時間
        public int normalGames;                                         //通常遊技回数
        public int shortGames;                                          //時短遊技回数
        public int hiProbGames;                                         //確変遊技回数
        public int hiProbHits;                                          //確変当選回数
        public int normalHits;                                          //通常当選回数
        public int continueMax;                                         //最高連荘数
        public int continueAverage;                                     //平均連荘数
        public int continueHits;                                        //連荘売数
        public int hendoCountThis;                                      //今回の変動数
    }


    //収支データ
    [Serializable]
    public struct BalancePayment
    {
        public int buyBalls;                                                //購入個数
        public int usedBalls;                                           //消費個数
        public int getBalls;                                            //獲得個数
        public int usedMonay;                                               //消費金額
        public int payOut;                                                  //持ち玉現金化売却額合計
    }


    //履歴データ(連荘は最大値を超えたら、以降最大値にする)　連数　確密　玉数
    [Serializable]
    public struct History
    {
        public bool isLongHit;                                       //履歴データ当選
        public bool hiProb;                                      //履歴データ時短
        public int zugara;                                      //履歴データズガラ
        public int rot;                                     //履歴データ回転数
        public int continueHits;                                    //履歴データ連荘

        /// <summary>
        /// The round parameter is stored in isLongHit.
        /// </summary>
        public History( bool round, bool hiProb, int zugara, int rot, int continueHits )
        {
            this.isLongHit = round;
            this.hiProb = hiProb;
            this.zugara = zugara;
            this.rot = rot;
            this.continueHits = continueHits;
        }
    }

    //収支推移表データ
    [Serializable]
    public struct BalanceArray
    {
        public int type;                                    //時刻    0:初期値,1:コイン投入,2:コインチケット使用,3:投資,4:大当り,5:入賞獲得,6:現金化,7:ズガラ
        public int time;                                    //経過号数
        public int haveBalls;                                   //持ち玉
        public int balance;                             //獲得金額または使用金額
    }

    //全機種統一ランキング
    public struct Ranking
    {
        public int UserNum;
        /// <summary>
        /// This is an array reference, shared by every copy of the enclosing Ranking.
        /// </summary>
        public Rank[] Ranks;

        public struct Rank
        {
            public string Name;
            public int Area;
            public int Score;

            public Rank( string name, int area, int score )
            {
                Name = name;
                Area = area;
                Score = score;
            }
        }

        /// <summary>
        /// Stores the given array reference without copying the array.
        /// </summary>
        public Ranking( int userNum, Rank[] ranks )
        {
            UserNum = userNum;
            Ranks = ranks;
        }
    }

    /// <summary>
    /// missionItem is allocated once with 80 default entries, and initialize does not reset them.
    /// </summary>
    public struct MissionItem
    {
        public bool clear;
        public int id;
        public long date;
    }
}
