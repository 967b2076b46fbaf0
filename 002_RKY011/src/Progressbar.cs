using UnityEngine;
using System.Collections;

/// <summary>
/// Shows a spinning image that fades in on Run and fades out on Stop. Fade steps the alpha in ten
/// steps 0.02 seconds apart. After fading out it deactivates the object and clears exec. Update
/// rotates the image for as long as exec or RunAlways is set.
/// </summary>
public class Progressbar : MonoBehaviour {

    public UnityEngine.UI.Image spr;

    bool exec;
    float cnt = 0;
    float alpha = 0;
    float speed = 2;

    /// 毎回最初からグルグルするやつ
    public bool RunAlways= false;

    void Start () {
        spr.color = new Color(1, 1, 1, 0);
        exec = false;
	}

    void onEnable () {
	}

    void Update () {
        if (exec || RunAlways) {
            cnt -= speed;
            spr.transform.Rotate(new Vector3(0, 0, cnt));
            // cnt starts at 0, drops to -2 and is reset here, so each frame turns the image by -2
            // degrees about z.
            if (cnt < 90) {
                cnt = 0;
            }
        }
    }

    public void Run() {
        StartCoroutine(Fade(true));
        exec = true;
    }

    public void Stop() {
        StartCoroutine(Fade(false));
    }

    IEnumerator Fade(bool f) {
        // Fading in runs the alpha from 0 to 0.9, and fading out runs it from 1 down to 0.1,
        // before the object is deactivated.
        for (int i=0; i<10; i++) {
            if (f) {
                spr.color = new Color(1, 1, 1, i * 0.1f);
            }
            else {
                spr.color = new Color(1, 1, 1, 1-(i * 0.1f));
            }
            yield return new WaitForSeconds(0.02f);
        }

        if (!f) {
            this.gameObject.SetActive(false);
            exec = false;
        }
    }
}
