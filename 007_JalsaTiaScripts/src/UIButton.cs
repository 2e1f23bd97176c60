/*
 * Extends the Unity UI button with three extra events: one raised as soon as the pointer goes
 * down, a long-press event and a double-click event. OnPointerDown records the press time and arms
 * the long-press check. Update then polls that time every frame, and pointer up or exit disarms
 * it. OnPointerClick reads the long-press latch to decide whether the ordinary click or
 * double-click may fire.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
     public class UIButton : Button, IPointerDownHandler
    {
        private ButtonClickedEvent m_onLongPress;
        private ButtonClickedEvent m_onDoubleClick;
        private ButtonClickedEvent m_onPointDownClick;

        protected UIButton()
        {
            m_onDoubleClick = new ButtonClickedEvent();

            m_onLongPress = new ButtonClickedEvent();

            m_onPointDownClick = new ButtonClickedEvent();
        }

        public ButtonClickedEvent OnLongPress
        {
            get { return m_onLongPress; }
            set { m_onLongPress = value; }
        }

        public ButtonClickedEvent OnDoubleClick
        {
            get { return m_onDoubleClick; }
            set { m_onDoubleClick = value; }
        }

        public ButtonClickedEvent OnClickDown
        {
            get { return m_onPointDownClick; }
            set { m_onPointDownClick = value; }
        }

        bool m_isStartPress = false;

        float m_curPointDownTime;

        /// <summary>
        /// Measured in unscaled real seconds. With the default 1.0, a press at 10.0 fires once
        /// realtimeSinceStartup passes 11.0.
        /// </summary>
        float m_longPressTime = 1.0f;

        public float LongPressTime
        {
            get { return m_longPressTime; }
            set { m_longPressTime = value; }
        }

        /// <summary>
        /// When true, the long-press event fires on every frame past the threshold until release or
        /// exit. When false, it fires once and sets the latch.
        /// </summary>
        bool m_longPressLastEffect = true;

        public bool LongPressLastEffect
        {
            get { return m_longPressLastEffect; }
            set { m_longPressLastEffect = value; }
        }
        bool m_longPressTrigger = false;

        /// <summary>
        /// Uses realtimeSinceStartup, so the threshold ignores Time.timeScale.
        /// </summary>
        void Update()
        {
            if (m_isStartPress && !m_longPressTrigger && Time.realtimeSinceStartup > m_curPointDownTime + LongPressTime)
            {
                if (!LongPressLastEffect)
                {
                    m_longPressTrigger = true;
                    m_isStartPress = false;
                }

                if (m_onLongPress != null)
                    m_onLongPress.Invoke();
            }
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            m_curPointDownTime = Time.realtimeSinceStartup;
            m_isStartPress = true;
            // Clears any latch left by the previous press, so this press can raise a long press
            // and a later click again.
            m_longPressTrigger = false;

            if (m_onPointDownClick != null)
                m_onPointDownClick.Invoke();
        }
        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            m_isStartPress = false;
        }

        public override void OnPointerExit(PointerEventData eventData)
        {

            base.OnPointerExit(eventData);
            m_isStartPress = false;
            m_longPressTrigger = false;
        }

        public override void OnPointerClick(PointerEventData eventData)
        {
            // Base click handling is not called, so onClick is raised only by the clickCount check
            // below. A click count above 2 raises nothing.
            if (!IsActive() || !IsInteractable())
                return;

            if (m_longPressTrigger == false)
            {

                if (eventData.clickCount == 1)
                {
                    onClick.Invoke();
                }
                else if (eventData.clickCount == 2 && m_onDoubleClick != null)
                {
                    m_onDoubleClick.Invoke();
                }
            }

        }
    }
}
