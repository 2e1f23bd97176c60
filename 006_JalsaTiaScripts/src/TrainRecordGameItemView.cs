/*
 * Builds one row of a training-record list by cloning a prefab under a given parent and filling
 * its text labels from a TrainRecordGameList record. The constructor loads and caches the prefab,
 * instantiates it, binds the labels, stores the record and renders it. ReSetData swaps in another
 * record and renders it on the same row, and Dispose destroys the clone.
 */
using Google.Protobuf;
using IxriTro.Record;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class TrainRecordGameItemView : IPanel, System.IDisposable
    {
        public GameObject Parent
        {
            private set;
            get;
        }

        public GameObject Root
        {
            private set;
            get;
        }

        public TrainRecordGameList mTrainRecordGameList
        {
            private set;
            get;
        }

        /// <summary>
        /// Shared by every instance: the prefab is loaded from Resources on the first construction
        /// only and reused for every later row; only the clones are destroyed, never this.
        /// </summary>
        private static GameObject copyGo;

        /// <summary>
        /// The six label fields are assigned by Init from fixed child paths under ItemContent and
        /// stay null until it runs, so OnRefresh must not run before Init.
        /// </summary>
        [HideInInspector]
        public TextMeshProUGUI TimeText;
        [HideInInspector]
        public TextMeshProUGUI GameNameText;
        [HideInInspector]
        public TextMeshProUGUI PlayTimeText;
        [HideInInspector]
        public TextMeshProUGUI ParamText;
        [HideInInspector]
        public TextMeshProUGUI CorrectRateText;
        [HideInInspector]
        public TextMeshProUGUI CompleteRateText;

        /// <summary>
        /// Init binds the labels before the record is stored, and OnShow comes last because
        /// rendering needs both. Both anchors are pinned to the parent's left edge at mid-height,
        /// so the row keeps its own size instead of stretching with the parent.
        /// </summary>
        public TrainRecordGameItemView(GameObject parent, TrainRecordGameList cm)
        {
            this.Parent = parent;

            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/UserManager/TrainRecord/Rs_Item/TrainRecordGameItem");
            }
            Root = UnityEngine.Object.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            Root.transform.GetComponent<RectTransform>().anchorMin = new Vector2(0, 0.5f);
            Root.transform.GetComponent<RectTransform>().anchorMax = new Vector2(0, 0.5f);
            Init();
            InitEvent();
            this.mTrainRecordGameList = cm;
            OnShow();
        }

        /// <summary>
        /// Reuses the existing row for another record without cloning a new object; the labels
        /// bound by the constructor are simply overwritten.
        /// </summary>
        public void ReSetData(TrainRecordGameList cm)
        {
            mTrainRecordGameList = cm;
            this.OnRefresh();
        }

        public void Init()
        {
            TimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ItemContent/TimeText");
            GameNameText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ItemContent/GameNameText");
            PlayTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ItemContent/PlayTimeText");
            ParamText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ItemContent/ParamText");
            CorrectRateText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ItemContent/CorrectRateText");
            CompleteRateText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ItemContent/CompleteRateText");
        }
        public void InitEvent()
        {

        }
        public void OnShow()
        {
            OnRefresh();
        }
        void OnRefresh()
        {
            // Creattime is formatted as hours, minutes and seconds only, so the row shows no date.
            TimeText.text = Tool.GetDateStr(mTrainRecordGameList.Creattime, "HH:mm:ss");
            GameNameText.text = mTrainRecordGameList.Name;
            // Playtime is split into two zero-padded parts, the quotient and the remainder of
            // division by 60; for example, 125 gives "02:05".
            PlayTimeText.text = ((mTrainRecordGameList.Playtime / 60).ToString("00") + ":" 
                + (mTrainRecordGameList.Playtime % 60).ToString("00"));
            // The parameter text depends on Score. A Score that matches no case leaves it empty,
            // and an inner value that matches no case adds nothing.
            string param = "";
            switch (mTrainRecordGameList.Score)
            {
                case 1:
                    // Directeye 0 and 1 pick their own labels, and every other value falls through
                    // to the third. The other Score cases add nothing for unknown values.
                    param = mTrainRecordGameList.Directeye == 0 ? "左眼:" : mTrainRecordGameList.Directeye == 1 ? "右眼:" : "双眼:";
                    // Each spatial-frequency label ends in a newline so the flicker label sits on
                    // a second line. If SpatialFrequency is outside 0 to 6, no newline is added
                    // and the flicker label follows the eye label directly.
                    switch (mTrainRecordGameList.SpatialFrequency)
                    {
                        case 0:
                            param += "空间频率48*48\n";
                            break;
                        case 1:
                            param += "空间频率58*58\n";
                            break;
                        case 2:
                            param += "空间频率68*68\n";
                            break;
                        case 3:
                            param += "空间频率78*78\n";
                            break;
                        case 4:
                            param += "空间频率88*88\n";
                            break;
                        case 5:
                            param += "空间频率98*98\n";
                            break;
                        case 6:
                            param += "空间频率108*108\n";
                            break;
                    }
                    // Flicker indices run downward: 0 is the highest rate, 5 per second, and 4 the
                    // lowest, 1 per second.
                    switch (mTrainRecordGameList.FlickerFrequency)
                    {
                        case 0:
                            param += "闪烁频率5次/秒";
                            break;
                        case 1:
                            param += "闪烁频率4次/秒";
                            break;
                        case 2:
                            param += "闪烁频率3次/秒";
                            break;
                        case 3:
                            param += "闪烁频率2次/秒";
                            break;
                        case 4:
                            param += "闪烁频率1次/秒";
                            break;
                    }
                    break;
                case 2:
                    switch (mTrainRecordGameList.Directeye)
                    {
                        case 0:
                            param += "左眼";
                            break;
                        case 1:
                            param += "右眼";
                            break;
                        case 2:
                            param += "双眼";
                            break;
                    }
                    break;
                case 3:
                    switch (mTrainRecordGameList.Directeye)
                    {
                        case 0:
                            param += "左眼被抑制";
                            break;
                        case 1:
                            param += "右眼被抑制";
                            break;
                        case 2:
                            param += "双眼";
                            break;
                    }

                    break;
                case 4:
                    // For this Score the same Directeye field selects labels other than eye names.
                    switch (mTrainRecordGameList.Directeye)
                    {
                        case 0:
                            param += "分开";
                            break;
                        case 1:
                            param += "辐辏";
                            break;
                        case 2:
                            param += "双眼";
                            break;
                    }
                    break;
                case 5:
                    param += "双眼";
                    break;
                case 22:
                    switch (mTrainRecordGameList.Directeye)
                    {
                        case 0:
                            param += "左眼";
                            break;
                        case 1:
                            param += "右眼";
                            break;
                        case 2:
                            param += "双眼";
                            break;
                    }
                    break;
                case 23:
                    param += "双眼";
                    break;
                case 24:
                    param += "双眼";
                    break;
            }
            ParamText.text = param;
            // Accuracy arrives as a string holding a fraction. For example, "0.8567" is shown as
            // "85.67%". The text is parsed with the invariant culture, and empty or non-numeric
            // text leaves the field empty.
            CorrectRateText.text = GameTool.GetPercentText(mTrainRecordGameList.Accuracy);
            // The completion label is always cleared; no record field is shown in it.
            CompleteRateText.text = "";
        }
        /// <summary>
        /// The hide, back and destroy callbacks do nothing here; the cloned object is released only
        /// through Dispose.
        /// </summary>
        public void OnHide()
        {

        }
        public void OnBack()
        {

        }
        public void OnDestroy()
        {

        }

        /// <summary>
        /// Destroys only this row's clone, and the cached prefab stays loaded for later rows. Unity
        /// carries out the destroy after the current frame's update, so Root still refers to the
        /// object until then.
        /// </summary>
        public void Dispose()
        {
            UnityEngine.Object.Destroy(Root);
        }
    }
}
