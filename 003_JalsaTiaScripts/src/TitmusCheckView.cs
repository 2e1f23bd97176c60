/*
 * Builds the list of parts to run from the check argument's bits and shows one part at a time.
 * Each answer goes into a three-slot result array indexed by part. InitData resets that state on
 * show and on reset. Answer advances mCur and ends the check after the last chosen part, and
 * StructureCheckUpData copies the slots into the upload request.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Titmus 检查：苍蝇、动物、圆环三部分，按检查参数 MTitmus.Titmus 的第 1、2、3 位依次进行（三位都没选时只查圆环），
    /// 每部分用“看到”“看不到”两个按钮作答，结果（通过/不通过，没查的部分为 --）填进 MTitmus 上传。
    /// </summary>
    public class TitmusCheckView : CheckTypeUIBaseView
    {
        /// <summary>
        /// Indexed by part number (0 fly, 1 animal, 2 circle); mParts and mResults use the same
        /// index.
        /// </summary>
        private static readonly string[] sPartNames = { "苍蝇", "动物", "圆环" };
        private GameObject[] mParts;
        private Button mSeeButton;
        private Button mNotSeeButton;
        private TextMeshProUGUI mTip;
        private List<int> mRunParts;
        private string[] mResults;
        private int mCur;

        public TitmusCheckView()
        {
            SetPanelPrefabPath(UIPanelPrefabPathConfig.UI_PANEL_CHECK_TITMUS);
        }

        public override void Init()
        {
            base.Init();
            mParts = new[] { Root.FindChildObj("fly"), Root.FindChildObj("animal"), Root.FindChildObj("circle") };
            mSeeButton = Root.GetChildUIScript<Button>("SeeButton");
            mNotSeeButton = Root.GetChildUIScript<Button>("NotSeeButton");
            mTip = Root.GetChildUIScript<TextMeshProUGUI>("TipText");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mSeeButton.onClick.AddListener(() => Answer(true));
            mNotSeeButton.onClick.AddListener(() => Answer(false));
        }

        public override void OnShow()
        {
            base.OnShow();
            InitData();
        }

        private void InitData()
        {
            // uint.Parse throws on an empty or non-numeric value.
            uint titmus = uint.Parse(CurrentCheckArg.MTitmus.Titmus);
            mRunParts = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                // Part i is chosen by bit i + 1 as BitUtil.GetBit numbers them, so chosen parts
                // run in the order fly, animal, circle.
                if (BitUtil.GetBit(titmus, i + 1))
                {
                    mRunParts.Add(i);
                }
            }
            if (mRunParts.Count == 0)
            {
                mRunParts.Add(2);
            }
            mResults = new[] { "--", "--", "--" };
            mCur = 0;
            ShowPart();
        }

        private void ShowPart()
        {
            for (int i = 0; i < mParts.Length; i++)
            {
                // Only the current part's object stays active; the others are hidden.
                mParts[i].SetActiveSelf(i == mRunParts[mCur]);
            }
            mTip.text = $"{sPartNames[mRunParts[mCur]]}：能看到立体的图形吗？";
        }

        private void Answer(bool see)
        {
            // Clicks during a pause are ignored, leaving mCur unchanged.
            if (IsPause) return;
            // Writes into the slot of the part's own number, so a skipped part keeps --.
            mResults[mRunParts[mCur]] = see ? "通过" : "不通过";
            mCur++;
            if (mCur >= mRunParts.Count)
            {
                CheckOver(false);
                return;
            }
            ShowPart();
        }

        public override void OnResetButton()
        {
            base.OnResetButton();
            // Reset starts again from the first chosen part, with every slot back to --.
            InitData();
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            CurCheckUpReq.MTitmus = new IxriTro.WinCheckup.TitmusCheck
            {
                Fly = mResults[0],
                Animal = mResults[1],
                Circle = mResults[2],
            };
        }
    }
}
