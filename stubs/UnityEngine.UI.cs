// Stand-in for Unity's UI (UnityEngine.UI): buttons, dropdowns and legacy text labels.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        public bool interactable = true;
    }

    public class Dropdown : MonoBehaviour
    {
        public class DropdownEvent : UnityEvent<int>
        {
        }

        public DropdownEvent onValueChanged = new DropdownEvent();
        int secili;

        /// <summary>Setting a new value raises onValueChanged.</summary>
        public int value
        {
            get => secili;
            // There is no options list, so a set value is neither clamped nor shown in a caption,
            // both of which Unity's Dropdown does.
            set
            {
                if (secili == value)
                {
                    return;
                }
                secili = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}
