/*
 * Builds a panel from a prefab under a parent object and binds four dropdowns (left and right
 * spatial and flicker settings) to an RsCjTrainInfo. The constructor loads the prefab once into
 * the static copyGo, instantiates and parents it, and fills the options in Init. It then stores
 * the info and calls OnShow, which copies the info's values into the dropdowns. GetViewData runs
 * the other way, writing the selected option indices back into that same info object.
 */
using System.Collections.Generic;
using IxriTro.Record;
using TMPro;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class RsCjView : IPanel
    {
        /// <summary>
        /// Prefab shared by every instance; the first constructor call loads it from Resources and
        /// later instances reuse it.
        /// </summary>
        static GameObject copyGo;
        public GameObject Parent { get; private  set; }
        public GameObject Root { get; private set; }
        public RsCjTrainInfo mRsCjTrainInfo { get; private set; }

        private TMP_Dropdown _spatialFrequencyLeft;

        private TMP_Dropdown _spatialFrequencyRight;

        private TMP_Dropdown _flashingFrequencyLeft;

        private TMP_Dropdown _flashingFrequencyRight;

        /// <summary>
        /// Replaces the bound info and refreshes at once; passing null resets all four dropdowns to
        /// the first option.
        /// </summary>
        public void SetRsCjTrainInfo(RsCjTrainInfo rsCjTrainInfo)
        {
            mRsCjTrainInfo = rsCjTrainInfo;
            RefreshView();
        }
        public RsCjView(GameObject parent,RsCjTrainInfo rsCjTrainInfo)
        {
            Parent = parent;
            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/UserManager/TherapeuticSchedule/Rs/TrainCJ");
            }
            Root = UnityEngine.GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            // Moves Root to index childCount - 2, leaving exactly one child of parent after it.
            Root.transform.SetSiblingIndex(parent.transform.childCount - 2);
            Init();
            InitEvent();
            // Assigned after Init so the dropdowns exist and have options before OnShow reads the
            // info into them.
            mRsCjTrainInfo = rsCjTrainInfo;
            OnShow();
        }

        public void Init()
        {
            _spatialFrequencyLeft = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "SpatialFrequency/leftDp");
            _spatialFrequencyRight = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "SpatialFrequency/rightDp");
            _flashingFrequencyLeft = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "FlashingFrequency/leftDp");
            _flashingFrequencyRight = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "FlashingFrequency/rightDp");
            //空间频率
            List<TMP_Dropdown.OptionData> optionData0 = new List<TMP_Dropdown.OptionData>
            {
                new TMP_Dropdown.OptionData("48*48像素"),
                new TMP_Dropdown.OptionData("58*58像素"),
                new TMP_Dropdown.OptionData("68*68像素"),
                new TMP_Dropdown.OptionData("78*78像素"),
                new TMP_Dropdown.OptionData("88*88像素"),
                new TMP_Dropdown.OptionData("98*98像素"),
                new TMP_Dropdown.OptionData("108*108像素")
            };
            //频闪频率
            List<TMP_Dropdown.OptionData> optionData1 = new List<TMP_Dropdown.OptionData>
            {
                new TMP_Dropdown.OptionData("一秒1次"),
                new TMP_Dropdown.OptionData("一秒2次"),
                new TMP_Dropdown.OptionData("一秒3次"),
                new TMP_Dropdown.OptionData("一秒4次"),
                new TMP_Dropdown.OptionData("一秒5次"),
            };
            // Left and right receive the same list, so both sides offer identical choices; the
            // selected index, not the label, is what RsCjTrainInfo stores.
            _spatialFrequencyLeft.options = _spatialFrequencyRight.options = optionData0;
            _flashingFrequencyLeft.options = _flashingFrequencyRight.options = optionData1;
        }

        public void InitEvent()
        {

        }

        public void OnShow()
        {
            RefreshView();
        }


        public bool GetShowState()
        {
            return Root.activeSelf;
        }

        void RefreshView()
        {
            // Refreshing always activates Root, so calling SetRsCjTrainInfo on a hidden view shows
            // it again.
            Root.SetActive(true);
            if (mRsCjTrainInfo == null)
            {
                _spatialFrequencyLeft.value = _spatialFrequencyRight.value = _flashingFrequencyLeft.value =
                    _flashingFrequencyRight.value = 0;
                return;
            }

            // Fields are used directly as option indices: spatial values 0 to 6 against seven
            // options, flicker values 0 to 4 against five.
            _spatialFrequencyLeft.value = mRsCjTrainInfo.LspatialFrequency;
            _spatialFrequencyRight.value = mRsCjTrainInfo.RspatialFrequency;
            _flashingFrequencyLeft.value = mRsCjTrainInfo.LflickerFrequency;
            _flashingFrequencyRight.value = mRsCjTrainInfo.RflickerFrequency;
        }

        public RsCjTrainInfo GetViewData()
        {
            
            // Creates an info on first read so the result is never null; otherwise the object
            // given to the constructor or SetRsCjTrainInfo is overwritten in place.
            if (mRsCjTrainInfo == null)
            {
                mRsCjTrainInfo = new RsCjTrainInfo();
            }

            mRsCjTrainInfo.LspatialFrequency = _spatialFrequencyLeft.value;
            mRsCjTrainInfo.RspatialFrequency = _spatialFrequencyRight.value;
            mRsCjTrainInfo.LflickerFrequency = _flashingFrequencyLeft.value;
            mRsCjTrainInfo.RflickerFrequency = _flashingFrequencyRight.value;
            return mRsCjTrainInfo;
        }

        public void Hide()
        {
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
            // Destroys this instance only; the prefab held in copyGo stays loaded for later views.
            UnityEngine.GameObject.Destroy(Root);
        }
    }
}
