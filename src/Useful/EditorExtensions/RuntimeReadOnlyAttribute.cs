using UnityEngine;

namespace Useful.EditorExtensions {
    /// <summary>
    /// Lets the field be edited in the inspector only while the game is not running.
    /// </summary>
    public class RuntimeReadOnlyAttribute : PropertyAttribute {
    }
}
