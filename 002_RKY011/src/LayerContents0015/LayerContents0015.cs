/*
 * Darkens the screen with a black overlay during the E214 effect. Accept makes the overlay fully
 * transparent, and process fades its alpha from 0 to 0.5. The onKakuteiHendou event fades it back
 * from 0.5 to 0 while the layer is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0015
{
    public class LayerContents0015 : MonoBehaviour
    {
        private const string ID = "R_JM_006";

        private LayerContents layerContents;

        public Image blackFilter;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onKakuteiHendou += KakuetiHendou;
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E214":
                    layerContents.Prepare();
                    // White with zero alpha hides the overlay; the Lerp callbacks switch the
                    // colour to black, so after that only the alpha changes.
                    blackFilter.color = new Color(1, 1, 1, 0);
                    break;
                default:
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E214":
                    layerContents.Play();
                    StartCoroutine(Play());
                    break;
                default:
                    break;
            }
        }

        private IEnumerator Play()
        {
            yield return StartCoroutine(Util.Lerp(0, 0.5f, 16, x =>
            {
                blackFilter.color = new Color(0, 0, 0, x);
            }));
        }

        private void KakuetiHendou()
        {
            // StartCoroutine cannot run on an inactive object, so the event is ignored while this
            // layer is disabled.
            if (!isActiveAndEnabled) return;

            StartCoroutine(Util.Lerp(0.5f, 0, 16, x =>
            {
                blackFilter.color = new Color(0, 0, 0, x);
            }));
        }
    }

}
