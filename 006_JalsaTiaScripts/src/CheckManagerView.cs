/*
 * Drives a panel for choosing check items and either saving them as reusable templates or starting
 * a check with them. OnShow requests the template list and, when starting a check, the person's
 * check arguments; the replies come back through RefreshCheckMode, ChangeMode and OnCheckArgSuc.
 * mCheckItemList is the shared model: SetNomalData or ChangeMode fills it, RefreshView mirrors it
 * into pooled CheckItemView objects, and the save and start handlers turn it into requests.
 * curCheckModeId tracks the selected template, with -1 meaning none, and decides whether saving
 * updates a template or opens the name dialog. Dragging in either SwapPanel reorders templates on
 * the server or changes item sort values locally.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class CheckManagerView : BasePanelAdapter
    {

        public static string PanelName
        {
            get { return "PANEL_CHECK_MANAGER_VIEW"; }
        }

        /// <summary>
        /// Page size of the template list request and the cap on templates; creating a new template
        /// is refused once this many exist.
        /// </summary>
        private const int MAX_MODEL_COUNT = 8;

        private GameObject selectModelGo;
        private GameObject selectModelRoot;
        private GameObject checkRoot;
        private RectTransform checkRootRect;
        private Button startCheckBtn;
        private Button saveBtn;
        private Button addBtn;
        private Button deleteBtn;
        private GameObject addModelView;
        private TMP_InputField modelNameInput;
        private Button saveModelCloseBtn;
        private Button saveModelSureBtn;
        private Color blueColor = new Color(86f / 255f, 104f / 255f, 232f / 255f);

        /// <summary>
        /// Drag-to-reorder containers; their swap callbacks report two GameObjects, which the
        /// GameObject-keyed dictionaries below map back to views.
        /// </summary>
        private SwapPanel checkModeSwapPanel;
        private SwapPanel checkItemSwapPanel;

        private MenuCheckControlModel mParam;

        /// <summary>
        /// Id of the selected template, or -1 when the item list is the default set with no
        /// template selected.
        /// </summary>
        private int curCheckModeId = -1;

        private Action<GameObject, GameObject> ChangeItemSucAct;
        private Action<GameObject, GameObject> ChangeModeSucAct;


        /// <summary>
        /// Templates from the last list reply, sorted by Templatesort; its Count is checked against
        /// MAX_MODEL_COUNT before a new template is created.
        /// </summary>
        private List<IxriTro.Check.CheckTemplate> mCheckModeData;
        /// <summary>
        /// View pool for templates, index-aligned with mCheckModeData; views are reused, added or
        /// destroyed so the two stay the same length.
        /// </summary>
        private List<CheckModeView> mModeList;
        private Dictionary<int, CheckModeView> mCheckModeViewDic;
        private Dictionary<GameObject, CheckModeView> mCheckModeViewGoDic;

        /// <summary>
        /// Current check items; each item's Sort holds its order and is what the save and start
        /// requests send.
        /// </summary>
        private List<CheckItem> mCheckItemList;
        private List<CheckItemView> mCheckItemViewList;
        private Dictionary<int, CheckItemView> mCheckItemViewDic;
        private Dictionary<GameObject, CheckItemView> mCheckItemViewGoDic;
        /// <summary>
        /// Normal and gray sprites indexed by check type; their Count also sets the range of types,
        /// 1 to Count-1, used for the default list and for padding requests.
        /// </summary>
        private List<Sprite> mCheckItemImg;
        private List<Sprite> mCheckItemImgGray;

        /// <summary>
        /// Check arguments for the person being checked; null until OnCheckArgSuc runs, and reset
        /// on every show.
        /// </summary>
        private IxriTro.Check.PeopleCheckArg mPeopleCheckArg;

        private Button PolarizingBtn;


        /// <summary>
        /// Registers the panel as a normal level-2 panel built from the CheckManagerPanel prefab.
        /// </summary>
        public CheckManagerView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 2;
            SetPanelPrefabPath("UI/CheckManager/CheckManagerPanel");
        }

        internal void OnDistanceSetting(object param)
        {
        }

        public override void Init()
        {
            base.Init();

            // Child paths must match the prefab; the add-model dialog's input and buttons are
            // looked up under addModelView rather than Root.
            selectModelGo = GameObjectTool.FindChildObj(Root, "SelectModel");
            selectModelRoot = GameObjectTool.FindChildObj(selectModelGo, "Scroll View/Viewport/Content");
            checkRoot = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content");
            checkRootRect = checkRoot.GetComponent<RectTransform>();
            startCheckBtn = GameObjectTool.GetChildUIScript<Button>(Root, "StartCheckBtn");
            saveBtn = GameObjectTool.GetChildUIScript<Button>(Root, "SaveBtn");
            addBtn = GameObjectTool.GetChildUIScript<Button>(Root, "AddBtn");
            deleteBtn = GameObjectTool.GetChildUIScript<Button>(Root, "DeleteBtn");
            addModelView = GameObjectTool.FindChildObj(Root, "AddModelView");
            modelNameInput = GameObjectTool.GetChildUIScript<TMP_InputField>(addModelView, "bg/Input");
            saveModelCloseBtn = GameObjectTool.GetChildUIScript<Button>(addModelView, "CloseBtn");
            saveModelSureBtn = GameObjectTool.GetChildUIScript<Button>(addModelView, "SureBtn");
            PolarizingBtn = GameObjectTool.GetChildUIScript<Button>(Root, "PolarizingBtn");

            checkModeSwapPanel = selectModelRoot.GetComponent<SwapPanel>();
            checkItemSwapPanel = checkRoot.GetComponent<SwapPanel>();

            // Delegates are created once so that InitEvent hands these same instances to the swap
            // panels.
            ChangeItemSucAct = OnChangeItemSuc;
            ChangeModeSucAct = OnChangeModeSuc;

            // Both lists are filled in step from the two name arrays, so index i holds the sprites
            // for check type i; the gray array must be at least as long as CHECK_TYPE_IMG.
            mCheckItemImg = new List<Sprite>();
            mCheckItemImgGray = new List<Sprite>();
            for (int i = 0; i < CheckManagerConst.CHECK_TYPE_IMG.Length; i++)
            {
                mCheckItemImg.Add(ResTool.LoadNoInstantiate<Sprite>($"Texture/CheckManager/{CheckManagerConst.CHECK_TYPE_IMG[i]}"));
                mCheckItemImgGray.Add(ResTool.LoadNoInstantiate<Sprite>($"Texture/CheckManager/{CheckManagerConst.CHECK_TYPE_IMG_GRAY[i]}"));
            }
        }


        /// <summary>
        /// Relies on Init having assigned every button, the input field and both swap panels.
        /// </summary>
        public override void InitEvent()
        {
            base.InitEvent();

            startCheckBtn.onClick.AddListener(OnStartCheckBtnClick);
            PolarizingBtn.onClick.AddListener(OnPolarizing);
            saveBtn.onClick.AddListener(OnSaveModeBtnClick);
            addBtn.onClick.AddListener(OnAddModeBtnClick);
            deleteBtn.onClick.AddListener(OnDeleteModeBtnClick);
            modelNameInput.onValueChanged.AddListener(OnModelNameInputValueChanged);
            saveModelCloseBtn.onClick.AddListener(OnSaveModelCloseBtnClick);
            saveModelSureBtn.onClick.AddListener(OnSaveModelSureBtnClick);

            startCheckBtn.AddCooldown(1f);

            checkModeSwapPanel.SetChangeSucAct(ChangeModeSucAct);
            checkItemSwapPanel.SetChangeSucAct(ChangeItemSucAct);
        }

        private void OnPolarizing()
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_POLARIZING_OPEN", null);
        }

        public override void OnShow()
        {
            base.OnShow();

            // The show parameter must be a MenuCheckControlModel; otherwise mParam is null and the
            // IsStartCheck read below throws.
            mParam = m_params as MenuCheckControlModel;

            startCheckBtn.interactable = true;

            // The polarizing entry is shown only when the user's permission IsShow equals 1.
            GameObjectTool.SetActiveSelf(PolarizingBtn.gameObject, SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1);
            GameObjectTool.SetActiveSelf(addModelView, false);

            CheckModeListReq();

            // Cleared before the new request, so items built now do not carry the previous
            // person's arguments; OnCheckArgSuc fills it when the reply arrives.
            mPeopleCheckArg = null;
            if (mParam.IsStartCheck)
            {
                CheckArgReq();
            }

            // Starts with no template selected and the default item list; the template list reply
            // later calls RefreshCheckMode, which reapplies the selection.
            NotSelectMode();
        }

        private void CheckModeListReq()
        {
            // Asks for the first page only, with a page size of MAX_MODEL_COUNT.
            IxriTro.Check.CheckTemplateReq req = new IxriTro.Check.CheckTemplateReq()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Mlist = new IxriTro.Check.List()
                {
                    Curpage = 1,
                    Pagecon = MAX_MODEL_COUNT,
                }
            };
            NetWorkManager.Instance.SendCmd(10181, 20181, req);
        }

        public void CheckArgReq()
        {
            // Identifies the person by the UserItem in the show parameter.
            IxriTro.Account.EmptyReturn req = new IxriTro.Account.EmptyReturn()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Peopleid = mParam.UserItem.Peopleid,
                Peopletype = mParam.UserItem.Peopletype
            };
            NetWorkManager.Instance.SendCmd(10481, 20481, req);
        }

        public void OnCheckArgSuc(IxriTro.Check.PeopleCheckArg arg)
        {
            // Items created after this receive the arguments through their constructor, and
            // existing items are updated below, so the reply works whether it arrives before or
            // after the item list is built.
            mPeopleCheckArg = arg;
            if (mCheckItemList != null && mCheckItemList.Count > 0 && mPeopleCheckArg != null)
            {
                foreach (CheckItem checkItem in mCheckItemList)
                {
                    checkItem.RefreshOurPeopleCheckArg(mPeopleCheckArg);
                }
            }
        }

        public void RefreshCheckMode(IxriTro.Check.CheckTemplateSuc checkTemplateSuc)
        {
            // The lookup dictionaries are rebuilt from scratch on every reply, while mModeList
            // keeps its views so they can be reused.
            if (mCheckModeViewDic == null)
            {
                mCheckModeViewDic = new Dictionary<int, CheckModeView>();
            }
            else
            {
                mCheckModeViewDic.Clear();
            }

            if (mCheckModeViewGoDic == null)
            {
                mCheckModeViewGoDic = new Dictionary<GameObject, CheckModeView>();
            }
            else
            {
                mCheckModeViewGoDic.Clear();
            }

            if (mModeList == null)
            {
                mModeList = new List<CheckModeView>();
            }

            mCheckModeData = checkTemplateSuc.Mchecktemplate.ToList();
            // Orders templates by Templatesort ascending; for example, sorts 3, 1, 2 give the
            // order 1, 2, 3, which also becomes the order of the views.
            mCheckModeData.Sort((IxriTro.Check.CheckTemplate a, IxriTro.Check.CheckTemplate b) => { return a.Templatesort - b.Templatesort; });
            //initpanel
            if (mCheckModeData.Count > 0)
            {
                for (int i = 0; i < mCheckModeData.Count; i++)
                {
                    // Reuses the view at index i if one exists; otherwise creates one under
                    // selectModelRoot and registers it with the swap panel so it can be dragged.
                    if (mModeList.Count > i)
                    {
                        mModeList[i].ChangeData(i, new CheckMode(mCheckModeData[i].Templateid, mCheckModeData[i].Templatename, mCheckModeData[i].Templatesort));
                    }
                    else
                    {
                        CheckModeView checkModeView = new CheckModeView(selectModelRoot, i, new CheckMode(mCheckModeData[i].Templateid, mCheckModeData[i].Templatename, mCheckModeData[i].Templatesort));
                        mModeList.Add(checkModeView);
                        checkModeSwapPanel.AddItem(checkModeView.Root.GetComponent<RectTransform>());

                    }
                    // Both maps point at the same view: by template id for the delete lookup, and
                    // by GameObject for the swap callback.
                    mCheckModeViewDic[mCheckModeData[i].Templateid] = mModeList[i];
                    mCheckModeViewGoDic[mModeList[i].Root] = mModeList[i];
                }
            }
            //多余的数据全部删掉
            if (mModeList.Count > mCheckModeData.Count)
            {
                // Removes surplus views from the end; for example, 5 views and 3 templates
                // destroys the views at indices 4 and 3.
                for (int i = mModeList.Count - 1; i >= mCheckModeData.Count; i--)
                {
                    UnityEngine.Object.Destroy(mModeList[i].Root);
                    mModeList.RemoveAt(i);
                }
            }

            RefreshSelect();
        }

        /// <summary>
        /// Reapplies the current selection to the refreshed views. When an id is set, each view's
        /// ChangeSelect reports whether it matched, and if none matched (for example, the template
        /// was deleted) the panel falls back to NotSelectMode. With -1, every view gets
        /// ChangeSelect(-1) and the default list is restored. The id branch assumes mModeList has
        /// already been created.
        /// </summary>
        public void RefreshSelect()
        {
            Logger.Log("RefreshSelect===================>" + curCheckModeId);
            if (curCheckModeId != -1)
            {
                bool ischange = false;
                for (int i = 0; i < mModeList.Count; i++)
                {
                    if (mModeList[i].ChangeSelect(curCheckModeId))
                    {
                        ischange = true;
                    }

                }
                if (!ischange)
                {
                    NotSelectMode();
                }
            }
            else
            {
                if (mModeList != null && mModeList.Count > 0)
                {
                    for (int i = 0; i < mModeList.Count; i++)
                    {
                        mModeList[i].ChangeSelect(curCheckModeId);
                    }
                }
                NotSelectMode();
            }

        }

        public int GetCurCheckModeId()
        {
            return curCheckModeId;
        }

        /// <summary>
        /// Searches the views linearly for the selected template's name; returns empty when nothing
        /// is selected or the id is not found.
        /// </summary>
        private string GetCurModeTitle()
        {
            if (curCheckModeId == -1)
            {
                return string.Empty;
            }
            for (int i = 0; i < mModeList.Count; i++)
            {
                if (mModeList[i].mCheckMode.Id == curCheckModeId)
                {
                    return mModeList[i].mCheckMode.Name;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Swap callback for the template list: both GameObjects must map to known views; otherwise
        /// an error is logged and nothing is sent.
        /// </summary>
        private void OnChangeModeSuc(GameObject start, GameObject end)
        {
            if (!mCheckModeViewGoDic.ContainsKey(start) || !mCheckModeViewGoDic.ContainsKey(end))
            {
                Logger.LogError("数据异常！！！");
                return;
            }

            CheckModeView startData = mCheckModeViewGoDic[start];
            CheckModeView endData = mCheckModeViewGoDic[end];

            // Asks the server to exchange the two templates' sort values; for example, start Sort
            // 1 and end Sort 3 send start→3 and end→1. The local CheckMode data is not changed
            // here.
            IxriTro.Check.CheckTemplateSortReq req = new IxriTro.Check.CheckTemplateSortReq()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Templateid = startData.mCheckMode.Id,
                Templatesort = endData.mCheckMode.Sort,
                Templateid1 = endData.mCheckMode.Id,
                Templatesort1 = startData.mCheckMode.Sort,

            };

            NetWorkManager.Instance.SendCmd(10221, 20221, req);
        }

        private void OnSaveModeBtnClick()
        {
            // Both save paths need at least one selected item.
            if (!IsHaveSelected())
            {
                CommonTools.OneBtnTip("请先选择检查项！");
                return;
            }

            // The cap applies only when creating a template; updating the selected template is
            // still allowed when 8 templates exist.
            if (curCheckModeId == -1 && mCheckModeData.Count >= MAX_MODEL_COUNT)
            {
                CommonTools.OneBtnTip("检查模板数量已达上限，请调整后再添加！");
                return;
            }

            if (curCheckModeId != -1)
            {
                // Overwrites the selected template with every current item, selected or not,
                // keeping the template's name and each item's Sort.
                IxriTro.Check.CheckTemplateId req = new IxriTro.Check.CheckTemplateId()
                {
                    Userid = SQSingleton<UserManager>.Instance.UserID,
                    Templateid = curCheckModeId,
                    Templatename = GetCurModeTitle()
                };

                IxriTro.Check.StartCheckItem item;
                for (int i = 0; i < mCheckItemList.Count; i++)
                {
                    item = new IxriTro.Check.StartCheckItem();
                    item.Checktype = (int)mCheckItemList[i].Id;
                    item.IsSelected = mCheckItemList[i].IsSelect ? 1 : 0;
                    item.Sort = mCheckItemList[i].Sort;
                    req.Startcheckitem.Add(item);
                }

                NetWorkManager.Instance.SendCmd(10211, 20211, req);
            }
            else
            {
                //保存为新模板
                addModelView.SetActive(true);
                // This branch runs only when curCheckModeId is -1, so GetCurModeTitle returns
                // empty and the name field starts blank.
                modelNameInput.text = GetCurModeTitle();
            }


        }

        private void OnModelNameInputValueChanged(string arg0)
        {

        }

        private void OnSaveModelCloseBtnClick()
        {
            addModelView.SetActive(false);
        }

        private void OnSaveModelSureBtnClick()
        {
            string modelName = modelNameInput.text;
            // Blank names are rejected before any request is sent; names made only of whitespace
            // pass this check.
            if (string.IsNullOrEmpty(modelName) || modelName == "")
            {
                CommonTools.OneBtnTip("请输入模板名！");
                return;
            }

            // New templates are always sent with Templatesort 1.
            IxriTro.Check.NewCheckTemplateReq req = new IxriTro.Check.NewCheckTemplateReq()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Templatename = modelName,
                Templatesort = 1
            };

            IxriTro.Check.StartCheckItem item;

            // Marks every check type from 1 to mCheckItemImg.Count-1 as missing; the loop below
            // clears the types present in the item list, so types the user lacks permission for
            // are still saved, unselected.
            Dictionary<int, bool> emptyDic = new Dictionary<int, bool>();

            for (int j = 1; j < mCheckItemImg.Count; j++)
            {
                emptyDic[j] = true;
            }

            for (int i = 0; i < mCheckItemList.Count; i++)
            {
                item = new IxriTro.Check.StartCheckItem();
                item.Checktype = (int)mCheckItemList[i].Id;
                item.IsSelected = mCheckItemList[i].IsSelect ? 1 : 0;
                item.Sort = mCheckItemList[i].Sort;

                req.Startcheckitem.Add(item);
                if (emptyDic.ContainsKey(item.Checktype))
                {
                    emptyDic[item.Checktype] = false;
                }
            }

            // Appends each missing type, unselected, after the listed items in the dictionary's
            // enumeration order; for example, 7 items plus missing types 4 and 8 give those types
            // Sort 8 and 9, since each takes Count+1 at the moment it is added.
            foreach (var kv in emptyDic)
            {
                if (kv.Value == true)
                {
                    item = new IxriTro.Check.StartCheckItem();
                    item.Checktype = kv.Key;
                    item.IsSelected = 0;
                    item.Sort = req.Startcheckitem.Count + 1;
                    req.Startcheckitem.Add(item);
                }
            }

            NetWorkManager.Instance.SendCmd(10201, 20201, req);

            addModelView.SetActive(false);
        }

        /// <summary>
        /// Applies a template reply: stores its id, rebuilds mCheckItemList from the reply's items,
        /// then redraws the view.
        /// </summary>
        public void ChangeMode(IxriTro.Check.CheckTemplateId checkTemplateId)
        {
            curCheckModeId = checkTemplateId.Templateid;
            if (mCheckItemList == null)
            {
                mCheckItemList = new List<CheckItem>();
            }
            else
            {
                mCheckItemList.Clear();
            }



            // The activeSelf checks skip redundant SetActive calls: the start button is shown only
            // when starting a check, and save, add and delete only when not.
            if (startCheckBtn.gameObject.activeSelf != mParam.IsStartCheck)
            {
                GameObjectTool.SetActiveSelf(startCheckBtn.gameObject, mParam.IsStartCheck);
            }
            if (saveBtn.gameObject.activeSelf == mParam.IsStartCheck)
            {
                GameObjectTool.SetActiveSelf(saveBtn.gameObject, !mParam.IsStartCheck);
            }
            if (addBtn.gameObject.activeSelf == mParam.IsStartCheck)
            {
                GameObjectTool.SetActiveSelf(addBtn.gameObject, !mParam.IsStartCheck);
            }
            if (deleteBtn.gameObject.activeSelf == mParam.IsStartCheck)
            {
                GameObjectTool.SetActiveSelf(deleteBtn.gameObject, !mParam.IsStartCheck);
            }

            Logger.Log($"checkTemplateId.Startcheckitem:{checkTemplateId.Startcheckitem.Count}");
            for (int i = 0; i < checkTemplateId.Startcheckitem.Count; i++)
            {
                Logger.Log($"i:{i},Checktype:{checkTemplateId.Startcheckitem[i].Checktype},IsSelected:{checkTemplateId.Startcheckitem[i].IsSelected}");
                IxriTro.Check.StartCheckItem item = checkTemplateId.Startcheckitem[i];

                //权限核查
                bool isOPen = SQSingleton<UserManager>.Instance.IsOpenByCheckType(item.Checktype);


                // Types the user has no permission for are left out of the list, although the
                // padding in the save and start handlers still sends them.
                if (isOPen)
                {
                    // Checktype indexes the sprite and name arrays directly, so it must lie within
                    // their bounds.
                    mCheckItemList.Add(new CheckItem((SubCheckEnum.CHECK_TYPE)item.Checktype, item.IsSelected == 1,
                mCheckItemImg[item.Checktype], mCheckItemImgGray[item.Checktype],
                CheckManagerConst.CHECK_TYPE_NAME[item.Checktype], item.Sort, mParam.IsStartCheck, mPeopleCheckArg));
                }
            }

            // Sorts by the server's Sort values, then renumbers them from 0; for example, sorts 3,
            // 7, 5 end up in the order 3, 5, 7 and are renumbered 0, 1, 2.
            mCheckItemList.Sort((CheckItem a, CheckItem b) => { return a.Sort - b.Sort; });
            for (int i = 0; i < mCheckItemList.Count; i++)
            {
                mCheckItemList[i].Sort = i;
            }
            RefreshView();
        }

        /// <summary>
        /// Builds the default list: every permitted type from 1 upward, unselected, with Sort
        /// counting only the permitted types; for example, if type 2 of 1..3 is denied, types 1 and
        /// 3 get Sort 0 and 1. Type 0 is never included.
        /// </summary>
        private void SetNomalData()
        {
            if (mCheckItemList == null)
            {
                mCheckItemList = new List<CheckItem>();
            }
            else
            {
                mCheckItemList.Clear();
            }

            int sort = 0;

            for (int i = 1; i < mCheckItemImg.Count; i++)
            {
                //权限核查
                bool isOPen = SQSingleton<UserManager>.Instance.IsOpenByCheckType(i);
                if (isOPen )
                {
                    mCheckItemList.Add(new CheckItem((SubCheckEnum.CHECK_TYPE)i, false,
                     mCheckItemImg[i], mCheckItemImgGray[i],
                     CheckManagerConst.CHECK_TYPE_NAME[i], sort, mParam.IsStartCheck, mPeopleCheckArg));
                    sort++;
                }
            }

        }

        /// <summary>
        /// Resets to the default list only when no template view reports its toggle as on.
        /// </summary>
        public void OnNotSelectMode()
        {
            bool ischange = false;
            for (int i = 0; i < mModeList.Count; i++)
            {
                if (mModeList[i].ToggleIsOn())
                {
                    ischange = true;
                }

            }
            if (!ischange)
            {
                NotSelectMode();
            }
        }

        /// <summary>
        /// Clears the selection and restores the default items and button states; add and delete
        /// are hidden here and are shown again only by ChangeMode when not starting a check.
        /// </summary>
        public void NotSelectMode()
        {
            curCheckModeId = -1;

            SetNomalData();


            if (saveBtn.gameObject.activeSelf == mParam.IsStartCheck)
            {
                GameObjectTool.SetActiveSelf(saveBtn.gameObject, !mParam.IsStartCheck);
            }
            if (addBtn.gameObject.activeSelf)
            {
                GameObjectTool.SetActiveSelf(addBtn.gameObject, false);
            }
            if (deleteBtn.gameObject.activeSelf)
            {
                GameObjectTool.SetActiveSelf(deleteBtn.gameObject, false);
            }
            if (startCheckBtn.gameObject.activeSelf != mParam.IsStartCheck)
            {
                GameObjectTool.SetActiveSelf(startCheckBtn.gameObject, mParam.IsStartCheck);
            }
            RefreshView();
        }

        /// <summary>
        /// Syncs the pooled CheckItemView objects to mCheckItemList, reusing, creating and
        /// destroying views the same way RefreshCheckMode does, then sizes the scroll content.
        /// </summary>
        public void RefreshView()
        {
            if (mCheckItemViewDic == null)
            {
                mCheckItemViewDic = new Dictionary<int, CheckItemView>();
            }
            else
            {
                mCheckItemViewDic.Clear();
            }

            if (mCheckItemViewGoDic == null)
            {
                mCheckItemViewGoDic = new Dictionary<GameObject, CheckItemView>();
            }
            else
            {
                mCheckItemViewGoDic.Clear();
            }


            if (mCheckItemViewList == null)
            {
                mCheckItemViewList = new List<CheckItemView>();
            }



            //initpanel
            if (mCheckItemList.Count > 0)
            {
                for (int i = 0; i < mCheckItemList.Count; i++)
                {
                    if (mCheckItemViewList.Count > i)
                    {
                        mCheckItemViewList[i].SetCheckItem(mCheckItemList[i]);
                    }
                    else
                    {
                        CheckItemView civ = new CheckItemView(checkRoot, mCheckItemList[i]);
                        mCheckItemViewList.Add(civ);
                        checkItemSwapPanel.AddItem(civ.Root.GetComponent<RectTransform>());

                    }

                    // Keyed by check type, so if a type appeared twice only the later view would
                    // remain in this map.
                    mCheckItemViewDic[(int)mCheckItemList[i].Id] = mCheckItemViewList[i];
                    mCheckItemViewGoDic[mCheckItemViewList[i].Root] = mCheckItemViewList[i];


                }
            }

            if (mCheckItemViewList.Count > mCheckItemList.Count)
            {
                for (int i = mCheckItemViewList.Count - 1; i >= mCheckItemList.Count; i--)
                {
                    UnityEngine.Object.Destroy(mCheckItemViewList[i].Root);
                    mCheckItemViewList.RemoveAt(i);
                }
            }

            var range = checkRootRect.sizeDelta;
            // The content height assumes rows of 6 items at 195 units each; for example, 13 items
            // give ceil(13/6)=3 rows and a height of 585, and 0 items give a height of 0.
            range.y = Mathf.CeilToInt(mCheckItemList.Count / 6.0f) * 195;
            checkRootRect.sizeDelta = range;
        }

        /// <summary>
        /// Swap callback for check items: exchanges the two items' Sort values in memory only. The
        /// list order is left as it is, and the new order reaches the server through the Sort
        /// fields of the next save or start request.
        /// </summary>
        private void OnChangeItemSuc(GameObject start, GameObject end)
        {
            if (!mCheckItemViewGoDic.ContainsKey(start) || !mCheckItemViewGoDic.ContainsKey(end))
            {
                Logger.LogError("数据异常！！！");
                return;
            }

            CheckItemView startData = mCheckItemViewGoDic[start];
            CheckItemView endData = mCheckItemViewGoDic[end];

            CheckItem startCheckItem = startData.GetCheckItem();
            CheckItem endCheckItem = endData.GetCheckItem();
            // Both values are read before either is written, so the second assignment still uses
            // the original value.
            int startSort = startData.GetCheckItem().Sort;
            int endSort = endData.GetCheckItem().Sort;

           
            startCheckItem.Sort = endSort;
            endCheckItem.Sort  = startSort;

        }

        private void OnStartCheckBtnClick()
        {
            Logger.Log("点击了开始检查");
            // Starting a check needs at least one selected item.
            if (!IsHaveSelected())
            {
                CommonTools.OneBtnTip("请先选择检查项！");
                return;
            }

            // Targets the person from the show parameter; the item list is then packed the same
            // way as for a new template.
            IxriTro.Check.StartCheck req = new IxriTro.Check.StartCheck()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Peopleid = mParam.UserItem.Peopleid,
                Peopletype = mParam.UserItem.Peopletype
            };

            IxriTro.Check.StartCheckItem item;

            Dictionary<int, bool> emptyDic = new Dictionary<int, bool>();

            for (int j = 1; j < mCheckItemImg.Count; j++)
            {
                emptyDic[j] = true;
            }

            for (int i = 0; i < mCheckItemList.Count; i++)
            {
                item = new IxriTro.Check.StartCheckItem();
                item.Checktype = (int)mCheckItemList[i].Id;
                item.IsSelected = mCheckItemList[i].IsSelect ? 1 : 0;
                item.Sort = mCheckItemList[i].Sort;
                Logger.Log("(int)mItemList[i].Id" + ((int)mCheckItemList[i].Id).ToString());
                req.Startcheckitem.Add(item);
                if (emptyDic.ContainsKey(item.Checktype))
                {
                    emptyDic[item.Checktype] = false;
                }
            }

            foreach (var kv in emptyDic)
            {
                if (kv.Value == true)
                {
                    item = new IxriTro.Check.StartCheckItem();
                    item.Checktype = kv.Key;
                    item.IsSelected = 0;
                    // Padding here uses a Sort equal to the current count rather than Count+1; for
                    // example, after 7 items the first padded type gets Sort 7.
                    item.Sort = req.Startcheckitem.Count;
                    req.Startcheckitem.Add(item);
                }
            }

            NetWorkManager.Instance.SendCmd(10091, 20091, req);
        }

        /// <summary>
        /// Drops the selected template and returns to the default list through the -1 branch of
        /// RefreshSelect.
        /// </summary>
        private void OnAddModeBtnClick()
        {
            curCheckModeId = -1;
            RefreshSelect();
        }

        private void OnDeleteModeBtnClick()
        {
            // Needs a selected template that is present in mCheckModeViewDic, or the lookup
            // throws. The confirm callback reads curCheckModeId again when it is pressed, so it
            // deletes whichever template is selected at that moment.
            CommonTools.TwoBtnTip($"确定要删除\"{mCheckModeViewDic[curCheckModeId].GetCheckMode().Name}\"模板吗？", () =>
            {
                IxriTro.Check.CheckTemplateIdReq req = new IxriTro.Check.CheckTemplateIdReq()
                {
                    Userid = SQSingleton<UserManager>.Instance.UserID,
                    Templateid = mCheckModeViewDic[curCheckModeId].GetCheckMode().Id
                };
                NetWorkManager.Instance.SendCmd(10231, 20231, req);
            });
        }


        /// <summary>
        /// Returns true as soon as one item is selected, and false for an empty list.
        /// </summary>
        private bool IsHaveSelected()
        {
            for (int i = 0; i < mCheckItemList.Count; i++)
            {
                if (mCheckItemList[i].IsSelect)
                {
                    return true;
                }
            }
            return false;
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
        }

        public override void Dispose()
        {
            base.Dispose();
        }



    }



}
