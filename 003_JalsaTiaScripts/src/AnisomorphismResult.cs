/*
 * Holds the four static size counters that BVFTrainSystem_Anisomorphism adjusts. When that view
 * raises OnResult, the counters become an offset percentage, a verdict, and the horizontal and
 * vertical strings the view later sends. The last button ends the check and hides the view.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class AnisomorphismModel
    {
        public static int LEFTANUM;
        public static int RIGHTNUM;
        public static int UPNUM;
        public static int DOWNNUM;
        /// <summary>
        /// Zeroes every counter; the view calls it on each show and on reset.
        /// </summary>
        public static void InIt()
        {
            LEFTANUM = 0;
            RIGHTNUM = 0;
            UPNUM = 0;
            DOWNNUM = 0;
        }
    }

    public class AnisomorphismResult : MonoBehaviour
    {
        TextMeshProUGUI leftTx;
        TextMeshProUGUI rightTx;
        TextMeshProUGUI upTx;
        TextMeshProUGUI downTx;
        TextMeshProUGUI offsetTx;
        Button lastBt;
        void Start()
        {
            leftTx = transform.Find("Left/num").GetComponent<TextMeshProUGUI>();
            rightTx = transform.Find("Right/num").GetComponent<TextMeshProUGUI>();
            upTx = transform.Find("Up/num").GetComponent<TextMeshProUGUI>();
            downTx = transform.Find("Down/num").GetComponent<TextMeshProUGUI>();
            offsetTx = transform.Find("offsetTx/num").GetComponent<TextMeshProUGUI>();
            lastBt = transform.Find("lastBt").GetComponent<Button>();
            lastBt.onClick.AddListener(OnlastBt);
            // Unity runs Start once per component, so this subscribes once and then hides this
            // object until the view activates it.
            BVFTrainSystem_Anisomorphism.Instance.OnResult += OnShow;
            if (gameObject.activeSelf) 
                gameObject.SetActive(false);
        }

        public void OnShow()
        {
            // Left 7, right 0, up 2, down 0 gives (7 + 2) / 2 = 4.5.
            float temp = (Mathf.Abs(AnisomorphismModel.LEFTANUM - AnisomorphismModel.RIGHTNUM) + Mathf.Abs(AnisomorphismModel.UPNUM - AnisomorphismModel.DOWNNUM)) / 2f;
            // An offset above 5 is marked abnormal (不正常); 5 or less is marked normal (正常).
            string zc = temp > 5 ? "不正常" : "正常";
            offsetTx.text = $"{temp}%({zc})";
            // Integer division truncates toward zero: a left-right difference of 7 gives "3" and
            // -7 gives "-3".
            BVFTrainSystem_Anisomorphism.Instance.horizontalAnisometric = ((AnisomorphismModel.LEFTANUM - AnisomorphismModel.RIGHTNUM) / 2).ToString()??"";
            BVFTrainSystem_Anisomorphism.Instance.verticalAnisometric = ((AnisomorphismModel.UPNUM - AnisomorphismModel.DOWNNUM) / 2).ToString() ?? ""; ;
            BVFTrainSystem_Anisomorphism.Instance.RealResult = zc;
        }

        private void OnlastBt()
        {
            if (gameObject.activeSelf)
                gameObject.SetActive(false);
            // GameOver ends the check before the view's root is hidden.
            BVFTrainSystem_Anisomorphism.Instance.GameOver();
            GameObjectTool.SetActiveSelf(BVFTrainSystem_Anisomorphism.Instance?.Root, false);
        }
    }
}
