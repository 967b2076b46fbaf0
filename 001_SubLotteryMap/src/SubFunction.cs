/*
 * Turns the command strings held in a SubLotteryDataManager into numeric slots of its tag array,
 * runs numbered entries of a deserialised SubLotteryIndex over that array, and returns the
 * resulting sub-commands as one "_"-joined string. The constructor reads four MessagePack files
 * and decodes them on worker threads. It runs the hold and variation paths once per state as a
 * warm-up, then installs the index from the first two files and re-runs power-on setup. After
 * that, callers drive StartLotteryArea, StartLotterySakiyomi and StartLotterySakiyomiHoryu8 per
 * hold, StartLotteryHendo per variation start and StartLotteryTopZugStop at symbol stop; most of
 * them empty the shared static OutCommand first and return it. State carried between calls lives
 * in the data object: the tag array, the HoryuChange win queue (one entry pushed per hold, one
 * popped per variation), HendoCount, ZoneHoryuCount, ZoneJudge and BeforeZoneFlag.
 */
using System;
using System.Linq;
using MsgPack;

namespace SubLotteryMap
{
    public class SubFunction
    {
        /// <summary>
        /// Mode bases for the symbol command built in SetZugaraCommand, whose result is base + reel
        /// offset + list index. Bases that share a block sit 0x60 apart, which is more than the
        /// largest reel offset plus index (0x40 + 18 = 0x52 on the bottom reel), so the codes of
        /// two modes in one block cannot overlap.
        /// </summary>
        const uint ZugaraDefault = 0xB100;
        const uint ZugaraTotusum = 0xB160;
        const uint ZugaraUrinchance = 0xB400;
        const uint ZugaraZenkaiten = 0xB460;
        const uint ZugaraYokobuereach = 0xB700;
        const uint ZugaraRev = 0xB760;
        const uint ZugaraSilent = 0xBA00;
        const uint ZugaraPremiumwakuue = 0xBA60;
        const uint ZugaraTokkaku = 0xBD01;
        const uint ZugaraPremiumkaiten = 0xDB61;
        const uint ZugaraVersawriter = 0xBF61;
        /// <summary>
        /// Reel offsets added to the mode base. SetZugaraCommand also switches on them to pick
        /// which of three slots supplies the symbol for that reel, for example 89, 91 or 93 in the
        /// default mode.
        /// </summary>
        const uint ZugaraTop = 0x00;
        const uint ZugaraMiddle = 0x20;
        const uint ZugaraBottom = 0x40;

        /// <summary>
        /// Static, so every instance and thread shares it. Each StartLottery* method empties it,
        /// the private steps append through SetSubCommand, and the method returns whatever it holds
        /// at the end.
        /// </summary>
        static string OutCommand;
        /// <summary>
        /// Filled only by ReserveSubCommand. No StartLottery* method in this class clears it, so
        /// its text persists across calls until an empty command is reserved.
        /// </summary>
        static string ReserveCommand;

        /// <summary>抽選インデックス</summary>
        SubLotteryIndex_Fnc subLotteryIndex_Fnc;

        /// <summary>抽選インデックス</summary>
        SubLotteryIndex subLotteryIndex;

        /// <summary>抽選インデックス</summary>
        SubLotteryIndex_Fnc pre_subLotteryIndex_Fnc;

        /// <summary>抽選インデックス</summary>
        SubLotteryIndex pre_subLotteryIndex;

        /// <summary>
        /// The constructor's data object, kept so the parameterless Compile0–2 thread bodies can
        /// run their lotteries on it.
        /// </summary>
        SubLotteryDataManager tmp_data;

