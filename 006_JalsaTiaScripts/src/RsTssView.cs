/*
 * Edits one RsTSSTrainInfo record through four dropdowns on a panel that is instantiated from a
 * prefab, which all instances share through a static cache. The constructor builds the panel,
 * fills each dropdown's option list in Init, then shows it. Showing copies the record's integer
 * fields into the dropdowns as option indices. GetViewData goes the other way: it writes the
 * current indices back into the same record object and returns it. Hide only deactivates the
 * panel, and Dispose destroys the instantiated panel.
 */
using IxriTro.Record;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class RsTssView : IPanel, System.IDisposable
    {
        /// <summary>
        /// Prefab cache shared by every instance: it is loaded from Resources on the first
        /// construction and reused afterwards, and Dispose destroys only the instantiated copy,
        /// never this.
        /// </summary>
        static GameObject copyGo = null;

        public GameObject Parent { get; private set; }
        public GameObject Root { get; private set; }



        /// <summary>
        /// The record being edited is held by reference, so GetViewData writes into the caller's
        /// object rather than into a copy.
        /// </summary>
        public RsTSSTrainInfo mRsTSSTrainInfo { get; private set; }


        /// <summary>
        /// Replaces the record and reloads the dropdowns from it at once, which also reactivates
        /// Root; passing null resets every dropdown to its first option.
        /// </summary>
        public void SetRsTSSTrainInfo(RsTSSTrainInfo rsTSSTrainInfo)
        {
            mRsTSSTrainInfo = rsTSSTrainInfo;
            RefreshView();
        }
        public RsTssView(GameObject parent, RsTSSTrainInfo rsTSSTrainInfo)
        {
            Parent = parent;
            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/UserManager/TherapeuticSchedule/Rs/TrainTSS");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            // Moves the new panel to index childCount - 2, so one sibling stays after it in draw
            // order; for example, with five children it lands at index 3.
            Root.transform.SetSiblingIndex(parent.transform.childCount - 2);
            // Init must run before OnShow, because RefreshView reads the dropdown fields that Init
            // assigns.
            Init();
            InitEvent();
            mRsTSSTrainInfo = rsTSSTrainInfo;

            OnShow();
        }

        TMP_Dropdown _dominantEyeDp;
        TMP_Dropdown _stimulusBgDp;
        TMP_Dropdown _stroboscopicDisinhibitionDp;
        TMP_Dropdown _flashingFrequencyDp;
        public void Init()
        {
            _dominantEyeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "DominantEye/Dropdown");
            _stimulusBgDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "StimulusBg/Dropdown");
            _stroboscopicDisinhibitionDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "StroboscopicDisinhibition/Dropdown");
            _flashingFrequencyDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "FlashingFrequency/Dropdown");

            // Option order is the stored value, since each dropdown index maps directly onto a
            // record field: the ten strength steps give indices 0 to 9, the two two-entry lists
            // give 0 to 1, and the frequency list gives 0 to 2.
            List<TMP_Dropdown.OptionData> strengthOpts = new List<TMP_Dropdown.OptionData>();
            for (int i = 0; i < 10; i++)
            {
                strengthOpts.Add(new TMP_Dropdown.OptionData(i + "阶"));
            }
             List<TMP_Dropdown.OptionData> bgOpts = new List<TMP_Dropdown.OptionData>() { new TMP_Dropdown.OptionData( "无"),
                                                                                    new TMP_Dropdown.OptionData( "有")};
             List<TMP_Dropdown.OptionData> disinOpts = new List<TMP_Dropdown.OptionData>() { new TMP_Dropdown.OptionData( "无"),
                                                                                    new TMP_Dropdown.OptionData( "有")};
             List<TMP_Dropdown.OptionData> flashFreOpts = new List<TMP_Dropdown.OptionData>()
                                                                               { new TMP_Dropdown.OptionData("轻度（一秒2闪）"),
                                                                                    new TMP_Dropdown.OptionData( "中度（一秒3闪）"),
                                                                                    new TMP_Dropdown.OptionData( "重度（一秒4闪）")
                                                                               };
            _dominantEyeDp.options = strengthOpts; 
            _stimulusBgDp.options = bgOpts;
            _stroboscopicDisinhibitionDp.options = disinOpts;
            _flashingFrequencyDp.options = flashFreOpts;
        }
        public void InitEvent()
        {
        }
        public void OnShow()
        {
            RefreshView();
        }

        void RefreshView()
        {
            Root.SetActive(true);
            // With no record, every dropdown falls back to index 0 and no fields are read.
            if (mRsTSSTrainInfo == null)
            {
                _dominantEyeDp.value = _stimulusBgDp.value = _stroboscopicDisinhibitionDp.value = _flashingFrequencyDp.value = 0;
                return;
            }
            // Each stored integer is used as an option index; for example, Tflickerfrequency 2
            // selects the third frequency entry.
            _dominantEyeDp.value = mRsTSSTrainInfo.Inhibitionarg;
            _stimulusBgDp.value = mRsTSSTrainInfo.Isstimulback;
            _stroboscopicDisinhibitionDp.value = mRsTSSTrainInfo.Isflash;
            _flashingFrequencyDp.value = mRsTSSTrainInfo.Tflickerfrequency;
        }

        //更新用户数据
        public RsTSSTrainInfo GetViewData()
        {
        // Creates a record when none was given, so the result is never null, and afterwards the
        // view keeps and reuses that new instance.
        if (mRsTSSTrainInfo == null)
         {
             mRsTSSTrainInfo = new RsTSSTrainInfo();
         }
         mRsTSSTrainInfo.Inhibitionarg = _dominantEyeDp.value;
         mRsTSSTrainInfo.Isstimulback = _stimulusBgDp.value;
         mRsTSSTrainInfo.Isflash = _stroboscopicDisinhibitionDp.value;
         mRsTSSTrainInfo.Tflickerfrequency = _flashingFrequencyDp.value;
         return mRsTSSTrainInfo;
        }

        public bool GetShowState()
        {
            // Reports only Root's own active flag, not whether its parents are active.
            return Root.activeSelf;
        }

        public void Hide()
        {
            // Deactivates the panel without touching the record; a later OnShow reloads the
            // dropdowns from the record and discards any edits that GetViewData has not yet read.
            Root.SetActive(false);
        }

        public void OnBack()
        {
        }
        public bool Update()
        {
            return false;
        }

        public void OnHide()
        {
        }

        public void OnDestroy()
        {
        }
        public void Dispose()
        {
            // Destroys the instantiated panel, while the prefab in copyGo stays cached for later
            // instances.
            Object.Destroy(Root);
        }

    }
}
