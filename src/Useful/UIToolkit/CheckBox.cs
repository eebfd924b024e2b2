/*
 * Binds a UI Toolkit Toggle to a PlayerPrefs int under saveName. User changes and Set both write
 * the pref, push the stored value back into the toggle and raise updated. Value reads PlayerPrefs
 * on every access and falls back to defaultValue when the key is absent.
 */
using Useful.Extensions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UIElements;

namespace Useful.UIToolkit
{
    public class CheckBox : MonoBehaviour
    {
        [SerializeField] private UIDocument uiDocument;
        [SerializeField] private string checkboxName;

        [SerializeField] private string saveName;
        [SerializeField] private bool defaultValue;

        private Toggle _element;
        
        public UnityEvent updated;
        
        
        // Start is called before the first frame update
        private void Start()
        {
            _element = uiDocument.rootVisualElement.Q<Toggle>(checkboxName);
            _element.RegisterCallback<ChangeEvent<bool>>(OnChange);
            // Writing the current value back stores the default under saveName if the key did not
            // exist yet.
            Value = Value;
            Update();
        }


        private void OnDestroy()
        {
            _element.UnregisterCallback<ChangeEvent<bool>>(OnChange);
        }

        public void Set(bool value)
        {
            Value = value;
            Update();
        }


        private void OnChange(ChangeEvent<bool> evt)
        {
            Value = evt.newValue;
            Update();
        }

        /// <summary>
        /// Unity also calls a MonoBehaviour method named Update once per frame, so this runs each
        /// frame as well as after every change.
        /// </summary>
        private void Update()
        {
            // The toggle already holds this value after a user change, so no new ChangeEvent fires
            // and OnChange is not re-entered.
            _element.value = Value;
            updated.Invoke();
        }


        private bool Value
        {
            // Any stored int above zero reads as true.
            get => PlayerPrefs.GetInt(saveName, defaultValue.ToInt()) > 0;
            set => PlayerPrefs.SetInt(saveName, value.ToInt());
        }
    }
}
