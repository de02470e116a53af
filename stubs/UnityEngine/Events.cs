// Stand-in for the Unity engine's events (UnityEngine.Events): runtime listeners, and persistent
// listeners as the editor adds them (UnityEditor.Events.UnityEventTools), which Instantiate points
// at the clone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        /// <summary>A method on a target object, called with the event's argument or with none.</summary>
        internal sealed class PersistentCall
        {
            public Object target;
            public MethodInfo method;
        }

        internal List<PersistentCall> persistentCalls = new List<PersistentCall>();
        internal List<Delegate> listeners = new List<Delegate>();

        /// <summary>Removes the runtime listeners only; persistent ones stay, as in Unity.</summary>
        public void RemoveAllListeners() => listeners.Clear();

        protected void InvokeAll(object[] args)
        {
            foreach (PersistentCall call in persistentCalls.ToList())
            {
                if (call.target == null) continue;
                object[] callArgs = call.method.GetParameters().Length == 0 ? null : args;
                try
                {
                    call.method.Invoke(call.target, callArgs);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException);
                }
            }
            foreach (Delegate d in listeners.ToList()) d.DynamicInvoke(args);
        }

        internal UnityEventBase CloneFor(Func<Object, Object> map)
        {
            var copy = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            copy.persistentCalls = persistentCalls.Select(c => new PersistentCall { target = map(c.target), method = c.method }).ToList();
            return copy;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() => InvokeAll(new object[0]);
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg0) => InvokeAll(new object[] { arg0 });
    }
}

namespace UnityEditor.Events
{
    using UnityEngine;
    using UnityEngine.Events;

    /// <summary>What the editor does when a handler is wired to an event in the inspector.</summary>
    public static class UnityEventTools
    {
        public static void AddPersistentListener<T0>(UnityEvent<T0> unityEvent, UnityAction<T0> call) => Add(unityEvent, call);
        public static void AddVoidPersistentListener(UnityEventBase unityEvent, UnityAction call) => Add(unityEvent, call);

        static void Add(UnityEventBase unityEvent, Delegate call)
        {
            if (!(call.Target is Object target)) throw new ArgumentException("A persistent listener needs a UnityEngine.Object target.");
            unityEvent.persistentCalls.Add(new UnityEventBase.PersistentCall { target = target, method = call.Method });
        }
    }
}
