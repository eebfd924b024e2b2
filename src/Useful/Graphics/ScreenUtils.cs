/*
 * Exposes the current screen size as a vector and its width-to-height ratio.
 */
using UnityEngine;

namespace Useful.Graphics {
    public static class ScreenUtils {
        public static Vector2Int Size => new Vector2Int(Screen.width, Screen.height);
        public static float AspectRatio => (float)Screen.width / Screen.height;
    }
}
