/*
 * Shows training plans as text rows in an old or new list and, when doctors are supplied, a doctor
 * dropdown; on confirm it sends a UserBindReq for the second step of moving a user. SaveData must
 * supply the user's identity and mCheckUserId the target id before confirming, since OnMoveUser
 * reads both directly. GetTrainInfo takes a TrainInfo list, which CreatTrainList can build from an
 * RsTrainInfoSuc, and turns each plan into one label through CreatTrainProject. The labels are
 * laid out four per cloned item. GetDoctor fills the dropdown and reveals the doctor section,
 * which makes OnMoveUser include a doctor id.
 */
using System;
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    class SecondMoveUserView : BasePanelAdapter
    {
        private Toggle mOldTg;
        private Toggle mNewTg;
        GameObject mItem;
        GameObject mItemText;
        GameObject mNewParent;
        GameObject mOldParent;
        TMP_Dropdown mDoctorTypeDp;
        GameObject mNoting;
        GameObject mDoctor;
        Button mConfirmBtn;

        /// <summary>
        /// Number of four-slot item rows needed for the current list, from 1 to 5.
        /// </summary>
        int mItemSum;
        /// <summary>
        /// Count of plan labels to place; equals the list length.
        /// </summary>
        int mPrijectTextSum;
        string trainTime;
        List<GameObject> mItemList;
        List<string> mTextList;
        List<GameObject> mCopyText;
        List<TMP_Dropdown.OptionData> opts;
        /// <summary>
        /// Doctor ids kept parallel to opts, so the dropdown's selected index picks the id at the
        /// same position.
        /// </summary>
        List<int> mDoctorId;

        int mBindTrain;
        List<TrainInfo> trains;

        /// <summary>
        /// Scratch fields that CreatTrainProject writes for the label being built; a traintype
        /// outside its switch keeps the previous value.
        /// </summary>
        string mProject;
        string mProjectEye;
        public static string PanelName
        {
            get { return "PANEL_SECOND_MOVE_USER_VIEW"; }
        }
        public SecondMoveUserView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/MoveUser/SecondMoveUserPanel");
        }

        private string mPepoleId;
        private int mUserId;
        private int mPepoleType;
        /// <summary>
        /// Id sent as Bindpeopleid; set from outside before confirming.
        /// </summary>
        public int mCheckUserId;
        //选择患者数据过来
        public void SaveData(ListReq lq)
        {
            this.mPepoleId = lq.People.Peopleid;
            this.mPepoleType = lq.People.Peopletype;
            this.mUserId = lq.People.Userid;
        }
        public override void Init()
        {
            base.Init();
            mOldTg = GameObjectTool.GetChildUIScript<Toggle>(this.Root, "Bg/SelectGroup/OldToggle");
            mNewTg = GameObjectTool.GetChildUIScript<Toggle>(this.Root, "Bg/SelectGroup/NewToggle");
            mItem = GameObjectTool.FindChildObj(Root, "Bg/item");
            mItemText = GameObjectTool.FindChildObj(Root, "Bg/ItemText");
            mOldParent = GameObjectTool.FindChildObj(Root, "Bg/OldProject/Content/");
            mNewParent = GameObjectTool.FindChildObj(Root, "Bg/NewProject/Content/");
            mDoctorTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(this.Root, "Bg/Doctor/DoctorTypeDropdown");
            mNoting = GameObjectTool.FindChildObj(this.Root, "Bg/Nothing");
            mDoctor = GameObjectTool.FindChildObj(this.Root, "Bg/Doctor");
            mConfirmBtn = GameObjectTool.GetChildUIScript<Button>(this.Root, "Bg/ConfirmButton");
            // The doctor section starts hidden and becomes visible only after GetDoctor, and
            // OnMoveUser checks that visibility.
            GameObjectTool.SetActiveSelf(mDoctor, false);
            opts = new List<TMP_Dropdown.OptionData>();
            mItemList = new List<GameObject>();
            mCopyText = new List<GameObject>();
            mTextList = new List<string>();
            mDoctorId = new List<int>();
            trains = new List<TrainInfo>();
        }
        public override void InitEvent()
        {
            base.InitEvent();
            mConfirmBtn.onClick.AddListener(OnMoveUser);
        }
        public override void OnShow()
        {
            base.OnShow();
        }
        private void OnMoveUser()
        {
            // Old toggle on sends Bindtrain 0; otherwise 1.
            if (mOldTg.isOn)
            {
                mBindTrain = 0;
            }
            else
            {
                mBindTrain = 1;
            }
            EmptyReturn mEmptyReturn = new EmptyReturn
            {
                Peopleid = mPepoleId,
                Userid = mUserId,
                Peopletype = mPepoleType
            };

            // A doctor id is included only when the doctor section is visible and has entries. The
            // dropdown value indexes mDoctorId, e.g. value 2 sends the third doctor's id.
            if (mDoctor.activeSelf && mDoctorId.Count > 0)
            {
                UserBindReq mUserBindReq = new UserBindReq
                {
                    People = mEmptyReturn,
                    Doctorid = mDoctorId[mDoctorTypeDp.value],
                    Bindtrain = mBindTrain,
                    Bindpeopleid = mCheckUserId
                };
                NetWorkManager.Instance.SendCmd(10391, 20391, mUserBindReq);
            }
            else
            {
                UserBindReq mUserBindReq = new UserBindReq
                {
                    People = mEmptyReturn,
                    Bindtrain = mBindTrain,
                    Bindpeopleid = mCheckUserId
                };
                NetWorkManager.Instance.SendCmd(10391, 20391, mUserBindReq);
            }
        }
        /// <summary>
        /// Shows a success tip, and the close event is dispatched only when the tip's button is
        /// pressed.
        /// </summary>
        public void ReceiveInformation(EmptyReturn em)
        {
            CommonTools.OneBtnTip("迁移成功", () =>
            {
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_SECOND_MOVE_USER_CLOSE);
            });

        }
        /// <summary>
        /// Reuses the shared trains list and clears it first, so a returned list is overwritten by
        /// the next call.
        /// </summary>
        public List<TrainInfo> CreatTrainList(RsTrainInfoSuc rs)
        {
            trains.Clear();
            for (int i = 0; i < rs.MList.Count; i++)
            {
                trains.Add(rs.MList[i].MTraininfo);
            }
            return trains;
        }
        public void GetTrainInfo(List<TrainInfo> list, bool isNew)
        {
            mItemList.Clear();
            mCopyText.Clear();
            mTextList.Clear();
            // An empty list logs and returns after the caches were cleared, so no rows are added.
            if (list.Count == 0)
            {

                Logger.Log("没有新的训练方案");
                return;
            }
            // Rounds the plan count up to groups of four and caps it at 5 rows, e.g. 6 plans give
            // 2 rows and 17 or more give 5.
            if (list.Count <= 4)
            {
                mItemSum = 1;
            }
            else if (list.Count <= 8)
            {
                mItemSum = 2;
            }
            else if (list.Count <= 12)
            {
                mItemSum = 3;
            }
            else if (list.Count <= 16)
            {
                mItemSum = 4;
            }
            else
            {
                mItemSum = 5;
            }

            mPrijectTextSum = list.Count;
            for (int i = 0; i < mItemSum; i++)
            {


                for (int n = 0; n < list.Count; n++)
                {
                    CreatTrainProject(list[n].Traintype, list[n].Sumtime, list[n].EyeNMT);
                }

                // isNew chooses whether rows go under the new-project content or the old-project
                // content.
                if (isNew)
                {
                    GameObject mNewItem = GameObjectTool.AddChild(mNewParent, mItem);

                    mItemList.Add(mNewItem);
                }
                else
                {
                    GameObject mOldItem = GameObjectTool.AddChild(mOldParent, mItem);

                    mItemList.Add(mOldItem);
                }

            }

            // Places label i into row i / 4 at child i % 4, e.g. label 5 goes to the second row's
            // child 1; labels past index 19 are not placed.
            for (int i = 0; i < mPrijectTextSum; i++)
            {
                if (i <= 3)
                {
                    mItemList[0].transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = mTextList[i];
                }
                else if (i <= 7)
                {
                    mItemList[1].transform.GetChild(i - 4).GetComponent<TextMeshProUGUI>().text = mTextList[i];
                }
                else if (i <= 11)
                {
                    mItemList[2].transform.GetChild(i - 8).GetComponent<TextMeshProUGUI>().text = mTextList[i];
                }
                else if (i <= 15)
                {
                    mItemList[3].transform.GetChild(i - 12).GetComponent<TextMeshProUGUI>().text = mTextList[i];
                }
                else if (i <= 19)
                {
                    mItemList[4].transform.GetChild(i - 16).GetComponent<TextMeshProUGUI>().text = mTextList[i];
                }
            }
        }
        /// <summary>
        /// Appends to opts and mDoctorId, then assigns the whole option list to the dropdown, which
        /// keeps the dropdown index aligned with mDoctorId.
        /// </summary>
        public void GetDoctor(DoctorListSuc doctorList)
        {
            GameObjectTool.SetActiveSelf(mDoctor, true);
            for (int i = 0; i < doctorList.MList.Count; i++)
            {
                Debug.Log("doctorList" + doctorList.MList[i].Szname);
                opts.Add(new TMP_Dropdown.OptionData(doctorList.MList[i].Szname));
                mDoctorId.Add(doctorList.MList[i].Doctorid);
            }
            mDoctorTypeDp.options = opts;
        }
        /// <summary>
        /// Builds one label from a plan's type name, eye text and minutes, and appends it to
        /// mTextList.
        /// </summary>
        private void CreatTrainProject(int traintype, int time, int eye)
        {
            switch (traintype)
            {
                case 1:
                    mProject = "视觉刺激";
                    break;
                case 2:
                    mProject = "视觉精细";
                    break;
                case 3:
                    mProject = "同时视";
                    break;
                case 4:
                    mProject = "融合";
                    break;
                case 5:
                    mProject = "立体视";
                    break;
                case 22:
                    mProject = "红光闪烁";
                    break;
                case 23:
                    mProject = "视知觉";
                    break;
                case 24:
                    mProject = "gabor刺激";
                    break;
                case 16:
                    mProject = "重叠训练";
                    break;
                case 17:
                    mProject = "平面融像";
                    break;
                case 18:
                    mProject = "立体视训练";
                    break;
                case 19:
                    mProject = "注视训练";
                    break;
                case 20:
                    mProject = "扫视训练";
                    break;
                case 21:
                    mProject = "跟随训练";
                    break;
                case 25:
                    mProject = "对比度训练";
                    break;
            }
            // Integer division by 60 drops the remainder: 150 gives 2 and 59 gives 0 in the label.
            trainTime = (time / 60) + "分钟";

            // Eye 0 and eye 1 each pick one side, and any other value picks both. Types 3 and 16
            // get their own wording, as do types 4 and 17; all other types get a plain eye label.
            if (eye == 0)
            {
                if (traintype == 3 || traintype == 16)
                {
                    mProjectEye = "左眼被抑制";
                }
                else if (traintype == 4 || traintype == 17)
                {
                    mProjectEye = "分开训练";
                }
                else
                {
                    mProjectEye = "左眼";
                }
            }
            else if (eye == 1)
            {
                if (traintype == 3 || traintype == 16)
                {
                    mProjectEye = "右眼被抑制";
                }
                else if (traintype == 4 || traintype == 17)
                {
                    mProjectEye = "辐辏训练";
                }
                else
                {
                    mProjectEye = "右眼";
                }
            }
            else
            {
                if (traintype == 3 || traintype == 16)
                {
                    mProjectEye = "交替抑制";
                }
                else if (traintype == 4 || traintype == 17)
                {
                    mProjectEye = "双眼训练";
                }
                else
                {
                    mProjectEye = "双眼";
                }
            }
            // The parts are joined with no separator.
            mTextList.Add(mProject + mProjectEye + trainTime);
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        public override void OnBack()
        {
            base.OnBack();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

    }
}
