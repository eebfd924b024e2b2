// Stand-in for the Unity engine (not Unity): the built-in elements TextElement, Label, Toggle and TemplateContainer.
namespace UnityEngine.UIElements
{
    public class TextElement : VisualElement
    {
        string _text = string.Empty;

        public virtual string text
        {
            get => _text;
            set => _text = value ?? string.Empty;
        }
    }

    public class Label : TextElement
    {
        public Label()
        {
        }

        public Label(string text)
        {
            this.text = text;
        }
    }

    // A check box: a click (left press then release) on it flips the value; a new value sends ChangeEvent<bool> to it.
    public class Toggle : VisualElement
    {
        bool _value;

        public Toggle()
        {
            this.AddManipulator(new Clickable(() => value = !value));
        }

        public Toggle(string label) : this()
        {
            this.label = label;
        }

        public string label { get; set; }

        public bool value
        {
            get => _value;
            set
            {
                if (_value == value)
                {
                    return;
                }
                bool previous = _value;
                _value = value;
                using (ChangeEvent<bool> e = ChangeEvent<bool>.GetPooled(previous, value))
                {
                    e.target = this;
                    SendEvent(e);
                }
            }
        }

        public void SetValueWithoutNotify(bool newValue) => _value = newValue;
    }

    // The element that VisualTreeAsset.CloneTree returns: it holds the top-level elements of the uxml.
    public class TemplateContainer : VisualElement
    {
        public TemplateContainer()
        {
        }

        public TemplateContainer(string templateId)
        {
            this.templateId = templateId;
        }

        public string templateId { get; private set; }
    }
}
