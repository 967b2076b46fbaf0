// Stands in for the Unity engine's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaRunnable): there is no Android here.
using System;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    /// <summary>
    /// No Java runtime exists here, so no Java object can be made: constructing one throws, and the callers
    /// take their own way out (SDK left null: not logged in, no trial, no purchase, no free-space figure).
    /// </summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            throw NoAndroid(className);
        }

        internal static Exception NoAndroid(string what)
        {
            return new PlatformNotSupportedException("AndroidJavaObject: no Android runtime here (" + what + ")");
        }

        public void Call(string methodName, params object[] args) { throw NoAndroid(methodName); }

        public ReturnType Call<ReturnType>(string methodName, params object[] args) { throw NoAndroid(methodName); }

        public FieldType GetStatic<FieldType>(string fieldName) { throw NoAndroid(fieldName); }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { throw NoAndroid(methodName); }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
