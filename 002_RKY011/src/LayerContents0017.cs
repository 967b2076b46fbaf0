/*
 * Builds a decorative background from parts sent as "A5kv" commands, where k picks a field and v
 * its value. Commands A51x–A54x record part types, part colors, an object type and A551 sets a
 * continuation flag. A50v prepares the effect and the background for stage v-1. Processing A50v
 * starts the shared movies and filter fade once per activation, then shows that stage's part with
 * its sound. Unless the continuation flag is set, End fades everything out at the end of the
 * variation and stops the layer.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LayerID = LayerManager.LayerID;

public class LayerContents0017 : MonoBehaviour
{
    private const string ID = "Y_JM_008";
    /// <summary>
    /// Frame count used by the black filter fade, and matched by the 25-frame waits and movie fades
    /// in End.
    /// </summary>
    private const int FADE_DURATION = 25;
    enum MainStatus
    {
        開始1回目_高速変動開始時,
        開始2回目_高速変動後半,
        開始3回目_仮停止時,
        終了3回目_仮停止時
    }

    enum PartType
    {
        川,
        花,
        山,
        月,
        紅葉
    }

    enum PartColor
    {
        青,
        黄,
        緑,
        赤,
        虹,
        虹_先読み
    }

    enum ObjectType
    {
        蓮,
        鯉,
        鶴
    }

    private LayerContents layerContents;
    public Image BlackFilter;
    public MovieController movieObject;
    public MovieController movieFront;
    public MovieController movieBloom;
    public MovieController movieEffect;
    private MainStatus mainStatus;
    /// <summary>
    /// Indexed by stage 0–3. A51x–A53x write only slots 0–2, so slot 3 keeps whatever it already
    /// holds.
    /// </summary>
    private PartType[] partTypes = new PartType[4];
    private PartColor[] partColors = new PartColor[4];
    /// <summary>
    /// Indexed by the PartType value, so each of the five part types plays on its own background
    /// movie.
    /// </summary>
    public MovieController[] moviesBG = new MovieController[5];
    private ObjectType objectType;
    private bool iskeizoku;
    private bool isInitialized;

    private void Awake()
    {
        layerContents = GetComponent<LayerContents>();
        SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
        SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
    }

    private void AcceptCommand(CommandManager.Command cmd)
    {
        if (cmd.command.StartsWith("A5"))
        {
            // For "A523", key is "2" and value is "3". The command must be at least four
            // characters long or Substring throws.
            string key = cmd.command.Substring(2, 1);
            string value = cmd.command.Substring(3, 1);
            switch (key)
            {
            case "0":
                // Prepare builds the chance-up movie name from objectType as it is now, so an A54x
                // command has to arrive before A50x to take effect.
                Prepare();
                switch (value)
                {
                case "1":
                    mainStatus = MainStatus.開始1回目_高速変動開始時;
                    PrepareStage(0);
                    break;
                case "2":
                    mainStatus = MainStatus.開始2回目_高速変動後半;
                    PrepareStage(1);
                    break;
                case "3":
                    mainStatus = MainStatus.開始3回目_仮停止時;
                    PrepareStage(2);
                    break;
                case "4":
                    mainStatus = MainStatus.終了3回目_仮停止時;
                    PrepareStage(3);
                    break;
                }
                break;
            case "1":
            case "2":
            case "3":
                // Keys "1"–"3" map to slots 0–2, e.g. "A523" sets partTypes[1] to 山.
                int slot = int.Parse(key) - 1;
                switch (value)
                {
                case "1":
                    partTypes[slot] = PartType.川;
                    break;
                case "2":
                    partTypes[slot] = PartType.花;
                    break;
                case "3":
                    partTypes[slot] = PartType.山;
                    break;
                case "4":
                    partTypes[slot] = PartType.月;
                    break;
                case "5":
                    partTypes[slot] = PartType.紅葉;
                    break;
                }
                // The value is one character, so a digit sets only the type and a letter A–F sets
                // only the color. A slot therefore needs two commands, e.g. A523 and A52D, to get
                // 山_赤.
                switch (value)
                {
                case "A":
                    partColors[slot] = PartColor.青;
                    break;
                case "B":
                    partColors[slot] = PartColor.黄;
                    break;
                case "C":
                    partColors[slot] = PartColor.緑;
                    break;
                case "D":
                    partColors[slot] = PartColor.赤;
                    break;
                case "E":
                    partColors[slot] = PartColor.虹;
                    break;
                case "F":
                    partColors[slot] = PartColor.虹_先読み;
                    break;
                }
                break;
            case "4":
                switch (value)
                {
                case "1":
                    objectType = ObjectType.蓮;
                    break;
                case "2":
                    objectType = ObjectType.鯉;
                    break;
                case "3":
                    objectType = ObjectType.鶴;
                    break;
                }
                break;
            case "5":
                switch (value)
                {
                case "1":
                    iskeizoku = true;
                    break;
                }
                break;
            }
        }
    }

    private void OnDisable()
    {
        isInitialized = false;
    }

    private void Prepare()
    {
        layerContents.Prepare();
        // The enum name becomes part of the clip name, e.g. "チャンスアップ_鯉".
        movieObject.SetMovie(ID, "チャンスアップ_" + objectType, CriManaPlayer.SetMode.Default_);
        movieEffect.SetMovie(ID, "金粉", CriManaPlayer.SetMode.Default_);
    }

    private void PrepareStage(int stage)
    {
        layerContents.Prepare();
        // The clip name joins the stage's type and color, e.g. 山 with 赤 gives "山_赤" on moviesBG[2]
        // and "山_赤_エフェクト" on movieFront.
        moviesBG[(int)partTypes[stage]].SetMovie(ID, partTypes[stage] + "_" + partColors[stage], CriManaPlayer.SetMode.Default_);
        movieFront.SetMovie(ID, partTypes[stage] + "_" + partColors[stage] + "_エフェクト", CriManaPlayer.SetMode.Default_);
    }

    private void ProcessCommand(CommandManager.Command cmd)
    {
        if (cmd.command.StartsWith("A50"))
        {
            // The first A50x after enabling starts the shared movies, the fade-in and possibly
            // End. Later stages only add their part. OnDisable clears the flag so the next
            // activation starts over.
            if (!isInitialized)
            {
                isInitialized = true;
                layerContents.Play();
                StartCoroutine(Play());
                // With continuation set, no End runs, and the layer stays up past this variation.
                if (!iskeizoku)
                {
                    StartCoroutine(End());
                }
                BlackFilter.color = new Color(0f, 0f, 0f, 0f);
                StartCoroutine(FadeFilter(true));
            }
            // The fourth character picks the stage: "A502" plays partTypes[1].
            StartCoroutine(PlayPartial(int.Parse(cmd.command.Substring(3, 1)) - 1));
        }
    }

    private IEnumerator FadeFilter(bool isIn)
    {
        for (int i = 0; i < FADE_DURATION; i++)
        {
            if (isIn)
            {
                // The alpha rises 0, 0.02, … up to 0.48 over 25 frames, so the filter dims the
                // screen to just under half.
                BlackFilter.color = new Color(0f, 0f, 0f, 0.5f * i / FADE_DURATION);
            }
            else
            {
                // Fade-out mirrors the fade-in, going from 0.5 down to 0.02 on the last frame. The
                // final alpha is set by the next FadeFilter or the reset in ProcessCommand.
                BlackFilter.color = new Color(0f, 0f, 0f, 0.5f * (FADE_DURATION - i) / FADE_DURATION);
            }
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
    }

    private IEnumerator Play()
    {
        movieObject.Play();
        movieFront.Play();
        movieBloom.Play();
        movieEffect.Play();
        yield return StartCoroutine(Util.WaitForFrames(1));
    }

    private IEnumerator PlayPartial(int idx)
    {
        switch (partTypes[idx])
        {
        case PartType.山:
            SoundManager.Play(SoundId.SE_山と雲出現音_ジャパン_蒔絵予告_);
            break;
        case PartType.川:
            SoundManager.Play(SoundId.SE_川出現音_ジャパン_蒔絵予告_);
            break;
        case PartType.月:
            SoundManager.Play(SoundId.SE_月と雲出現音_ジャパン_蒔絵予告_);
            break;
        case PartType.紅葉:
            SoundManager.Play(SoundId.SE_紅葉出現音_ジャパン_蒔絵予告_);
            break;
        case PartType.花:
            SoundManager.Play(SoundId.SE_花木出現音_ジャパン_蒔絵予告_);
            break;
        }
        moviesBG[(int)partTypes[idx]].Play();
        yield return StartCoroutine(Util.WaitForFrames(1));
    }

    private IEnumerator End()
    {
        // Starts the fades 25 frames before lastHendouDuration. With 300 it waits 275 frames, so
        // the 25-frame fades end at frame 300.
        yield return StartCoroutine(Util.WaitForFrames(SingletonMonoBehaviour<HendouManager>.instance.lastHendouDuration - 25));
        // All is used only to visit each movie. The delegate returns true so the traversal never
        // stops early.
        moviesBG.All(delegate(MovieController m)
        {
            m.FadeOut(25, true);
            return true;
        });
        movieBloom.FadeOut(25, true);
        movieFront.FadeOut(25, true);
        movieObject.FadeOut(25, true);
        movieEffect.FadeOut(25, true);
        StartCoroutine(FadeFilter(false));
        yield return StartCoroutine(Util.WaitForFrames(25));
        layerContents.Stop();
        // Clearing the flag means the next activation ends normally unless A551 is sent again.
        iskeizoku = false;
    }

    public new string ToString()
    {
        // Lists only slots 0–2 of the parts, matching the three slots the A51x–A53x commands
        // write.
        return "name:" + base.name + Environment.NewLine + "mainStatus:" + mainStatus + Environment.NewLine + "パーツ1:" + partTypes[0] + " 色:" + partColors[0] + Environment.NewLine + "パーツ2:" + partTypes[1] + " 色:" + partColors[1] + Environment.NewLine + "パーツ3:" + partTypes[2] + " 色:" + partColors[2] + Environment.NewLine + "表示物:" + objectType + Environment.NewLine + "継続:" + iskeizoku;
    }
}
