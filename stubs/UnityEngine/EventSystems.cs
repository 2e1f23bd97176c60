// Stand-in for the Unity engine: EventSystems interfaces, PointerEventData, EventTrigger, and EventSystem.RaycastAll over the UI rectangles (the host sends the pointer events).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() => isActiveAndEnabled;
    }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public int clickCount { get; set; } = 1;
        public InputButton button { get; set; }
        public GameObject pointerPress { get; set; }
    }

    /// <summary>Sends an event to the handlers on an object (the host's pointer clicks).</summary>
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);
        /// <summary>
        /// Only click and drag functors exist here, while Unity's ExecuteEvents has one for every
        /// handler interface.
        /// </summary>
        public static EventFunction<IPointerClickHandler> pointerClickHandler => (h, d) => h.OnPointerClick((PointerEventData)d);
        public static EventFunction<IDragHandler> dragHandler => (h, d) => h.OnDrag((PointerEventData)d);

        /// <summary>Calls functor on each enabled handler T of an active target; false when it has none.</summary>
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null || !target.activeInHierarchy) return false;
            var handlers = target.GetComponents<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToArray();
            foreach (var h in handlers) functor(h, eventData);
            return handlers.Length > 0;
        }
    }

    public class EventSystem : UIBehaviour
    {
        private static EventSystem mCurrent;
        /// <summary>The scene's EventSystem; one is made when the scene has none.</summary>
        public static EventSystem current
        {
            get
            {
                // When no EventSystem exists, this stub creates one, whereas Unity returns null.
                if (mCurrent == null) mCurrent = FindObjectOfType<EventSystem>() ?? new GameObject("EventSystem").AddComponent<EventSystem>();
                return mCurrent;
            }
        }

        public GameObject currentSelectedGameObject { get; private set; }
        /// <summary>
        /// This only stores the object; Unity also sends deselect and select events to the old and
        /// new selection.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }

        /// <summary>The active raycast-target graphics under the pointer, topmost (last drawn) first.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            // Any active raycast-target Graphic is hit here, with no Canvas or GraphicRaycaster
            // needed, and the order is the reverse of FindObjectsOfType rather than Unity's depth
            // sort.
            var graphics = FindObjectsOfType<UI.Graphic>();
            for (int i = graphics.Length - 1; i >= 0; i--)
            {
                var g = graphics[i];
                if (g.isActiveAndEnabled && g.raycastTarget && RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, null))
                    raycastResults.Add(new RaycastResult { gameObject = g.gameObject });
            }
        }
    }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick }

    /// <summary>Calls its entries' callbacks for the clicks it receives.</summary>
    public class EventTrigger : MonoBehaviour, IPointerClickHandler
    {
        [System.Serializable] public class TriggerEvent : Events.UnityEvent<BaseEventData> { }
        [System.Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }
        [SerializeField] private List<Entry> m_Delegates = new List<Entry>();
        public List<Entry> triggers { get => m_Delegates; set => m_Delegates = value; }

        /// <summary>
        /// Only PointerClick entries ever fire; Unity's EventTrigger also dispatches enter, exit,
        /// down, up, drag and other events to their entries.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            foreach (var e in m_Delegates.ToArray()) if (e.eventID == EventTriggerType.PointerClick) e.callback.Invoke(eventData);
        }
    }
}
