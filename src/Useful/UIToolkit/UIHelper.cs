/*
 * Helpers for UI Toolkit runtime panels. They convert between screen coordinates
 * (Input.mousePosition, y up from the bottom) and panel coordinates, and place ghost and tooltip
 * elements at the cursor through style.translate. They also wire a Clickable to an element by name
 * and set picking mode recursively over a subtree.
 */
using UnityEngine;
using UnityEngine.UIElements;

namespace Useful.UIToolkit
{
    public static class UIHelper
    {
        public static VisualElement RegisterButton(this UIDocument document, string name, System.Action clickAction)
        {
            // Q matches by element name, and the first match gets the Clickable.
            var button = document.rootVisualElement.Q(name);
            
            var clickable = new Clickable(clickAction);
            button.AddManipulator(clickable);
                
            return button;
        }

        /// <summary>
        /// Maps linearly between the panel positions of the screen's origin (a) and far corner (b).
        /// With a = (0,0), b = (1920,1080) on a 960x540 screen, panel (960,270) gives fx = 480 and
        /// fy = 135, returned as (480,405) after flipping y upward.
        /// </summary>
        public static Vector2 PanelToScreen(IPanel panel, Vector2 position)
        {
            var a = RuntimePanelUtils.ScreenToPanel(panel, Vector2.zero);
            var b = RuntimePanelUtils.ScreenToPanel(panel, new Vector2 (Screen.width, Screen.height));

            var fx = (position.x - a.x) / (b.x - a.x) * Screen.width;
            var fy = (position.y - a.y) / (b.y - a.y) * Screen.height;

            return new Vector2(fx, Screen.height-fy);
        }

        public static Vector2 GetPositionInPanel(VisualElement element, Vector2 screenCoords)
        {
            // Input.mousePosition counts y from the bottom, so it is flipped to count from the top
            // before ScreenToPanel.
            screenCoords = new Vector2(screenCoords.x, Screen.height - screenCoords.y);
            return RuntimePanelUtils.ScreenToPanel(element.panel, screenCoords);
        }

        public static void UpdateGhost(this VisualElement ghost)
        {
            var ghostPos = GetPositionInPanel(ghost, Input.mousePosition);
            // Subtracting the element's size puts its bottom-right corner at the cursor.
            ghostPos.y -= ghost.localBound.height;
            ghostPos.x -= ghost.localBound.width;

            ghost.style.translate = ghostPos;
        }

        public static void UpdateTooltip(this VisualElement tooltip)
        {
            var ghostPos = GetPositionInPanel(tooltip, Input.mousePosition);
            var panelRes = RuntimePanelUtils.ScreenToPanel(tooltip.panel, new Vector2(Screen.width, Screen.height));

            // The tooltip flips when the cursor is within one tooltip width of the right edge. For
            // example, with a 1920-wide panel and a 300-wide tooltip, x = 1700 is at least 1620,
            // so it flips and x becomes 1400.
            var flipVertical = ghostPos.x >= panelRes.x - tooltip.localBound.width;
            tooltip.EnableInClassList("tooltip_flipv", flipVertical);

            ghostPos.y -= tooltip.localBound.height;
            if (flipVertical) ghostPos.x -= tooltip.localBound.width;
            // The clamp keeps the whole tooltip inside the panel, since the top-left position can
            // range from 0 to the panel size minus the tooltip size.
            var bounds = panelRes - tooltip.localBound.size;
            ghostPos.x = Mathf.Clamp(ghostPos.x, 0, bounds.x);
            ghostPos.y = Mathf.Clamp(ghostPos.y, 0, bounds.y);
            
            tooltip.style.translate = ghostPos;
        }

        // Allows for deep-hierarchy overrides in case both parent and child are set transitive, e.g. Screen Overlay
        public static void SetPickableTransitive(this VisualElement parent, bool pickable)
        {
            // Unlike SetDescendantsPickable, this also sets the parent itself.
            parent.pickingMode = pickable ? PickingMode.Position : PickingMode.Ignore;
            foreach (var element in parent.Children())
            {
                element.pickingMode = pickable ? PickingMode.Position : PickingMode.Ignore;
                SetDescendantsPickable(element, pickable);
            }
        }
        
        /// <summary>
        /// Recurses depth-first and gives every descendant the same mode.
        /// </summary>
        public static void SetDescendantsPickable(VisualElement parent, bool pickable)
        {
            foreach (var element in parent.Children())
            {
                element.pickingMode = pickable ? PickingMode.Position : PickingMode.Ignore;
                SetDescendantsPickable(element, pickable);
            }
        }
    }
}
