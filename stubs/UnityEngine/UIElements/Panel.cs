// Stand-in for the Unity engine (not Unity): panels (IPanel, RuntimePanel, picking), RuntimePanelUtils and the UIDocument component.
using System;

namespace UnityEngine.UIElements
{
    public interface IPanel
    {
        VisualElement visualTree { get; }

        // The topmost element under a panel point whose picking mode is Position (null if none).
        VisualElement Pick(Vector2 point);
    }

    // A panel covering the screen: panel pixels are screen pixels, y down. The host may make its own to hang a tree on.
    public class RuntimePanel : IPanel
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
            for (int i = element.childCount - 1; i >= 0; i--)
            {
                VisualElement hit = PickIn(element[i], point);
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
    // (so a script's Awake can read it); OnDisable takes it off the panel and OnEnable puts it back.
    public class UIDocument : MonoBehaviour
    {
        public VisualTreeAsset visualTreeAsset;

        [NonSerialized] VisualElement _root;
        [NonSerialized] RuntimePanel _panel;

        public VisualElement rootVisualElement
        {
            get
            {
                if (_root == null)
                {
                    _panel = new RuntimePanel();
                    _root = visualTreeAsset != null ? visualTreeAsset.CloneTree() : new TemplateContainer();
                    _root.name = gameObject.name + "-container";
                    _root.pickingMode = PickingMode.Ignore;
                    _root.layout = new Rect(0, 0, Screen.width, Screen.height);
                    _panel.visualTree.Add(_root);
                }
                return _root;
            }
        }

        void OnEnable()
        {
            if (_root != null && _root.parent == null)
            {
                _panel.visualTree.Add(_root);
            }
        }

        void OnDisable()
        {
            _root?.RemoveFromHierarchy();
        }
    }
}
