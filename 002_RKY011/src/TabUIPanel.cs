/*
 * Keeps a static registry of panels by groupId, so selecting one panel activates it and
 * deactivates every other panel in its group. Panels that are not the default hide themselves on
 * Awake and leave the registry when destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class TabUIPanel : MonoBehaviour
{
    public int groupId = 0;
    public bool isDefaultTab = false;

    static Dictionary<int, List<TabUIPanel>> tabs = new Dictionary<int, List<TabUIPanel>>();
    
    void Awake ()
    {
        if (tabs.ContainsKey (groupId) == false)
        {
            tabs.Add (groupId, new List<TabUIPanel> ());
        }

        tabs[groupId].Add (this);

        if (isDefaultTab == false)
        {
            gameObject.SetActive(false);
        }
    }

    public void SelectTab ()
    {
        // All, with a lambda that always returns true, visits every panel in the group.
        tabs[groupId].All (t =>
            {
                t.gameObject.SetActive(t == this);
                return true;
            });
    }

    public void OnDestroy ()
    {
        tabs[groupId].Remove (this);
    }

}
