/*
 * Hit-tests as the union of its children that lack DisabledChildClass. Points in the element's own
 * area that fall between children or on disabled children miss it.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UIElements;

namespace Useful.UIToolkit.Elements
{
    [UxmlElement]
    public partial class CompositeElement : VisualElement
    {
        [UxmlAttribute] public string DisabledChildClass { get; set; }

        public override bool ContainsPoint(Vector2 localPoint)
        {
            foreach (var child in Children().Where(c => !c.ClassListContains(DisabledChildClass)))
            {
                // The point goes through world space because each child tests in its own local
                // coordinates.
                var position = child.WorldToLocal(LocalToWorld(localPoint));
                if (child.ContainsPoint(position))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
