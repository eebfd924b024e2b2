// Stand-in for the Unity engine (not Unity): an element's inline style (IStyle) and the style values it holds (background, translate, display, opacity).
namespace UnityEngine.UIElements
{
    public interface IStyle
    {
        StyleBackground backgroundImage { get; set; }
        StyleTranslate translate { get; set; }
        StyleEnum<DisplayStyle> display { get; set; }
        StyleFloat opacity { get; set; }
    }

    // Unset values read as the defaults: no background, no translate, DisplayStyle.Flex, opacity 1.
    internal sealed class InlineStyle : IStyle
    {
        public StyleBackground backgroundImage { get; set; }
        public StyleTranslate translate { get; set; }
        public StyleEnum<DisplayStyle> display { get; set; } = DisplayStyle.Flex;
        public StyleFloat opacity { get; set; } = 1f;
    }

    public struct Background
    {
        public Sprite sprite;
    }

    public struct StyleBackground
    {
        public Background value { get; }

        public StyleBackground(Sprite v)
        {
            value = new Background { sprite = v };
        }
    }

    // A translate in pixels.
    public struct StyleTranslate
    {
        public Vector2 value { get; }

        StyleTranslate(Vector2 v)
        {
            value = v;
        }

        public static implicit operator StyleTranslate(Vector2 v) => new StyleTranslate(v);
    }

    public struct StyleEnum<T> where T : struct, System.IConvertible
    {
        public T value { get; }

        StyleEnum(T v)
        {
            value = v;
        }

        public static implicit operator StyleEnum<T>(T v) => new StyleEnum<T>(v);
    }

    public struct StyleFloat
    {
        public float value { get; }

        StyleFloat(float v)
        {
            value = v;
        }

        public static implicit operator StyleFloat(float v) => new StyleFloat(v);
    }
}
