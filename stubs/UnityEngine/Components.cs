// Stands in for the Unity engine: the built-in components the scripts use (Animator, AudioSource, Camera, Canvas, renderers); they hold their values and draw or play nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Holds its parameters; no animation runs, so the state never changes.</summary>
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        private readonly HashSet<string> triggers = new HashSet<string>();

        public float speed { get; set; } = 1f;

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public void SetBool(string name, bool value) { bools[name] = value; }

        public void SetTrigger(string name) { triggers.Add(name); }

        public void ResetTrigger(string name) { triggers.Remove(name); }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
    }

    /// <summary>The state of an animator that plays nothing: it is in no named state.</summary>
    public struct AnimatorStateInfo
    {
        public bool IsName(string name) { return false; }
    }

    /// <summary>Plays nothing. A clip has no length here, so a one-shot stops playing at the end of the frame it started in; a loop plays until stopped.</summary>
    public class AudioSource : Behaviour
    {
        private bool playing;
        private int playFrame;

        public AudioClip clip { get; set; }

        public bool loop { get; set; }

        public float volume { get; set; } = 1f;

        public bool isPlaying { get { return playing && (loop || Time.frameCount == playFrame); } }

        public void Play()
        {
            playing = true;
            playFrame = Time.frameCount;
        }

        public void Stop() { playing = false; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;

        public float depth { get; set; }
    }

    [RequireComponent(typeof(RectTransform))]
    public class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }

        public int sortingOrder { get; set; }
    }

    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1f;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MeshRenderer : Renderer { }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public enum TextAnchor
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        LowerLeft = 6,
        LowerCenter = 7,
        LowerRight = 8,
    }
}
