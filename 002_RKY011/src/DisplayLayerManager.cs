/*
 * Builds the display layers at startup from Resources prefabs numbered 0000 up to layerCount. Each
 * one is instantiated under lcdLayerParent with a DisplayLayer component, then hidden and
 * registered in the static list under its number.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DisplayLayerManager : SingletonMonoBehaviour<DisplayLayerManager>
{

    /// <summary>
    ///	レイヤリストだよ
    /// </summary>
    public static Dictionary<int, LayerContents> list = new Dictionary<int, LayerContents>();

    /// <summary>
    ///	レイヤーの親だよ
    /// </summary>
    public RectTransform lcdLayerParent;

    /// <summary>
    ///	Swap用レイヤーのプレハブだよ
    /// </summary>
    public Image lcdSwapLayerPrefab;

    /// <summary>
    ///	使うレイヤーの数だよ。休眠用の0066-0188と残りの0000-0019
    /// </summary>
    public int layerCount = 189;

    /// <summary>
    ///	レイヤーをセットアップするよ
    /// </summary>
    public void Initialize()
    {
        var start = Time.realtimeSinceStartup;
        // Cleared first so that a second Initialize does not hit duplicate keys in Add.
        list.Clear();
        // The bound is inclusive, so layerCount 189 tries indices 0 through 189; missing prefabs
        // are skipped, leaving gaps in the dictionary keys.
        for (int i = 0; i <= layerCount; i++)
        {
            string num = i.ToString("0000");
            var layerContent = Resources.Load<LayerContents>("DisplayLayer/" + num + "/LayerContents" + num);

            //コンテンツがなかったらスキップだよ
            if (layerContent == null)
            {
                DebugManager.Log("レイヤー" + num + "のコンテンツ無し", DebugLogLevel.VERBOSE);
                continue;
            }

            //付け加えて親設定だよ
            layerContent = Object.Instantiate(layerContent);
            layerContent.transform.SetParent(lcdLayerParent.transform, false);
            layerContent.transform.localPosition = new Vector3(0, 0, -i);

            var styleSwitcher = layerContent.gameObject.AddComponent<DisplayLayer>();
            // 鳴音レイヤーがOSレイヤーより表示優先になってしまうので固定
            styleSwitcher.canvas.overrideSorting = true;
            // sortingOrder equals the layer index, so a higher-numbered layer draws above a lower
            // one.
            styleSwitcher.canvas.sortingOrder = int.Parse(num);
            //非表示だよ
            layerContent.gameObject.SetActive(false);

            list.Add(i, layerContent);
        }

        DebugManager.Log("表示レイヤーマネージャ初期化所要時間=" + (Time.realtimeSinceStartup - start) * 1000f + "ms", DebugLogLevel.INFO);

    }

}
