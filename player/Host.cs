using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

namespace Player
{
    /// <summary>
    /// Unity's part: registers scene 0's builder and loads it, runs frames and turns commands into input.
    /// </summary>
    public class Host
    {
        private readonly TextWriter _output;
        private readonly TextWriter _error;
        private GameObject _pressedObject;
        private VisualElement _pressedElement;

        public Host(TextWriter output, TextWriter error)
        {
            _output = output;
            _error = error;
        }

        public void Start()
        {
            EngineLoop.Reset();
            SceneManager.SetSceneBuilder(0, SceneZero.Build);
            SceneManager.LoadScene(0);
        }

        /// <summary>
        /// Runs one command line; an unknown command or name is reported on the error writer and skipped.
        /// </summary>
        public void Execute(string line)
        {
            int comment = line.IndexOf('#') == 0 ? 0 : line.IndexOf(" #", StringComparison.Ordinal);
            if (comment >= 0)
                line = line.Substring(0, comment);
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            try
            {
                switch (words[0])
                {
                    case "wait" when words.Length == 2:
                        EngineLoop.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                        return;
                    case "key" when words.Length == 3 && (words[2] == "down" || words[2] == "up"):
                        Input.SetKey(Enum.Parse<KeyCode>(words[1]), words[2] == "down");
                        return;
                    case "mouse" when words.Length == 3:
                        Input.mousePosition = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0);
                        return;
                    case "down" when words.Length == 2:
                        Down(words[1]);
                        return;
                    case "up" when words.Length == 1:
                        Up();
                        return;
                    case "enter" when words.Length == 2:
                        Hover(words[1], true);
                        return;
                    case "exit" when words.Length == 2:
                        Hover(words[1], false);
                        return;
                    case "screen" when words.Length == 1:
                        _output.Write(ScreenListing.Describe());
                        return;
                }
                _error.WriteLine($"unknown command: {line.Trim()}");
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
            {
                _error.WriteLine($"bad command: {line.Trim()} ({e.Message})");
            }
        }

        private void Down(string name)
        {
            GameObject target = GameObject.Find(name);
            if (target != null)
            {
                Vector3 screen = Camera.main.WorldToScreenPoint(target.transform.position);
                Input.mousePosition = new Vector3(screen.x, screen.y, 0);
                Input.SetMouseButton(0, true);
                _pressedObject = target;
                target.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
                return;
            }
            VisualElement element = FindElement(name);
            if (element == null)
            {
                _error.WriteLine($"unknown name: {name}");
                return;
            }
            Input.SetMouseButton(0, true);
            _pressedElement = element;
            using var down = PointerDownEvent.GetPooled(Input.mousePosition);
            element.SendEvent(down);
        }

        private void Up()
        {
            Input.SetMouseButton(0, false);
            if (_pressedObject != null)
                _pressedObject.SendMessage("OnMouseUp", SendMessageOptions.DontRequireReceiver);
            if (_pressedElement != null)
            {
                using var up = PointerUpEvent.GetPooled(Input.mousePosition);
                _pressedElement.SendEvent(up);
            }
            _pressedObject = null;
            _pressedElement = null;
        }

        private void Hover(string name, bool enter)
        {
            GameObject target = GameObject.Find(name);
            if (target != null)
            {
                target.SendMessage(enter ? "OnMouseEnter" : "OnMouseExit", SendMessageOptions.DontRequireReceiver);
                return;
            }
            VisualElement element = FindElement(name);
            if (element == null)
            {
                _error.WriteLine($"unknown name: {name}");
                return;
            }
            if (enter)
            {
                using var pointer = PointerEnterEvent.GetPooled(Input.mousePosition);
                element.SendEvent(pointer);
                using var mouse = MouseOverEvent.GetPooled(Input.mousePosition);
                element.SendEvent(mouse);
            }
            else
            {
                using var pointer = PointerLeaveEvent.GetPooled(Input.mousePosition);
                element.SendEvent(pointer);
                using var mouse = MouseOutEvent.GetPooled(Input.mousePosition);
                element.SendEvent(mouse);
            }
        }

        /// <summary>
        /// A UI element by name, "NAME#i" being the i-th element of that name.
        /// </summary>
        private static VisualElement FindElement(string name)
        {
            int index = 0;
            int hash = name.LastIndexOf('#');
            if (hash > 0 && int.TryParse(name.Substring(hash + 1), out index))
                name = name.Substring(0, hash);
            UIDocument document = EngineLoop.Roots.Select(r => r.GetComponentInChildren<UIDocument>()).FirstOrDefault(d => d != null && d.isActiveAndEnabled);
            var found = document?.rootVisualElement.Query(name).ToList();
            return found != null && index >= 0 && index < found.Count ? found[index] : null;
        }
    }
}
