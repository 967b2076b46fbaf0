// Stands in for the Unity engine: MonoBehaviour and its coroutines (Coroutine, WaitForSeconds, AsyncOperation).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A script. The engine loop (EngineLoop) sends it Awake, OnEnable, Start, Update, LateUpdate,
    /// OnDisable and OnDestroy by name, whatever their visibility.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        internal bool enableSent;

        internal override void EnabledChanged() { EngineLoop.EnabledChanged(this); }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        /// <summary>Starts the IEnumerator method of that name (with value as its one argument, if it takes one).</summary>
        public Coroutine StartCoroutine(string methodName, object value)
        {
            for (Type t = GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) continue;
                    int count = m.GetParameters().Length;
                    if (count > 1 || (count == 0 && value != null)) continue;
                    IEnumerator routine = (IEnumerator)m.Invoke(this, count == 0 ? null : new[] { value });
                    return EngineLoop.StartCoroutine(this, routine, methodName);
                }
            }
            Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
            return null;
        }

        /// <summary>Stops this script's coroutines of that method name.</summary>
        public void StopCoroutine(string methodName) { EngineLoop.StopCoroutines(this, co => co.methodName == methodName); }

        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutines(this, co => co.routine == routine); }

        public void StopCoroutine(Coroutine routine) { EngineLoop.StopCoroutines(this, co => co == routine); }

        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this, co => true); }
    }

    public class YieldInstruction { }

    /// <summary>A running coroutine; `yield return` one waits until it has finished.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal bool done;
        internal Coroutine waitingOn;
        internal readonly List<Coroutine> waiters = new List<Coroutine>();
        internal int readyFrame;
        internal float readyTime = float.NegativeInfinity;
        internal Func<bool> readyWhen;

        internal Coroutine() { }
    }

    /// <summary>Waits for that many seconds of scaled game time (Time.time).</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>An asynchronous load. No scenes exist here, so it is done at once.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal bool isDone { get { return true; } }
    }
}
