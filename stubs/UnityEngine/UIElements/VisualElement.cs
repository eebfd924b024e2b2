// Stand-in for the Unity engine (not Unity): VisualElement (tree, classes, queries, enabled state, layout, coordinates, callbacks, event dispatch), PickingMode, DisplayStyle and the query builder.
using System;
using System.Collections.Generic;
using UnityEngine.UIElements.Experimental;

namespace UnityEngine.UIElements
{
    public enum PickingMode
    {
        Position,
        Ignore
    }

    public enum DisplayStyle
    {
        Flex,
        None
    }

    public class VisualElement
    {
        readonly List<VisualElement> _children = new List<VisualElement>();
        readonly List<string> _classes = new List<string>();
        readonly List<CallbackEntry> _callbacks = new List<CallbackEntry>();
        readonly InlineStyle _style = new InlineStyle();
        ExperimentalFeatures _experimental;
        internal IPanel ownPanel;

        public string name { get; set; } = string.Empty;
        public VisualElement parent { get; private set; }
        public PickingMode pickingMode { get; set; } = PickingMode.Position;
        public bool enabledSelf { get; private set; } = true;
        public IStyle style => _style;

        // No layout engine: the host and tests place and size elements by setting layout (relative to the parent).
        public Rect layout { get; set; }

        public Action<MeshGenerationContext> generateVisualContent { get; set; }

        public IExperimentalFeatures experimental => _experimental ??= new ExperimentalFeatures(this);

        // Classes

        public void AddToClassList(string className)
        {
            if (!string.IsNullOrEmpty(className) && !_classes.Contains(className))
            {
                _classes.Add(className);
            }
        }

        public void RemoveFromClassList(string className) => _classes.Remove(className);

        public bool ClassListContains(string className) => className != null && _classes.Contains(className);

        public void EnableInClassList(string className, bool enable)
        {
            if (enable)
            {
                AddToClassList(className);
            }
            else
            {
                RemoveFromClassList(className);
            }
        }

        public IEnumerable<string> GetClasses() => _classes.ToArray();

        // Hierarchy

        public IEnumerable<VisualElement> Children() => _children.ToArray();

        // Adds the child last, taking it from its old parent.
        public void Add(VisualElement child)
        {
            if (child == null)
            {
                throw new ArgumentNullException(nameof(child));
            }
            if (child == this)
            {
                throw new ArgumentException("An element cannot be its own child.");
            }
            child.parent?._children.Remove(child);
            _children.Add(child);
            child.parent = this;
        }

        public IPanel panel
        {
            get
            {
                VisualElement root = this;
                while (root.parent != null)
                {
                    root = root.parent;
                }
                return root.ownPanel;
            }
        }

        // Queries by name: depth first, the element itself included.

        public VisualElement Q(string name) => Q<VisualElement>(name);

        /// <summary>
        /// A null name finds nothing here, because Collect compares names exactly, unlike Unity,
        /// where a null name sets no name filter and the first element of type T is returned.
        /// </summary>
        public T Q<T>(string name) where T : VisualElement
        {
            List<T> found = new List<T>();
            Collect(found, name, true);
            return found.Count > 0 ? found[0] : null;
        }

        /// <summary>
        /// As with Q, a null name here matches no element unless that element's name was itself set
        /// to null, unlike Unity, where Query(null) keeps every element.
        /// </summary>
        public UQueryBuilder<VisualElement> Query(string name) => new UQueryBuilder<VisualElement>(this, name);

        internal bool Collect<T>(List<T> found, string name, bool firstOnly) where T : VisualElement
        {
            if (this is T match && this.name == name)
            {
                found.Add(match);
                if (firstOnly)
                {
                    return true;
                }
            }
            foreach (VisualElement child in _children)
            {
                if (child.Collect(found, name, firstOnly))
                {
                    return true;
                }
            }
            return false;
        }

        // Enabled state

        public void SetEnabled(bool value) => enabledSelf = value;

