/*
 * Measures frames per second with an endless coroutine and publishes the result in a static field
 * that other classes read. Each cycle waits frequency seconds of game time, divides the frames
 * counted by the real time that passed, and writes the value to an optional Text.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class FPSCounter : MonoBehaviour
{

    public static float fps = 0f;
    public Text display;
    public float frequency = 0.5f;

    void Start()
    {
        StartCoroutine(FPS());
    }

    IEnumerator FPS()
    {
        for (; ; )
        {
            // Capture frame-per-second
            int lastFrameCount = Time.frameCount;
            float lastTime = Time.realtimeSinceStartup;
            yield return new WaitForSeconds(frequency);
            float timeSpan = Time.realtimeSinceStartup - lastTime;
            int frameCount = Time.frameCount - lastFrameCount;

            // For example, 30 frames in 0.5 s gives 60.
            fps = frameCount / timeSpan;

            if(display)
            {
                display.text = fps.ToString("FPS=00.0");
            }
        }
    }

}
