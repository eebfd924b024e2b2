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
        public Texture2D texture;

        public static Background FromSprite(Sprite s) => new Background { sprite = s };

        public static Background FromTexture2D(Texture2D t) => new Background { texture = t };

        public override string ToString() => sprite != null ? sprite.name : texture != null ? texture.name : "none";
    }

    public struct StyleBackground
    {
        public Background value { get; set; }

        public StyleBackground(Background v)
        {
            value = v;
        }

        public StyleBackground(Sprite v)
        {
            value = Background.FromSprite(v);
        }

        public StyleBackground(Texture2D v)
        {
            value = Background.FromTexture2D(v);
        }

        public static implicit operator StyleBackground(Background v) => new StyleBackground(v);

        public override string ToString() => value.ToString();
    }

    public enum LengthUnit
    {
        Pixel,
        Percent
    }

    public struct Length
    {
        public float value { get; set; }
        public LengthUnit unit { get; set; }

        public Length(float value, LengthUnit unit = LengthUnit.Pixel)
        {
            this.value = value;
            this.unit = unit;
        }

        public static Length Percent(float value) => new Length(value, LengthUnit.Percent);

        public static implicit operator Length(float value) => new Length(value);

        // A percent length is a share of the given size.
        internal float ToPixels(float size) => unit == LengthUnit.Percent ? size * value / 100f : value;

        public override string ToString() => unit == LengthUnit.Percent ? value + "%" : value + "px";
    }

    public struct Translate
    {
        public Length x { get; set; }
        public Length y { get; set; }
        public float z { get; set; }

        public Translate(Length x, Length y, float z = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct StyleTranslate
    {
        public Translate value { get; set; }

        public StyleTranslate(Translate v)
        {
            value = v;
        }

        public static implicit operator StyleTranslate(Translate v) => new StyleTranslate(v);

        public static implicit operator StyleTranslate(Vector2 v) => new StyleTranslate(new Translate(v.x, v.y));
    }

    public struct StyleEnum<T> where T : struct, System.IConvertible
    {
        public T value { get; set; }

        public StyleEnum(T v)
        {
            value = v;
        }

        public static implicit operator StyleEnum<T>(T v) => new StyleEnum<T>(v);

        public override string ToString() => value.ToString();
    }

    public struct StyleFloat
    {
        public float value { get; set; }

        public StyleFloat(float v)
        {
            value = v;
        }

        public static implicit operator StyleFloat(float v) => new StyleFloat(v);

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
