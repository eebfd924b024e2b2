/*
 * Recursively sets the layer on every descendant of a game object; the parent's own layer is left
 * unchanged.
 */
using UnityEngine;

namespace Useful.Extensions {
    public static class GameObjectExtensions {
        public static void SetChildrenLayer(this GameObject parent, int layer) {
            foreach (Transform child in parent.transform) {
                child.gameObject.layer = layer;
                child.gameObject.SetChildrenLayer(layer);
            }
        }
    }
}
