/*
 * Runs a five-question picture-matching test inside a check view. Each round loads a question
 * image from one of 26 numbered resource folders and puts small images on four buttons, and only
 * one of those images comes from the same folder. Init finds the child widgets and InitEvent wires
 * hover frames and clicks. After that, OnShow or OnResetButton calls InitData, which resets the
 * counters and folder pools and draws the first question. InitQuestionImg picks the folder and
 * question image, SelectCorret places the matching image on a random button, and InitAnswerImg
 * fills the other three buttons from other folders. Each answer passes through JudgeAnswer into
 * JudgeOver, which either draws the next question or, after five answers, shows the rounded
 * accuracy that StructureCheckUpData copies into the check request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Buttons are numbered 1 to 4 in the order first, second, third, fourth. mCurAnswer,
    /// mSelecterAnswer, MoveKuang and JudgeAnswer all use this numbering.
    /// </summary>
    public class DiscriminantAbilityTest : CheckTypeUIBaseView
    {
        //提前声明一些常用变量
        #region
        //按钮
        private ExtendedButton mFirstButton_f, mSecondButton_f, mThirdButton_f, mFouthButton_f; 
        //题干图片
        private Image mQuestionImg; 
        //所有图片的名字（文件夹）列表
        private List<int> mQuestionCountList;
        //随机正确答案：在每一组答案中的下标为1，2，3
        private List<int> mAnswerFolderList;
        //每个问题对应的文件夹的下标
        private int mFold;
        //某一组题干下的图片下标 1 2 3 
        private int mQuestionIndex;
        //某一组题干下 正确答案的按钮ID
        private int mCurAnswer;
        /// <summary>
        /// The three distractor folders drawn in InitAnswerImg, held here until they are placed on
        /// the buttons that do not carry the correct answer.
        /// </summary>
        private int oneFloderIndex;
        private int twoFloderIndex;
        private int threeFloderIndex;
        /// <summary>
        /// Image numbers 1 to 3 inside the distractor folders, paired by position with the three
        /// folder fields above.
        /// </summary>
        private int oneRandomAnIndex;
        private int twoRandomAnIndex;
        private int threeRandomAnIndex;
        //正确答案数量
        private int mCorretCount;
        //总题数
        private int mSumCount;
        //答案文件夹名：以按钮为下标，例如mOneFloder表示第一个按钮上图片的文件夹名
        private int mOneFloder, mTwoFloder, mThreeFloder, mFourFloder;
        //答案文件夹名对应的图片 1 2 3
        private int mOneIndex, mTwoIndex, mThreeIndex, mFourIndex;
        //每一组作答后用户选择的答案
        private int mSelecterAnswer;
        //准确率结果
        private string mAResult;
        //选项框
        private GameObject mChooseKuang;
        //选择框的位置
        private Vector3 mBtn1, mBtn2, mBtn3, mBtn4;

        //准确率展示panel
        private GameObject mReslut;
        //展示准确率
        private TextMeshProUGUI mReslutText;
        //确定按钮
        private Button mCancelBtn;
        //已经遍历的题目数量
        private int mCount;
        //题目已经刷新次数：每次刷新都要加1
        private int mCountCacul;
        /// <summary>
        /// Pool of question folders not yet used in this cycle. InitQuestionImg draws and removes
        /// one per question, so a folder does not repeat within a session.
        /// </summary>
        private List<int> mQuestionRandomList;
        /// <summary>
        /// Position drawn into mQuestionRandomList for the current question.
        /// </summary>
        private int mQuestionRandomIndex;
        //指导语
        private TextMeshProUGUI mTip;
        //按钮的悬停框
        private GameObject mKuang1, mKuang2, mKuang3, mKuang4;
        /// <summary>
        /// Set in OnShow from the runtime platform. On other platforms it keeps its previous value,
        /// which is Mobile before any assignment because that is the enum's zero value.
        /// </summary>
        private PlatformTypes mPlatformType;
        /// <summary>
        /// Set true on every answer and back to false in InitData.
        /// </summary>
        private bool mIsClick;
        /// <summary>
        /// Set by the space-key handler after a keyboard answer and cleared only in InitData. Until
        /// then, further space presses are ignored.
        /// </summary>
        private bool isForbidClick;
        private float mForbidCd;
        /// <summary>
        /// Counts questions drawn by InitQuestionImg. InitData does not reset it.
        /// </summary>
        private int mSum;
        //准确率
        private string mAccuracy;
        #endregion
        /// <summary>
        /// The prefab path is handed to the base view, which builds Root from it.
        /// </summary>
        public DiscriminantAbilityTest()
        {
            SetPanelPrefabPath("UI/Check/VrCheck/DiscriminantAbilityTest/DiscriminantAbilityTest");
        }

        /// <summary>
        /// The child paths must match the prefab hierarchy exactly. InitEvent and InitData both
        /// dereference these references, so Init has to run first.
        /// </summary>
        public override void Init()
        {
            base.Init();
            mQuestionImg = Root.transform.Find("Content/Qestion_f").GetComponent<Image>();
            mFirstButton_f = Root.transform.Find("FirstButton_f").GetComponent<ExtendedButton>();
            mSecondButton_f = Root.transform.Find("SecondButton_f").GetComponent<ExtendedButton>();
            mThirdButton_f = Root.transform.Find("ThirdButton_f").GetComponent<ExtendedButton>();
            mFouthButton_f = Root.transform.Find("FouthButton_f").GetComponent<ExtendedButton>();
            mChooseKuang = GameObjectTool.FindChildObj(Root, "ChooseKuang");
            mKuang1 = GameObjectTool.FindChildObj(Root, "FirstButton_f/Kuang");
            mKuang2 = GameObjectTool.FindChildObj(Root, "SecondButton_f/Kuang");
            mKuang3 = GameObjectTool.FindChildObj(Root, "ThirdButton_f/Kuang");
            mKuang4 = GameObjectTool.FindChildObj(Root, "FouthButton_f/Kuang");
            mReslut = GameObjectTool.FindChildObj(Root, "Result_f");
            mReslutText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Result_f/ResultText_f");
            mCancelBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Result_f/ConfirmButton_f");
            mTip = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Content/TipText");
        }
        
        /** 添加监听*/
        public override void InitEvent()
        {
            base.InitEvent();
            // Each button shows its own hover frame on pointer enter and hides it on exit,
            // independently of the keyboard selection frame mChooseKuang.
            mFirstButton_f.OnPointerEnterEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang1, true);
            };
            mSecondButton_f.OnPointerEnterEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang2, true);
            };
            mThirdButton_f.OnPointerEnterEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang3, true);
            };
            mFouthButton_f.OnPointerEnterEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang4, true);
            };

            mFirstButton_f.OnPointerExitEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang1, false);
            };
            mSecondButton_f.OnPointerExitEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang2, false);
            };
            mThirdButton_f.OnPointerExitEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang3, false);
            };
            mFouthButton_f.OnPointerExitEvent += () =>
            {
                GameObjectTool.SetActiveSelf(mKuang4, false);
            };
           
            // Each click passes that button's fixed number, which JudgeAnswer compares with
            // mCurAnswer.
            mFirstButton_f.onClick.AddListener((() =>
            {
                JudgeAnswer(1);
            }));
            mSecondButton_f.onClick.AddListener((() =>
            {
                JudgeAnswer(2);
            }));
            mThirdButton_f.onClick.AddListener((() =>
            {
                JudgeAnswer(3);
            }));
            mFouthButton_f.onClick.AddListener((() =>
            {
                JudgeAnswer(4);
            }));
            // The confirm button on the result panel ends the test through OnCancel.
            mCancelBtn.onClick.AddListener(OnCancel);
        }

        private void OnCancel()
        {
            // The panel is hidden before CheckOver(false) is called, so it does not stay visible
            // when the check closes.
            GameObjectTool.SetActiveSelf(mReslut,false);
            CheckOver(false);
        }


        public override void ResponseLeft()
        {
            base.ResponseLeft();
 
        }


        public override void ResponseRight()
        {
            base.ResponseRight();
        }


        /// <summary>
        /// Adds nothing to the base update; a false result from the base is passed straight
        /// through.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
            {
                return false;
            }
            return true;
        }

        /** 判断键盘空格*/
        private void JudgeOfKewBoard()
        {
            // Returns early while the result panel is visible or the check is paused, so the
            // keyboard cannot add answers after the fifth.
            if (mReslut.activeSelf||IsPause) return;
            // The frame's local position is compared exactly with the button positions recorded in
            // InitData. If it matches none of them, no answer is given, but the forbid flag is
            // still set.
            if (Input.GetKeyDown(KeyCode.Space) && !isForbidClick)
            {

                //当选框在按钮1时，按下空格才将1当成当前选项
                if (mChooseKuang.transform.localPosition == mBtn1)
                {
                    JudgeAnswer(1);
                }

                ////当选框在按钮2时，按下空格才将2当成当前选项
                else if (mChooseKuang.transform.localPosition == mBtn2)
                {
                    JudgeAnswer(2);
                }

                //当选框在按钮3时，按下空格才将3当成当前选项
                else if (mChooseKuang.transform.localPosition == mBtn3)
                {
                    JudgeAnswer(3);
                }

                //当选框在按钮4时，按下空格才将4当成当前选项
                else if (mChooseKuang.transform.localPosition == mBtn4)
                {
                    JudgeAnswer(4);
                }

                isForbidClick = true;
            }
        }

        private void InitData()
        {
            // Resets all scoring state and both folder pools, restores the visibility that
            // JudgeOver changed, then draws the first question.
            mIsClick = false;
            mCorretCount = 0;
            mSumCount = 0;
            mCountCacul = 0;
            mAccuracy = "";
            mAResult = "";
            mQuestionCountList = new List<int>();
            mAnswerFolderList = new List<int>();
            mQuestionRandomList = new List<int>();
            mQuestionRandomList.Clear();
            mCount = 0;
            isForbidClick = false;
            GameObjectTool.SetActiveSelf(mReslut.gameObject, false);
            GameObjectTool.SetActiveSelf(mFirstButton_f.gameObject, true);
            GameObjectTool.SetActiveSelf(mSecondButton_f.gameObject, true);
            GameObjectTool.SetActiveSelf(mThirdButton_f.gameObject, true);
            GameObjectTool.SetActiveSelf(mFouthButton_f.gameObject, true);
            GameObjectTool.SetActiveSelf(mTip.gameObject, true);
            GameObjectTool.SetActiveSelf(mChooseKuang.gameObject, true);
            // Button positions are captured before the frame is moved so that the equality checks
            // in JudgeOfKewBoard and MoveKuang use the layout's own coordinates. The frame starts
            // on button 1.
            mBtn1 = mFirstButton_f.transform.localPosition;
            mBtn2 = mSecondButton_f.transform.localPosition;
            mBtn3 = mThirdButton_f.transform.localPosition;
            mBtn4 = mFouthButton_f.transform.localPosition;
            mChooseKuang.transform.localPosition = mBtn1;
            //初始化文件夹名字列表
            if (mQuestionRandomList.Count == 0)
            {
                // Both pools start as folders 1 through 26, because the loop bound 27 is
                // exclusive.
                for (int i = 1; i < 27; i++)
                {
                    mQuestionRandomList.Add(i);
                }
            }
            //初始化文件夹名字列表
            if (mQuestionCountList.Count == 0)
            {
                for (int i = 1; i < 27; i++)
                {
                    mQuestionCountList.Add(i);
                }
            }
            // Must run after the pools are filled, since InitQuestionImg removes entries from
            // them.
            InitQuestionImg();
        }

        /** 移动选择框*/
        private void MoveKuang(int vet)
        {
            // Any value other than 1, 2 or 3 moves the frame to button 4.
            if (vet == 1)
            {
                mChooseKuang.transform.localPosition = mBtn1;
            }
            else if (vet == 2)
            {
                mChooseKuang.transform.localPosition = mBtn2;
            }
            else if (vet == 3)
            {
                mChooseKuang.transform.localPosition = mBtn3;
            }
            else
            {
                mChooseKuang.transform.localPosition = mBtn4;
            }
        }

        private void InitQuestionImg()
        {
            mSum++;
            // After 26 draws the counter wraps to 0, and mCountCacul records one finished cycle.
            if (mCount >= 26)
            {
                mCount = 0;
                mCountCacul++;
            }
            // Integer Random.Range excludes the maximum, so the index lies in 0 to 25 minus
            // mCount. For example, for the third question mCount is 2, giving 0 to 23, which fits
            // the 24 folders left after two removals.
            mQuestionRandomIndex = UnityEngine.Random.Range(0, 26 - mCount);
            mCount++;
            // 初始化mQuestionRandomList
            if (mQuestionRandomList.Count == 0 || mQuestionRandomList.Count <= 3)
            {
                mQuestionRandomList.Clear();
                mQuestionCountList.Clear();
                for (int i = 1; i < 27; i++)
                {
                    mQuestionRandomList.Add(i);
                    mQuestionCountList.Add(i);
                }
            }
            // 查找指定位置元素查找出改组图片文件名
            mFold = mQuestionRandomList[mQuestionRandomIndex];
            // Removing the drawn folder keeps later questions in this cycle from reusing it.
            mQuestionRandomList.RemoveAt(mQuestionRandomIndex);
            // Question image number 1 to 3 inside the folder's b subfolder. SelectCorret avoids
            // this number for the correct option.
            mQuestionIndex = UnityEngine.Random.Range(1, 4);
            mQuestionImg.sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/b/{1}", mFold, mQuestionIndex),
             "png"));
            // InitAnswerImg depends on mFold and mQuestionIndex having just been set here.
            InitAnswerImg();
        }


        //图片文件名字
        private void InitAnswerImg()
        {
            // The correct button is chosen first, so mCurAnswer is known before the distractors
            // are spread over the remaining buttons.
            SelectCorret();
            // Removes the current question folder from the distractor pool so that no distractor
            // comes from it. The pool holds distinct values, so at most one entry goes. The else
            // branch can only run when the pool is empty.
            if (mQuestionCountList.Count != 0)
            {
                for (int i = 0; i < mQuestionCountList.Count; i++)
                {
                    if (mQuestionCountList[i] == mFold)
                    {
                        mQuestionCountList.RemoveAt(i);
                    }
                }
            }
            else if (mQuestionCountList.Count <= 3 || mQuestionCountList.Count == 0)
            {
                mQuestionCountList.Clear();
                for (int i = 1; i < 27; i++)
                {
                    mQuestionCountList.Add(i);
                }
            }
            // Each pick is removed at once, so the three distractor folders are distinct. The
            // upper bound shrinks by i as well as by the removals. For example, with 25 entries
            // the picks range over 0–24, then 0–22 of 24, then 0–20 of 23.
            for (int i = 0; i < 3; i++)
            {
                int folderrandom = UnityEngine.Random.Range(0, mQuestionCountList.Count - i);
                // Distractor image number 1 to 3, drawn independently for each folder.
                int imgrandom = UnityEngine.Random.Range(1, 4);
                if (i == 0)
                {
                    oneFloderIndex = mQuestionCountList[folderrandom];
                    mQuestionCountList.RemoveAt(folderrandom);
                    oneRandomAnIndex = imgrandom;
                }
                else if (i == 1)
                {
                    twoFloderIndex = mQuestionCountList[folderrandom];
                    mQuestionCountList.RemoveAt(folderrandom);
                    twoRandomAnIndex = imgrandom;
                }
                else
                {
                    threeFloderIndex = mQuestionCountList[folderrandom];
                    mQuestionCountList.RemoveAt(folderrandom);
                    threeRandomAnIndex = imgrandom;
                }
            }
            // The three distractors are appended back so they stay available later, while mFold
            // stays out. The pool therefore shrinks by one per question.
            mQuestionCountList.Add(oneFloderIndex);
            mQuestionCountList.Add(twoFloderIndex);
            mQuestionCountList.Add(threeFloderIndex);

            // The three distractors fill the non-correct buttons in button order, and each
            // button's folder and image are recorded. For example, with mCurAnswer 2, button 1
            // gets the first distractor, button 3 the second and button 4 the third.
            if (mCurAnswer == 1)
            {
                mSecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", oneFloderIndex, oneRandomAnIndex),
               "png"));
                mThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", twoFloderIndex, twoRandomAnIndex),
               "png"));
                mFouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", threeFloderIndex, threeRandomAnIndex),
               "png"));
                mTwoFloder = oneFloderIndex;
                mThreeFloder = twoFloderIndex;
                mFourFloder = threeFloderIndex;
                mTwoIndex = oneRandomAnIndex;
                mThreeIndex = twoRandomAnIndex;
                mFourIndex = threeRandomAnIndex;
                return;
            }
            else if (mCurAnswer == 2)
            {
                mFirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", oneFloderIndex, oneRandomAnIndex),
               "png"));
                mThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", twoFloderIndex, twoRandomAnIndex),
               "png"));
                mFouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", threeFloderIndex, threeRandomAnIndex),
               "png"));
                mOneFloder = oneFloderIndex;
                mThreeFloder = twoFloderIndex;
                mFourFloder = threeFloderIndex;
                mOneIndex = oneRandomAnIndex;
                mThreeIndex = twoRandomAnIndex;
                mFourIndex = threeRandomAnIndex;
                return;
            }
            else if (mCurAnswer == 3)
            {
                mFirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", oneFloderIndex, oneRandomAnIndex),
               "png"));
                mSecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", twoFloderIndex, twoRandomAnIndex),
               "png"));
                mFouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", threeFloderIndex, threeRandomAnIndex),
               "png"));
                mOneFloder = oneFloderIndex;
                mTwoFloder = twoFloderIndex;
                mFourFloder = threeFloderIndex;
                mOneIndex = oneRandomAnIndex;
                mTwoIndex = twoRandomAnIndex;
                mFourIndex = threeRandomAnIndex;
                return;
            }
            else
            {
                mFirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", oneFloderIndex, oneRandomAnIndex),
               "png"));
                mSecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", twoFloderIndex, twoRandomAnIndex),
               "png"));
                mThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", threeFloderIndex, threeRandomAnIndex),
               "png"));
                mOneFloder = oneFloderIndex;
                mTwoFloder = twoFloderIndex;
                mThreeFloder = threeFloderIndex;
                mOneIndex = oneRandomAnIndex;
                mTwoIndex = twoRandomAnIndex;
                mThreeIndex = threeRandomAnIndex;
            }
        }


        /**选择一个答案用于正确回答问题*/
        private void SelectCorret()
        {
            // A value 0 to 3 maps to buttons 1 to 4.
            int coorrect = UnityEngine.Random.Range(0, 4);
            int equalIndex = 0;
            // The correct option shows a different image from the question's folder. For example,
            // with mQuestionIndex 2, the list becomes {1, 3} and one of those two is chosen.
            List<int> folderList = new List<int>() { 1, 2, 3 };
            for (int i = 0; i < 3; i++)
            {
                if (folderList[i] == mQuestionIndex)
                {
                    equalIndex = i;
                }
            }
            folderList.RemoveAt(equalIndex);
            int folderIndex = UnityEngine.Random.Range(0, 2);
            int corretFolderIndex = folderList[folderIndex];
            // Sets mCurAnswer and the button's sprite together, and records that button's folder
            // and image number.
            if (coorrect == 0)
            {
                mCurAnswer = 1;
                mFirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", mFold,
                                                   corretFolderIndex), "png"));
                //保存正确答案的文件夹名
                mOneFloder = mFold;
                mOneIndex = corretFolderIndex;
                return;
            }
            else if (coorrect == 1)
            {
                mCurAnswer = 2;
                mSecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", mFold,
                                                   corretFolderIndex), "png"));
                mTwoFloder = mFold;
                mTwoIndex = corretFolderIndex;
                return;
            }
            else if (coorrect == 2)
            {
                mCurAnswer = 3;
                mThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", mFold,
                                                    corretFolderIndex), "png"));
                mThreeFloder = mFold;
                mThreeIndex = corretFolderIndex;
                return;
            }
            else
            {
                mCurAnswer = 4;
                mFouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/VrCheck/DiscriminantAbilityTest/{0}/s/{1}", mFold,
                                                    corretFolderIndex), "png"));
                mFourFloder = mFold;
                mFourIndex = corretFolderIndex;
            }
        }

        /**判断答案*/
        private void JudgeAnswer(int i)
        {
            // While paused, the answer is dropped without moving the frame or touching any
            // counter.
            if (IsPause) return;
            MoveKuang(i);
            mIsClick = true;
            mSelecterAnswer = i;
            // Every answer raises mSumCount, and only a match with mCurAnswer raises mCorretCount.
            if (mCurAnswer == i)
            {
                Logger.Log(string.Format("JudgeAnswer===========正确,输入的:{0}", i));
                mCorretCount++;
                mSumCount++;
            }

            else
            {
                Logger.Log(string.Format("JudgeAnswer===========错误,输入的:{0}", i));
                mSumCount++;
            }
            // Runs after each answer, so the next question or the result follows immediately.
            JudgeOver();
        }

        //判断出是否回答完成
        private void JudgeOver()
        {
            // The test ends once five answers have been counted.
            if (mSumCount >= 5)
            {
                if (mCorretCount != 0)
                {
                    // Accuracy is rounded to the nearest tenth before being scaled to a
                    // percentage. For example, 3 correct of 5 gives Round(0.6 × 10) / 10 = 0.6,
                    // then 0.6 × 100 for the text.
                    float resultNum = Mathf.Round(((float)mCorretCount / mSumCount) * 10) / 10;
                    mAccuracy = (resultNum * 100).ToString() + "%";
                }
                else
                {
                    // With no correct answers the text is set directly to 0%.
                    mAccuracy = "0%";
                }

                mAResult = mAccuracy;
                // Shows the result and hides the buttons, instruction text and selection frame, so
                // no further answers can be entered.
                GameObjectTool.SetActiveSelf(mReslut.gameObject, true);
                mReslutText.text = mAResult;
                GameObjectTool.SetActiveSelf(mFirstButton_f.gameObject, false);
                GameObjectTool.SetActiveSelf(mSecondButton_f.gameObject, false);
                GameObjectTool.SetActiveSelf(mThirdButton_f.gameObject, false);
                GameObjectTool.SetActiveSelf(mFouthButton_f.gameObject, false);
                GameObjectTool.SetActiveSelf(mTip.gameObject, false);
                GameObjectTool.SetActiveSelf(mChooseKuang.gameObject, false);
            }
            else
            {
                // Otherwise the next question is drawn straight away.
                InitQuestionImg();
            }
        }


        public override void StructureCheckUpData(bool isForceStop = false)
        {
            // Copies the correct count, total answers and accuracy text into the request. The
            // Accuracy and Result fields carry the same string.
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.NormalCheck mComon = new IxriTro.WinCheckup.NormalCheck();
            mComon.Corrects = mCorretCount;
            mComon.Accuracy = mAccuracy;
            mComon.Total = mSumCount;
            mComon.Result = mAResult;
            CurCheckUpReq.MCheck = mComon;
        }

        public override void OnResetButton()
        {
            // A reset restarts the test from a clean state through InitData.
            base.OnResetButton();
            InitData();
        }

        public override void OnShow()
        {
            base.OnShow();

            // Only iOS and Android map to Mobile, and only the Windows player and editor map to
            // Pc.
            switch (Application.platform)
            {
                case RuntimePlatform.IPhonePlayer:
                case RuntimePlatform.Android:
                    mPlatformType = PlatformTypes.Mobile;
                    break;
                case RuntimePlatform.WindowsPlayer:
                case RuntimePlatform.WindowsEditor:
                    mPlatformType = PlatformTypes.Pc;
                    break;
            }
            // The style is applied before InitData draws the first question.
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            InitData();
        }
        public override void OnHide() {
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

        /// <summary>
        /// The two platform kinds that OnShow distinguishes.
        /// </summary>
        public enum PlatformTypes
        {
            Mobile = 0,
            Pc = 1,
        }
    }
}
