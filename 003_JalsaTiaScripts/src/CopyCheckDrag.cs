/*
 * Moves a UI element with each drag event while it is not paused and CheckConfig.DragA is false.
 * The pointer is converted to a world point, nearClipPlane plus 11 deep, by the camera found at
 * Canvas/Camera in Start.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace JalsaTia.Scripts
{
    public class CopyCheckDrag : MonoBehaviour, IDragHandler
    {
        public Camera mMainCamera;
        private bool isPause;

        private void Start()
        {
            mMainCamera = GameObject.Find("Canvas/Camera").GetComponent<Camera>();
        }

        public void SetIsPause(bool isPause)
        {
            this.isPause = isPause;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (isPause)
            {
                return;
            }
            if (!CheckConfig.DragA)
            {
                Vector3 pos = mMainCamera.ScreenToWorldPoint(new Vector3(eventData.position.x
                    , eventData.position.y
                    , mMainCamera.nearClipPlane + 11));
                transform.position = pos;
            }
        }
    }
}
