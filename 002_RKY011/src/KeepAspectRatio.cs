/*
 * Keeps a camera's orthographic view fitted to a 9:16 portrait base, in both play and edit mode.
 * It recomputes the size and position only when the screen's width-to-height ratio differs from
 * the last ratio applied.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class KeepAspectRatio : MonoBehaviour
{
    private const float CAMERA_POSITION_TUNE_AMOUNT_FOR_KEEP_SHOW_ATTACKER = -1f;

    private Camera camera;
    private float prevAspect;

    private float baseAspect = 9f / 16f;
    private float baseOrthoSize = 640f;

    void Awake()
    {
        camera = GetComponent<Camera>();
    }

    // Update is called once per frame
    void Update()
    {
        float aspect = (float)Screen.width / (float)Screen.height;

        if (prevAspect == aspect)
        {
            return;
        }

        // For example, at 1080x2400 the aspect is 0.45, so the size becomes 640 / 0.45 * 0.5625 =
        // 800; the difference of -160, times -1, moves the camera to y = 160 and z = 0.
        camera.orthographicSize = baseOrthoSize / aspect * baseAspect;

        var shortOrthograhicSize = baseOrthoSize - camera.orthographicSize;
        camera.transform.position = new Vector2(0, shortOrthograhicSize * CAMERA_POSITION_TUNE_AMOUNT_FOR_KEEP_SHOW_ATTACKER);

        prevAspect = aspect;
    }
}
