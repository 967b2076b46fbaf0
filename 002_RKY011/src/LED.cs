/*
 * Drives a 42-lamp display: Awake spawns one MeshRenderer per lamp from LEDPrefab into 3 columns
 * of 14, so an LEDID value is its lamp's index in LEDList. A per-frame coroutine picks the 特図1 or
 * 特図2 lamp group from the current lottery parameter, runs a one-lamp chaser while HendouManager
 * reports a spin, and shows an 8-bit result mask once the spin stops. Each onEnterThroughChacker
 * event separately starts a roll over four normal-symbol lamps, unless isNormalZugaraRolling says
 * one is already running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LED : SingletonMonoBehaviour<LED>
{
    /// <summary>
    /// Member order matters: each value is cast to int and used as an index into LEDList, whose 42
    /// entries Awake creates in this same order, so 0-13, 14-27 and 28-41 are the three columns.
    /// </summary>
    enum LEDID
    {
        普通図柄記憶表示2,//0
        普通図柄記憶表示1,//1
        状態報知3,//2
        状態報知2,//3
        状態報知1,//4
        未使用2,//5
        未使用1,//6
        役物動作回数報知7,//7
        役物動作回数報知6,//8
        役物動作回数報知5,//9
        役物動作回数報知4,//10
        役物動作回数報知3,//11
        役物動作回数報知2,//12
        役物動作回数報知1,//13  下段
        普通図柄4,//14
        普通図柄3,//15
        特別図柄2記憶表示4,//16
        特別図柄2記憶表示3,//17
        特別図柄2記憶表示2,//18
        特別図柄2記憶表示1,//19
        特別図柄2LED8,//20
        特別図柄2LED7,//21
        特別図柄2LED6,//22
        特別図柄2LED5,//23
        特別図柄2LED4,//24
        特別図柄2LED3,//25
        特別図柄2LED2,//26
        特別図柄2LED1,//27  中段
        普通図柄2,//28
        普通図柄1,//29
        特別図柄1記憶表示4,//30
        特別図柄1記憶表示3,//31
        特別図柄1記憶表示2,//32
        特別図柄1記憶表示1,//33
        特別図柄1LED8,//34
        特別図柄1LED7,//35
        特別図柄1LED6,//36
        特別図柄1LED5,//37
        特別図柄1LED4,//38
        特別図柄1LED3,//39
        特別図柄1LED2,//40
        特別図柄1LED1,//41  上段

    }



    // セグ用LEDの配置レイアウト
    const float X_SPACE = 3.3f;
    /// <summary>
    /// Column pitch is one row step plus an extra 5.2 gap. Because x also advances per row, lamp
    /// i=15 (column 1, row 1) lands at x = 8.5 + 3.3 = 11.8, y = -3.4.
    /// </summary>
    const float X_SPACE_LINE = 3.3f + 5.2f;
    const float Y_SPACE = -3.4f;
    const int ROW_COUNT = 14;
    const int COL_COUNT = 3;
    const int COUNT = ROW_COUNT * COL_COUNT;

    public MeshRenderer LEDPrefab;
    public List<MeshRenderer> LEDList = new List<MeshRenderer>();
    private bool isNormalZugaraRolling;

    /// <summary>
    /// Bit i of a mask from GetTokuzuResultSegPattern lights element i, so LED1 is the least
    /// significant bit.
    /// </summary>
    private readonly LEDID[] tokuzuResultSegList1 = { LEDID.特別図柄1LED1, LEDID.特別図柄1LED2, LEDID.特別図柄1LED3, LEDID.特別図柄1LED4, LEDID.特別図柄1LED5, LEDID.特別図柄1LED6, LEDID.特別図柄1LED7, LEDID.特別図柄1LED8 };
    private readonly LEDID[] tokuzuResultSegList2 = { LEDID.特別図柄2LED1, LEDID.特別図柄2LED2, LEDID.特別図柄2LED3, LEDID.特別図柄2LED4, LEDID.特別図柄2LED5, LEDID.特別図柄2LED6, LEDID.特別図柄2LED7, LEDID.特別図柄2LED8 };
    private readonly LEDID[] normalResultSegList = { LEDID.普通図柄1, LEDID.普通図柄2, LEDID.普通図柄3, LEDID.普通図柄4 };

    /// <summary>
    /// Maps the current result's tourakuDetail to an 8-bit lamp mask. The 特図1 and 特図2 variants
    /// share each case, and some hits pick one of several masks at random. Any other detail logs
    /// and returns 0, which lights none of the eight lamps.
    /// </summary>
    private int GetTokuzuResultSegPattern()
    {
        int ret;
        switch (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail)
        {
            case LotteryResultTourakuDetail.はずれ:         // はずれ
                // 3 sets bits 0 and 1, lighting LED1 and LED2 of the active group.
                return 3;
            case LotteryResultTourakuDetail.特図1＿16R通常時短有図柄1:       // 特電1図柄1
            case LotteryResultTourakuDetail.特図2＿16R通常時短有図柄1:       // 特電2図柄1
                // Unity's integer Random.Range excludes the upper bound, so this draws 1 to 10,
                // each value mapped to one mask.
                ret = UnityEngine.Random.Range(1, 11);
                switch (ret)
                {
                    case 1:
                        return 55;
                    case 2:
                        return 109;
                    case 3:
                        return 117;
                    case 4:
                        return 155;
                    case 5:
                        return 173;
                    case 6:
                        return 182;
                    case 7:
                        return 211;
                    case 8:
                        return 217;
                    case 9:
                        return 91;
                    case 10:
                        return 110;
                    default:
                        DebugManager.Log($"普通図柄エラー。あたり時異常出目発生。セグをクリアします。atariDeme=" + SingletonMonoBehaviour<ReelController>.instance.atariDeme, DebugLogLevel.INFO);
                        return 0;
                }
            case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄1:       // 特電1図柄1
            case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄1:       // 特電2図柄1
                ret = UnityEngine.Random.Range(1, 9);
                switch (ret)
                {
                    case 1:
                        return 118;
                    case 2:
                        return 157;
                    case 3:
                        return 179;
                    case 4:
                        return 203;
                    case 5:
                        return 213;
                    case 6:
                        return 218;
                    case 7:
                        return 107;
                    case 8:
                        return 115;
                    default:
                        DebugManager.Log($"普通図柄エラー。あたり時異常出目発生。セグをクリアします。atariDeme=" + SingletonMonoBehaviour<ReelController>.instance.atariDeme, DebugLogLevel.INFO);
                        return 0;
                }
            case LotteryResultTourakuDetail.特図1＿2R特定時短有図柄1:        // 特電1図柄1
            case LotteryResultTourakuDetail.特図2＿2R特定時短有図柄1:        // 特電2図柄1
                return 151;
            case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄2:       // 特電1図柄2
            case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄2:       // 特電2図柄2
                return 171;
            case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄3:       // 特電1図柄3
            case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄3:       // 特電2図柄3
                return 181;
            case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄4:       // 特電1図柄4
            case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄4:       // 特電2図柄4
                return 205;
            case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄5:       // 特電1図柄5
            case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄5:       // 特電2図柄5
                return 214;

            default:
                DebugManager.Log($"普通図柄エラー。当落詳細が想定外。セグをクリアします。tourakuDetail=" + SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuDetail, DebugLogLevel.INFO);
                return 0;

        }
    }

    private void Awake()
    {
        for (int i = 0; i < COUNT; i++)
        {
            // Integer division picks the column and the remainder picks the row, so i=0 sits at
            // the origin and i=13 at x = 42.9, y = -44.2.
            float x = i / ROW_COUNT * X_SPACE_LINE + i % ROW_COUNT * X_SPACE;
            float y = i % ROW_COUNT * Y_SPACE;
            MeshRenderer LED = Instantiate(LEDPrefab);
            LEDList.Add(LED);
            LED.transform.SetParent(transform, false);
            LED.transform.localPosition = new Vector3(x, y, 0);
            // Every lamp starts off; only the coroutines below turn lamps on.
            LED.enabled = false;
            SingletonMonoBehaviour<EventHook>.instance.onEnterThroughChacker += UpdateNormalResultSeg;
        }
        StartCoroutine(UpdateTokuzuResultSeg());
    }

    IEnumerator UpdateTokuzuResultSeg()
    {
        LEDID[] target = null;
        int idx = 0;
        bool isHendouchu = false;
        while (true)
        {
            yield return StartCoroutine(Util.WaitForFrames(1));
            // Any other lotteryParamTokuzu value leaves target as it was on the previous frame.
            switch (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.param.lotteryParamTokuzu)
            {
                case HoryudamaTokuzuType.特図1:
                    target = tokuzuResultSegList1;
                    break;
                case HoryudamaTokuzuType.特図2:
                    target = tokuzuResultSegList2;
                    break;
            }
            if (SingletonMonoBehaviour<HendouManager>.instance.IsHendouchu)
            {
                isHendouchu = true;
                // 変動中は例のやつ
                for (int i = 0; i < target.Length; i++)
                {
                    // Exactly one lamp of the group is on per frame. idx carries over between
                    // spins, so the chaser resumes where it stopped.
                    LEDList[(int)target[i]].enabled = idx == i;
                }
                idx++;
                idx %= target.Length;
            }
            else
            {
                // The flag applies the result mask only on the first idle frame after a spin.
                // Later idle frames leave the lamps untouched, and nothing is drawn before the
                // first spin.
                if (!isHendouchu)
                {
                    continue;
                }
                isHendouchu = false;
                // シード点灯
                int seg = GetTokuzuResultSegPattern();
                for (int i = 0; i < target.Length; i++)
                {
                    DebugManager.Log("seg:" + seg + " i:" + i + " bit:" + (1 << i) + " match:" + ((seg & (1 << i))), DebugLogLevel.INFO);
                    // Example: mask 55 is binary 110111, so LED1, LED2, LED3, LED5 and LED6 light,
                    // while LED4, LED7 and LED8 stay off.
                    LEDList[(int)target[i]].enabled = (seg & (1 << i)) != 0;
                }

            }
        }
    }

    /// <summary>
    /// Ignores the event while a roll is already running, so two rolls never write the same lamps
    /// at once.
    /// </summary>
    void UpdateNormalResultSeg()
    {
        if (!isNormalZugaraRolling)
        {
            StartCoroutine(NormalZugaraRoll());
        }
    }

    IEnumerator NormalZugaraRoll()
    {
        isNormalZugaraRolling = true;
        // The roll lasts 17 frames outside 遊戯状態_通常. In that status it lasts 100, 150, 200, 250 or
        // 300 frames, picked by an equal draw of 0 to 4.
        int delay = 17;
        if (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus == HendouManager.PlayStatus.遊戯状態_通常)
        {
            switch (UnityEngine.Random.Range(0, 5))
            {
                case 0:
                    delay = 100;
                    break;
                case 1:
                    delay = 150;
                    break;
                case 2:
                    delay = 200;
                    break;
                case 3:
                    delay = 250;
                    break;
                case 4:
                    delay = 300;
                    break;
            }
        }

        while (delay-- > 0)
        {
            yield return StartCoroutine(Util.WaitForFrames(1));
            int result = 0;
            // Frames alternate: on even remaining counts a random lamp among indexes 1 to 3
            // lights, and on odd counts result stays 0 and index 0 lights. With delay 17, the
            // first pass sees 16 and draws at random, and the next sees 15 and shows index 0.
            if (delay % 2 == 0)
            {
                result = UnityEngine.Random.Range(1, 4);
            }
            for (int i = 0; i < normalResultSegList.Length; i++)
            {
                LEDList[(int)normalResultSegList[i]].enabled = (result == i);
            }
        }
        // The final lamp stays lit until the next roll: a random one of indexes 1 to 3 outside
        // 遊戯状態_通常, otherwise index 0.
        if (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus != HendouManager.PlayStatus.遊戯状態_通常)
        {
            int result = UnityEngine.Random.Range(1, 4);
            for (int i = 0; i < normalResultSegList.Length; i++)
            {
                LEDList[(int)normalResultSegList[i]].enabled = (result == i);
            }
        }
        else
        {
            for (int i = 0; i < normalResultSegList.Length; i++)
            {
                LEDList[(int)normalResultSegList[i]].enabled = (0 == i);
            }
        }
        // Cleared last, so the next event can start a new roll.
        isNormalZugaraRolling = false;
    }

    /// <summary>
    /// Turns lamps on one per frame in LEDList order, leaving each one lit, until all 42 are on.
    /// </summary>
    IEnumerator LEDDemo()
    {
        foreach (MeshRenderer LED in LEDList)
        {
            LED.enabled = true;
            yield return null;
        }
    }
}
