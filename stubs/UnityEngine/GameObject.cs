// Stands in for the Unity engine: GameObject, Component and Behaviour (the object tree, components, activation).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool isAsset;
        private bool active = true;
        private Transform tr;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        /// <summary>An asset (a prefab) lives outside the scene: no messages, not found by Find.</summary>
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            tr = new Transform();
            tr.go = this;
            components.Add(tr);
            if (!asset) EngineLoop.Register(this);
        }

        public Transform transform { get { return tr; } }

        public GameObject gameObject { get { return this; } }

        /// <summary>The tag that FindGameObjectsWithTag and CompareTag read (set by the scene, here by the host).</summary>
        public string tag { get; set; } = "Untagged";

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (tr.parent == null || tr.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Any string is a tag in this stub, so a tag that is not defined just compares false,
        /// unlike Unity, which reports an error for a tag missing from the project's tag list.
        /// </summary>
        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (!isAsset && was != activeInHierarchy) EngineLoop.ActiveChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return tr;
            if (type == typeof(RectTransform)) { UseRectTransform(); return tr; }
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            Serialization.FillDefaults(c);
            if (!isAsset) EngineLoop.ComponentAdded(c, true);
            return c;
        }

        /// <summary>UI components live on a RectTransform: the plain Transform is swapped for one, as the engine does.</summary>
        internal void UseRectTransform()
        {
            if (tr is RectTransform) return;
            RectTransform rt = new RectTransform();
            rt.go = this;
            rt.TakeOver(tr);
            components[components.IndexOf(tr)] = rt;
            tr = rt;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t && c.IsAlive) return t;
            }
            return default(T);
        }

        internal Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c) && c.IsAlive);
        }

        internal T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default(T);
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in tr.children)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        internal void CollectInChildren<T>(List<T> into)
        {
            if (!activeInHierarchy) return;
            foreach (Component c in components)
            {
                if (c is T t && c.IsAlive) into.Add(t);
            }
            foreach (Transform child in tr.children) child.gameObject.CollectInChildren(into);
        }

        internal T GetComponentInParent<T>()
        {
            for (Transform t = tr; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        /// <summary>Active object by name, or by path: "a/b" is a b under an a, "/a/b" starts at a root.</summary>
        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (go.activeInHierarchy && go.MatchesPath(parts, rooted)) return go;
            }
            return null;
        }

        private bool MatchesPath(string[] parts, bool rooted)
        {
            Transform t = tr;
            for (int i = parts.Length - 1; i >= 0; i--)
            {
                if (t == null || t.gameObject.name != parts[i]) return false;
                t = t.parent;
            }
            return !rooted || t == null;
        }

        /// <summary>
        /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws
        /// a UnityException.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return EngineLoop.SceneObjects().Where(go => go.activeInHierarchy && go.tag == tag).ToArray();
        }

        /// <summary>Copies this tree (objects, transforms, component instances) under parent; fields are copied afterwards.</summary>
        internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(name);
            copy.active = active;
            copy.tag = tag;
            if (tr is RectTransform) copy.UseRectTransform();
            copy.tr.CopyLocal(tr);
            map[this] = copy;
            map[tr] = copy.tr;
            if (parent != null) copy.tr.Attach(parent);
            foreach (Component c in components)
            {
                if (c is Transform || !c.IsAlive) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.go = copy;
                if (c is Behaviour b) ((Behaviour)cc).SetEnabledSilently(b.enabled);
                copy.components.Add(cc);
                map[c] = cc;
                EngineLoop.ComponentAdded(cc, false);
            }
            foreach (Transform child in tr.children) child.gameObject.CloneTree(copy.tr, map);
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } }

        public Transform transform { get { return go == null ? null : go.transform; } }

        internal override string GetName() { return go != null ? go.name : base.GetName(); }

        internal override void SetName(string value)
        {
            if (go != null) go.name = value; else base.SetName(value);
        }

        internal override bool IsAlive { get { return !destroyed && go != null && !go.destroyed; } }

        public T GetComponent<T>() { return go.GetComponent<T>(); }

        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }

        public T[] GetComponentsInChildren<T>()
        {
            var list = new List<T>();
            go.CollectInChildren(list);
            return list.ToArray();
        }

        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                EnabledChanged();
            }
        }

        public bool isActiveAndEnabled { get { return isEnabled && IsAlive && go.activeInHierarchy; } }

        internal virtual void EnabledChanged() { }

        internal void SetEnabledSilently(bool value) { isEnabled = value; }
    }
}