        /// <summary>
        /// Loads four serialised index files and decodes them in parallel. The _pre_ pair is
        /// decoded into the working fields and used at once by LoadPre for a warm-up of the hold
        /// and variation paths, while Load0 and Load1 decode the other pair into the pre_ fields.
        /// After all threads join, the pre_ objects replace the working ones, and data is taken
        /// through initialisation and the power-on lotteries.
        /// </summary>
        public SubFunction(SubLotteryDataManager data, string objPath = "<Develop>")
        {
            // "<Develop>" is a marker that is replaced by a folder three levels above the working
            // directory. Any other objPath is used as given and must end with a directory
            // separator, because the file names are appended directly.
            if (objPath == "<Develop>")
                objPath = System.Environment.CurrentDirectory + @"\..\..\..\SubLotteryMap\";

            tmp_data = data;
            // Position matters: entries 0 and 1 feed Load0 and Load1, entries 2 and 3 feed
            // LoadPre, through bs[0..3] in the same order.
            string[] path = { objPath + @"SubLotteryMapSerialize_1.bytes",
                              objPath + @"SubLotteryMapSerialize_2.bytes",
                              objPath + @"SubLotteryMapSerialize_pre_1.bytes",
                              objPath + @"SubLotteryMapSerialize_pre_2.bytes" };

            long start, end, fr;

            // ストップウォッチの準備
            QueryPerformanceFrequency(out fr);// パフォーマンスカウンタの分解能(単位:Hz)を得る
            QueryPerformanceCounter(out start);// パフォーマンスカウンタの値を得る(msecに変換するために増減する値を記録)
            
            // Held true through decoding, the warm-up and the Init call on the installed index. It
            // is cleared just before InitSubLotteryData and the power-on lotteries run.
            SubLotteryDataManager.NoExecute = true;

            // Files are read one at a time on this thread. A decoder thread starts as soon as its
            // bytes are in bs, so decoding the first files overlaps with reading the later ones.
            for (int loop = 0; loop < 4; loop++)
            {
                System.IO.FileStream fileStream = new System.IO.FileStream(path[loop], System.IO.FileMode.Open, System.IO.FileAccess.Read);
                bs[loop] = new byte[fileStream.Length];
                fileStream.Read(bs[loop], 0, bs[loop].Length);
                fileStream.Close();
                // There is no case 2: LoadPre needs both bs[2] and bs[3], so its thread starts
                // only after the fourth file has been read, and it goes into threads[2].
                switch (loop)
                {
                    case 0:
                        threads[0] = new System.Threading.Thread(Load0);
                        threads[0].Start();
                        break;
                    case 1:
                        threads[1] = new System.Threading.Thread(Load1);
                        threads[1].Start();
                        break;
                    case 3:
                        threads[2] = new System.Threading.Thread(LoadPre);
                        threads[2].Start();
                        break;
                }
            }

            // Joining threads[2] also waits for the warm-up, because LoadPre joins its three
            // Compile threads before it returns.
            for (int loop = 0; loop < 3; loop++)
                threads[loop].Join();

            // The objects from SubLotteryMapSerialize_1 and _2 replace the ones the warm-up ran
            // with. Load0 and Load1 only unpack, so the installed index gets its Init call with
            // the matching function object just below.
            subLotteryIndex = pre_subLotteryIndex;
            subLotteryIndex_Fnc = pre_subLotteryIndex_Fnc;

            // ストップウォッチの終了
            QueryPerformanceCounter(out end);
            Console.WriteLine("subLotteryIndexデシリアライズ時間：" + ((double)(end - start) * 1000 / fr).ToString("F6") + "ms");

            // ストップウォッチの準備
            QueryPerformanceCounter(out start);// パフォーマンスカウンタの値を得る(msecに変換するために増減する値を記録)
            subLotteryIndex.Init(subLotteryIndex_Fnc);
            // ストップウォッチの終了
            QueryPerformanceCounter(out end);
            Console.WriteLine("subLotteryIndexメソッド参照初期化時間：" + ((double)(end - start) * 1000 / fr).ToString("F6") + "ms");

            SubLotteryDataManager.NoExecute = false;

            // ストップウォッチの準備
            QueryPerformanceCounter(out start);// パフォーマンスカウンタの値を得る(msecに変換するために増減する値を記録)
            // These run after the warm-up has driven whole variations over this same data object.
            // As a result, data leaves the constructor after the initialisation calls, not
            // straight after the warm-up's last variation.
            SubLotteryDataManager.InitSubLotteryData(data.SubLotteryArray);
            // ストップウォッチの終了
            QueryPerformanceCounter(out end);
            Console.WriteLine("サブ抽選データ初期化時間：" + ((double)(end - start) * 1000 / fr).ToString("F6") + "ms");

            // ストップウォッチの準備
            QueryPerformanceCounter(out start);// パフォーマンスカウンタの値を得る(msecに変換するために増減する値を記録)
            InitializeSettingPower(data);
            // ストップウォッチの終了
            QueryPerformanceCounter(out end);
            Console.WriteLine("電源投入時初期設定時間（再）：" + ((double)(end - start) * 1000 / fr).ToString("F6") + "ms");
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so these arrays exist when the
        /// constructor fills them, even though they are declared after it. threads holds Load0,
        /// Load1 and LoadPre; threads2 holds the three Compile threads.
        /// </summary>
        byte[][] bs = new byte[4][];
        System.Threading.Thread[] threads = new System.Threading.Thread[3];
        System.Threading.Thread[] threads2 = new System.Threading.Thread[3];
        /// <summary>
        /// One generator, seeded from the current tick count, is shared by all instances, so the
        /// sequence differs from run to run.
        /// </summary>
        public static PseudoRandom.MersenneTwister mt = new PseudoRandom.MersenneTwister((ulong)DateTime.Now.Ticks);
        /// <summary>
        /// Takes a 32-bit draw as an int, flips its sign if negative, and adds the remainder modulo
        /// (max - min) to min, so it expects max &gt; min; max == min divides by zero. Example: min
        /// 10, max 20 and a draw of 1234 give 10 + 1234 % 10 = 14.
        /// </summary>
        public static int RandomRange(int min, int max)
        {
            int ret = (int)mt.genrand_uint32();
            ret *= ret < 0 ? -1 : 1;
            return min + (ret % (max - min));
        }
        static bool QueryPerformanceCounter(out long lpPerformanceCount)
        {
            lpPerformanceCount = 0;
            return true;
        }
        static bool QueryPerformanceFrequency(out long lpFrequency)
        {
            lpFrequency = 1;
            return true;
        }
        /// <summary>
        /// Runs on its own thread with its own packer and writes only pre_subLotteryIndex_Fnc, so
        /// it does not touch the working fields LoadPre's warm-up uses.
        /// </summary>
        public void Load0() // SubLotteryMapSerialize_1.bytes
        {
            Console.WriteLine("Load0開始");
            MsgPack.ObjectPacker packer = new MsgPack.ObjectPacker();
            pre_subLotteryIndex_Fnc = packer.Unpack<SubLotteryIndex_Fnc>(bs[0]);
            Console.WriteLine("Load0終了");
        }

        /// <summary>
        /// Same as Load0, for the index object from SubLotteryMapSerialize_2. The constructor later
        /// installs the result as the working index.
        /// </summary>
        public void Load1() // SubLotteryMapSerialize_2.bytes
        {
            Console.WriteLine("Load1開始");
            MsgPack.ObjectPacker packer = new MsgPack.ObjectPacker();
            pre_subLotteryIndex = packer.Unpack<SubLotteryIndex>(bs[1]);
            Console.WriteLine("Load1終了");
        }
        /// <summary>
        /// Decodes the _pre_ pair straight into the working fields and initialises the index, so
        /// the StartLottery* paths can run before the other pair is ready. It then starts one
        /// warm-up thread per state and returns only after all three finish.
        /// </summary>
        public void LoadPre() // SubLotteryMapSerialize_pre_1.bytes, SubLotteryMapSerialize_pre_2.bytes
        {
            Console.WriteLine("LoadPre開始");
            MsgPack.ObjectPacker packer = new MsgPack.ObjectPacker();
            subLotteryIndex_Fnc = packer.Unpack<SubLotteryIndex_Fnc>(bs[2]);
            subLotteryIndex = packer.Unpack<SubLotteryIndex>(bs[3]);
            // Init has to follow both unpacks because it takes the function object. The Compile
            // threads below call ExecuteLottery on this index.
            subLotteryIndex.Init(subLotteryIndex_Fnc);

            // All three threads run on the same tmp_data object and append to the same static
            // OutCommand.
            threads2[0] = new System.Threading.Thread(Compile0);
            threads2[0].Start();
            threads2[1] = new System.Threading.Thread(Compile1);
            threads2[1].Start();
            threads2[2] = new System.Threading.Thread(Compile2);
            threads2[2].Start();

            for (int loop = 0; loop < 3; loop++)
                threads2[loop].Join();

            Console.WriteLine("LoadPre終了");
        }
        /// <summary>
        /// Warm-up for the low state: one hold lottery followed by one variation lottery, in the
        /// same order callers use them.
        /// </summary>
        public void Compile0()
        {
            StartLotterySakiyomi(tmp_data, mainstate.low);
            StartLotteryHendo(tmp_data, mainstate.low);
        }
        /// <summary>
        /// Same as Compile0, for the jitan state.
        /// </summary>
        public void Compile1()
        {
            StartLotterySakiyomi(tmp_data, mainstate.jitan);
            StartLotteryHendo(tmp_data, mainstate.jitan);
        }
        /// <summary>
        /// Same as Compile0, for the high state. senkaku and tokkaku get no warm-up.
        /// </summary>
        public void Compile2()
        {
            StartLotterySakiyomi(tmp_data, mainstate.high);
            StartLotteryHendo(tmp_data, mainstate.high);
        }


        /// <summary>
        /// Repeats the constructor's last two steps, array initialisation and the power-on
        /// lotteries, and also zeroes HendoCount, the counter that SetHaikeiChange buckets into
        /// slot 788.
        /// </summary>
        public void InitSub(SubLotteryDataManager data)
        {
            SubLotteryDataManager.InitSubLotteryData(data.SubLotteryArray);
            InitializeSettingPower(data);
            data.HendoCount = 0;
        }

        /// <summary>
        /// 基礎系初期化時の初期設定処理
        /// </summary>
        /// <param name="data"></param>
        private void InitializeSettingPower(SubLotteryDataManager data)
        {
            // 初期設定処理（電源投入時）
            InitRamPower(data.SubLotteryArray, mainstate.low);
            // Both steps use the low-state tables whatever state the caller is in. The power-on
            // lotteries run first, and the no-look-ahead init runs after them.
            InitRamNoSakiyomi(data.SubLotteryArray, mainstate.low);
        }

        /// <summary>
        /// エリアコードによるエリア識別コマンドを生成
        /// </summary>
        /// <param name="data"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        public string StartLotteryArea(SubLotteryDataManager data, string area)
        {
            // The returned string holds only this method's area command, because SetDipSetting
            // appends nothing.
            OutCommand = "";

            // Starts true and is cleared only in the off/default branch, so any unrecognised area
            // text behaves like the off setting.
            data.DipSettingFlag = true;

            string kariWKCode = "";

            switch (area)
            {
                case "北海道":
                    kariWKCode = "8921";
                    break;
                case "東北":
                    kariWKCode = "8922";
                    break;
                case "関東":
                    kariWKCode = "8923";
                    break;
                case "近畿":
                    kariWKCode = "8924";
                    break;
                case "中部":
                    kariWKCode = "8925";
                    break;
                case "中国":
                    kariWKCode = "8926";
                    break;
                case "四国":
                    kariWKCode = "8927";
                    break;
                case "九州":
                    kariWKCode = "8928";
                    break;
                case "ご当地設定オフ":
                // The off label and any other text share this branch: the flag becomes false and
                // the code is 8929.
                default:
                    data.DipSettingFlag = false;
                    kariWKCode = "8929";
                    break;
            }

            // Exactly one area code is appended. SetDipSetting afterwards writes slot 6 but adds
            // nothing to OutCommand.
            SetSubCommand(kariWKCode);

            // ディップスイッチ設定
            SetDipSetting(data);
            return OutCommand;
        }

        /// <summary>
        /// Runs once per variation start in the given state, and the step order fixes the order of
        /// commands in the returned string. First it converts the command strings, runs the RTC
        /// entries, backs up and resets slots, and advances the hold state. Next it appends the
        /// mode and variation commands and runs the zone lotteries and tag copies. Last come the
        /// symbol-placement, special-mode, basic, notice, one-shot, symbol-command and stop-notice
        /// steps. HendoCount, ZoneHoryuCount and HoryuChange are updated along the way.
        /// </summary>
        public string StartLotteryHendo(SubLotteryDataManager data, mainstate state)
        {
            // Refreshes slots 11–16, 98 and 101 from the current command strings before any table
            // runs. SendCmdZugaraCommand later reads slots 12 and 16 from this conversion.
            ConvertSubLotteryData(data);

            OutCommand = "";
            /* 背景切替RTC_PRE_BUF、変動許可信号処理                                           */
            HaikeiChangeRTC(data.SubLotteryArray, state);

            /* 変動開始前バックアップ                                                    */
            LotBackup(data.SubLotteryArray, state);


            /* 初期設定処理（通常変動中）  ※先読み初期化処理は1回目変動中のみ実行      */
            InitRamHendoDefault(data.SubLotteryArray);
            // InitRamHendoDefault puts 1 into a fixed set of slots, then this runs the table init.
            // LotBackup above ran before both, while the slots still held the previous variation's
            // values.
            InitRamHendo(data.SubLotteryArray, state);

            // 保留に対して個体で変わるパターンの再生
            SetSubCommand(data.HoryuInfo.MoveHoryuState(data.SubLotteryArray));


            /* 【当該チャンスタグの総入賞タグをコピー】             */
            data.SubLotteryArray[0] = data.SubLotteryArray[1];

            /* 当該ｺﾏﾝﾄﾞ（モード系）                   */
            SendCmdCurrentMode(state);

            /* 変動開始前保留連系予告                                                   */
            LotPreviousSendHencmd(data.SubLotteryArray, state);

            /* 変動開始前コマンド                                                       */
            SendCmdHendoCommand(data, state);

            /* 変動開始後保留連系予告                                                   */
            LotAfterSendHencmd(data.SubLotteryArray, state);

            // Incremented before SetHaikeiChange reads it. It can be reset to 0 further down,
            // after the notice lotteries, when slot 672 is not 1832.
            data.HendoCount++;
            // Counts down by one per variation and stops at 0. Once it is 0 or below with
            // BeforeZoneFlag set, the zone tags are cleared after the stop notices.
            if (0 < data.ZoneHoryuCount)
            {
                data.ZoneHoryuCount--;
            }

            // ディップスイッチの設定
            SetDipSetting(data);

            /* 保留連＆通常変動時短・確変・大当り連続予告抽選 */
            LotRenzokuHendo(data.SubLotteryArray, state);

            /* 背景化演出回数の保留群演出用にコピー */
            data.SubLotteryArray[3] = SetHendoBefofeKind(data);

            // Slot 3 was set just above, so CopyRenzokuTag's last copy carries it into slot 4.
            // Example: a ZoneHoryuCount of 4 left after the decrement puts 10 into both slots; a
            // count outside 0–8 puts -1.
            CopyRenzokuTag(data.SubLotteryArray);

            // Uses HendoCount after this call's increment, so the first variation after a reset
            // (count 1) selects 2154.
            SetHaikeiChange(data);

            /* コマンド生成（当りハズレ種別指定コマンド送信前）                         */
            LotBeforeSendZugaraCmd(data.SubLotteryArray, state);

            /* 図柄配置情報                                                             */
            LotZugaraBarakeme(data.SubLotteryArray, state);


            /* 当該ｺﾏﾝﾄﾞ（特殊系）                      */
            SendCmdSpecialMode(data);

            // Appended after the special-mode commands and before the basic-command entries.
            SetSubCommand(data.HoryuInfo.TogaiHoryuState());

            /* 基礎系抽選                                                               */
            LotSendCmd(data.SubLotteryArray, state);

            /* 予告系抽選                                                               */
            LotYokoku(data.SubLotteryArray, state);

            // InitRamHendoDefault puts 1 in slot 672 at the start of each variation. Unless a
            // lottery since then wrote 1832 there, the counter restarts here and the next
            // variation sees HendoCount 1.
            if (data.SubLotteryArray[672] != 1832)
                data.HendoCount = 0;

            /* 一発告知コマンド生成                                                     */
            SendCmdIppatsuCommand(data.SubLotteryArray);

            /* 図柄指定コマンド生成                                                     */
            SendCmdZugaraCommand(data.SubLotteryArray, state);


            /* 図柄停止予告系抽選                                                       */
            LotBulkYokoku(data.SubLotteryArray, state);


            // HoryuChange works as a queue: StartLotterySakiyomi appends one win flag per hold,
            // and each variation removes the oldest one. An empty list is left as it is.
            if (0 < data.HoryuChange.Count)
                data.HoryuChange.RemoveAt(0);

            /* 時短・確変図柄指定信号処理(時短・確変非移行時) 対象外保留時の図柄をコピー */
            if (data.BeforeZoneFlag && data.ZoneHoryuCount <= 0)
            {
                // クリア
                InitZoneTag(data.SubLotteryArray);
                //　対象外保留時滞在フラグをクリア
                data.BeforeZoneFlag = false;
            }

            /* 蒼喜早見えコマンド作成*/
            if (data.SubLotteryArray[775] == 1609)
            {
                // CopyRenzokuTag filled slot 625 from slot 554 earlier in this call. The same four
                // values also make SetZugaraCommand re-read the symbol from the slots chosen by
                // slot 630.
                if (data.SubLotteryArray[625] == 1477 || data.SubLotteryArray[625] == 1478 || data.SubLotteryArray[625] == 1479 || data.SubLotteryArray[625] == 1480)
                {
                    SetSubCommand("EB1B");
                }
            }
            return OutCommand;
        }

        /// <summary>
        /// Runs once per new hold in the given state. It converts the command strings and runs the
        /// look-ahead init, basic, symbol and common tables. The notice tables follow unless slot
        /// 106 holds 1043 or 1044, and the zone tables follow when the gate allows. Finally it
        /// records the hold's win flag and appends the hold-state command. ZoneJudge is rewritten
        /// at the end to gate the next hold.
        /// </summary>
        public string StartLotterySakiyomi(SubLotteryDataManager data, mainstate state)
        {

            // Refreshes slots 11–16, 98 and 101 from SubLotteryData before the look-ahead tables
            // run.
            ConvertSubLotteryData(data);

            OutCommand = "";
            /* 初期設定処理（先読み）                                                   */
            InitRamSakiyomi(data.SubLotteryArray, state);
            /* 基礎系抽選                                                               */
            LotBasisSakiyomi(data.SubLotteryArray, state);
            /* 図柄系抽選                                                               */
            LotZugaraSakiyomi(data.SubLotteryArray, state);
            /* 共通プログラム抽選                                                       */
            LotCommonSakiyomi(data.SubLotteryArray, state);

            // リーチ目と大当り予告は同時に出ないためチェック
            int zugara = data.SubLotteryArray[106];
            if (zugara != 1044 && zugara != 1043)
                LotYokokuSakiyomi(data.SubLotteryArray, state);

            /*時短・確変・大当り連続予告抽選*/
            if (data.ZoneJudge && !data.HoryuChange.Contains(true))
            {
                // Reached only when the previous hold left ZoneJudge true and none of the flags
                // still queued in HoryuChange is a win. This hold's own flag is added later by
                // UpdateHoryuChange, so it cannot block itself.
                data.ZoneJudge = true;

                LotRenzoku(data.SubLotteryArray, state);

                /* 時短・確変・大当り連続予告_対象外保留時ｻﾌﾞ図柄抽選                     */
                LotZoneTogaiZugara(data.SubLotteryArray, state);

                /* 背景化演出回数更新保留時付近かどうか *//* 演出内容 変動開始前の保留変化書き寄せる*/
                UpdateHendoBefofeKind(data);
            }
            else
                data.ZoneJudge = false;


            // Must follow the tables above, because it reads slot 500, which they leave behind,
            // and it records this hold's win flag.
            UpdateHoryuChange(data, state);



            // The next hold's gate is decided here from slot 30 alone: 297 closes it and any other
            // value opens it, replacing what the branch above assigned.
            if (data.SubLotteryArray[30] == 297)
                data.ZoneJudge = false;
            else
                data.ZoneJudge = true;


            /*抽選系一括コマンド作成（保留告知・先読みあり）*/
            SetSubCommand(data.HoryuInfo.AddHoryuState(data.SubLotteryArray));

            return OutCommand;
        }

        /// <summary>
        /// Hold variant that probes eight zone counts in LotHoryu8Sakiyomi. Whenever slot 111 comes
        /// out as 1046, it appends the fixed hold command block, and it runs the extra notice
        /// tables first when the symbol and slot 11 also match.
        /// </summary>
        public string StartLotterySakiyomiHoryu8(SubLotteryDataManager data, mainstate state)
        {

            ConvertSubLotteryData(data);

            OutCommand = "";

            // Unlike StartLotterySakiyomi, no init, basic or zone tables run here, and HoryuChange
            // and ZoneJudge are left untouched.
            LotHoryu8Sakiyomi(data.SubLotteryArray, state);



            // Slot 111 holds what LotHoryu8Sakiyomi left. It forces 1046 there when any probe
            // produced 1043.
            if (data.SubLotteryArray[111] == 1046)
            {
                // The extra tables run when the symbol in slot 106 is 1043 and slot 11, the
                // converted look-ahead symbol, is not 30, the value ConvertSubLotteryData gives
                // for E302.
                if (data.SubLotteryArray[106] == 1043 && data.SubLotteryArray[11] != 30)
                {
                    LotWakWakHoryu(data.SubLotteryArray, state);
                }

                SendCmdHoryuCommand(data.SubLotteryArray);
            }

            // Called on every path, after any commands, with the tag array as the probes and the
            // extra tables left it.
            data.HoryuInfo.HoryuStateAppareOn(data.SubLotteryArray);

            return OutCommand;
        }

        /// <summary>
        /// 時短数に応じた滞在状態を設定
        /// </summary>
        /// <param name="data"></param>
        public void SetHoryuCount(SubLotteryDataManager data)
        {
            // Example: slot 102 holding 1035 gives 4. The probe values 1032–1039 in
            // LotHoryu8Sakiyomi correspond to counts 1–8, inside the 0–8 range that
            // SetHendoBefofeKind accepts.
            data.ZoneHoryuCount = data.SubLotteryArray[102] - 1031;
        }

        /// <summary>
        /// Records the start of a zone once. It does nothing when slots 554, 559, 562 and 565 each
        /// hold 1 or their own listed value, or when BeforeZoneFlag is already set. Otherwise it
        /// sets the flag, takes the count from slot 102 and stores the matching kind in slot 3.
        /// </summary>
        public void UpdateHendoBefofeKind(SubLotteryDataManager data)
        {
            // The nested ifs act as one AND: the method returns only if all four slots pass, and
            // one slot with any other value lets it continue. InitZoneTag puts 1 into all four, so
            // right after a zone clear this returns unless the lotteries have written them.
            if (data.SubLotteryArray[554] == 1 || data.SubLotteryArray[554] == 1476)
                if (data.SubLotteryArray[559] == 1 || data.SubLotteryArray[559] == 1718)
                    if (data.SubLotteryArray[562] == 1 || data.SubLotteryArray[562] == 1720)
                        if (data.SubLotteryArray[565] == 1 || data.SubLotteryArray[565] == 1722)
                            return;

            // Keeps the first count of a zone. StartLotteryHendo clears the flag once
            // ZoneHoryuCount has fallen to 0.
            if (data.BeforeZoneFlag)
                return;

            data.BeforeZoneFlag = true;

            // 対象外保留時時短回数格納
            SetHoryuCount(data);

            // 対象外保留時演出内容
            data.SubLotteryArray[3] = SetHendoBefofeKind(data);
        }

        /// <summary>
        /// 背景化演出回数の保留群演出用にコピー
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int SetHendoBefofeKind(SubLotteryDataManager data)
        {
            // Counts 0–8 map to 6–14 (count + 6), so a count of 3 gives 9. Anything outside 0–8
            // gives -1, including the negative count SetHoryuCount produces when slot 102 is below
            // 1031.
            int[] retType = { 6, 7, 8, 9, 10, 11, 12, 13, 14 };

            if (data.ZoneHoryuCount < 0 || 8 < data.ZoneHoryuCount)
                return -1;
            else
                return retType[data.ZoneHoryuCount];
        }

        public void UpdateHoryuChange(SubLotteryDataManager data, mainstate state)
        {
            bool winN81;
            // Slot 500 holding 1 or 1699 is recorded as a loss; every other value counts as a win.
            if (data.SubLotteryArray[500] == 1 || data.SubLotteryArray[500] == 1699) // ハズレのときのみfalse
                winN81 = false;
            else
                winN81 = true;

            int wins = 0;
            // The three warm-up threads share one data manager, so the list is changed under a lock.
            lock (data.HoryuChange)
            {
            data.HoryuChange.Add(winN81);

            // Counts wins over the whole queue, including the flag just added.
            for (int loop = 0; loop < data.HoryuChange.Count; loop++)
            {
                if ((bool)data.HoryuChange[loop])
                    wins++;
            }
            }

            // The cap keeps slot 399 within 1400–1408. Example: three queued wins give 1403, and
            // twelve still give 1408.
            if (8 < wins)
                wins = 8;

            data.SubLotteryArray[399] = 1400 + wins;

            // 1410 is chosen only in the low state with slot 11 above 32, which
            // ConvertSubLotteryData produces for look-ahead codes E311 to E33B (33–48). All other
            // cases give 1409.
            int type = 1409;
            if (state == mainstate.low)
            {
                if (32 < data.SubLotteryArray[11])
                    type = 1410;
            }

            data.SubLotteryArray[401] = type;
        }


        /// <summary>
        /// Runs when the symbols stop: the brake, choice-button, press-order and symbol-command
        /// entries, in that order. Afterwards HendoCount is zeroed when slot 12 is above 32, which
        /// happens for current-symbol codes from 9F11 on in ConvertSubLotteryData's table.
        /// </summary>
        public string StartLotteryTopZugStop(SubLotteryDataManager data, mainstate state)
        {
            ConvertSubLotteryData(data);

            OutCommand = "";
            /* ブレーキ動作（最終停止時）                                               */
            LotBrakeActionFinal(data.SubLotteryArray, state);

            /* 【選択肢ボタン関連】                                                     */
            LotCommonButton(data.SubLotteryArray, state);

            /* 押し順指定コマンド生成                                                   */
            LotOugiFurimonoSashikae(data.SubLotteryArray, state);

            /* 図柄指定コマンド生成                                                     */
            LotSendCmdAtTopZugStop(data.SubLotteryArray, state);


            if (32 < data.SubLotteryArray[12])
                data.HendoCount = 0;

            return OutCommand;
        }

        /// <summary>
        /// 阿波経済抽選
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string LotAwaGyogun(SubLotteryDataManager data)
        {
            // Re-derives the converted slots from SubLotteryData before reading slot 633. It is
            // reached from SendCmdSpecialMode, in the middle of StartLotteryHendo.
            ConvertSubLotteryData(data);

            string retStr = "";

            // Values 1512–1534 map in order to the hex codes A011–A027, so 1512 + n gives A011 +
            // n. Example: 1521 gives A01A. Any other value leaves the string empty.
            switch (data.SubLotteryArray[633])
            {
                case 1512:
                    retStr = "A011";
                    break;
                case 1513:
                    retStr = "A012";
                    break;
                case 1514:
                    retStr = "A013";
                    break;
                case 1515:
                    retStr = "A014";
                    break;
                case 1516:
                    retStr = "A015";
                    break;
                case 1517:
                    retStr = "A016";
                    break;
                case 1518:
                    retStr = "A017";
                    break;
                case 1519:
                    retStr = "A018";
                    break;
                case 1520:
                    retStr = "A019";
                    break;
                case 1521:
                    retStr = "A01A";
                    break;
                case 1522:
                    retStr = "A01B";
                    break;
                case 1523:
                    retStr = "A01C";
                    break;
                case 1524:
                    retStr = "A01D";
                    break;
                case 1525:
                    retStr = "A01E";
                    break;
                case 1526:
                    retStr = "A01F";
                    break;
                case 1527:
                    retStr = "A020";
                    break;
                case 1528:
                    retStr = "A021";
                    break;
                case 1529:
                    retStr = "A022";
                    break;
                case 1530:
                    retStr = "A023";
                    break;
                case 1531:
                    retStr = "A024";
                    break;
                case 1532:
                    retStr = "A025";
                    break;
                case 1533:
                    retStr = "A026";
                    break;
                case 1534:
                    retStr = "A027";
                    break;
            }

            // A match is followed by two fixed commands. The empty result is returned as it is,
            // and SetSubCommand then drops it.
            if (retStr.CompareTo("") != 0)
            {
                retStr += "_" + "D851";
                retStr += "_" + "D87F";
            }

            return retStr;
        }

        /// <summary>
        /// Runs the power-on init entry, then enum entries 1 to 25 in numeric order by casting the
        /// loop counter to sub_lottery_index.
        /// </summary>
        private void InitRamPower(int[] data, mainstate state)
        {
            /* 抽選系一括処理（電源投入） */
            SetSubCommand(subLotteryIndex.ExecuteLottery(sub_lottery_index.IDX_H_COM_INIT_RAM_POWER, state, data));

            for (int loop = 1; loop < 26; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        private void InitRamSakiyomi(int[] data, mainstate state)
        {
            // 初期設定処理（先読み）
            SetSubCommand(subLotteryIndex.ExecuteLottery(sub_lottery_index.IDX_S_COM_INIT_RAM, state, data));
        }

        /// <summary>
        /// The hold-count entry runs first, then entries 29–34.
        /// </summary>
        private void LotBasisSakiyomi(int[] data, mainstate state)
        {
            // 基礎系抽選
            SetSubCommand(subLotteryIndex.ExecuteLottery(sub_lottery_index.IDX_S_COM_SET_HORYUU_COUNT, state, data));

            for (int loop = 29; loop < 35; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 36–213; the upper bound is exclusive, so 214 is not part of this loop.
        /// </summary>
        private void LotZugaraSakiyomi(int[] data, mainstate state)
        {
            //図柄系抽選
            for (int loop = 36; loop < 214; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        private void LotCommonSakiyomi(int[] data, mainstate state)
        {
            // 共通プログラム抽選
            for (int loop = 215; loop < 221; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Three ranges: 222–234, 256–281 and 283–292. LotWakWakHoryu repeats the last two after
        /// its own ranges.
        /// </summary>
        private void LotYokokuSakiyomi(int[] data, mainstate state)
        {
            // 予告系抽選
            for (int loop = 222; loop < 235; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            for (int loop = 256; loop < 282; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            // 最大7を抽選
            for (int loop = 283; loop < 293; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 294–380, run only when the zone gate in StartLotterySakiyomi is open.
        /// </summary>
        private void LotRenzoku(int[] data, mainstate state)
        {
            // 時短・確変・大当り連続予告抽選
            for (int loop = 294; loop < 381; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 392–400. The entries 382–390 in between are the probes in LotHoryu8Sakiyomi.
        /// </summary>
        private void LotZoneTogaiZugara(int[] data, mainstate state)
        {
            // 時短・確変・大当り連続予告_対象外保留時ｻﾌﾞ図柄抽選
            for (int loop = 392; loop < 401; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));

            }
        }

        /// <summary>
        /// Tries zone counts 1 to 8 by putting 1032–1039 in slot 102 and running symbol entries
        /// 382–390, whose commands are discarded; only the slots they change remain. Slots 111, 108
        /// and 110 are reset before each try, so every try starts from the same values.
        /// </summary>
        private void LotHoryu8Sakiyomi(int[] data, mainstate state)
        {
            int[] waveLottery = { 1032, 1033, 1034, 1035, 1036, 1037, 1038, 1039 };

            bool zugaraFlag = false;

            // Slot 102 is borrowed for the probes and restored at the end, so the caller's value
            // survives.
            int tmpZoneHoryuCount = data[102];

            for (int loop = 0; loop < 8; loop++)
            {
                data[111] = 1045;

                data[108] = 1042;
                data[110] = 1042;


                data[102] = waveLottery[loop];

                for (int zuDraw = 382; zuDraw < 391; zuDraw++)
                {
                    subLotteryIndex.ExecuteLottery((sub_lottery_index)zuDraw, state, data);
                }

                // A 1044 result stops the search at that count and leaves its slots in place,
                // while 1043 is remembered and the search goes on. Example: 1043 at count 2 and
                // 1044 at count 5 stops at 5 with the flag set, so the block below then overwrites
                // slot 106 with 1043.
                if (data[106] == 1044)
                    break;

                if (data[106] == 1043)
                    zugaraFlag = true;
            }

            // When any try produced 1043, slots 111, 106 and 110 are forced to the values
            // StartLotterySakiyomiHoryu8 checks for.
            if (zugaraFlag)
            {
                data[111] = 1046;
                data[106] = 1043;
                data[110] = 1043;
            }

            // Entries 402–403 run while slot 102 still holds the last tried count, and their
            // commands are kept.
            for (int loop = 402; loop < 404; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }


            data[102] = tmpZoneHoryuCount;
        }

        /// <summary>
        /// Entries 405–406, appended after the mode command and before the variation command.
        /// </summary>
        private void LotPreviousSendHencmd(int[] data, mainstate state)
        {
            // 変動開始前保留連系予告
            for (int loop = 405; loop < 407; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// A single entry, 408, appended after the variation command.
        /// </summary>
        private void LotAfterSendHencmd(int[] data, mainstate state)
        {
            // 変動開始後保留連系予告
            for (int loop = 408; loop < 409; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 410–412. They run before InitRamHendoDefault resets slots, so they see the
        /// previous variation's values.
        /// </summary>
        private void LotBackup(int[] data, mainstate state)
        {
            // 変動開始前バックアップ
            for (int loop = 410; loop < 413; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Table init for the variation, run straight after InitRamHendoDefault.
        /// </summary>
        private void InitRamHendo(int[] data, mainstate state)
        {
            /* 抽選系一括処理（通常変動中） */
            SetSubCommand(subLotteryIndex.ExecuteLottery(sub_lottery_index.IDX_H_COM_INIT_RAM, state, data));
        }

        /// <summary>
        /// Only InitializeSettingPower calls this, after the power-on entries.
        /// </summary>
        private void InitRamNoSakiyomi(int[] data, mainstate state)
        {
            /* 抽選系一括処理（先読みなし） */
            SetSubCommand(subLotteryIndex.ExecuteLottery(sub_lottery_index.IDX_H_COM_INIT_RAM_NOSAKIYOMI, state, data));
        }

        /// <summary>
        /// Entries 418–424. Private and called only from LotRenzokuHendo.
        /// </summary>
        private void LotBasis(int[] data, mainstate state)
        {
            //基礎系抽選

            for (int loop = 418; loop < 425; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 426–627, reached only through LotRenzokuHendo.
        /// </summary>
        private void LotZugara(int[] data, mainstate state)
        {
            // 図柄系抽選
            for (int loop = 426; loop < 628; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 629–634, the last step of LotRenzokuHendo.
        /// </summary>
        private void LotCommon(int[] data, mainstate state)
        {
            // 共通プログラム抽選
            for (int loop = 629; loop < 635; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 636–841. They run after CopyRenzokuTag and SetHaikeiChange, so they see the
        /// copied zone slots and slot 788.
        /// </summary>
        private void LotBeforeSendZugaraCmd(int[] data, mainstate state)
        {
            // コマンド生成（当りハズレ種別指定コマンド送信前）
            for (int loop = 636; loop < 842; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 977–1061, run after the basic-command entries. Slot 672 is tested for the
        /// HendoCount reset right after this.
        /// </summary>
        private void LotYokoku(int[] data, mainstate state)
        {
            //* 予告系抽選
            for (int loop = 977; loop < 1062; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 1063–1274, the last table step of StartLotteryHendo, after the symbol commands.
        /// </summary>
        private void LotBulkYokoku(int[] data, mainstate state)
        {
            //* 図柄停止予告系抽選
            for (int loop = 1063; loop < 1275; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 1276–1278, run in StartLotteryTopZugStop after the brake entries.
        /// </summary>
        private void LotCommonButton(int[] data, mainstate state)
        {
            //* 【選択肢ボタン関連】
            for (int loop = 1276; loop < 1279; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 1288–1298, between the choice-button and symbol-command steps.
        /// </summary>
        private void LotOugiFurimonoSashikae(int[] data, mainstate state)
        {
            //* 押し順指定コマンド生成
            for (int loop = 1288; loop < 1299; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Two ranges, 1300–1326 and 1328–1330; entry 1327 falls between them and is not run.
        /// </summary>
        private void LotSendCmdAtTopZugStop(int[] data, mainstate state)
        {
            // 図柄指定コマンド生成
            for (int loop = 1300; loop < 1327; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            for (int loop = 1328; loop < 1331; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 1280–1282, the first step of StartLotteryTopZugStop.
        /// </summary>
        private void LotBrakeActionFinal(int[] data, mainstate state)
        {
            // ブレーキ動作（最終停止時）
            for (int loop = 1280; loop < 1283; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 843–975, run after LotBeforeSendZugaraCmd and before the special-mode commands.
        /// </summary>
        private void LotZugaraBarakeme(int[] data, mainstate state)
        {
            for (int loop = 843; loop < 976; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 1353–1361, run after the special-mode and hold-state commands.
        /// </summary>
        private void LotSendCmd(int[] data, mainstate state)
        {
            //* コマンド生成（基礎系）
            for (int loop = 1353; loop < 1362; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Entries 1366–1367, the first table step of a variation, before LotBackup.
        /// </summary>
        private void HaikeiChangeRTC(int[] data, mainstate state)
        {
            /* 背景切替RTC_PRE_BUF、変動許可信号処理 */
            for (int loop = 1366; loop < 1368; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Runs entries 237–241, 243–247 and 249–253, then the same 256–281 and 283–292 ranges as
        /// LotYokokuSakiyomi. The 222–234 range is not included.
        /// </summary>
        private void LotWakWakHoryu(int[] data, mainstate state)
        {
            for (int loop = 237; loop < 242; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            for (int loop = 243; loop < 248; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            for (int loop = 249; loop < 254; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            // 予告系抽選
            for (int loop = 256; loop < 282; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }

            for (int loop = 283; loop < 293; loop++)
            {
                SetSubCommand(subLotteryIndex.ExecuteLottery((sub_lottery_index)loop, state, data));
            }
        }

        /// <summary>
        /// Buckets HendoCount into slot 788: up to 1 gives 2154, 2–10 gives 2155, 11–20 gives 2156,
        /// and anything higher gives 2157. Example: the 15th variation since a reset gives 2156.
        /// </summary>
        private void SetHaikeiChange(SubLotteryDataManager data)
        {
            if (data.HendoCount <= 1)
                data.SubLotteryArray[788] = 2154;
            else if (data.HendoCount <= 10)
                data.SubLotteryArray[788] = 2155;
            else if (data.HendoCount <= 20)
                data.SubLotteryArray[788] = 2156;
            else
                data.SubLotteryArray[788] = 2157;
        }

        /// <summary>
        /// Appends two "_"-joined commands per state, with jitan and senkaku sharing one pair.
        /// Every mainstate value has a case.
        /// </summary>
        private void SendCmdCurrentMode(mainstate state)
        {
            switch (state)
            {
                case mainstate.low:
                    SetSubCommand("DA01_E001");
                    break;
                case mainstate.jitan:
                case mainstate.senkaku:
                    SetSubCommand("DA03_E001");
                    break;
                case mainstate.high:
                    SetSubCommand("DA02_E001");
                    break;
                case mainstate.tokkaku:
                    SetSubCommand("DA02_E002");
                    break;
            }
        }

        /// <summary>
        /// Forwards the stored variation pattern string unchanged, then adds E003 in tokkaku.
        /// </summary>
        private void SendCmdHendoCommand(SubLotteryDataManager data, mainstate state)
        {
            // ★変動開始コマンドの送信
            SetSubCommand(data.SubLotteryData["S_当該C_変動D_変動パターン指定コマンド種別"]);

            if (state == mainstate.tokkaku)
                SetSubCommand("E003");
        }

        /// <summary>
        /// Appends the three reel symbol commands unless the variation pattern or slot 661
        /// suppresses them. When slot 772 is 1807, only the bottom reel is produced, and it is
        /// reserved instead of returned.
        /// </summary>
        private void SendCmdZugaraCommand(int[] data, mainstate state)
        {
            if (data[16] != 1)
            {
                // For patterns below C101, 0xC001 + slot 16 - 70 undoes ConvertSubLotteryData's
                // step and gives back the masked pattern code. Example: "C805" masks to 0xC005,
                // slot 16 becomes 74, and commandValue is 0xC005 again.
                int commandValue = 0xC001 + data[16] - 70;

                // Slot 12 below 41 (IRE, codes up to 9F1B, or an unlisted code giving 0)
                // suppresses patterns C002–C016. 41 and above suppresses the wider C002–C02A.
                // Example: C005 returns early in both cases, while C020 returns early only when
                // slot 12 is 41 or more.
                if (data[12] < 41)
                {
                    if (0xC002 <= commandValue && commandValue <= 0xC016)
                        return;
                }
                else
                {
                    if (0xC002 <= commandValue && commandValue <= 0xC02A)
                        return;
                }
            }

            // InitRamHendoDefault puts 1 here each variation, so this exit happens only when a
            // lottery since then wrote 1805.
            if (data[661] == 1805)
                /* 【図柄停止予告演出　図柄指定コマンド上書き】場　セットされているコマンド */
                return;

            // With slot 772 at 1807, top and middle are not built at all and the bottom command
            // goes to ReserveCommand. An empty bottom result clears ReserveCommand.
            if (data[772] == 1807)
            {
                ReserveSubCommand(SetZugaraCommandBottom(data, state));
            }
            else
            {
                SetSubCommand(SetZugaraCommandTop(data, state));
                SetSubCommand(SetZugaraCommandMiddle(data, state));
                SetSubCommand(SetZugaraCommandBottom(data, state));
            }
        }
        /// <summary>
        /// 一発告知コマンド
        /// </summary>
        /// <param name="data"></param>
        private void SendCmdIppatsuCommand(int[] data)
        {
            // 作成
            /* 当該【最終パス】最終パスのサブ図柄指定コマンドを送信する場合 */
            string kariWKCom = "";

            // InitRamHendoDefault sets slot 781 to 1 each variation. This exit also skips the slot
            // 784 command below.
            if (data[781] == 1)
                return;

            // Values outside these cases leave the string empty, which SetSubCommand ignores.
            switch (data[781])
            {
                case 1651: /* 阿波ルーレット開始*/
                    kariWKCom = "IPTxP1";
                    break;
                case 1652: /* 阿波ルーレット画像設定*/
                    kariWKCom = "IPTxP2";
                    break;
                case 1653:
                case 1654:
                    kariWKCom = "IPTxP3"; /* 阿波ルーレットテロップ開始*/
                    break;
            }

            SetSubCommand(kariWKCom);

            kariWKCom = "";
            // Independent of slot 781's case, so both commands can be appended: first slot 781's,
            // then slot 784's.
            switch (data[784])
            {
                case 1656: /* エリア_エリア1の当選*/
                    kariWKCom = "IPTxT01";
                    break;
                case 1657: /* エリア_エリア2の当選*/
                    kariWKCom = "IPTxT02";
                    break;
                case 1658: /* エリア_エリア3の当選*/
                    kariWKCom = "IPTxT03";
                    break;
                case 1659: /* エリア_エリア1かつエリア2的中*/
                    kariWKCom = "IPTxT04";
                    break;
                case 1660: /* エリア_エリア2かつエリア3的中*/
                    kariWKCom = "IPTxT05";
                    break;
                case   294: /* エリア_エリア3かつエリア1的中*/
                    kariWKCom = "IPTxT06";
                    break;
                case   295: /* エリア_全て的中*/
                    kariWKCom = "IPTxT07";
                    break;
                case 1661: /* 選択中演出_物体の選択_リーゼント的中*/
                    kariWKCom = "IPTxT08";
                    break;
                case 1662: /* 選択中演出_物体の選択_メガネ的中*/
                    kariWKCom = "IPTxT09";
                    break;
                case 1663: /* 選択中演出_物体の選択_グラサン的中*/
                    kariWKCom = "IPTxT10";
                    break;
                case 1664: /* 選択中演出_物体の選択_リーゼントかつメガネ的中*/
                    kariWKCom = "IPTxT11";
                    break;
                case 1665: /* 選択中演出_物体の選択_メガネかつグラサン的中*/
                    kariWKCom = "IPTxT12";
                    break;
                case 1666: /* 選択中演出_物体の選択_グラサンかつリーゼント的中*/
                    kariWKCom = "IPTxT013";
                    break;
                case 1667: /* 選択中演出_物体の選択_外れ*/
                    kariWKCom = "IPTxT14";
                    break;
                case 1668: /* 選択中演出_物体の選択_的中*/
                    kariWKCom = "IPTxT15";
                    break;
            }

            SetSubCommand(kariWKCom);
        }

        private string SetZugaraCommandTop(int[] data, mainstate state)
        {
            // Entry 0 is 1, the reset value of every reel slot SetZugaraCommand reads, so a reel
            // left at 1 matches index 0 and produces no command. A symbol's position in this list
            // becomes the low part of the command.
            int[] LIST = { 0x0001, 0x03C4, 0x03C5, 0x03C6, 0x03C7, 0x03C8, 0x03C9, 0x03CA, 0x03CB, 0x03CC, 0x03CD, 0x03CE, 0x03CF, 0x03D0, 0x03D1, 0x03D2, 0x03D3, 0x03D4, 0x03D5, };

            return SetZugaraCommand(ZugaraTop, LIST, data, state);
        }

        private string SetZugaraCommandMiddle(int[] data, mainstate state)
        {
            // The order differs from the top list, so one value gives different indexes: 0x03D1 is
            // index 14 on the top reel and 2 here.
            int[] LIST = { 0x0001, 0x03D6, 0x03D1, 0x03D7, 0x03CF, 0x03D8, 0x03CD, 0x03D9, 0x03CB, 0x03DA, 0x03C9, 0x03DB, 0x03C7, 0x03DC, 0x03C5, 0x03DD, 0x03D5, 0x03DE, 0x03DF, 0x03E0, 0x03D3, };

            return SetZugaraCommand(ZugaraMiddle, LIST, data, state);
        }

        private string SetZugaraCommandBottom(int[] data, mainstate state)
        {
            // Matches the middle list for its first 17 entries, then has 0x03E1 and 0x03D3 at 17
            // and 18. 0x03D3 is therefore index 18 here but 20 on the middle reel.
            int[] LIST = { 0x0001, 0x03D6, 0x03D1, 0x03D7, 0x03CF, 0x03D8, 0x03CD, 0x03D9, 0x03CB, 0x03DA, 0x03C9, 0x03DB, 0x03C7, 0x03DC, 0x03C5, 0x03DD, 0x03D5, 0x03E1, 0x03D3 };

            return SetZugaraCommand(ZugaraBottom, LIST, data, state);
        }

        /// <summary>
        /// The command code is the mode base added to the reel offset and the list index. For
        /// example, the default mode, the top reel and 0x03C6 (index 3) give 0xB100 + 0x00 + 3,
        /// which is "B103". 0x03D1 on the middle reel (index 2) gives "B122".
        /// </summary>
        private string SetZugaraCommand(uint reelkind, int[] zugaralist, int[] data, mainstate state)
        {
            uint zugaraIndex = 0;
            int zugara = 0;
            uint retVal;

            // The mode comes from the first test that matches, in this order: slot 376 not 1, slot
            // 65 = 734, slot 122 = 1508, 1121, 460–462 or 1122, slot 95 not 1, tokkaku state,
            // default. InitRamHendoDefault sets 376, 65, 122 and 95 to 1, so a non-tokkaku
            // variation uses the default mode and slots 89/91/93 unless a lottery writes them.
            if (data[376] != 1)
            {
                zugaraIndex = ZugaraYokobuereach;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[224];
                        break;
                    case ZugaraMiddle:
                        zugara = data[226];
                        break;
                    case ZugaraBottom:
                        zugara = data[228];
                        break;
                }
            }
            else if (data[65] == 734)
            {
                zugaraIndex = ZugaraRev;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[146];
                        break;
                    case ZugaraMiddle:
                        zugara = data[154];
                        break;
                    case ZugaraBottom:
                        zugara = data[162];
                        break;
                }
            }
            else if (data[122] == 1508)
            {
                zugaraIndex = ZugaraUrinchance;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[194];
                        break;
                    case ZugaraMiddle:
                        zugara = data[202];
                        break;
                    case ZugaraBottom:
                        zugara = data[210];
                        break;
                }
            }
            else if (data[122] == 1121)
            {
                zugaraIndex = ZugaraTotusum;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[146];
                        break;
                    case ZugaraMiddle:
                        zugara = data[154];
                        break;
                    case ZugaraBottom:
                        zugara = data[162];
                        break;
                }
            }
            else if (data[122] == 460 || data[122] == 461 || data[122] == 462)
            {
                zugaraIndex = ZugaraZenkaiten;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[194];
                        break;
                    case ZugaraMiddle:
                        zugara = data[202];
                        break;
                    case ZugaraBottom:
                        zugara = data[210];
                        break;
                }
            }
            else if (data[122] == 1122)
            {
                zugaraIndex = ZugaraPremiumkaiten;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[146];
                        break;
                    case ZugaraMiddle:
                        zugara = data[154];
                        break;
                    case ZugaraBottom:
                        zugara = data[162];
                        break;
                }
            }
            else if (data[95] != 1)
            {
                zugaraIndex = ZugaraPremiumwakuue;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[194];
                        break;
                    case ZugaraMiddle:
                        zugara = data[202];
                        break;
                    case ZugaraBottom:
                        zugara = data[210];
                        break;
                }
            }
            else if(state == mainstate.tokkaku)
            {
                zugaraIndex = ZugaraTokkaku;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[146];
                        break;
                    case ZugaraMiddle:
                        zugara = data[154];
                        break;
                    case ZugaraBottom:
                        zugara = data[162];
                        break;
                }
            }
            else
            {
                zugaraIndex = ZugaraDefault;
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[89];
                        break;
                    case ZugaraMiddle:
                        zugara = data[91];
                        break;
                    case ZugaraBottom:
                        zugara = data[93];
                        break;
                }
            }

            // When slot 625 is 1477–1480, the mode base chosen above stays but the symbol is
            // re-read. Slot 630 = 1395 uses 248/250/252, 1396 or 1397 uses 254/256/258, and any
            // other value falls back to 89/91/93.
            if (data[625] == 1477 || data[625] == 1478 || data[625] == 1479 || data[625] == 1480)
            {

                switch (data[630])
                {
                    case 1395:
                        switch (reelkind)
                        {
                            case ZugaraTop:
                                zugara = data[248];
                                break;
                            case ZugaraMiddle:
                                zugara = data[250];
                                break;
                            case ZugaraBottom:
                                zugara = data[252];
                                break;
                        }
                        break;
                    case 1396:
                    case 1397:
                        switch (reelkind)
                        {
                            case ZugaraTop:
                                zugara = data[254];
                                break;
                            case ZugaraMiddle:
                                zugara = data[256];
                                break;
                            case ZugaraBottom:
                                zugara = data[258];
                                break;
                        }
                        break;
                }

                if (data[630] != 1395 && data[630] != 1396 && data[630] != 1397)
                switch (reelkind)
                {
                    case ZugaraTop:
                        zugara = data[89];
                        break;
                    case ZugaraMiddle:
                        zugara = data[91];
                        break;
                    case ZugaraBottom:
                        zugara = data[93];
                        break;
                }
            }

            // Linear search where the first equal entry wins. Index 0 (value 1) means no command.
            for (retVal = 0; retVal < zugaralist.Length; retVal++)
            {
                if (zugara == zugaralist[retVal])
                    break;
            }

            // Example in tokkaku mode: 0x03D6 on the bottom reel is index 1, so 0xBD01 + 0x40 + 1
            // = 0xBD42, giving "BD42".
            if (retVal == 0)
                return "";
            else
                return Convert.ToString(zugaraIndex + reelkind + retVal, 16).ToUpper();
        }

        /// <summary>
        /// Slot 109 was copied from slot 108 by CopyRenzokuTag earlier in the variation. On 1044 it
        /// appends DA11_E622, then E612 or E611 by slot 113, E601, and the Awa block if slot 633
        /// matched. Otherwise DA10_E623 is appended only when HoryuInfo.CheckHoryuStateAppareOn
        /// returns false.
        /// </summary>
        private void SendCmdSpecialMode(SubLotteryDataManager data)
        {
            // ★変表示系
            if (data.SubLotteryArray[109] == 1044)
            {
                SetSubCommand("DA11_E622");
                if (data.SubLotteryArray[113] == 1051)
                    SetSubCommand("E612");
                else
                    SetSubCommand("E611");
                SetSubCommand("E601");

                SetSubCommand(LotAwaGyogun(data));
            }
            else if (!data.HoryuInfo.CheckHoryuStateAppareOn(data.SubLotteryArray))
            {
                SetSubCommand("DA10_E623");
            }
        }

        /// <summary>
        /// Appends D341–D348, then D351–D360, then D07F, nineteen commands in all. The numbers are
        /// formatted in decimal, so D359 is followed by D360. The tag array is not read.
        /// </summary>
        private void SendCmdHoryuCommand(int[] data)
        {
            for (int lottery = 41; lottery <= 48; lottery++)
            {
                SetSubCommand("D3" + lottery.ToString());
            }

            for (int lottery = 51; lottery <= 60; lottery++)
            {
                SetSubCommand("D3" + lottery.ToString());
            }


            SubFunction.SetSubCommand("D07F");
        }

        /// <summary>
        /// Slot 3 is set to 1 before the basic, symbol and common entries run. StartLotteryHendo
        /// overwrites it with SetHendoBefofeKind's result as soon as this returns.
        /// </summary>
        private void LotRenzokuHendo(int[] data, mainstate state)
        {
            data[3] = 1;
            /* 基礎系抽選 */
            LotBasis(data, state);

            /* 図柄系抽選 */
            LotZugara(data, state);

            // 共通プログラム抽選
            LotCommon(data, state);
        }

        /// <summary>
        /// Writes the constant 20 to slot 6. Neither DipSettingFlag nor the area changes the value.
        /// </summary>
        private void SetDipSetting(SubLotteryDataManager data)
        {
            int dipSetting = 20;
            data.SubLotteryArray[6] = dipSetting;
        }

        /// <summary>
        /// Passed to every lottery call. SendCmdCurrentMode and SetZugaraCommand switch on it, and
        /// UpdateHoryuChange treats low separately.
        /// </summary>
        public enum mainstate
        {
            low,
            jitan,
            senkaku,
            high,
            tokkaku,
        }

        /// <summary>
        /// Empty strings are skipped, so no doubled separator appears. Any other command is joined
        /// with "_": an empty buffer plus "DA01_E001" and then "E003" gives "DA01_E001_E003".
        /// command must not be null, because CompareTo is called on it.
        /// </summary>
        private static void SetSubCommand(string command)
        {
            if (command.CompareTo("") == 0)
                return;

            if (OutCommand.Length != 0)
                OutCommand += "_";

            OutCommand += command;
        }

        /// <summary>
        /// Unlike SetSubCommand, an empty command clears the reserved buffer instead of being
        /// ignored. Any other command is appended, with "_" first when the buffer already holds
        /// text.
        /// </summary>
        private void ReserveSubCommand(string command)
        {
            if (command.CompareTo("") == 0)
                ReserveCommand = "";
            else
            {
                if (!string.IsNullOrEmpty(ReserveCommand))
                    ReserveCommand += "_";

                ReserveCommand += command;
            }
        }


        /// <summary>
        /// Translates the command strings in SubLotteryData into the slots the tables read: 12 and
        /// 11 (current and look-ahead symbol), 14 and 13 (add pattern), 98 (time group), 101 (hold
        /// command), 16 and 15 (variation pattern). "IRE" gives 1 in each. Hex strings go through
        /// Convert.ToInt32 with base 16, which throws on text that is not hex.
        /// </summary>
        private void ConvertSubLotteryData(SubLotteryDataManager data)
        {
            int chance = 0, hendou = 0;

            // 9F01–9F04 give 29–32, 9F11 gives 33, 9F15–9F1B give 34–40, 9F31 gives 41 and
            // 9F35–9F3B give 42–48. An unlisted code leaves chance at 0.
            switch (data.SubLotteryData["S_当該C_図柄D_図柄指定コマンド種別"])
            {
                case "IRE":
                    chance = 1;
                    break;
                case "9F01":
                    chance = 29;
                    break;
                case "9F02":
                    chance = 30;
                    break;
                case "9F03":
                    chance = 31;
                    break;
                case "9F04":
                    chance = 32;
                    break;
                case "9F11":
                    chance = 33;
                    break;
                case "9F15":
                    chance = 34;
                    break;
                case "9F16":
                    chance = 35;
                    break;
                case "9F17":
                    chance = 36;
                    break;
                case "9F18":
                    chance = 37;
                    break;
                case "9F19":
                    chance = 38;
                    break;
                case "9F1A":
                    chance = 39;
                    break;
                case "9F1B":
                    chance = 40;
                    break;
                case "9F31":
                    chance = 41;
                    break;
                case "9F35":
                    chance = 42;
                    break;
                case "9F36":
                    chance = 43;
                    break;
                case "9F37":
                    chance = 44;
                    break;
                case "9F38":
                    chance = 45;
                    break;
                case "9F39":
                    chance = 46;
                    break;
                case "9F3A":
                    chance = 47;
                    break;
                case "9F3B":
                    chance = 48;
                    break;
            }
            data.SubLotteryArray[12] = chance;

            if (data.SubLotteryData["S_当該C_変動D_加算パターン指定コマンド種別"].CompareTo("IRE") == 0)
                data.SubLotteryArray[14] = 1;
            else
            {
                hendou = Convert.ToInt32(data.SubLotteryData["S_当該C_変動D_加算パターン指定コマンド種別"], 16);
                // Example: "DB05" gives 0xDB05 - 0xDB01 + 49 = 53, so DB01 maps to 49.
                data.SubLotteryArray[14] = hendou - 0xDB01 + 49;
            }

            if (data.SubLotteryData["S_当該C_変動D_変動時間指定コマンド種別"].CompareTo("IRE") == 0)
                data.SubLotteryArray[98] = 1;
            else
            {
                hendou = Convert.ToInt32(data.SubLotteryData["S_当該C_変動D_変動時間指定コマンド種別"], 16);
                // Only the high byte counts: C0/C1/C8/C9 give 998, C2/C3/CA/CB give 999,
                // C4/C5/CC/CD give 1000, and C6/C7/CE/CF give 1001. Example: "C345" has high byte
                // C3 and gives 999. Any other high byte leaves slot 98 unchanged.
                switch (hendou & 0xFF00)
                {
                    case 0xC000:
                    case 0xC100:
                    case 0xC800:
                    case 0xC900:
                        data.SubLotteryArray[98] = 998;
                        break;
                    case 0xC200:
                    case 0xC300:
                    case 0xCA00:
                    case 0xCB00:
                        data.SubLotteryArray[98] = 999;
                        break;
                    case 0xC400:
                    case 0xC500:
                    case 0xCC00:
                    case 0xCD00:
                        data.SubLotteryArray[98] = 1000;
                        break;
                    case 0xC600:
                    case 0xC700:
                    case 0xCE00:
                    case 0xCF00:
                        data.SubLotteryArray[98] = 1001;
                        break;
                }
            }

            // Same layout as the current-symbol table, with E3 codes: E301 gives 29 and E33B gives
            // 48.
            switch (data.SubLotteryData["S_先読C_図柄D_図柄指定コマンド種別"])
            {
                case "IRE":
                    chance = 1;
                    break;
                case "E301":
                    chance = 29;
                    break;
                case "E302":
                    chance = 30;
                    break;
                case "E303":
                    chance = 31;
                    break;
                case "E304":
                    chance = 32;
                    break;
                case "E311":
                    chance = 33;
                    break;
                case "E315":
                    chance = 34;
                    break;
                case "E316":
                    chance = 35;
                    break;
                case "E317":
                    chance = 36;
                    break;
                case "E318":
                    chance = 37;
                    break;
                case "E319":
                    chance = 38;
                    break;
                case "E31A":
                    chance = 39;
                    break;
                case "E31B":
                    chance = 40;
                    break;
                case "E331":
                    chance = 41;
                    break;
                case "E335":
                    chance = 42;
                    break;
                case "E336":
                    chance = 43;
                    break;
                case "E337":
                    chance = 44;
                    break;
                case "E338":
                    chance = 45;
                    break;
                case "E339":
                    chance = 46;
                    break;
                case "E33A":
                    chance = 47;
                    break;
                case "E33B":
                    chance = 48;
                    break;
            }
            data.SubLotteryArray[11] = chance;

            if (data.SubLotteryData["S_先読C_変動D_加算パターン指定コマンド種別"].CompareTo("IRE") == 0)
                data.SubLotteryArray[13] = 1;
            else
            {
                hendou = Convert.ToInt32(data.SubLotteryData["S_先読C_変動D_加算パターン指定コマンド種別"], 16);
                // Example: "E203" gives 0xE203 - 0xE201 + 49 = 51.
                data.SubLotteryArray[13] = hendou - 0xE201 + 49;
            }

            // Codes D5xy, with x and y from 1 to 5, map to 1006 + 5(x-1) + (y-1). Example: D532
            // gives 1006 + 10 + 1 = 1017.
            switch (data.SubLotteryData["S_先読C_変動K_保留コマンド種別"])
            {
                case "IRE":
                    chance = 1;
                    break;
                case "D511":
                    chance = 1006;
                    break;
                case "D512":
                    chance = 1007;
                    break;
                case "D513":
                    chance = 1008;
                    break;
                case "D514":
                    chance = 1009;
                    break;
                case "D515":
                    chance = 1010;
                    break;
                case "D521":
                    chance = 1011;
                    break;
                case "D522":
                    chance = 1012;
                    break;
                case "D523":
                    chance = 1013;
                    break;
                case "D524":
                    chance = 1014;
                    break;
                case "D525":
                    chance = 1015;
                    break;
                case "D531":
                    chance = 1016;
                    break;
                case "D532":
                    chance = 1017;
                    break;
                case "D533":
                    chance = 1018;
                    break;
                case "D534":
                    chance = 1019;
                    break;
                case "D535":
                    chance = 1020;
                    break;
                case "D541":
                    chance = 1021;
                    break;
                case "D542":
                    chance = 1022;
                    break;
                case "D543":
                    chance = 1023;
                    break;
                case "D544":
                    chance = 1024;
                    break;
                case "D545":
                    chance = 1025;
                    break;
                case "D551":
                    chance = 1026;
                    break;
                case "D552":
                    chance = 1027;
                    break;
                case "D553":
                    chance = 1028;
                    break;
                case "D554":
                    chance = 1029;
                    break;
                case "D555":
                    chance = 1030;
                    break;
            }
            data.SubLotteryArray[101] = chance;

            if (data.SubLotteryData["S_当該C_変動D_変動パターン指定コマンド種別"].CompareTo("IRE") == 0)
                data.SubLotteryArray[16] = 1;
            else
            {
                // Masking with 0xC1FF clears bits 9–13, so C8xx and C0xx give the same value:
                // "C805" becomes 0xC005 and then 0xC005 - 0xC001 + 70 = 74. Masked values from
                // C101 on start again at 197.
                hendou = 0xC1FF & Convert.ToInt32(data.SubLotteryData["S_当該C_変動D_変動パターン指定コマンド種別"], 16);
                if (hendou < 0xC101)
                    data.SubLotteryArray[16] = hendou - 0xC001 + 70;
                else
                    data.SubLotteryArray[16] = hendou - 0xC101 + 197;
            }

            if (data.SubLotteryData["S_先読C_変動D_変動パターン指定コマンド種別"].CompareTo("IRE") == 0)
                data.SubLotteryArray[15] = 1;
            else
            {
                hendou = Convert.ToInt32(data.SubLotteryData["S_先読C_変動D_変動パターン指定コマンド種別"], 16);
                // No mask is applied here. Example: "E003" gives 72, and "E105" gives 0xE105 -
                // 0xE101 + 197 = 201.
                if (hendou < 0xE101)
                    data.SubLotteryArray[15] = hendou - 0xE001 + 70;
                else
                    data.SubLotteryArray[15] = hendou - 0xE101 + 197;
            }
        }

        /// <summary>
        /// 特定の値から開始する値のセットで値セットによる無駄無駄の
        /// コピーを減らすため
        /// </summary>
        /// <param name="data"></param>
        private void InitRamHendoDefault(int[] data)
        {
            // Puts 1 into a fixed set of slots at the start of each variation, before
            // InitRamHendo. Most are slots that CopyRenzokuTag fills later in the variation or
            // that SetZugaraCommand, SendCmdIppatsuCommand and the HendoCount check compare with 1
            // or a set value. A value from the previous variation therefore does not carry over
            // unless a lottery writes it again.
            data[4] = 1;
            data[10] = 1;
            data[18] = 1;
            data[20] = 1;
            data[22] = 1;
            data[24] = 1;
            data[26] = 1;
            data[27] = 1;
            data[29] = 1;
            data[31] = 1;
            data[33] = 1;
            data[35] = 1;
            data[37] = 1;
            data[39] = 1;
            data[41] = 1;
            data[43] = 1;
            data[45] = 1;
            data[47] = 1;
            data[49] = 1;
            data[51] = 1;
            data[53] = 1;
            data[55] = 1;
            data[57] = 1;
            data[59] = 1;
            data[61] = 1;
            data[63] = 1;
            data[65] = 1;
            data[67] = 1;
            data[69] = 1;
            data[71] = 1;
            data[73] = 1;
            data[75] = 1;
            data[77] = 1;
            data[79] = 1;
            data[81] = 1;
            data[83] = 1;
            data[85] = 1;
            data[87] = 1;
            // Slots 89, 91 and 93 are the default-mode reel symbols. At 1 they match index 0 of
            // the symbol lists and yield no command.
            data[89] = 1;
            data[91] = 1;
            data[93] = 1;
            data[95] = 1;
            data[97] = 1;
            data[99] = 1;
            data[100] = 1;
            data[107] = 1;
            data[109] = 1;
            data[113] = 1;
            data[114] = 1;
            data[116] = 1;
            data[120] = 1;
            data[122] = 1;
            data[124] = 1;
            data[126] = 1;
            data[128] = 1;
            data[130] = 1;
            data[132] = 1;
            data[134] = 1;
            data[136] = 1;
            data[138] = 1;
            data[140] = 1;
            data[142] = 1;
            data[144] = 1;
            data[146] = 1;
            data[148] = 1;
            data[150] = 1;
            data[152] = 1;
            data[154] = 1;
            data[156] = 1;
            data[158] = 1;
            data[160] = 1;
            data[162] = 1;
            data[164] = 1;
            data[166] = 1;
            data[168] = 1;
            data[170] = 1;
            data[172] = 1;
            data[174] = 1;
            data[176] = 1;
            data[178] = 1;
            data[180] = 1;
            data[182] = 1;
            data[184] = 1;
            data[186] = 1;
            data[188] = 1;
            data[190] = 1;
            data[192] = 1;
            data[194] = 1;
            data[196] = 1;
            data[198] = 1;
            data[200] = 1;
            data[202] = 1;
            data[204] = 1;
            data[206] = 1;
            data[208] = 1;
            data[210] = 1;
            data[212] = 1;
            data[214] = 1;
            data[216] = 1;
            data[218] = 1;
            data[220] = 1;
            data[222] = 1;
            data[224] = 1;
            data[226] = 1;
            data[228] = 1;
            data[230] = 1;
            data[232] = 1;
            data[234] = 1;
            data[236] = 1;
            data[238] = 1;
            data[240] = 1;
            data[242] = 1;
            data[244] = 1;
            data[246] = 1;
            data[248] = 1;
            data[250] = 1;
            data[252] = 1;
            data[254] = 1;
            data[256] = 1;
            data[258] = 1;
            data[260] = 1;
            data[262] = 1;
            data[265] = 1;
            data[267] = 1;
            data[269] = 1;
            data[271] = 1;
            data[273] = 1;
            data[275] = 1;
            data[277] = 1;
            data[279] = 1;
            data[281] = 1;
            data[283] = 1;
            data[285] = 1;
            data[287] = 1;
            data[289] = 1;
            data[291] = 1;
            data[293] = 1;
            data[295] = 1;
            data[297] = 1;
            data[299] = 1;
            data[300] = 1;
            data[302] = 1;
            data[304] = 1;
            data[306] = 1;
            data[308] = 1;
            data[310] = 1;
            data[312] = 1;
            data[314] = 1;
            data[316] = 1;
            data[318] = 1;
            data[320] = 1;
            data[322] = 1;
            data[324] = 1;
            data[326] = 1;
            data[328] = 1;
            data[330] = 1;
            data[332] = 1;
            data[334] = 1;
            data[336] = 1;
            data[338] = 1;
            data[340] = 1;
            data[342] = 1;
            data[344] = 1;
            data[346] = 1;
            data[348] = 1;
            data[350] = 1;
            data[352] = 1;
            data[354] = 1;
            data[356] = 1;
            data[358] = 1;
            data[360] = 1;
            data[362] = 1;
            data[364] = 1;
            data[366] = 1;
            data[368] = 1;
            data[370] = 1;
            data[372] = 1;
            data[374] = 1;
            // With slot 376 at 1, SetZugaraCommand skips its first mode branch unless a lottery
            // changes the slot.
            data[376] = 1;
            data[378] = 1;
            data[380] = 1;
            data[382] = 1;
            data[384] = 1;
            data[386] = 1;
            data[388] = 1;
            data[390] = 1;
            data[392] = 1;
            data[394] = 1;
            data[396] = 1;
            data[398] = 1;
            data[400] = 1;
            data[402] = 1;
            data[404] = 1;
            data[406] = 1;
            data[407] = 1;
            data[408] = 1;
            data[410] = 1;
            data[412] = 1;
            data[414] = 1;
            data[416] = 1;
            data[418] = 1;
            data[420] = 1;
            data[422] = 1;
            data[424] = 1;
            data[426] = 1;
            data[428] = 1;
            data[430] = 1;
            data[432] = 1;
            data[434] = 1;
            data[436] = 1;
            data[438] = 1;
            data[440] = 1;
            data[442] = 1;
            data[444] = 1;
            data[446] = 1;
            data[449] = 1;
            data[451] = 1;
            data[455] = 1;
            data[456] = 1;
            for (int index = 457; index <= 497; index++)
                data[index] = 1;
            data[499] = 1;
            data[501] = 1;
            data[503] = 1;
            data[505] = 1;
            data[507] = 1;
            data[509] = 1;
            data[511] = 1;
            data[513] = 1;
            data[515] = 1;
            data[517] = 1;
            data[519] = 1;
            data[521] = 1;
            data[523] = 1;
            data[525] = 1;
            data[527] = 1;
            data[529] = 1;
            data[531] = 1;
            data[533] = 1;
            data[535] = 1;
            data[537] = 1;
            data[539] = 1;
            data[541] = 1;
            data[543] = 1;
            data[545] = 1;
            data[547] = 1;
            data[549] = 1;
            data[551] = 1;
            data[553] = 1;
            data[556] = 1;
            data[558] = 1;
            data[561] = 1;
            data[564] = 1;
            data[567] = 1;
            data[569] = 1;
            data[571] = 1;
            data[573] = 1;
            data[582] = 1;
            data[583] = 1;
            data[584] = 1;
            data[586] = 1;
            data[590] = 1;
            data[591] = 1;
            data[592] = 1;
            data[594] = 1;
            data[599] = 1;
            data[600] = 1;
            data[601] = 1;
            data[602] = 1;
            data[607] = 1;
            data[608] = 1;
            data[609] = 1;
            data[610] = 1;
            data[615] = 1;
            data[616] = 1;
            data[617] = 1;
            data[618] = 1;
            // Covers slot 625, which CopyRenzokuTag refills from slot 554, and slots 630 and 661,
            // which the symbol-command code reads.
            for (int index = 624; index <= 670; index++)
                data[index] = 1;
            // Covers slot 672, tested for the HendoCount reset, and slots 772, 775 and 781, tested
            // by SendCmdZugaraCommand, the EB1B check and SendCmdIppatsuCommand.
            for (int index = 672; index <= 789; index++)
                data[index] = 1;
            data[798] = 1;
            data[800] = 1;
            data[802] = 1;
            data[804] = 1;
            data[806] = 1;
            data[808] = 1;
            data[810] = 1;
            data[812] = 1;
            data[814] = 1;
            data[816] = 1;
            data[818] = 1;
            data[820] = 1;
            data[822] = 1;
            data[824] = 1;
            data[826] = 1;
            data[828] = 1;
            data[830] = 1;
            data[832] = 1;
            data[834] = 1;
            data[836] = 1;
            data[838] = 1;
            data[840] = 1;
            data[842] = 1;
            data[844] = 1;
            data[846] = 1;
            data[848] = 1;
            data[850] = 1;
            data[852] = 1;
            data[854] = 1;
            data[856] = 1;
            data[858] = 1;
            data[860] = 1;
            data[862] = 1;
            data[864] = 1;
            data[866] = 1;
            data[868] = 1;
            data[870] = 1;
            data[872] = 1;
            data[874] = 1;
            data[876] = 1;
            data[878] = 1;
            data[880] = 1;
            data[882] = 1;
            data[884] = 1;
            data[886] = 1;
            data[888] = 1;
            data[890] = 1;
            data[892] = 1;
            data[894] = 1;
            data[896] = 1;
            data[898] = 1;
            data[900] = 1;
            data[902] = 1;
            data[904] = 1;
            data[906] = 1;
            data[909] = 1;
            data[911] = 1;
            data[913] = 1;
            data[916] = 1;
            data[918] = 1;
            data[931] = 1;
            data[940] = 1;
            data[941] = 1;
            data[942] = 1;
            data[943] = 1;
            data[944] = 1;
            data[945] = 1;
            data[946] = 1;
            data[947] = 1;
            data[951] = 1;
            data[954] = 1;
            data[956] = 1;
            data[959] = 1;
            data[961] = 1;
            data[971] = 1;
            data[981] = 1;
            data[1027] = 1;
            data[1028] = 1;
            data[1029] = 1;
            data[1030] = 1;
            data[1031] = 1;
            data[1032] = 1;
            data[1033] = 1;
            data[1044] = 1;
            data[1045] = 1;
            data[1046] = 1;
            data[1048] = 1;
            data[1050] = 1;
            data[1051] = 1;
            data[1052] = 1;
            data[1053] = 1;
            for (int index = 1054; index <= 1138; index++)
                data[index] = 1;
            data[1141] = 1;
            data[1142] = 1;
            data[1143] = 1;
            data[1144] = 1;
            data[1145] = 1;
            data[1146] = 1;
            data[1147] = 1;
            data[1148] = 1;
            data[1149] = 1;
            data[1150] = 1;
            data[1151] = 1;
            data[1152] = 1;
            data[1153] = 1;
            data[1154] = 1;
            data[1155] = 1;
            data[1156] = 1;
            data[1157] = 1;
            data[1158] = 1;
            data[1159] = 1;
            data[1160] = 1;
            data[1161] = 1;
            data[1162] = 1;
            data[1163] = 1;
            data[1164] = 1;
            data[1165] = 1;
            data[1166] = 1;
            data[1167] = 1;
            data[1168] = 1;
            data[1169] = 1;
            data[1170] = 1;
            data[1171] = 1;
            data[1172] = 1;
            data[1173] = 1;
            data[1174] = 1;
            data[1175] = 1;
            data[1176] = 1;
            data[1177] = 1;
            data[1178] = 1;
            data[1179] = 1;
            data[1180] = 1;
            data[1181] = 1;
            data[1182] = 1;
            data[1183] = 1;
            data[1184] = 1;
            data[1185] = 1;
            data[1186] = 1;
            data[1187] = 1;
            data[1188] = 1;
            data[1189] = 1;
            data[1190] = 1;
            data[1191] = 1;
            data[1192] = 1;
            data[1193] = 1;
            data[1194] = 1;
            data[1195] = 1;
            data[1196] = 1;
            data[1197] = 1;
            data[1198] = 1;
            data[1199] = 1;
            data[1200] = 1;
            data[1201] = 1;
            data[1202] = 1;
            data[1203] = 1;
            data[1204] = 1;
            data[1205] = 1;
            data[1206] = 1;
            data[1207] = 1;
            data[1208] = 1;
            data[1209] = 1;
            data[1210] = 1;
            data[1211] = 1;
            data[1212] = 1;
            data[1213] = 1;
            data[1214] = 1;
            data[1219] = 1;
            data[1221] = 1;
            data[1224] = 1;
            data[1225] = 1;
            data[1226] = 1;
            data[1227] = 1;
            data[1228] = 1;
            data[1229] = 1;
            data[1230] = 1;
            data[1231] = 1;
            data[1232] = 1;
            data[1233] = 1;
            data[1246] = 1;
            data[1247] = 1;
            data[1248] = 1;
            data[1346] = 1;
            data[1347] = 1;
            data[1348] = 1;
            data[1349] = 1;
            data[1350] = 1;
            data[1351] = 1;
            data[1352] = 1;
            data[1353] = 1;
            data[1354] = 1;
        }
        /// <summary>
        /// Puts the zone source slots back to 1 when a zone ends; StartLotteryHendo calls it once
        /// ZoneHoryuCount reaches 0 with BeforeZoneFlag set. Most slots cleared here are ones
        /// CopyRenzokuTag reads, so later variations copy these reset values until the lotteries
        /// write new ones.
        /// </summary>
        private void InitZoneTag(int[] data)
        {
            data[106] = 1;
            data[108] = 1;
            data[111] = 1;
            data[112] = 1;
            data[117] = 1;
            data[118] = 1;
            data[447] = 1;
            data[448] = 1;
            data[450] = 1;
            data[452] = 1;
            data[453] = 1;
            data[454] = 1;
            data[546] = 1;
            // Slot 548 gets 1483 instead of 1, and CopyRenzokuTag passes that on to slot 549.
            data[548] = 1483;
            data[550] = 1;
            data[552] = 1;
            // With slots 554, 559, 562 and 565 at 1, UpdateHendoBefofeKind's early-return test is
            // met.
            data[554] = 1;
            data[555] = 1;
            data[557] = 1;
            data[559] = 1;
            data[560] = 1;
            data[562] = 1;
            data[563] = 1;
            data[565] = 1;
            data[566] = 1;
            data[568] = 1;
            data[570] = 1;
            data[572] = 1;
            data[574] = 1;
            data[575] = 1;
            data[576] = 1;
            data[577] = 1;
            data[578] = 1;
            data[579] = 1;
            data[580] = 1;
            data[581] = 1;
            data[585] = 1;
            data[587] = 1;
            data[588] = 1;
            data[589] = 1;
            data[593] = 1;
            data[595] = 1;
            data[596] = 1;
            data[597] = 1;
            data[598] = 1;
            data[603] = 1;
            data[604] = 1;
            data[605] = 1;
            data[606] = 1;
            data[611] = 1;
            data[612] = 1;
            data[613] = 1;
            data[614] = 1;
            data[619] = 1;
            data[620] = 1;
            data[621] = 1;
            data[622] = 1;
            data[623] = 1;
            data[881] = 1;
            data[907] = 1;
            data[908] = 1;
            data[910] = 1;
            data[912] = 1;
            data[914] = 1;
            data[917] = 1;
            data[919] = 1;
            data[920] = 1;
            data[921] = 1;
            data[922] = 1;
            data[923] = 1;
            data[924] = 1;
            data[928] = 1;
            data[929] = 1;
            data[930] = 1;
            data[932] = 1;
            data[933] = 1;
            data[934] = 1;
            data[935] = 1;
            data[936] = 1;
            data[937] = 1;
            data[938] = 1;
            data[939] = 1;
            data[948] = 1;
            data[949] = 1;
            data[950] = 1;
            data[952] = 1;
            data[953] = 1;
            data[955] = 1;
            data[957] = 1;
            data[958] = 1;
            data[960] = 1;
            for (int index = 962; index <= 970; index++)
                data[index] = 1;
            for (int index = 972; index <= 980; index++)
                data[index] = 1;
            for (int index = 982; index <= 1026; index++)
                data[index] = 1;
            for (int index = 1034; index <= 1043; index++)
                data[index] = 1;
            data[1047] = 1;
            data[1049] = 1;
            data[1355] = 1;
            data[1356] = 1;
            data[1357] = 1;
            data[1358] = 1;
            data[1359] = 1;
        }

        /// <summary>
        /// Copies zone slots into the slots later variation steps read, for example 625 from 554
        /// and 109 from 108. No slot written here is also read here, so the order of the copies
        /// does not matter. It runs after LotRenzokuHendo and after slot 3 is set, so slot 4
        /// receives the new value.
        /// </summary>
        private void CopyRenzokuTag(int[] data)
        {
            data[456] = data[453];
            // Slots 625, 627, 628 and 629 take the four slots UpdateHendoBefofeKind tests (554,
            // 559, 562 and 565). Slot 625 then drives the EB1B check and SetZugaraCommand's symbol
            // override.
            data[625] = data[554];
            data[627] = data[559];
            data[629] = data[565];
            data[628] = data[562];
            data[1055] = data[914];
            data[1057] = data[919];
            data[1058] = data[920];
            data[1059] = data[921];

            data[451] = data[450];
            data[455] = data[454];
            data[107] = data[106];
            data[449] = data[448];

            data[547] = data[546];
            data[573] = data[572];
            data[551] = data[550];

            data[602] = data[598];
            data[586] = data[585];
            data[610] = data[606];
            data[618] = data[614];
            data[624] = data[623];
            data[556] = data[555];
            data[561] = data[560];
            data[564] = data[563];
            data[567] = data[566];
            data[549] = data[548];
            data[558] = data[557];
            data[569] = data[568];
            data[571] = data[570];
            data[582] = data[579];
            data[583] = data[580];
            data[584] = data[581];
            data[590] = data[587];
            data[591] = data[588];
            data[592] = data[589];
            data[599] = data[595];
            data[600] = data[596];
            data[601] = data[597];
            data[607] = data[603];
            data[608] = data[604];
            data[609] = data[605];
            data[615] = data[611];
            data[616] = data[612];
            data[617] = data[613];

            data[553] = data[552];
            data[594] = data[593];

            data[909] = data[908];


            data[1050] = data[1049];

            data[947] = data[939];
            data[946] = data[938];
            data[945] = data[937];
            data[944] = data[936];
            data[943] = data[935];
            data[942] = data[934];
            data[941] = data[933];
            data[940] = data[932];
            data[1033] = data[1026];
            data[1032] = data[1025];
            data[1031] = data[1024];
            data[1030] = data[1023];
            data[1029] = data[1022];
            data[1028] = data[1021];
            data[1027] = data[1020];
            data[911] = data[910];
            data[931] = data[930];
            data[913] = data[912];
            data[918] = data[917];
            data[951] = data[950];
            data[956] = data[955];
            data[954] = data[953];
            data[1048] = data[1047];
            data[961] = data[960];
            data[1044] = data[1041];
            data[1045] = data[1042];
            data[1046] = data[1043];
            // Slot 109 is the one SendCmdSpecialMode tests for 1044.
            data[109] = data[108];
            data[925] = data[924];
            data[927] = data[926];
            data[959] = data[958];
            data[971] = data[970];
            data[981] = data[980];
            // The last copy: slot 4 receives the kind StartLotteryHendo has just put into slot 3.
            data[4] = data[3];
            data[1248] = data[1244];
            data[882] = data[881];
        }
    }
}
