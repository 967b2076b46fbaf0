using UnityEngine;

/// <summary>
/// Marks the container of a screen's tab buttons; PlayData finds its Tab/TabSelected children through
/// it.
/// </summary>
public class TabCtrl : MonoBehaviour
{
}
