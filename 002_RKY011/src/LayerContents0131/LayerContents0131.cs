/*
 * Declares only fields for a continuation notice: a scene ID, the layer, one movie, and a 50-frame
 * cooldown with its last-fired frame.
 */
using UnityEngine;

namespace LayerContents0131
{
    /// <summary>
    /// 継続予告
    /// </summary>
    public class LayerContents0131 : MonoBehaviour
    {
        private const string ID = "R_KY_090";
        private LayerContents layerContents;
        public MovieController movie;
        private const int ACTION_COOLDOWN_FRAMES = 50;
        private int lastFireFrame;
    }
}
