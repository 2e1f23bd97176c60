using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Eye position check. Each tested eye (Eyepostype bit 1 left, bit 2 right; both when none is
    /// set) looks at nine positions in turn. At each one the patient moves the red target onto the
    /// blue one with the arrow keys, one step of 1Δ a press (right and up are positive), and
    /// confirms with Enter. Each reading is "horizontal,vertical"; the nine readings of the left eye
    /// go into HorizontalAnisometric and those of the right eye into VerticalAnisometric, joined by
    /// '|', in the order the check record fills its grid.
    /// </summary>
    public class BVFTrainSystem_NormalCheckTopLayer : CheckTypeUIBaseView
    {
        /// <summary>
        /// Pixels a prism dioptre of the red target's offset.
        /// </summary>
        private const float DELTA_PIXEL = 8f;
        /// <summary>
        /// zero, up, down, left, right, left up, left down, right up, right down.
        /// </summary>
        private static readonly Vector2[] POSITIONS =
        {
            new Vector2(0, 0), new Vector2(0, 300), new Vector2(0, -300), new Vector2(-300, 0), new Vector2(300, 0),
            new Vector2(-300, 300), new Vector2(-300, -300), new Vector2(300, 300), new Vector2(300, -300)
        };

        private RectTransform mBlue;
        private RectTransform mRed;
        /// <summary>
        /// The eyes still to test, true for the left eye.
        /// </summary>
        private List<bool> mEyes;
        private List<string> mReadings;
        private int mHorizontal;
        private int mVertical;
        private string mLeftResult;
        private string mRightResult;

        public BVFTrainSystem_NormalCheckTopLayer()
        {
            SetPanelPrefabPath(UIPanelPrefabPathConfig.UI_PANEL_CHECK_NORMALCHECKTOLAYER);
        }

        public override void Init()
        {
            base.Init();
            mBlue = GameObjectTool.FindChildObj(Root, "showQuestion/blue").GetComponent<RectTransform>();
            mRed = GameObjectTool.FindChildObj(Root, "showQuestion/red").GetComponent<RectTransform>();
        }

        public override void OnShow()
        {
            base.OnShow();
            InitData();
        }

        private void InitData()
        {
            uint.TryParse(CurrentCheckArg.MEyepo?.Eyepostype, out uint eyes);
            mEyes = new List<bool>();
            if (BitUtil.GetBit(eyes, 1) || !BitUtil.GetBit(eyes, 2))
            {
                mEyes.Add(true);
            }
            if (BitUtil.GetBit(eyes, 2) || !BitUtil.GetBit(eyes, 1))
            {
                mEyes.Add(false);
            }
            mReadings = new List<string>();
            mLeftResult = "";
            mRightResult = "";
            ShowPosition();
        }

        private void ShowPosition()
        {
            mHorizontal = 0;
            mVertical = 0;
            mBlue.anchoredPosition = POSITIONS[mReadings.Count];
            MoveRed();
        }

        private void MoveRed()
        {
            mRed.anchoredPosition = POSITIONS[mReadings.Count] + new Vector2(mHorizontal, mVertical) * DELTA_PIXEL;
        }

        public override bool OnUpdate()
        {
            if (!base.OnUpdate()) return false;
            if (ResponseKeyboard && Input.GetKeyDown(KeyCode.Return))
            {
                Confirm();
            }
            return true;
        }

        public override void ResponseLeft()
        {
            base.ResponseLeft();
            mHorizontal--;
            MoveRed();
        }

        public override void ResponseRight()
        {
            base.ResponseRight();
            mHorizontal++;
            MoveRed();
        }

        public override void ResponseUp()
        {
            base.ResponseUp();
            mVertical++;
            MoveRed();
        }

        public override void ResponseDown()
        {
            base.ResponseDown();
            mVertical--;
            MoveRed();
        }

        /// <summary>
        /// Keeps the reading of this position, then shows the next position, the next eye, or ends
        /// the check.
        /// </summary>
        private void Confirm()
        {
            SourceManager.Instance.PlayButtonAudio();
            mReadings.Add($"{mHorizontal},{mVertical}");
            if (mReadings.Count < POSITIONS.Length)
            {
                ShowPosition();
                return;
            }
            if (mEyes[0])
            {
                mLeftResult = string.Join("|", mReadings);
            }
            else
            {
                mRightResult = string.Join("|", mReadings);
            }
            mEyes.RemoveAt(0);
            mReadings.Clear();
            if (mEyes.Count > 0)
            {
                ShowPosition();
                return;
            }
            CheckOver(false);
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            CurCheckUpReq.MEyePosition = new IxriTro.WinCheckup.EyePosition
            {
                HorizontalAnisometric = mLeftResult,
                VerticalAnisometric = mRightResult
            };
        }

        public override void OnResetButton()
        {
            if (IsPause) return;
            base.OnResetButton();
            InitData();
        }
    }
}
