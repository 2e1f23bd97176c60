/*
 * Shows a user's training items as a list of reusable rows, with a lock toggle and add, change and
 * delete actions. OnShow takes the user from the panel parameters and sends the list request.
 * RefreshView takes an RsTrainInfoSuc, stores it in mSvrData, and updates the rows and the lock
 * icon from it. Row buttons index into mSvrData.MList by row position. Add and change only
 * dispatch the PANEL_ADD_PROJECT_VIEW_OPEN event, while delete and lock send requests without
 * touching local data.
 */
namespace JalsaTia.Scripts
{
    using System;
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// 功能：任务Panel
///
/// 注意：在这里，UI = 界面
/// </summary>
public class TherapeuticScheduleView : BasePanelAdapter
    {
        //无需修改
        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// Panel的自动加载名，要求唯一，同时必须和Prefab的Resource名相同
        /// </summary>
        public static string PanelName
        {
            get { return "UI_PANEL_PROJECT_LIST_VIEW"; }
        }

        /// <summary>
        /// 构造方法，可设定该panel类型是Debug还是Base
        /// </summary>
        public TherapeuticScheduleView()
        {
            this.panelType = EPanelType.Base;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/TherapeuticSchedule/Common/TherapeuticSchedulePanel");
        }

        private Button mSuoBtn;
        private Image mSuoImg;

        /// <summary>
        /// Lock icons indexed by the lock flag: slot 0 for Isclock 0, slot 1 for Isclock 1.
        /// </summary>
        private UnityEngine.Sprite[] mLockSps = new UnityEngine.Sprite[2];
        /// <summary>
        /// User identity copied into every request and every new record; set in OnShow.
        /// </summary>
        private UserItemSuc mParam;
        public Button mAddProjectButton;
        /// <summary>
        /// Template row cloned under Content for each list entry.
        /// </summary>
        private GameObject mItem;
        private GameObject Content;
        /// <summary>
        /// Rows created so far, in list order; a row's position is also the index its buttons use
        /// into mSvrData.MList.
        /// </summary>
        private List<TrainItem> mTrainItemList;
        /// <summary>
        /// Latest list data; null until RefreshView runs, and the lock and row handlers read it.
        /// </summary>
        private RsTrainInfoSuc mSvrData;

        //无需修改
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            
            ///初始化变量
            mSuoBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Body/title/suo");
            mSuoImg = GameObjectTool.GetChildUIScript<Image>(Root, "Body/title/suo/suo");
            mAddProjectButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/AddProjectBt");
            mItem= GameObjectTool.FindChildObj(Root,"Body/item");
            Content = GameObjectTool.FindChildObj(Root, "Body/Scroll View/Viewport/Content");
            mTrainItemList = new List<TrainItem>();

            mLockSps[0] = ResTool.LoadNoInstantiate<UnityEngine.Sprite>("Texture/Common/jiesuo");
            mLockSps[1] = ResTool.LoadNoInstantiate<UnityEngine.Sprite>("Texture/Common/suo");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mAddProjectButton.onClick.AddListener(OnAddProjectClick);
            mSuoBtn.onClick.AddListener(OnSuoClick);
        }

        #region 发消息请求
        public void SendTrainListReq()
        {
            CheckListReq req = new CheckListReq();
            req.People = new EmptyReturn()
            {
                Userid = mParam.Userid,
                Peopletype = mParam.Peopletype,
                Peopleid = mParam.Peopleid
            };
            // Both admin people types expect the admin success reply and every other type the
            // normal one; the request body is the same.
            if (req.People.Peopletype == (int)BaseProto.PeopleClient.AdminCyb
                || req.People.Peopletype == (int)BaseProto.PeopleClient.AdminOrg)
            {
                NetWorkManager.Instance.SendCmd((ushort)ActionCmd.A78_TrainmanageReq
                   , (ushort)ActionCmd.A78_TrainmanageAdminSuc, req);
            }
            else
            {
                NetWorkManager.Instance.SendCmd((ushort)ActionCmd.A78_TrainmanageReq
                    , (ushort)ActionCmd.A78_TrainmanageSuc, req);
            }
        }
        #endregion

