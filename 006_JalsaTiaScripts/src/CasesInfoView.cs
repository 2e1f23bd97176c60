/*
 * Shows the images of one case as a set of thumbnails. OnShow takes the CheckListItem passed in
 * and sends a request for its images, and CasesInfoLogic later hands the reply to RefreshView.
 * RefreshView keeps a pool of CasesItem objects under the Grid node and reuses them by index. It
 * creates new ones when the reply is longer and hides the rest when it is shorter.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
namespace JalsaTia.Scripts
{
    class CasesInfoView : BasePanelAdapter
    {
        private const int MAX_COUNT = 3;
        private GameObject mCasesRoot;
        private IxriTro.Record.CheckListItem mCurData;
        private List<CasesItem> mCasesItems;
     
        public static string PanelName
        {
            get { return "PANEL_CASES_INFO_VIEW"; }
        }

        public CasesInfoView()
        {
            // 设置面板需要加载的asset bundle
            panelType = EPanelType.Normal;
            panelLevel = (int)UIPanelLayerLevel.测试界面;
            SetPanelPrefabPath("UI/UserManager/CasesInfo/CasesInfoPanel");
        }

        public override void Init()
        {
            base.Init();
            mCasesRoot = GameObjectTool.FindChildObj(Root, "Grid");
          
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void OnShow()
        {
            base.OnShow();
            mCurData = m_params as IxriTro.Record.CheckListItem;
            // Without a CheckListItem no request goes out, so the grid keeps whatever it showed
            // last.
            if (mCurData == null)
            {
                Logger.LogError("CasesInfoView界面数据异常！！！");
                return;
            }
            //发送请求
            SendRequest();

        }
        /// <summary>
        /// 发送请求
        /// </summary>
        private void SendRequest()
        {
            // The request names the case by the People and Checkid values of the list entry.
            IxriTro.Record.CheckIdReq mCheckid = new IxriTro.Record.CheckIdReq
            {
                People = mCurData.People,
                Checkid = mCurData.Checkid,

            };
            NetWorkManager.Instance.SendCmd(10441, 20441, mCheckid);
        }

        internal void RefreshView(IxriTro.Account.CaseImagesUp caseImagesUp)
        {
          
            // An empty reply is logged and ignored, leaving the current thumbnails visible.
            if (caseImagesUp.Mcaseimages.Count == 0)
            {
                Logger.LogError("病例数据异常！！");
                return;
            }
            if (mCasesItems == null)
            {
                mCasesItems = new List<CasesItem>();
            }
            int i = 0;
            for (; i < caseImagesUp.Mcaseimages.Count; i++)
            {
                // Only file names are kept, so "dir/sub/a.jpg" becomes "a.jpg", which the items
                // resolve against the local data folder and the remote root.
                string mFile = Path.GetFileName(caseImagesUp.Mcaseimages[i].Content);
                string mSFile = Path.GetFileName(caseImagesUp.Mcaseimages[i].Thumbnail);
                if (mCasesItems.Count <= i)
                {
                    CasesItem mItem = new CasesItem(mCasesRoot, mFile, mSFile);
                    mCasesItems.Add(mItem);
                }
                else
                {
                    mCasesItems[i].SetData(mFile, mSFile);
                }
            }

            // Example: with five pooled items and three images, items 0 to 2 get new data and are
            // reactivated by their RefreshView, and items 3 and 4 are hidden here.
            if (mCasesItems.Count > caseImagesUp.Mcaseimages.Count)
            {
                for (int j = caseImagesUp.Mcaseimages.Count; j < mCasesItems.Count; j++)
                {
                    mCasesItems[j].Hide();
                }
            }

       
        }

        public override void OnBack()
        {
            base.OnBack();
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Dropping the list makes the next RefreshView build a fresh pool.
            mCasesItems = null;
        }
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
