// Stand-in for the Unity engine (not Unity): VisualTreeAsset, the .uxml reader and the UxmlElement/UxmlAttribute attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace UnityEngine.UIElements
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class UxmlElementAttribute : Attribute
    {
        public readonly string name;

        public UxmlElementAttribute()
        {
        }

        public UxmlElementAttribute(string uxmlName)
        {
            name = uxmlName;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class UxmlAttributeAttribute : Attribute
    {
        public string name { get; set; }

        public UxmlAttributeAttribute()
        {
        }

        public UxmlAttributeAttribute(string name)
        {
            this.name = name;
        }
    }

    // A parsed .uxml document; CloneTree builds a new element tree from it each time.
    public class VisualTreeAsset : Object
    {
        XElement _uxml;

        // Host helper (not Unity's): reads a .uxml file; the asset is named after the file.
        public static VisualTreeAsset FromFile(string path)
        {
            return FromText(File.ReadAllText(path), Path.GetFileNameWithoutExtension(path));
        }

        // Host helper (not Unity's): parses uxml text (throws System.Xml.XmlException when it is not well-formed).
        public static VisualTreeAsset FromText(string uxml, string name = "VisualTreeAsset")
        {
            XElement root = XDocument.Parse(uxml).Root;
            if (root == null || root.Name.LocalName != "UXML")
            {
                throw new FormatException("A uxml document must have a UXML root element.");
            }
            return new VisualTreeAsset { _uxml = root, name = name };
        }

        public TemplateContainer CloneTree()
        {
            TemplateContainer container = new TemplateContainer(name);
            CloneTree(container);
            return container;
        }

        public void CloneTree(VisualElement target)
        {
            foreach (XElement child in _uxml.Elements())
            {
                VisualElement element = UxmlReader.Build(child);
                if (element != null)
                {
                    target.Add(element);
                }
            }
        }

        public TemplateContainer Instantiate() => CloneTree();
    }

    internal static class UxmlReader
    {
        static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();
        static bool _referencesLoaded;

        public static VisualElement Build(XElement x)
        {
            string local = x.Name.LocalName;
            if (local == "Style" || local == "Template")
            {
                return null;
            }
            Type type = FindType(local, x.Name.NamespaceName);
            VisualElement element;
            if (type == null)
            {
                Debug.LogError($"uxml: unknown element <{local}>, read as a VisualElement");
                element = new VisualElement();
            }
            else
            {
                element = (VisualElement)Activator.CreateInstance(type);
            }
            foreach (XAttribute attribute in x.Attributes())
            {
                if (!attribute.IsNamespaceDeclaration)
                {
                    Apply(element, attribute.Name.LocalName, attribute.Value);
                }
            }
            foreach (XElement child in x.Elements())
            {
                VisualElement childElement = Build(child);
                if (childElement != null)
                {
                    element.Add(childElement);
                }
            }
            return element;
        }

        static void Apply(VisualElement element, string attribute, string value)
        {
            switch (attribute)
            {
                case "name":
                    element.name = value;
                    return;
                case "class":
                    foreach (string className in value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                    {
                        element.AddToClassList(className);
                    }
                    return;
                case "picking-mode":
                    element.pickingMode = (PickingMode)Enum.Parse(typeof(PickingMode), value, true);
                    return;
                case "enabled":
                    element.SetEnabled(bool.Parse(value));
                    return;
            }
            if (SetUxmlAttribute(element, attribute, value))
            {
                return;
            }
            switch (element)
            {
                case TextElement textElement when attribute == "text":
                    textElement.text = value;
                    break;
                case Toggle toggle when attribute == "value":
                    toggle.SetValueWithoutNotify(bool.Parse(value));
                    break;
                case Toggle toggle when attribute == "label":
                    toggle.label = value;
                    break;
            }
        }

        // Sets the [UxmlAttribute] property or field named by the attribute (kebab-case: DisabledChildClass is disabled-child-class).
        static bool SetUxmlAttribute(VisualElement element, string attribute, string value)
        {
            for (Type type = element.GetType(); type != null && type != typeof(VisualElement); type = type.BaseType)
            {
                const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                foreach (MemberInfo member in type.GetMembers(flags))
                {
                    UxmlAttributeAttribute uxml = member.GetCustomAttribute<UxmlAttributeAttribute>();
                    if (uxml == null || (uxml.name ?? KebabCase(member.Name)) != attribute)
                    {
                        continue;
                    }
                    if (member is PropertyInfo property)
                    {
                        property.SetValue(element, Convert(value, property.PropertyType, attribute));
                    }
                    else if (member is FieldInfo field)
                    {
                        field.SetValue(element, Convert(value, field.FieldType, attribute));
                    }
                    return true;
                }
            }
            return false;
        }

        internal static string KebabCase(string memberName)
        {
            string s = memberName.StartsWith("m_") ? memberName.Substring(2) : memberName.TrimStart('_');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                bool boundary = i > 0 && char.IsUpper(c) &&
                    (!char.IsUpper(s[i - 1]) || (i + 1 < s.Length && char.IsLower(s[i + 1])));
                if (boundary && s[i - 1] != '-')
                {
                    sb.Append('-');
                }
                sb.Append(c == '_' ? '-' : char.ToLowerInvariant(c));
            }
            return sb.ToString();
        }

        static object Convert(string value, Type type, string attribute)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            if (type == typeof(string)) return value;
            if (type == typeof(bool)) return bool.Parse(value);
            if (type == typeof(int)) return int.Parse(value, inv);
            if (type == typeof(long)) return long.Parse(value, inv);
            if (type == typeof(float)) return float.Parse(value, inv);
            if (type == typeof(double)) return double.Parse(value, inv);
            if (type.IsEnum) return Enum.Parse(type, value, true);
            if (type == typeof(Color))
            {
                if (ColorUtility.TryParseHtmlString(value, out Color color))
                {
                    return color;
                }
                throw new FormatException($"uxml: {attribute}=\"{value}\" is not a colour");
            }
            throw new NotSupportedException($"uxml: attribute {attribute} of type {type.Name} is not supported");
        }

        // By full type name (the local name with dots, or the xml namespace + the local name), then in UnityEngine.UIElements,
        // then any loaded element type of that simple name.
        static Type FindType(string local, string xmlNamespace)
        {
            string key = xmlNamespace + "|" + local;
            if (Types.TryGetValue(key, out Type cached))
            {
                return cached;
            }
            List<string> names = new List<string>();
            if (local.Contains('.'))
            {
                names.Add(local);
            }
            else
            {
                if (xmlNamespace.Length > 0 && !xmlNamespace.Contains(':') && !xmlNamespace.Contains('/'))
                {
                    names.Add(xmlNamespace + "." + local);
                }
                names.Add("UnityEngine.UIElements." + local);
            }
            Type found = Search(names, local);
            if (found == null && !_referencesLoaded)
            {
                LoadReferences();
                found = Search(names, local);
            }
            if (found != null)
            {
                Types[key] = found;
            }
            return found;
        }

        static Type Search(List<string> names, string local)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (string fullName in names)
            {
                foreach (Assembly assembly in assemblies)
                {
                    Type type = assembly.GetType(fullName);
                    if (IsElement(type))
                    {
                        return type;
                    }
                }
            }
            if (local.Contains('.'))
            {
                return null;
            }
            foreach (Assembly assembly in assemblies)
            {
                if (assembly.IsDynamic || assembly.FullName.StartsWith("System") || assembly.FullName.StartsWith("Microsoft"))
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                Type type = types.FirstOrDefault(t => t.Name == local && IsElement(t));
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        static bool IsElement(Type type)
        {
            return type != null && !type.IsAbstract && typeof(VisualElement).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null;
        }

        // Types may live in an assembly that nothing has loaded yet: load what the loaded assemblies reference, once.
        static void LoadReferences()
        {
            _referencesLoaded = true;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    try
                    {
                        Assembly.Load(reference);
                    }
                    catch (Exception)
                    {
                        // An assembly that cannot be loaded holds no element we can make.
                    }
                }
            }
        }
    }
}
