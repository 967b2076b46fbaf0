// Stands in for the Unity engine: UnityEngine.Object (null rules, Instantiate, Destroy, Find) and the script attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of every engine object. A destroyed object compares equal to null and converts to false.
    /// </summary>
    public class Object
    {
        internal bool destroyed;
        private string objectName = string.Empty;

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return objectName; }
        internal virtual void SetName(string value) { objectName = value; }

        internal virtual bool IsAlive { get { return !destroyed; } }

        public override string ToString()
        {
            return IsAlive ? name + " (" + GetType().FullName + ")" : "null";
        }

        public override bool Equals(object other) { return base.Equals(other); }
        public override int GetHashCode() { return base.GetHashCode(); }

        private static bool IsNull(Object o) { return (object)o == null || !o.IsAlive; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        /// <summary>Destroys the object at the end of the current (or next) frame.</summary>
        public static void Destroy(Object obj)
        {
            if (!IsNull(obj)) EngineLoop.QueueDestroy(obj);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        /// <summary>
        /// Copies a GameObject tree (or the tree of a component, returning the copied component) with its
        /// components' serialized fields; references into the copied tree point at the copies.
        /// Other objects (assets) are copied member by member.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            Component comp = original as Component;
            GameObject go = comp != null ? comp.gameObject : original as GameObject;
            if (go == null)
            {
                // Assets are copied by a shallow MemberwiseClone, so array, list and class fields
                // stay shared with the original and unserialized fields are copied too; Unity
                // builds the copy from the asset's serialized data instead.
                Object copy = (Object)original.MemberwiseClone();
                copy.destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject clone = go.CloneTree(null, map);
            clone.name = go.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                    Serialization.CopyFields(pair.Key, pair.Value, map);
            }
            EngineLoop.AwakeTree(clone);
            return comp != null ? map[comp] : clone;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindAll<T>().FirstOrDefault();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return FindAll<T>().ToArray();
        }

        private static IEnumerable<T> FindAll<T>() where T : Object
        {
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (go is T self) { yield return self; continue; }
                foreach (Component c in go.components)
                {
                    if (c is T t && c.IsAlive) yield return t;
                }
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        public readonly float min;
        public readonly float max;
        public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        /// <summary>
        /// Only the one-type constructor exists here; Unity's RequireComponent also takes two or
        /// three types (m_Type1, m_Type2), so extra requirements must be written as separate
        /// attributes.
        /// </summary>
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    /// <summary>
    /// What the engine's serializer does to a script's fields: which fields it keeps, the defaults it
    /// gives them, and the copy that Instantiate makes.
    /// </summary>
    internal static class Serialization
    {
        private static readonly Assembly EngineAssembly = typeof(Object).Assembly;

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            // The field's type is not checked, so a public Dictionary, interface or delegate field
            // counts as serialized here, where Unity's serializer would skip it.
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        /// <summary>Instance fields of a type and its bases, down to (not including) the engine's own bases.</summary>
        internal static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                if (t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)) yield break;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
            }
        }

        /// <summary>Serialized fields that are null get what the engine gives them: "", empty arrays and lists, new event and serializable objects.</summary>
        internal static void FillDefaults(object target)
        {
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                if (!IsSerialized(f) || f.GetValue(target) != null) continue;
                object value = DefaultFor(f.FieldType);
                if (value != null) f.SetValue(target, value);
            }
        }

        private static object DefaultFor(Type t)
        {
            if (t == typeof(string)) return string.Empty;
            if (t.IsArray && t.GetArrayRank() == 1) return Array.CreateInstance(t.GetElementType(), 0);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
            if (typeof(Object).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface || t.IsValueType) return null;
            if (typeof(Events.UnityEventBase).IsAssignableFrom(t) || t.IsDefined(typeof(SerializableAttribute), false))
            {
                if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
                try { return Activator.CreateInstance(t, true); }
                catch (TargetInvocationException) { return null; }
            }
            return null;
        }

        /// <summary>Copies the serialized fields (all fields for the stand-ins' own components), remapping references through map.</summary>
        internal static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            bool engineType = from.GetType().Assembly == EngineAssembly;
            foreach (FieldInfo f in Fields(from.GetType()))
            {
                if (f.IsStatic || f.IsLiteral || (!engineType && !IsSerialized(f))) continue;
                f.SetValue(to, Remap(f.GetValue(from), map));
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            // A UnityEvent field gets a new, empty event in the copy, so listeners stored on the
            // original are not carried over; Unity copies the event's persistent listeners.
            if (value is Events.UnityEventBase) return Activator.CreateInstance(value.GetType(), true);
            if (value is Array array && array.Rank == 1)
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Any other reference value, such as an instance of a serializable class, is shared
            // between original and copy, where Unity gives the copy its own deep copy.
            return value;
        }
    }
}
