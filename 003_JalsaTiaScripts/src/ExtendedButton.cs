using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// A button that also tells when the pointer enters or leaves it.
    /// </summary>
    public class ExtendedButton : Button, IPointerEnterHandler
    {
        public event Action OnPointerEnterEvent;
        public event Action OnPointerExitEvent;

        public void OnPointerEnter(PointerEventData eventData)
        {
            OnPointerEnterEvent?.Invoke();
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            base.OnPointerExit(eventData);
            OnPointerExitEvent?.Invoke();
        }
    }
}
