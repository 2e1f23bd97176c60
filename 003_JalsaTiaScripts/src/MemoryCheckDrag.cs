/*
 * Lets a UI image follow the pointer while CheckConfig.MemoryAbilityCheckDrag is set, restoring
 * the image's native size on its first drag. Start looks up the camera under the scene's Canvas
 * object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class MemoryCheckDrag : MonoBehaviour, IDragHandler
    {
        public Camera mMainCamera;
        public Transform canvas;
        bool isScale;
        public bool isFrist;
        public void SetScale(bool scale)
        {
            isScale = scale;
        }

        private void Start()
        {
            isFrist = true;
            canvas = GameObject.Find("Canvas").transform;
            mMainCamera = canvas.transform.Find("Camera").GetComponent<Camera>();
        }
        public void OnDrag(PointerEventData eventData)
        {
            if (isFrist)
            {
                gameObject.GetComponent<Image>().SetNativeSize();
                isFrist = false;
            }
            if (CheckConfig.MemoryAbilityCheckDrag)
            {
                // The pointer is projected at the camera's near clip plane, and local z is then
                // reset to 0 so the piece stays in its content plane.
                Vector3 worldPos = mMainCamera.ScreenToWorldPoint(new Vector3(eventData.position.x, eventData.position.y, mMainCamera.nearClipPlane));
                this.transform.position = worldPos;
                this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 0);
            }
        }

    }
}
