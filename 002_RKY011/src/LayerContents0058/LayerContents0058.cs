/*
 * Shows the crane-flock layer: accepting E213 prepares the layer and loads the cloud and crane
 * movies by file name. Processing E213 starts the layer and a coroutine that plays the cloud at
 * once and the cranes 200 frames later.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace LayerContents0058
{
    /// <summary>レイヤーコンテンツ_0058_鶴群
    /// </summary>
    public class LayerContents0058 : MonoBehaviour
    {
        const string ID = "R_JM_002";

        LayerContents layerContents;

        [Header("動画レイヤー")]
        public MovieController movieTuru;
        public MovieController movieSam;
        public MovieController movieCloud;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            //  各種イベント登録
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onAranamiFlagDisplayed += layerContents.Stop;  // アラナミ出たらレイヤー強制終了
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E213":

                    layerContents.Prepare();

                    // File names are built with DefineManager.GetMovieFileName and passed to the
                    // one-name SetMovie overload, unlike the ID-plus-scene calls in the other
                    // layers.
                    movieTuru.SetMovie(DefineManager.GetMovieFileName(ID, "鶴3"), CriManaPlayer.SetMode.SetOnly);
                    movieTuru.Prepare();
                    movieCloud.SetMovie(DefineManager.GetMovieFileName(ID, "雲"), CriManaPlayer.SetMode.SetOnly);
                    movieCloud.Prepare();
                    break;
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E213":

                    layerContents.Play();

                    StartCoroutine(Play());
                    break;
            }
        }

        /// <summary>
        /// The cranes start 200 frames after the cloud, and the last one-frame wait ends the
        /// coroutine without doing anything more.
        /// </summary>
        IEnumerator Play()
        {
            movieCloud.Play();

            yield return StartCoroutine(Util.WaitForFrames(200));

            movieTuru.Play();

            yield return StartCoroutine(Util.WaitForFrames(1));
        }
    }
}
