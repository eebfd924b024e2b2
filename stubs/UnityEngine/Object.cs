// Stand-in for the Unity engine (not Unity): the base of every engine object, with Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string _name = "";
        internal bool destroyed;

        public virtual string name
        {
            get => _name;
            set => _name = value;
        }

        public override string ToString() => $"{name} ({GetType().FullName})";

        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// A destroyed object compares equal to null, as in Unity.
        /// </summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object obj) => obj != null;

        public static void Destroy(Object obj) => EngineLoop.ScheduleDestroy(obj);

        public static void DestroyImmediate(Object obj) => EngineLoop.DestroyNow(obj);

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // Unity honours DontDestroyOnLoad only for a root object or a component on one, and
            // warns otherwise; this stub marks the target's root instead, so a child keeps its
            // whole tree and no warning is given.
            if (go != null)
                go.transform.root.gameObject.keptOnLoad = true;
        }

        /// <summary>
        /// A deep copy of a GameObject tree under the parent; the scripts call it with a parent only.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            return Cloner.Clone(original, parent);
        }
    }

    /// <summary>
    /// Instantiate's deep copy: the GameObject tree, then the components' serialized fields, with references
    /// inside the original tree pointed at the matching copies.
    /// </summary>
    internal static class Cloner
    {
        public static GameObject Clone(GameObject original, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var pairs = new List<(Component, Component)>();
            GameObject copy = CopyTree(original, parent, map, pairs);
            copy.name = original.name + "(Clone)";
            foreach (var (from, to) in pairs)
            {
                CopyFields(from, to, map);
                Serializer.FillDefaults(to);
            }
            EngineLoop.Activate(copy);
            return copy;
        }

        private static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var copy = new GameObject(original.name, original.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            copy.SetActiveSilently(original.activeSelf);
            copy.layer = original.layer;
            copy.tag = original.tag;
            copy.transform.SetParent(parent, false);
            copy.transform.CopyLocalFrom(original.transform);
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (Component component in original.components)
            {
                if (component is Transform)
                    continue;
                Component made = copy.AddComponentSilently(component.GetType());
                map[component] = made;
                pairs.Add((component, made));
            }
            foreach (Transform child in original.transform)
                CopyTree(child.gameObject, copy.transform, map, pairs);
            return copy;
        }

        /// <summary>
        /// Scripts get their serialized fields copied; the stand-in's own components get all their state.
        /// </summary>
        public static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo field in Serializer.CopiedFields(from.GetType()))
                field.SetValue(to, CopyValue(field.GetValue(from), map));
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object obj:
                    return map.TryGetValue(obj, out Object mapped) ? mapped : obj;
                case string:
                    return value;
                case Array array:
                {
                    Array copy = Array.CreateInstance(array.GetType().GetElementType()!, array.Length);
                    for (int i = 0; i < array.Length; i++)
                        copy.SetValue(CopyValue(array.GetValue(i), map), i);
                    return copy;
                }
                case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>):
                {
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list)
                        copy.Add(CopyValue(item, map));
                    return copy;
                }
                case Events.UnityEventBase:
                    return Activator.CreateInstance(value.GetType());
            }
            Type type = value.GetType();
            if (!type.IsValueType && Serializer.IsSerializableClass(type))
            {
                object copy = Activator.CreateInstance(type, true);
                CopyFields(value, copy, map);
                return copy;
            }
            // A [Serializable] struct is returned as it is, so lists, arrays and class instances
            // inside it stay shared with the original, and its object references are not pointed
            // at the copies; Unity's Instantiate copies such fields by value and remaps those
            // references too.
            return value;
        }
    }

    /// <summary>
    /// What Unity's serializer would keep: public or [SerializeField] fields of serializable types.
    /// </summary>
    internal static class Serializer
    {
        private static readonly Dictionary<Type, List<FieldInfo>> Cache = new();

        public static bool IsEngineBase(Type type) =>
            type == typeof(Object) || type == typeof(Component) || type == typeof(Behaviour) || type == typeof(MonoBehaviour) || type == typeof(ScriptableObject);

        public static List<FieldInfo> CopiedFields(Type type)
        {
            if (Cache.TryGetValue(type, out var fields))
                return fields;
            fields = new List<FieldInfo>();
            bool standIn = type.Assembly == typeof(Object).Assembly;
            for (Type t = type; t != null && t != typeof(object) && !IsEngineBase(t); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (standIn || IsSerialized(field))
                        fields.Add(field);
                }
            }
            Cache[type] = fields;
            return fields;
        }

        public static bool IsSerialized(FieldInfo field) =>
            !field.IsInitOnly && !field.IsDefined(typeof(NonSerializedAttribute), false) &&
            (field.IsPublic || field.IsDefined(typeof(SerializeField), true)) &&
            IsSerializable(field.FieldType);

        private static bool IsSerializable(Type type)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type))
                return true;
            Type element = ElementType(type);
            if (element != null)
                return ElementType(element) == null && IsSerializable(element);
            if (type.Assembly == typeof(Object).Assembly)
                return true;
            return type.IsValueType ? IsUserSerializable(type) : IsSerializableClass(type);
        }

        public static bool IsSerializableClass(Type type) => !type.IsAbstract && !typeof(Delegate).IsAssignableFrom(type) && IsUserSerializable(type);

        private static bool IsUserSerializable(Type type)
        {
            if (type.Assembly == typeof(Object).Assembly)
                return typeof(Events.UnityEventBase).IsAssignableFrom(type);
            string assembly = type.Assembly.GetName().Name ?? "";
            return type.IsDefined(typeof(SerializableAttribute), false) && !assembly.StartsWith("System") && assembly != "mscorlib";
        }

        private static Type ElementType(Type type)
        {
            // A multidimensional array also gives its element type here, so such a field counts as
            // serialized, while Unity does not serialize multidimensional arrays.
            if (type.IsArray)
                return type.GetElementType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return type.GetGenericArguments()[0];
            return null;
        }

        /// <summary>
        /// Makes serialized list, array, [Serializable]-class and UnityEvent fields non-null, as Unity's
        /// serializer does when it loads a component.
        /// </summary>
        public static void FillDefaults(object target, int depth = 0)
        {
            if (depth > 7)
                return;
            for (Type t = target.GetType(); t != null && t != typeof(object) && !IsEngineBase(t) && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(field) || field.GetValue(target) != null)
                        continue;
                    Type type = field.FieldType;
                    if (type.IsArray)
                        field.SetValue(target, Array.CreateInstance(type.GetElementType()!, 0));
                    else if (ElementType(type) != null || typeof(Events.UnityEventBase).IsAssignableFrom(type))
                        field.SetValue(target, Activator.CreateInstance(type));
                    else if (!typeof(Object).IsAssignableFrom(type) && type != typeof(string) && IsSerializableClass(type))
                    {
                        object made = Activator.CreateInstance(type, true);
                        FillDefaults(made, depth + 1);
                        field.SetValue(target, made);
                    }
                }
            }
        }
    }
}
