// Stand-in for the Unity engine (not Unity): the renderer draws nothing; it lists what the screen shows, as text.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine.UIElements;

namespace UnityEngine
{
    /// <summary>
    /// Host side, with no Unity counterpart: it walks depth first from EngineLoop.Roots, skips
    /// inactive objects with their whole subtrees, and writes an object's line only when a
    /// component or its scale gives something to list.
    /// </summary>
    public static class ScreenListing
    {
        private static string F(float value) => value.ToString("0.##", CultureInfo.InvariantCulture);

        /// <summary>
        /// One line an object or element: texts, sprites (with their colour when not white), image fills,
        /// rect widths and scales that are not 1; then the UI documents' elements and the sounds playing.
        /// </summary>
        public static string Describe()
        {
            var text = new StringBuilder();
            var documents = new List<UIDocument>();
            var sources = new List<(string, AudioSource)>();
            foreach (GameObject root in EngineLoop.Roots.ToList())
                DescribeObject(root, "", text, documents, sources);
            foreach (UIDocument document in documents)
                DescribeElements(document.rootVisualElement, "", document.rootVisualElement, text);
            foreach (var (path, source) in sources)
                foreach (AudioClip clip in source.PlayingClips)
                    text.AppendLine($"audio {path}: {clip.name}, volume {F(source.volume)}, pitch {F(source.pitch)}");
            return text.ToString();
        }

        private static void DescribeObject(GameObject go, string parentPath, StringBuilder text, List<UIDocument> documents, List<(string, AudioSource)> sources)
        {
            if (!go.activeSelf)
                return;
            string path = parentPath + go.name;
            var parts = new List<string>();
            foreach (Component component in go.components)
            {
                switch (component)
                {
                    case TextMeshPro { enabled: true } tmp:
                        parts.Add($"text \"{tmp.text}\"");
                        break;
                    case SpriteRenderer { enabled: true } sprite:
                        parts.Add($"sprite {(sprite.sprite != null ? sprite.sprite.name : "none")}" + (sprite.color != Color.white ? $" {sprite.color}" : ""));
                        break;
                    case UI.Image { enabled: true } image:
                        parts.Add($"fill {F(image.fillAmount)}");
                        break;
                    case RectTransform rect:
                        parts.Add($"width {F(rect.rect.width)}");
                        break;
                    case UIDocument { enabled: true } document:
                        documents.Add(document);
                        break;
                    case AudioSource { enabled: true } source:
                        sources.Add((path, source));
                        break;
                }
            }
            Vector3 scale = go.transform.localScale;
            // Scale is listed only beside other parts, and only when x or y is off 1 by more than
            // 0.005: (2, 2) gives "scale 2", and (2, 1) gives "scale 2 x 1".
            if (parts.Count > 0 && (Mathf.Abs(scale.x - 1) > 0.005f || Mathf.Abs(scale.y - 1) > 0.005f))
                parts.Add(Mathf.Abs(scale.x - scale.y) < 0.005f ? $"scale {F(scale.x)}" : $"scale {F(scale.x)} x {F(scale.y)}");
            if (parts.Count > 0)
                text.AppendLine($"{path}: {string.Join(", ", parts)}");
            foreach (Transform child in go.transform)
                DescribeObject(child.gameObject, path + "/", text, documents, sources);
        }

        private static void DescribeElements(VisualElement element, string parentPath, VisualElement root, StringBuilder text)
        {
            int index = 0;
            foreach (VisualElement child in element.Children())
            {
                string name = child.name;
                if (string.IsNullOrEmpty(name))
                    name = index.ToString();
                else if (root.Query(name).ToList() is { Count: > 1 } sameName)
                    name += "#" + sameName.IndexOf(child);
                string path = parentPath + name;
                var parts = new List<string> { child.enabledSelf ? "enabled" : "disabled" };
                if (child is TextElement label)
                    parts.Add($"\"{label.text}\"");
                if (child.style.backgroundImage.value.sprite != null)
                    parts.Add("background " + child.style.backgroundImage.value.sprite.name);
                text.AppendLine($"ui {path}: {string.Join(", ", parts)}");
                DescribeElements(child, path + "/", root, text);
                index++;
            }
        }
    }
}
