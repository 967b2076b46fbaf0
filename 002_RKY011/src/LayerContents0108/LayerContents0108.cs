/*
 * Plays a start-of-variation symbol action movie for twelve EB3x and EB4x commands. On accept, the
 * command text itself is used as the movie name under ID Y_JM_004 and is prepared together with
 * the layer. On process, the group's sound effect plays, the layer starts and the prepared movie
 * plays. The commands form three groups of four, and each group has its own sound effect.
 */
using UnityEngine;
using System.Collections;

//! @file
//! 0108_一般_予告_ジャパン予告_発光系.cs
//! @brief
//! 0108_一般_予告_ジャパン予告_発光系 のレイヤー制御に関するファイルです
namespace LayerContents0108
{
    /*!
     * 0108_一般_予告_ジャパン予告_発光系 のレイヤー制御クラス
     */
    public class LayerContents0108 : MonoBehaviour
    {
        private const string ID = "Y_JM_004";

        private LayerContents layerContents;

        public MovieController movie;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "EB31":
                case "EB32":
                case "EB33":
                case "EB34":
                case "EB41":
                case "EB42":
                case "EB43":
                case "EB44":
                case "EB4A":
                case "EB4B":
                case "EB4C":
                case "EB4D":
                    layerContents.Prepare();
                    // The movie name is the command string, so each of the twelve commands needs a
                    // movie of that name under ID.
                    movie.SetMovie(ID, cmd.command, CriManaPlayer.SetMode.Prepare);
                    movie.Prepare();
                    break;
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "EB31":
                case "EB32":
                case "EB33":
                case "EB34":
                    SoundManager.Play(SoundId.SE_風流エフェクト_ジャパン_変動開始時図柄アクション予告_);
                    layerContents.Play();
                    // All three groups share the same Play coroutine; only the sound effect
                    // differs.
                    StartCoroutine(Play());
                    break;
                case "EB41":
                case "EB42":
                case "EB43":
                case "EB44":
                    SoundManager.Play(SoundId.SE_図柄拡大変動_ジャパン_変動開始時図柄アクション予告_);
                    layerContents.Play();
                    StartCoroutine(Play());
                    break;
                case "EB4A":
                case "EB4B":
                case "EB4C":
                case "EB4D":
                    SoundManager.Play(SoundId.SE_花ビラ変動_ジャパン_変動開始時図柄アクション予告_);
                    layerContents.Play();
                    StartCoroutine(Play());
                    break;
            }
        }

        private IEnumerator Play()
        {
            // Plays the movie set by the most recent accepted command.
            movie.Play();

            yield return StartCoroutine(Util.WaitForFrames(1));
        }
    }
}