        public bool enabledInHierarchy
        {
            get
            {
                for (VisualElement element = this; element != null; element = element.parent)
                {
                    if (!element.enabledSelf)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        // Geometry: y grows downward; an element's layout is relative to its parent, moved by its style translate.

        public Rect localBound
        {
            get
            {
                Vector2 offset = _style.translate.value;
                return new Rect(layout.x + offset.x, layout.y + offset.y, layout.width, layout.height);
            }
        }

        /// <summary>
        /// Both rects here span the full layout size from (0, 0), with no padding or border taken
        /// off, unlike Unity, where contentRect lies inside the padding and border.
        /// </summary>
        public Rect contentRect => new Rect(0, 0, layout.width, layout.height);

        public Rect paddingRect => new Rect(0, 0, layout.width, layout.height);

        Vector2 WorldOrigin()
        {
            Vector2 origin = Vector2.zero;
            for (VisualElement element = this; element != null; element = element.parent)
            {
                origin += element.localBound.position;
            }
            return origin;
        }

        public Vector2 LocalToWorld(Vector2 p) => p + WorldOrigin();

        public Vector2 WorldToLocal(Vector2 p) => p - WorldOrigin();

        public virtual bool ContainsPoint(Vector2 localPoint)
        {
            return localPoint.x >= 0 && localPoint.y >= 0 && localPoint.x < layout.width && localPoint.y < layout.height;
        }

        // There is no renderer to notify: the host draws an element with MeshGenerationContext.Draw whenever it wants.
        public void MarkDirtyRepaint()
        {
        }

        // Events

        sealed class CallbackEntry
        {
            public Type eventType;
            public Delegate callback;
            public bool trickleDown;
            public Action<EventBase> invoke;
        }

        public void RegisterCallback<TEventType>(EventCallback<TEventType> callback, TrickleDown useTrickleDown = TrickleDown.NoTrickleDown)
            where TEventType : EventBase<TEventType>, new()
        {
            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }
            bool trickle = useTrickleDown == TrickleDown.TrickleDown;
            if (FindCallback(typeof(TEventType), callback, trickle) >= 0)
            {
                return;
            }
            _callbacks.Add(new CallbackEntry
            {
                eventType = typeof(TEventType),
                callback = callback,
                trickleDown = trickle,
                invoke = e => callback((TEventType)e)
            });
        }

        public void UnregisterCallback<TEventType>(EventCallback<TEventType> callback, TrickleDown useTrickleDown = TrickleDown.NoTrickleDown)
            where TEventType : EventBase<TEventType>, new()
        {
            int index = FindCallback(typeof(TEventType), callback, useTrickleDown == TrickleDown.TrickleDown);
            if (index >= 0)
            {
                _callbacks.RemoveAt(index);
            }
        }

        int FindCallback(Type eventType, Delegate callback, bool trickle)
        {
            return _callbacks.FindIndex(c => c.eventType == eventType && c.trickleDown == trickle && Equals(c.callback, callback));
        }

        // Runs this element's callbacks of one phase (trickle-down or bubble-up ones) for the event.
        void InvokeCallbacks(EventBase e, bool trickleDown)
        {
            Type type = e.GetType();
            foreach (CallbackEntry entry in _callbacks.ToArray())
            {
                if (entry.eventType == type && entry.trickleDown == trickleDown && _callbacks.Contains(entry))
                {
                    entry.invoke(e);
                }
            }
        }

        // Dispatches at once (also when the element hangs on no panel): trickle down from the root, at the target, then bubble up.
        // A pointer or mouse event aimed at a disabled element (or one under a disabled parent) is dropped.
        public void SendEvent(EventBase e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }
            if (e.isPointerEvent && !enabledInHierarchy)
            {
                return;
            }
            List<VisualElement> ancestors = new List<VisualElement>();
            for (VisualElement element = parent; element != null; element = element.parent)
            {
                ancestors.Insert(0, element);
            }
            foreach (VisualElement element in ancestors)
            {
                element.InvokeCallbacks(e, true);
            }
            InvokeCallbacks(e, true);
            InvokeCallbacks(e, false);
            if (e.bubbles)
            {
                for (int i = ancestors.Count - 1; i >= 0; i--)
                {
                    ancestors[i].InvokeCallbacks(e, false);
                }
            }
        }

        sealed class ExperimentalFeatures : IExperimentalFeatures, ITransitionAnimations
        {
            readonly VisualElement _owner;

            public ExperimentalFeatures(VisualElement owner)
            {
                _owner = owner;
            }

            public ITransitionAnimations animation => this;

            public ValueAnimation<float> Start(float from, float to, int durationMs, Action<VisualElement, float> onValueChanged)
            {
                return new ValueAnimation<float>(_owner, from, to, durationMs, Mathf.LerpUnclamped, onValueChanged);
            }
        }
    }

    public struct UQueryBuilder<T> where T : VisualElement
    {
        readonly VisualElement _root;
        readonly string _name;

        public UQueryBuilder(VisualElement root, string name)
        {
            _root = root;
            _name = name;
        }

        public List<T> ToList()
        {
            List<T> found = new List<T>();
            _root?.Collect(found, _name, false);
            return found;
        }
    }
}
