// Stands in for the Unity engine's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaRunnable): there is no Android here, only a few stand-in Java classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    /// <summary>
    /// No Java runtime exists here. A Java class name is looked up in a small registry of stand-in classes
    /// and their members are called by name; any other class is absent, so making one throws and the
    /// callers take their own way out (no free-space figure, no library SDK, no expansion file).
    /// </summary>
    public class AndroidJavaObject : IDisposable
    {
        private static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>
        {
            { "com.unity3d.player.UnityPlayer", typeof(UnityPlayer) },
            { "jp.co.talvato.spw.plugin.SPWUnityManager", typeof(Spw.SPWUnityManager) },
            { "jp.co.talvato.spw.plugin.SPWUnityProcManager", typeof(Spw.SPWUnityProcManager) },
            { "jp.co.talvato.spw.plugin.GlobalWork", typeof(Spw.GlobalWork) },
        };

        private readonly Type type;
        private readonly object instance;

        public AndroidJavaObject(string className, params object[] args)
            : this(Find(className), null)
        {
            instance = Activator.CreateInstance(type, args.Select(Unwrap).ToArray());
        }

        internal AndroidJavaObject(Type type, object instance)
        {
            this.type = type;
            this.instance = instance;
        }

        internal static Type Find(string className)
        {
            if (classes.TryGetValue(className, out Type type)) return type;
            throw new PlatformNotSupportedException("AndroidJavaObject: no Android runtime here (" + className + ")");
        }

        private static object Unwrap(object arg)
        {
            return arg is AndroidJavaObject o ? o.instance : arg;
        }

        private static T Wrap<T>(object value)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)(value == null ? null : new AndroidJavaObject(value.GetType(), value));
            return (T)value;
        }

        private object Invoke(string methodName, BindingFlags kind, object target, object[] args)
        {
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | kind);
            if (method == null) throw new MissingMethodException(type.Name, methodName);
            try
            {
                return method.Invoke(target, args.Select(Unwrap).ToArray());
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public void Call(string methodName, params object[] args) { Invoke(methodName, BindingFlags.Instance, instance, args); }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return Wrap<ReturnType>(Invoke(methodName, BindingFlags.Instance, instance, args));
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            FieldInfo field = type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
            if (field == null) throw new MissingFieldException(type.Name, fieldName);
            return Wrap<FieldType>(field.GetValue(null));
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            return Wrap<ReturnType>(Invoke(methodName, BindingFlags.Static, null, args));
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Find(className), null) { }
    }

    /// <summary>The player's Java side: it answers the activity it runs in.</summary>
    internal static class UnityPlayer
    {
        public static readonly object currentActivity = new Activity();

        /// <summary>The running activity; the plug-ins are handed it and no member of it is called here.</summary>
        private sealed class Activity { }
    }
}
