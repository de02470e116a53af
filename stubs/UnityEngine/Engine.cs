// Stand-in for the Unity engine's player loop: runs the scripts' lifecycle as Unity does (Awake
// and OnEnable when a component becomes active, Start before its first Update, Update, LateUpdate,
// OnDisable, OnDestroy, Destroy at the end of the frame, OnApplicationQuit), private methods too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> enabledBehaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        /// <summary>While true (the host building a scene, or a clone being made) no lifecycle runs.</summary>
        internal static bool building;

        internal static IEnumerable<GameObject> Live() => roots.ToList().Where(g => !g.isPrefab).SelectMany(Descend);
        internal static IEnumerable<GameObject> Descend(GameObject g) =>
            new[] { g }.Concat(g.transform.children.ToList().SelectMany(c => Descend(c.gameObject)));

        internal static void Refresh(GameObject go)
        {
            if (building || go.destroyed) return;
            foreach (GameObject g in Descend(go).ToList())
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
                    Refresh(mb);
        }

        static void Refresh(MonoBehaviour mb)
        {
            if (mb.destroyed) return;
            if (mb.gameObject.activeInHierarchy && !mb.awoken)
            {
                mb.awoken = true;
                Send(mb, "Awake");
            }
            bool shouldBeEnabled = !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
            if (shouldBeEnabled && !mb.onEnabled)
            {
                mb.onEnabled = true;
                enabledBehaviours.Add(mb);
                if (!mb.started) pendingStart.Add(mb);
                Send(mb, "OnEnable");
            }
            else if (!shouldBeEnabled && mb.onEnabled)
            {
                Disable(mb);
            }
        }

        static void Disable(MonoBehaviour mb)
        {
            mb.onEnabled = false;
            enabledBehaviours.Remove(mb);
            Send(mb, "OnDisable");
        }

        internal static void Send(MonoBehaviour target, string message)
        {
            MethodInfo method = Message(target.GetType(), message);
            if (method == null) return;
            try
            {
                // The return value is dropped, so a message written as an IEnumerator only builds
                // its iterator and runs none of its body, whereas Unity runs such a Start as a
                // coroutine.
                method.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        static MethodInfo Message(Type type, string name)
        {
            if (messages.TryGetValue((type, name), out MethodInfo found)) return found;
            MethodInfo method = null;
            for (Type t = type; method == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                method = t.GetMethod(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return messages[(type, name)] = method;
        }

        internal static void ActivateScene()
        {
            foreach (GameObject root in roots.ToList()) Refresh(root);
        }

        internal static void Frame()
        {
            // A frame here runs only Start, Update and LateUpdate and then the destroy queue, with
            // no FixedUpdate or physics step as in Unity's player loop.
            RunStarts();
            foreach (MonoBehaviour mb in enabledBehaviours.ToList())
                if (mb.onEnabled && mb.started) Send(mb, "Update");
            foreach (MonoBehaviour mb in enabledBehaviours.ToList())
                if (mb.onEnabled && mb.started) Send(mb, "LateUpdate");
            FlushDestroyed();
        }

        static void RunStarts()
        {
            while (pendingStart.Count > 0)
            {
                List<MonoBehaviour> list = pendingStart.ToList();
                pendingStart.Clear();
                foreach (MonoBehaviour mb in list)
                {
                    if (!mb.onEnabled || mb.started || mb.destroyed) continue;
                    mb.started = true;
                    Send(mb, "Start");
                }
            }
        }

        internal static void Quit()
        {
            foreach (MonoBehaviour mb in enabledBehaviours.ToList()) Send(mb, "OnApplicationQuit");
            Clear();
        }

        /// <summary>Destroys every object, as unloading the scene does.</summary>
        internal static void Clear()
        {
            building = false;
            foreach (GameObject root in roots.ToList()) DestroyNow(root);
            roots.Clear();
            enabledBehaviours.Clear();
            pendingStart.Clear();
            destroyQueue.Clear();
        }

        internal static void Destroy(Object obj, bool immediate)
        {
            if (obj == null) return;
            GameObject owner = obj as GameObject ?? (obj as Component)?.gameObject;
            if (immediate || building || (owner != null && owner.IsPrefabPart)) DestroyNow(obj);
            else if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
        }

        internal static void FlushDestroyed()
        {
            while (destroyQueue.Count > 0)
            {
                List<Object> list = destroyQueue.ToList();
                destroyQueue.Clear();
                foreach (Object obj in list) DestroyNow(obj);
            }
        }

        static void DestroyNow(Object obj)
        {
            // A Transform passed here is left as it is, with no message, whereas Unity refuses to
            // destroy a Transform and logs an error.
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                List<GameObject> all = Descend(go).ToList();
                foreach (MonoBehaviour mb in all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
                    if (mb.onEnabled) Disable(mb);
                foreach (MonoBehaviour mb in all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
                    if (mb.awoken) Send(mb, "OnDestroy");
                if (go.transform.parentValue != null) go.transform.parentValue.children.Remove(go.transform);
                else roots.Remove(go);
                go.transform.parentValue = null;
                foreach (GameObject g in all)
                {
                    g.destroyed = true;
                    foreach (Component c in g.components) c.destroyed = true;
                }
            }
            else if (obj is Component c && !(c is Transform))
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.onEnabled) Disable(mb);
                    if (mb.awoken) Send(mb, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else if (!(obj is Component))
            {
                obj.destroyed = true;
            }
        }
    }
}
