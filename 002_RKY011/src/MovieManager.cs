/*
 * Creates and disposes CriManaPlayer components on the singleton's own GameObject, tracking each
 * one in both playerList and playersCache. Get adds a reset player unless isNoGet is set, when
 * callers get null instead. Release stops and clears a player, removes it from both lists and
 * destroys the component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class MovieManager : SingletonMonoBehaviour<MovieManager>
{

    public int moviePlayerCacheCount;
    [NonSerialized]
    public List<CriManaPlayer> playerList = new List<CriManaPlayer>();
    [NonSerialized]
    public List<CriManaPlayer> playersCache = new List<CriManaPlayer>();
    [NonSerialized]
    public List<MovieController> movieControllers = new List<MovieController>();

    public static bool isNoGet = true;
    public void Initialize()
    {
    }


    public static CriManaPlayer Get()
    {
        // Callers of Get must handle a null result while this flag is true.
        if (isNoGet)
        {
            return null;
        }
        CriManaPlayer controller = instance.gameObject.AddComponent<CriManaPlayer>();
        controller.enabled = true;
        controller.moviePath = string.Empty;
        controller.flipLeftRight = false;
        controller.flipTopBottom = false;

        instance.playersCache.Add(controller);
        instance.playerList.Add(controller);
        return controller;
    }

    public static void Release(CriManaPlayer cache)
    {
        if (cache == null)
        {
            return;
        }
        // A player found in neither list is still stopped and destroyed, since List.Remove just
        // returns false.
        cache.Stop();
        cache.moviePath = string.Empty;
        cache.enabled = false;

        instance.playersCache.Remove(cache);
        instance.playerList.Remove(cache);

        Destroy(cache);
        return;
    }

    public override string ToString()
    {
        // Counts only enabled players, so 3 enabled against a setting of 5 gives a reading ending
        // "3/max5".
        return "CRI動画数:" + playersCache.Count(p => p.enabled == true) + "/max" + moviePlayerCacheCount;
    }
}
