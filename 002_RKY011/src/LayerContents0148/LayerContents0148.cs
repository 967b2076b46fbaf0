/*
 * Prepares the layer once at Start and slides it down over 64 frames when a round opening starts.
 * It snaps back to y = 0 when the round ending ends or a hendou starts.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0148
{

	public class LayerContents0148 : MonoBehaviour
	{
		private LayerContents layerContents;

		private void Awake()
		{
			this.layerContents = base.GetComponent<LayerContents>();
			EventHook.instance.onRoundOPStart += this.OnRoundOPStart;
			EventHook.instance.onRoundEDEnd += () =>
			{
				this.transform.localPosition = Util.SetY(this.transform.localPosition, 0f);
			};
			EventHook.instance.onStartHendou += (string s) =>
			{
				this.transform.localPosition = Util.SetY(this.transform.localPosition, 0f);
			};

		}

		private void Start()
		{
			this.layerContents.Prepare();
		}

        private void OnRoundOPStart()
        {
            StartCoroutine(ScrollOut());
        }

        private IEnumerator ScrollOut()
        {
            // The slide only starts from y = 0, so a second round opening while the layer is
            // already moved does not restart it.
            if (transform.localPosition.y == 0f)
            {
                for (int i = 0; i < 64; i++)
                {
                    // Steps 9.375 per frame, so the last step (i = 63) leaves y at -590.625.
                    transform.localPosition = Util.SetY(transform.localPosition, -9.375f * i);
                    yield return StartCoroutine(Util.WaitForFrames(1));
                }
            }
            yield break;
        }

    }
}
