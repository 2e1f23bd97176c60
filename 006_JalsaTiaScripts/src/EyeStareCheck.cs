using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Draws a gaze check's result on the EyeStareCheckState prefab: "Image" holds the rings around the
    /// point, a circle under it marks the mean gaze offset, "Tip" is the legend. The record passes the
    /// size it shows them at as a divisor (6 in the record, 4 on the page, 1.25 enlarged).
    /// </summary>
    public class EyeStareCheck : MonoBehaviour
    {
        private readonly List<GameObject> mCircles = new List<GameObject>();
        private Vector2 mTipPosition;
        private bool mTipPositionKept;

        private Transform Image => transform.Find("Image");
        private RectTransform Tip => transform.Find("Tip").GetComponent<RectTransform>();

        /// <summary>
        /// Result: the mean gaze offset x, y from the point, then the four ring percentages. A
        /// rebuild removes the circles drawn before.
        /// </summary>
        public void CreateCircle(List<int> result, bool isRebuild)
        {
            if (isRebuild)
            {
                foreach (var go in mCircles)
                    Destroy(go);
                mCircles.Clear();
            }
            var circle = new GameObject("Circle");
            circle.AddComponent<RectTransform>().SetParent(Image, false);
            circle.AddComponent<UnityEngine.UI.Image>().color = Color.red;
            circle.GetComponent<RectTransform>().anchoredPosition = new Vector2(result[0], result[1]);
            mCircles.Add(circle);
        }

        public void SetImage(float size)
        {
            Image.localScale = Vector3.one / size;
        }

        public void SetTipImage(float size)
        {
            Tip.localScale = Vector3.one / size;
        }

        public void ChangeTipPosition(float size)
        {
            if (!mTipPositionKept)
            {
                mTipPosition = Tip.anchoredPosition;
                mTipPositionKept = true;
            }
            Tip.anchoredPosition = mTipPosition / size;
        }

        /// <summary>The rings and the tip back at their own size and place.</summary>
        public void ResetBg()
        {
            SetImage(1f);
            SetTipImage(1f);
            ChangeTipPosition(1f);
        }

        /// <summary>The circles back at their own size.</summary>
        public void ResetGameObject()
        {
            foreach (var go in mCircles)
                go.transform.localScale = Vector3.one;
        }

        /// <summary>On the page: the circles keep their own size whatever the rings' scale.</summary>
        public void ChangeOtherResetGameObject()
        {
            foreach (var go in mCircles)
                go.transform.localScale = new Vector3(1 / Image.localScale.x, 1 / Image.localScale.y, 1);
        }
    }
}
