// Stand-in for the Unity engine (not Unity): the built-in elements TextElement, Label and Toggle.
namespace UnityEngine.UIElements
{
    public class TextElement : VisualElement
    {
        string _text = string.Empty;

        public string text
        {
            get => _text;
            set => _text = value ?? string.Empty;
        }
    }

    public class Label : TextElement
    {
    }

    // A check box: a new value sends ChangeEvent<bool> to it.
    public class Toggle : VisualElement
    {
        bool _value;

        public bool value
        {
            get => _value;
            set
            {
                if (_value == value)
                {
                    return;
                }
                _value = value;
                using (ChangeEvent<bool> e = ChangeEvent<bool>.GetPooled(value))
                {
                    SendEvent(e);
                }
            }
        }
    }
}
