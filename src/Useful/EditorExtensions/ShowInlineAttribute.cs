using UnityEngine;

namespace Useful.EditorExtensions {
    /// <summary>
    /// Draws the fields of a nested object inline in the inspector, without its foldout label when asked.
    /// </summary>
    public class ShowInlineAttribute : PropertyAttribute {
        public readonly bool hideLabel;

        public ShowInlineAttribute(bool hideLabel = false) {
            this.hideLabel = hideLabel;
        }
    }
}
