/*
 * Hit-testing follows the ellipse inscribed in the padding box instead of the whole rectangle. A
 * point counts as inside when its offset from the centre, scaled by each half-axis, has a squared
 * length of at most 1.
 */
using UnityEngine;
using UnityEngine.UIElements;

namespace Useful.UIToolkit.Elements
{
    [UxmlElement]
    public partial class RoundElement : VisualElement
    {
        public override bool ContainsPoint(Vector2 localPoint)
        {
            var c = paddingRect.center;
            var rx = paddingRect.width / 2f; var ry = paddingRect.height / 2f;
            var nx = localPoint.x - c.x; var ny = localPoint.y - c.y;
            return (nx * nx) / (rx * rx) + (ny * ny) / (ry * ry) <= 1f;
        }
    }
}
