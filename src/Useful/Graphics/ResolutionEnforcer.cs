/*
 * On start, sets a full-screen window as wide as the display, with a 16:9 height capped at the
 * display height.
 */
using UnityEngine;
using System;

namespace Useful.Graphics {
    public class ResolutionEnforcer : MonoBehaviour {
        private void Start() {
            int height = Display.main.systemWidth * 9 / 16;
            height = System.Math.Min(Display.main.systemHeight, height);
            Screen.SetResolution(Display.main.systemWidth, height, FullScreenMode.FullScreenWindow);
        }
    }
}
