/*
 * Runs a two-step simultaneous vision check made of four single-choice toggles, a confirm button
 * and a tip text. Init finds the UI parts. When the user permission flag selects 3D, Init also
 * loads sprites and the SinglePixel/DoublePixel materials. OnShow sets Step to 0, and the Step
 * setter clears the toggles and rewrites the tip and option labels for that step. OnSureButton
 * turns the checked toggle and the current Step into an integer Status, then either moves to step
 * 1 or ends the check. StructureCheckUpData copies Status into the request's MSimultaneous entry.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 同时视检查
    /// </summary>
    public class Amblyopia_SimultaneousVision : CheckTypeUIBaseView
    {
        //提示语
        private TextMeshProUGUI mTipText;
        //选项集合父物体
        RectTransform mTogglesRect;
        //选项1
        Toggle mTwoToggle;
        //选项1-文字
        TextMeshProUGUI mTwoToggleText;
        //选项2
        Toggle mThreeToggle;
        //选项2-文字
        TextMeshProUGUI mThreeToggleText;
        //选项3
        Toggle mFourToggle;
        //选项3-文字
        TextMeshProUGUI mFourToggleText;
        //选项4
        Toggle mFiveToggle;
        //选项4-文字
        TextMeshProUGUI mFiveToggleText;
        //确认(提交)按钮
        Button mSureButtn;



        /// <summary>
        /// Backing field for Step. OnSureButton reads it directly in one branch as well as through
        /// the property.
        /// </summary>
        int mStep;
        public int Step
        {
            get { return mStep; }
            private set
            {
                mStep = value;
                // Every step change unchecks all four toggles, so a choice never carries over from
                // the previous question.
                mTwoToggle.isOn = mThreeToggle.isOn = mFourToggle.isOn = mFiveToggle.isOn = false;
                // Step 0 asks how many objects are seen. Any other value, including the final
                // value 2, takes the else branch and shows the four relative-position answers.
                if (mStep == 0)
                {
                    // An offsetMin.x of 600 with an offsetMax.x of -600 pulls the toggle row in by
                    // 600 units from each side. The other branch uses 500, which makes that row
                    // 200 units wider.
                    mTogglesRect.offsetMin = new Vector2(600, mTogglesRect.offsetMin.y);
                    mTogglesRect.offsetMax = new Vector2(-600, mTogglesRect.offsetMax.y);

                    // is3D must already be set by Init. The 3D text asks for polarized glasses and
                    // the other text asks for red-blue glasses.
                    if (is3D)
                    {
                        mTipText.SetText("请佩戴矫正眼镜和偏振眼镜，保持距离屏幕40厘米，请选择图中有几个物体？");
                    }
                    else
                    {
                        mTipText.SetText("请佩戴矫正眼镜和红蓝眼镜，保持距离屏幕40厘米，请选择图中有几个物体？");

                    }

                    mTwoToggleText.SetText("两个");
                    mThreeToggleText.SetText("三个");
                    mFourToggleText.SetText("四个");
                    mFiveToggleText.SetText("五个");
                }
                else
                {
                    mTogglesRect.offsetMin = new Vector2(500, mTogglesRect.offsetMin.y);
                    mTogglesRect.offsetMax = new Vector2(-500, mTogglesRect.offsetMax.y);

                    mTipText.SetText("存在复视和斜视，请完成下面选择（单选）");
                    // In 3D the labels place the + sign relative to the rhombus; otherwise they
                    // place the blue light relative to the red one.
                    mTwoToggleText.SetText(is3D ? "+号在棱形的左侧" : "蓝灯在红灯左侧");
                    mThreeToggleText.SetText(is3D ? "+号在棱形的右侧" : "蓝灯在红灯右侧");
                    mFourToggleText.SetText(is3D ? "+号在棱形的上方" : "蓝灯在红灯上方");
                    mFiveToggleText.SetText(is3D ? "+号在棱形的下方" : "蓝灯在红灯下方");
                }

            }
        }
        /// <summary>
        /// Answer code sent in the check-up request. Step 0 answers give 0 to 2 and step 1 answers
        /// give 3 to 6. It keeps the int default of 0 if no answer sets it.
        /// </summary>
        int Status;
        int state;

        /// <summary>
        /// Only records the prefab path; the UI references exist only after Init runs.
        /// </summary>
        public Amblyopia_SimultaneousVision() : base()
        {
            SetPanelPrefabPath("UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision");
        }

        public override void Init()
        {
            base.Init();

            //提示
            mTipText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TipText");
            // Row that holds all four toggles; the Step setter changes its horizontal insets.
            mTogglesRect = GameObjectTool.FindChildRectTran(Root, "Toggles");
            //选项1
            mTwoToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Toggles/TwoToggle");
            //选项2
            mThreeToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Toggles/ThreeToggle");
            //选项3
            mFourToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Toggles/FourToggle");
            //选项4
            mFiveToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Toggles/FiveToggle");
            //选项1-文字
            mTwoToggleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Toggles/TwoToggle/Label");
            //选项2-文字
            mThreeToggleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Toggles/ThreeToggle/Label");
            //选项3-文字
            mFourToggleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Toggles/FourToggle/Label");
            //选项4-文字
            mFiveToggleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Toggles/FiveToggle/Label");
            //确认(提交)按钮
            mSureButtn = GameObjectTool.GetChildUIScript<Button>(Root, "SureButton");


            //测试距离参数
            Logger.Log("CurrentCheckArg.MWorth.Worthdistance==" + CurrentCheckArg.MWorth.Worthdistance);
            // uint.Parse throws on text that is not an unsigned integer, which would stop Init
            // before the 3D setup below.
            uint distance = uint.Parse(CurrentCheckArg.MWorth.Worthdistance);
            Debug.Log(string.Format("UserManager.Instance.UserPermission.IsShow=={0}", UserManager.Instance.UserPermission.IsShow));
            // An IsShow of 1 selects the 3D presentation; any other value keeps the red-blue one.
            is3D = UserManager.Instance.UserPermission.IsShow == 1 ? true : false;

            Logger.Log(string.Format("UserManager.Instance.Polarizedtype==={0}", UserManager.Instance.Polarizedtype));
            if (is3D)
            {
                // 201/255 is about 0.788, a light grey background set only in 3D mode.
                Root.GetComponent<Image>().color = new Color(201 / 255f, 201 / 255f, 201 / 255f, 1f);
                red = GameObjectTool.GetChildUIScript<Image>(Root, "ShowContent/Blue");
                lBlue = GameObjectTool.GetChildUIScript<Image>(Root, "ShowContent/LBlue");
                rBlue = GameObjectTool.GetChildUIScript<Image>(Root, "ShowContent/RBlue");

                red.sprite = ResTool.LoadNoInstantiate<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/SimultaneousVision/juxingred1", "png"));
                lBlue.sprite = ResTool.LoadNoInstantiate<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/SimultaneousVision/juxinglan1", "png"));
                rBlue.sprite = ResTool.LoadNoInstantiate<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/SimultaneousVision/juxinglan1", "png"));

                SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel", "mat"));
                DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel", "mat"));

                // Polarizedtype 0 gives the red image SinglePixel and both blue images
                // DoublePixel. Any other value swaps the two materials.
                red.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
                lBlue.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                rBlue.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;

            }
            // The white base style and the hidden reset button apply in both display modes.
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.WHITE);
            SetResetButtonActive(false);

        }
        //UI显示
        bool is3D;
        private Material SingleMaterial;
        private Material DoubleMaterial;
        private Image red;
        private Image lBlue;
        private Image rBlue;
        public override void InitEvent()
        {
            base.InitEvent();

            // Only the confirm button is wired, so checking a toggle on its own never advances the
            // check.
            mSureButtn.onClick.AddListener(OnSureButton);
        }

        public override void OnShow()
        {
            base.OnShow();
            // Each showing starts at step 0, and the setter resets toggles and labels. This needs
            // Init to have found the controls first.
            Step = 0;
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.SimultaneousVision mSimultaneousVision = new IxriTro.WinCheckup.SimultaneousVision();
            mSimultaneousVision.Simultaneous = Status;
            CurCheckUpReq.MSimultaneous = mSimultaneousVision; ;
        }

        /// <summary>
        ///  确认
        /// </summary>
        void OnSureButton()
        {
            // A paused check ignores the press before any sound plays.
            if (IsPause)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            // With nothing checked, a tip asks for a choice and Step stays as it is.
            if (!mTwoToggle.isOn && !mThreeToggle.isOn && !mFourToggle.isOn && !mFiveToggle.isOn)
            {
                CommonTools.OneBtnTip("请正确选择您所看到的物体");
            }
            else
            {
                // Toggles are tested in the order Two, Three, Four, Five, so if several are on,
                // only the first one checked counts.
                if (mTwoToggle.isOn)
                {
                    // At step 1 the first three options give Status 3, 4 or 5 and set Step to 2.
                    // At step 0 they give 0, 1 or 2 and leave Step at 0.
                    if (Step == 1)
                    {
                        Status = 3;
                        Step = 2;  //修改状态,触发检查结束
                    }
                    else if (Step == 0)
                    {
                        Status = 0;
                    }
                }
                else if (mThreeToggle.isOn)
                {
                    if (Step == 1)
                    {
                        Status = 4;
                        Step = 2; //修改状态,触发检查结束
                    }
                    else if (Step == 0)
                    {
                        Status = 1;

                    }
                }
                else if (mFourToggle.isOn)
                {
                    if (Step == 1)
                    {
                        Status = 5;
                        Step = 2; //修改状态,触发检查结束
                    }
                    else if (Step == 0)
                    {
                        Status = 2;
                    }
                }
                else if (mFiveToggle.isOn)
                {
                    // Five at step 0 moves to step 1 without touching Status. At step 1 it sets
                    // Step to 2 and Status to 6.
                    if (Step == 0)
                    {
                        Step = 1;//提示 是否有重像和斜视
                    }
                    else if (mStep == 1)
                    {
                        Step = 2;//修改状态
                        Status = 6;
                    }
                }

                // CheckOver runs at step 2 and also at step 0, so any step-0 answer other than
                // Five ends the check at once. For example, Three at step 0 gives Status 1 and
                // ends. Five followed by Two gives Status 3 and ends.
                if (Step == 2 || Step == 0)
                    CheckOver();
            }
        }
    }

}
