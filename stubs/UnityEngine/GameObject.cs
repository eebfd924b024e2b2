// Stand-in for the Unity engine (not Unity): GameObject, its components and its active state.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();
        private Transform _transform;
        private bool _activeSelf = true;
        internal bool keptOnLoad;

        public int layer;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, Type.EmptyTypes)
        {
        }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            _transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            _transform.gameObjectRef = this;
            this.components.Add(_transform);
            EngineLoop.AddRoot(this);
            foreach (Type type in components.Where(t => !typeof(Transform).IsAssignableFrom(t)))
                AddComponent(type);
        }

        public Transform transform => _transform;

        public GameObject gameObject => this;

        public bool activeSelf => _activeSelf;

        public bool activeInHierarchy => _activeSelf && (_transform.parent == null || _transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (_activeSelf == value)
                return;
            bool wasActive = activeInHierarchy;
            _activeSelf = value;
            if (activeInHierarchy && !wasActive)
                EngineLoop.Activate(this);
            else if (!activeInHierarchy && wasActive)
                EngineLoop.Deactivate(this);
        }

        internal void SetActiveSilently(bool value) => _activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Awake and OnEnable run at once on an active object; on an inactive one (or while a scene is being
        /// built) they wait for its activation, so the host can fill fields first.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(RectTransform))
            {
                if (_transform is not RectTransform)
                    ReplaceTransform(new RectTransform());
                return _transform;
            }
            Component component = AddComponentSilently(componentType);
            Serializer.FillDefaults(component);
            EngineLoop.Activate(this);
            return component;
        }

        internal Component AddComponentSilently(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.gameObjectRef = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                EngineLoop.Register(behaviour);
            return component;
        }

        private void ReplaceTransform(Transform replacement)
        {
            Transform old = _transform;
            replacement.gameObjectRef = this;
            replacement.CopyLocalFrom(old);
            components[components.IndexOf(old)] = replacement;
            _transform = replacement;
            replacement.TakeHierarchyFrom(old);
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

        public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

        /// <summary>
        /// Unity returns a component only from an active object unless includeInactive is passed;
        /// this stub also searches inactive objects, this one included.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            foreach (Component c in components)
                if (c is T found && !c.destroyed)
                    return found;
            foreach (Transform child in transform)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default;
        }

        /// <summary>
        /// Finds an active object by name, or by a path of names from a root ("Wheel/Segments").
        /// </summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Split('/');
            foreach (GameObject root in EngineLoop.Roots)
            {
                GameObject found = parts.Length > 1
                    ? (root.name == parts[0] ? root.transform.Find(string.Join("/", parts.Skip(1)))?.gameObject : null)
                    : FindInTree(root, name);
                if (found != null && found.activeInHierarchy)
                    return found;
            }
            return null;
        }

        private static GameObject FindInTree(GameObject go, string name)
        {
            if (go.name == name && go.activeInHierarchy)
                return go;
            foreach (Transform child in go.transform)
            {
                GameObject found = FindInTree(child.gameObject, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Calls the named method, private ones included, on every script of this object, as Unity does.
        /// </summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            // Unity sends no message to an inactive object; this stub calls the scripts whatever
            // the object's active state.
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                received |= !behaviour.destroyed && Messages.Send(behaviour, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError($"SendMessage {methodName} has no receiver!");
        }

        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
    }
}
