/*
 * Gives each subclass T one static instance. Awake sets it, a later Awake replaces it, and until
 * then the getter finds an object lazily by searching the scene. A destroyed instance compares
 * equal to null, so the getter searches again.
 */
using UnityEngine;

/// <summary>
/// SingletonMonoBehaviourの継承対象とする
/// 複数個のSceneを管理する場合も1つの同じのSceneContaterを参照する場合があり、
/// そのような場合は、外からthis.awakeなどを利用するのは危険。
/// ResourcesLoadtimeなどが不完全となる。
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : SingletonMonoBehaviour<T>
{
    protected static T _instance;

    public static T instance
    {
        get
        {
            if (SingletonMonoBehaviour<T>._instance == null)
            {
                SingletonMonoBehaviour<T>._instance = FindObjectOfType<T>();
            }

            return SingletonMonoBehaviour<T>._instance;
        }
    }

    protected void Awake()
    {
        SingletonMonoBehaviour<T>._instance = (T)this;
    }
}
