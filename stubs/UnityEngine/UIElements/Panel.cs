// Stand-in for the Unity engine (not Unity): panels (IPanel, picking), RuntimePanelUtils and the UIDocument component.
using System;
using System.Linq;

namespace UnityEngine.UIElements
{
    public interface IPanel
    {
        // The topmost element under a panel point whose picking mode is Position (null if none).
        VisualElement Pick(Vector2 point);
    }

    // A panel covering the screen: panel pixels are screen pixels, y down.
    internal sealed class RuntimePanel : IPanel
    {
        public RuntimePanel()
        {
            visualTree = new VisualElement
            {
                name = "panel-root",
                pickingMode = PickingMode.Ignore,
                layout = new Rect(0, 0, Screen.width, Screen.height)
            };
            visualTree.ownPanel = this;
        }

        public VisualElement visualTree { get; }

        public VisualElement Pick(Vector2 point) => PickIn(visualTree, point);

        // Later children are drawn over earlier ones, so they are tried first; hidden (display none) subtrees are skipped.
        static VisualElement PickIn(VisualElement element, Vector2 point)
        {
            if (element.style.display.value == DisplayStyle.None)
            {
                return null;
            }
            foreach (VisualElement child in element.Children().Reverse())
            {
                VisualElement hit = PickIn(child, point);
                if (hit != null)
                {
                    return hit;
                }
            }
            if (element.pickingMode == PickingMode.Position && element.ContainsPoint(element.WorldToLocal(point)))
            {
                return element;
            }
            return null;
        }
    }

    public static class RuntimePanelUtils
    {
        // Panel pixels are screen pixels with y down: the point is returned as it is.
        public static Vector2 ScreenToPanel(IPanel panel, Vector2 screenPosition) => screenPosition;
    }

    // Shows a VisualTreeAsset on a panel of its own. rootVisualElement is built from visualTreeAsset on first access
    // (so a script's Awake can read it).
    public class UIDocument : MonoBehaviour
    {
        public VisualTreeAsset visualTreeAsset;

        [NonSerialized] VisualElement _root;

        public VisualElement rootVisualElement
        {
            get
            {
                if (_root == null)
                {
                    _root = new VisualElement
                    {
                        name = gameObject.name + "-container",
                        pickingMode = PickingMode.Ignore,
                        layout = new Rect(0, 0, Screen.width, Screen.height)
                    };
                    if (visualTreeAsset != null)
                    {
                        visualTreeAsset.CloneTree(_root);
                    }
                    new RuntimePanel().visualTree.Add(_root);
                }
                return _root;
            }
        }
    }
}
