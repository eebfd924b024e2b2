using UnityEngine;

namespace Useful.EditorExtensions {
    /// <summary>
    /// Shows the field in the inspector without letting it be edited.
    /// </summary>
    public class ReadOnlyAttribute : PropertyAttribute {
    }
}
