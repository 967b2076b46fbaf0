/*
 * Shows the shared push-button movie while the common push button is active, and lights an effect
 * image while the action button is held. Activate and Deactivate start and stop the layer. Press
 * and release start and stop the HoldCount coroutine, which counts held frames and makes the
 * effect blink once 48 frames have passed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0164
{
    public class LayerContents0164 : MonoBehaviour
    {
        private const string ID = "共通";

        private LayerContents layerContents;

        [Header("動画レイヤー")]
        public MovieController movieButton;
        public MovieController movieEffect;
        public MovieController movieYubi;
        public MovieController movieTelop;

        public Image effect;

        private int buttonHoldFrameCount;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onActivateCommonPushButton += this.Activate;
            EventHook.instance.onDeactivateCommonPushButton += this.Deactivate;
            EventHook.instance.onPushActionButton += this.OnPushButton;
            EventHook.instance.onReleaseActionButton += this.OnReleaseButton;
        }

        private void Activate()
        {
            // Starts only from a stopped layer, so a repeated activation does not restart the
            // button movie.
            if (!layerContents.isActiveAndEnabled)
            {
                effect.enabled = false;
                layerContents.Play();
                movieButton.SetMovie(ID, "ボタン", CriManaPlayer.SetMode.Normal);
                movieButton.Play();
            }
        }

        private void OnPushButton()
        {
            if (this.isActiveAndEnabled)
            {
                effect.enabled = true;
                // Stopping first keeps a single counter running, so a new press restarts the count
                // from zero.
                StopAllCoroutines();
                StartCoroutine(HoldCount());
            }
        }

        private IEnumerator HoldCount()
        {
            buttonHoldFrameCount = 0;

            while (this.isActiveAndEnabled)
            {
                buttonHoldFrameCount++;
                if (buttonHoldFrameCount > 48)
                {
                    // Blinks in 8-frame halves: at frame 49 the quotient 6 is even, so the effect
                    // shows; at 56 the quotient is 7 and it hides; at 64 it shows again.
                    effect.enabled = (buttonHoldFrameCount / 8 % 2) == 0;
                }
                yield return StartCoroutine(Util.WaitForFrames(1));
            } 
        }

        private void OnReleaseButton()
        {
            if (this.isActiveAndEnabled)
            {
                // Ending HoldCount keeps the blink from turning the effect back on after it is
                // hidden here.
                StopAllCoroutines();
                effect.enabled = false;
            }
        }

        private void Deactivate()
        {
            if (layerContents.isActiveAndEnabled)
            {
                layerContents.Stop();
            }
        }
    }
}
