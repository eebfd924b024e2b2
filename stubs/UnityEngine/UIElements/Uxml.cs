// Stand-in for the Unity engine (not Unity): VisualTreeAsset, the .uxml reader and the UxmlElement/UxmlAttribute attributes.
using System;
using System.IO;
using System.Xml.Linq;

namespace UnityEngine.UIElements
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class UxmlElementAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UxmlAttributeAttribute : Attribute
    {
    }

    // A parsed .uxml document; CloneTree builds a new element tree from it each time. The reader knows the built-in
    // elements and their name and picking-mode attributes.
    public class VisualTreeAsset : Object
    {
        XElement _uxml;

        // Host helper (not Unity's): reads a .uxml file.
        public static VisualTreeAsset FromFile(string path) => FromText(File.ReadAllText(path));

        // Host helper (not Unity's): parses uxml text (throws System.Xml.XmlException when it is not well-formed).
        public static VisualTreeAsset FromText(string uxml)
        {
            XElement root = XDocument.Parse(uxml).Root;
            if (root == null || root.Name.LocalName != "UXML")
            {
                throw new FormatException("A uxml document must have a UXML root element.");
            }
            return new VisualTreeAsset { _uxml = root };
        }

        // Adds the document's top-level elements to the target.
        public void CloneTree(VisualElement target)
        {
            foreach (XElement child in _uxml.Elements())
            {
                target.Add(Build(child));
            }
        }

        static VisualElement Build(XElement x)
        {
            string local = x.Name.LocalName;
            Type type = typeof(VisualElement).Assembly.GetType("UnityEngine.UIElements." + local);
            VisualElement element;
            if (type == null || !typeof(VisualElement).IsAssignableFrom(type))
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
                switch (attribute.Name.LocalName)
                {
                    case "name":
                        element.name = attribute.Value;
                        break;
                    case "picking-mode":
                        element.pickingMode = (PickingMode)Enum.Parse(typeof(PickingMode), attribute.Value, true);
                        break;
                }
            }
            foreach (XElement child in x.Elements())
            {
                element.Add(Build(child));
            }
            return element;
        }
    }
}
