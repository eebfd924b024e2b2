// Stand-in for the Unity engine (not Unity): Component, Behaviour, MonoBehaviour, ScriptableObject and script messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject => gameObjectRef;

        public Transform transform => gameObjectRef.transform;

        public override string name
        {
            get => gameObjectRef.name;
            set => gameObjectRef.name = value;
        }

        public string tag
        {
            get => gameObjectRef.tag;
            set => gameObjectRef.tag = value;
        }

        public T GetComponent<T>() => gameObjectRef.GetComponent<T>();

        public Component GetComponent(Type type) => gameObjectRef.GetComponent(type);

        public T[] GetComponents<T>() => gameObjectRef.GetComponents<T>();

        public T GetComponentInChildren<T>() => gameObjectRef.GetComponentInChildren<T>();

        public void SendMessage(string methodName, object value = null) => gameObjectRef.SendMessage(methodName, value);
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                if (this is MonoBehaviour behaviour)
                    EngineLoop.EnabledChanged(behaviour);
            }
        }

        public bool isActiveAndEnabled => _enabled && gameObjectRef != null && gameObjectRef.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool enabledCalled;
        internal bool started;
        internal Messages.Cache messages;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the game object '{name}' is inactive!");
                return null;
            }
            return Coroutines.Start(this, routine);
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            var made = (ScriptableObject)Activator.CreateInstance(type, true);
            Serializer.FillDefaults(made);
            return made;
        }
    }

    /// <summary>
    /// Finds the script methods that Unity calls by name (private ones and those of base classes included)
    /// and calls them, logging an exception as Unity does instead of stopping the frame.
    /// </summary>
    internal static class Messages
    {
        internal sealed class Cache
        {
            /// <summary>
            /// The frame loop binds and calls only these seven messages, so a script's LateUpdate,
            /// for one, is never run by it, whereas Unity calls LateUpdate after every Update.
            /// </summary>
            public Action Awake, OnEnable, Start, FixedUpdate, Update, OnDisable, OnDestroy;
        }

        private static readonly Dictionary<(Type, string, int), MethodInfo> Methods = new();

        public static MethodInfo Find(Type type, string name, int parameterCount)
        {
            if (Methods.TryGetValue((type, name, parameterCount), out MethodInfo found))
                return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameterCount && !m.IsGenericMethodDefinition);
                if (found != null)
                    break;
            }
            Methods[(type, name, parameterCount)] = found;
            return found;
        }

        public static Cache For(MonoBehaviour behaviour)
        {
            if (behaviour.messages != null)
                return behaviour.messages;
            Action Bind(string name)
            {
                MethodInfo method = Find(behaviour.GetType(), name, 0);
                return method == null ? null : (Action)Delegate.CreateDelegate(typeof(Action), behaviour, method);
            }
            behaviour.messages = new Cache
            {
                Awake = Bind("Awake"), OnEnable = Bind("OnEnable"), Start = Bind("Start"), FixedUpdate = Bind("FixedUpdate"),
                Update = Bind("Update"), OnDisable = Bind("OnDisable"), OnDestroy = Bind("OnDestroy")
            };
            return behaviour.messages;
        }

        public static void Call(Action message)
        {
            if (message == null)
                return;
            try
            {
                message();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Calls a method by name with no argument or with one; true when the script has such a method.
        /// </summary>
        public static bool Send(MonoBehaviour behaviour, string name, object value)
        {
            MethodInfo method = (value != null ? Find(behaviour.GetType(), name, 1) : null) ?? Find(behaviour.GetType(), name, 0) ?? Find(behaviour.GetType(), name, 1);
            if (method == null)
                return false;
            object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
            try
            {
                object result = method.Invoke(behaviour, arguments);
                if (result is IEnumerator routine && behaviour.gameObject.activeInHierarchy)
                    behaviour.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return true;
        }
    }
}
