// Stand-in for the Unity engine (not Unity): Screen, Display and the orthographic Camera.
using System.Linq;

namespace UnityEngine
{
    public enum FullScreenMode
    {
        ExclusiveFullScreen,
        FullScreenWindow,
        MaximizedWindow,
        Windowed
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;

        public static void SetResolution(int width, int height, FullScreenMode fullscreenMode)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreenMode = fullscreenMode;
        }

        internal static void Reset()
        {
            SetResolution(1920, 1080, FullScreenMode.FullScreenWindow);
            Display.main.systemWidth = 1920;
            Display.main.systemHeight = 1080;
        }
    }

    /// <summary>
    /// The monitor; the host may set its size.
    /// </summary>
    public sealed class Display
    {
        public static Display main { get; } = new Display();

        public int systemWidth { get; set; } = 1920;
        public int systemHeight { get; set; } = 1080;
    }

    /// <summary>
    /// An orthographic camera: orthographicSize world units from the screen's centre to its top edge.
    /// </summary>
    public sealed class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>
        /// Unity's picks the first enabled camera tagged MainCamera; this takes the first active,
        /// enabled camera found under any root, with no tag check.
        /// </summary>
        public static Camera main =>
            EngineLoop.Roots.Select(r => r.GetComponentInChildren<Camera>()).FirstOrDefault(c => c != null && c.isActiveAndEnabled);

        private float PixelsPerUnit => Screen.height / (2 * orthographicSize);

        /// <summary>
        /// Only the camera's position is used; its rotation and viewport rect are ignored.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 camera = transform.position;
            return new Vector3(camera.x + (position.x - Screen.width / 2f) / PixelsPerUnit,
                camera.y + (position.y - Screen.height / 2f) / PixelsPerUnit, camera.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 camera = transform.position;
            return new Vector3(Screen.width / 2f + (position.x - camera.x) * PixelsPerUnit,
                Screen.height / 2f + (position.y - camera.y) * PixelsPerUnit, position.z - camera.z);
        }
    }
}
