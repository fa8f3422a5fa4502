// Stand-in for Unity's UnityEngine.UI: only what src/ and its host (example/, tests/) call. Not Unity.
using System;

namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        /// <summary>
        /// The event that the host fires with the typed text when the user ends the edit.
        /// </summary>
        public class SubmitEvent
        {
            private Action<string> listeners;

            public void AddListener(Action<string> call)
            {
                listeners += call;
            }

            public void Invoke(string text)
            {
                listeners?.Invoke(text);
            }
        }

        public string text { get; set; } = string.Empty;
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public bool isFocused { get; private set; }

        public void ActivateInputField()
        {
            isFocused = true;
        }
    }

    public class Text
    {
        public string text { get; set; }
    }
}