        /// <summary>
        /// 当面板要显示（在发现示前调用）
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            // m_params must be a UserItemSuc, because the request built next reads its fields.
            mParam = m_params as UserItemSuc;
            SendTrainListReq();
        }

        public void ChangeLockState()
        {
            // Flips the flag between 0 and 1: 0 becomes 1, and 1 becomes 0.
            mSvrData.Isclock = (mSvrData.Isclock+1)%2;
            RefreshLock();
        }
        private class TrainItem
        {
            public GameObject go;
            public Image imgColor;
            public TextMeshProUGUI nameTx;
            public TextMeshProUGUI timeTx;
            public TextMeshProUGUI eyeTx;
            public Button changeBtn;
            public Button deleteBtn;
        }
        private TrainItem AddTrainItem()
        {
            GameObject copy = GameObjectTool.AddChild(Content, mItem);
            TrainItem item = new TrainItem()
            {
                go = copy,
                imgColor = copy.GetComponent<Image>(),
                nameTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(copy, "name"),
                timeTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(copy, "time"),
                eyeTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(copy, "eye"),
                changeBtn = GameObjectTool.GetChildUIScript<Button>(copy, "changeBt"),
                deleteBtn = GameObjectTool.GetChildUIScript<Button>(copy, "deleteBt")
            };

            // idx is the row's position before it is added, and both listeners capture it; because
            // rows are reused by position, it points at whichever entry RefreshList last put in
            // that row.
            int idx = mTrainItemList.Count;
            // Rows alternate colours: even positions are white and odd ones a light tint, so row 2
            // is white and row 3 tinted.
            item.imgColor.color = (idx % 2 == 0) ? Color.white : new Color(243 / 255f, 244 / 255f, 1, 1);
            item.changeBtn.onClick.AddListener(() => { this.OnChangeClick(idx); });
            item.deleteBtn.onClick.AddListener(() => { this.OnDeleteClick(idx); });
            mTrainItemList.Add(item);
            return item;
        }

        private void SetRecordGo(TrainItem pg, RsTrainInfoList cs)
        {
            pg.nameTx.text = cs.MTraininfo.Typename;
            // Sumtime is shown in whole minutes, so 150 shows 2.
            pg.timeTx.SetText((cs.MTraininfo.Sumtime / 60).ToString() + "分钟");
            string[] eyeName = new string[3]
            {
                "左眼",
                "右眼",
                "双眼",    
            };
            // EyeNMT indexes the three labels and must be 0, 1 or 2.
            pg.eyeTx.SetText(eyeName[cs.MTraininfo.EyeNMT]);

            // Re-enables the row and its buttons, since RefreshList may have hidden this row for
            // an earlier, shorter list.
            pg.changeBtn.gameObject.SetActive(true);
            pg.deleteBtn.gameObject.SetActive(true);
            pg.go.SetActive(true);
        }
        public void RefreshView(RsTrainInfoSuc p)
        {
            mSvrData = p;
            RefreshList();
            RefreshLock();
        }

        private void RefreshLock()
        {
            // Isclock must be 0 or 1 to index mLockSps.
            mSuoImg.sprite = mLockSps[mSvrData.Isclock];
        }

        private void RefreshList()
        {
            // Rows are reused, not rebuilt. With 3 rows and 5 entries, rows 0 to 2 are rewritten
            // and 2 rows are added. With 3 rows and 2 entries, row 2 is hidden. Rows are never
            // destroyed here.
            int curListNum = mTrainItemList.Count;
            int serverNum = mSvrData.MList.Count;
            int maxNum = Math.Max(curListNum, serverNum);

            for (int i = 0; i < maxNum; i++)
            {
                if (i < serverNum)
                {
                    // Compares with the count taken before the loop; new rows are appended in
                    // order, so each new row's index equals i.
                    if (curListNum < i + 1)
                    {
                        TrainItem item = AddTrainItem();
                        SetRecordGo(item, mSvrData.MList[i]);
                    }
                    else
                    {
                        SetRecordGo(mTrainItemList[i], mSvrData.MList[i]);
                    }
                }
                else
                {
                    mTrainItemList[i].go.SetActive(false);
                }
            }

        }

        private void OnChangeClick(int idx)
        {
            SourceManager.Instance.PlayButtonAudio();

            RsTrainInfoList record = mSvrData.MList[idx];
            // Passes the server's record object itself for editing.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_ADD_PROJECT_VIEW_OPEN", record);
        }

        private void OnDeleteClick(int idx)
        {
            SourceManager.Instance.PlayButtonAudio();

            RsTrainInfoList trainInfo = mSvrData.MList[idx];
            HomeTrainDelReq req = new HomeTrainDelReq();
            req.People = new EmptyReturn()
            {
                Userid = mParam.Userid,
                Peopletype = mParam.Peopletype,
                Peopleid = mParam.Peopleid
            };
            req.MTraininfo = trainInfo.MTraininfo;
            // Only sends the request; the row stays until new list data reaches RefreshView.
            NetWorkManager.Instance.SendCmd((ushort)ActionCmd.A79_TrainmanageReq
                , (ushort)ActionCmd.A79_TrainmanageSuc, req);
        }

        private void OnAddProjectClick()
        {

            SourceManager.Instance.PlayButtonAudio();
            // A new record with only People filled in goes out on the same event as an edit.
            RsTrainInfoList record = new RsTrainInfoList();
            record.People = new EmptyReturn()
            {
                Userid = mParam.Userid,
                Peopletype = mParam.Peopletype,
                Peopleid = mParam.Peopleid
            };
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_ADD_PROJECT_VIEW_OPEN", record);
        }

        private void OnSuoClick()
        {
            SourceManager.Instance.PlayButtonAudio();

            RsTrainClockReq clockReq = new RsTrainClockReq();
            clockReq.People = new EmptyReturn()
            {
                Userid = mParam.Userid,
                Peopletype = mParam.Peopletype,
                Peopleid = mParam.Peopleid
            };
            // Requests the flipped state; mSvrData and the icon stay unchanged here until
            // ChangeLockState or RefreshView updates them.
            clockReq.IsLock = (mSvrData.Isclock + 1) % 2;

            NetWorkManager.Instance.SendCmd((ushort)ActionCmd.A83_TrainclockReq, (ushort)ActionCmd.A83_TrainclockSuc, clockReq);
        }

        //无需修改
        public override void OnHide()
        {
            base.OnHide();
            //不显示的时候销毁，下次再创建时重新获取数据，重新搬移节点位置
            UIPanelManager.DestroyPanel(this);
        }

        //不用
        public override void OnDestroy()
        {
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
