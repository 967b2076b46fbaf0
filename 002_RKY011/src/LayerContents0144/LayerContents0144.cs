/*
 * Plays the ミスマリン character movie for commands C123, C323 and C523, and each command sets its own
 * start delay in frames. AcceptCommand prepares the layer and movie, and ProcessCommand starts the
 * layer and the Play coroutine. Play waits the delay, plays the sound and the movie, and fades the
 * movie out 200 frames before the current hendou's lastHendouDuration runs out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0144
{


    public class LayerContents0144 : MonoBehaviour
    {
        private const string ID = "R_KY_007";

        private LayerContents layerContents;

        public MovieController movieCHR;

        public MovieController movieFilter;

        private int delay = 0;

        private Dictionary<string, Action> actions = new Dictionary<string, Action>();



        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += this.AcceptCommand;
            EventHook.instance.onProcessCommand += this.ProcessCommand;
            // The keys also act as the command filter in both handlers, and each action only
            // stores the delay that Play reads later.
            actions.Add("C123", () => { delay = 600; });
            actions.Add("C323", () => { delay = 250; });
            actions.Add("C523", () => { delay = 150; });

        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            if (actions.ContainsKey(cmd.command))
            {
                layerContents.Prepare();
                actions[cmd.command]();
                movieCHR.SetMovie(ID, "ミスマリン", CriManaPlayer.SetMode.Normal);
                movieCHR.Prepare();
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            if (actions.ContainsKey(cmd.command))
            {
                layerContents.Play();
                StartCoroutine(Play());
            }


        }

        private IEnumerator Play()
        {
            yield return StartCoroutine(Util.WaitForFrames(delay));
            SoundManager.Play(SoundId.SE_ミスマリンちゃん全回転音_共通_);
            movieCHR.Play();
            // Counted from the start of Play, the fade begins at lastHendouDuration - 200 frames.
            // With C323 and a duration of 1000, it waits 250 then 550 frames and fades at frame
            // 800.
            yield return StartCoroutine(Util.WaitForFrames(HendouManager.instance.lastHendouDuration-delay-200));
            movieCHR.FadeOut(25, true);
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
    }
}
