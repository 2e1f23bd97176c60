/*
 * Runs a staged colour-vision test: the user picks, among shuffled option cards, the one matching
 * a question image. OnShow calls InitData, which resets counters, enters the first stage and calls
 * AchromatopsiaQuestionImg; that loads a question, then SaveAnswer and AchSetAnswer place option
 * numbers on the buttons and load their sprites. Each click goes to Judge, which updates counters,
 * then JudgeLevel, which changes stage, stays, or writes a result and shows the result panel, and
 * always loads another question. Three flags mark the stage. Confirm ends the check;
 * StructureCheckUpData copies the result text into the request.
 */
using IxriTro.WinCheckup;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 色觉检查
    /// </summary>
    public class ColorVisionExamination : CheckTypeUIBaseView
    {
        #region 组件


        /// <summary>
        /// 问题Img
        /// </summary>
        private Image mQestion_f;

        /// <summary>
        /// 按钮组件
        /// </summary>
        private ExtendedButton mFouthButton_f;
        /// <summary>
        /// Each button stands for a fixed answer position, 1 to 5, that its click passes to Judge;
        /// the option shown on it changes every question.
        /// </summary>
        private ExtendedButton mFirstButton_f;
        private ExtendedButton mSecondButton_f;
        private ExtendedButton mThirdButton_f;
        private ExtendedButton mFivethButton_f;

        /// <summary>
        /// Set in OnShow from the runtime platform.
        /// </summary>
        public enum PlatformTypes { Mobile, Pc };
        private PlatformTypes mPlatformType;
        /// <summary>
        /// 选择框
        /// </summary>
        private GameObject mChooseKuang;
        /// <summary>
        /// Each frame belongs to the button whose path it sits under and is shown only while the
        /// pointer is over that button.
        /// </summary>
        private GameObject mChooseKuang2;
        private GameObject mChooseKuang3;
        private GameObject mChooseKuang4;
        private GameObject mChooseKuang5;

        /// <summary>
        /// 结果
        /// </summary>
        private GameObject mResult;
        /// <summary>
        /// Both live inside the result panel, which stays hidden until a result text is set.
        /// </summary>
        private TextMeshProUGUI mResultText;
        private Button mConfirm;

        /// <summary>
        /// 答题types
        /// </summary>

        private List<string> mQuestionList;

        /// <summary>
        /// Button positions (1 to 5) that show the red-green and yellow-blue distractors in the
        /// weakness stage; AchSetAnswer writes them and Judge compares clicks against them.
        /// </summary>
        private int mRedGreenSeruo;
        private int mRedGreenSeruo_1;
        private int mYellowBlueSeruo;
        private int mYellowBlueSeruo_1;

        /// <summary>
        /// Index, image name and folder of the current question; name and folder also build the
        /// option sprite paths as name_optionNumber.
        /// </summary>
        private int mAchQuestionIndex;
        private string mAchQuestionName;
        private string mAchQuestionFloderName;

        /// <summary>
        /// Wrong picks per kind in the later stages; JudgeLevel gives a result when one of them
        /// reaches 2.
        /// </summary>
        private int mRedAchCount;
        private int mGreenAchCount;
        private int mRedGreenSeruoCount;
        private int mYellowBlueSeruoCount;

        /// <summary>
        /// Stage flags: first test, red/green type test, weakness test. Every path that sets them
        /// leaves exactly one true.
        /// </summary>
        private bool mIsCheck;
        private bool mIsAch;
        private bool mIsColor_Weak;


        /// <summary>
        /// Counts answers in the current stage and is reset when the stage changes or restarts.
        /// </summary>
        private int mCheckCorrect;//正确答案

        private int mCheckWrong;//错误答案

        /// <summary>
        /// A button position, not an option number: if option 1 lands on the third button, this is
        /// 3.
        /// </summary>
        private int mCurAnswer;//当前题目的正确答案

        /// <summary>
        /// Button positions of the red and green distractors in the red/green type stage.
        /// </summary>
        private int mGreenAch;
        private int mRedAch;
        private int mRedAch_1;

        private int mAnswerIndex;//当前题目的被选择的答案
     
        private  string mColorVision;

        private GameObject mKuang;

        /// <summary>
        /// Option number shown on each button, used as the sprite suffix; the fifth is only set in
        /// five-option stages.
        /// </summary>
        private int mRandomAnswerIndex1;
        private int mRandomAnswerIndex2;

        private int mRandomAnswerIndex3;
        private int mRandomAnswerIndex4;
        private int mRandomAnswerIndex5;

        /// <summary>
        /// Option number of the right answer; SaveAnswer always sets it to 1.
        /// </summary>
        private int mSeMangCorrectindex;

        //Ach
        private int mRedIndex;
        /// <summary>
        /// Option numbers of the distractors in the red/green type stage: 2 and 3 count as red, 4
        /// and 5 as green.
        /// </summary>
        private int mRedIndex_1;
        private int mGreenIndex;
        private int mGreenIndex_1;

        //Serouo
        private int mYellowBlueColor_weaknessIndex;
        /// <summary>
        /// Option numbers of the weakness distractors: 4 and 5 yellow-blue, 2 and 3 red-green.
        /// </summary>
        private int mYellowBlueColor_weaknessIndex_1;

        private int mRedGreenColor_weaknessIndex;
        private int mRedGreenColor_weaknessIndex_1;

        /// <summary>
        /// Pool of option numbers still to be placed; AchSetAnswer draws from it without
        /// replacement.
        /// </summary>
        private List<int> list ;

        /// <summary>
        /// Last index returned by RandomPictureIndex, kept across all stages and questions.
        /// </summary>
        private int mLastIndex;
   

        /// <summary>
        /// False until the first-stage image list has been built, so later first-stage questions
        /// keep drawing from the shrinking list.
        /// </summary>
        private bool isFirst;

        private int mYellowBlueColor_weakness;
        private int mRedGreenColor_weakness;

        #endregion

        private bool mIsFirst;

        private bool mIsOver;
        /// <summary>
        /// Only records the prefab path; widgets are found later in Init.
        /// </summary>
        public ColorVisionExamination()
        {
            SetPanelPrefabPath("UI/Check/VrCheck/ColorVisionExamination/ColorVisionExamination");
        }



        public override void Init()
        {
            base.Init();

            // Looks widgets up by path under Root, so these paths must match the layout of the
            // prefab named in the constructor.
            mQestion_f = GameObjectTool.FindChildObj(Root, "Content/Qestion_f").GetComponent<Image>();
            mFouthButton_f=GameObjectTool.FindChildObj(Root, "AllBtn/FouthButton_f").GetComponent<ExtendedButton>();
            mFirstButton_f= GameObjectTool.FindChildObj(Root, "AllBtn/FirstButton_f").GetComponent<ExtendedButton>();
            mSecondButton_f = GameObjectTool.FindChildObj(Root, "AllBtn/SecondButton_f").GetComponent<ExtendedButton>();
            mThirdButton_f = GameObjectTool.FindChildObj(Root, "AllBtn/ThirdButton_f").GetComponent<ExtendedButton>();
            mFivethButton_f = GameObjectTool.FindChildObj(Root, "AllBtn/FivethButton_f").GetComponent<ExtendedButton>();

            mChooseKuang= GameObjectTool.FindChildObj(Root, "AllBtn/FirstButton_f/ChooseKuang");
            mChooseKuang2 = GameObjectTool.FindChildObj(Root, "AllBtn/SecondButton_f/ChooseKuang");
            mChooseKuang3 = GameObjectTool.FindChildObj(Root, "AllBtn/ThirdButton_f/ChooseKuang");
            mChooseKuang4 = GameObjectTool.FindChildObj(Root, "AllBtn/FouthButton_f/ChooseKuang");
            mChooseKuang5 = GameObjectTool.FindChildObj(Root, "AllBtn/FivethButton_f/ChooseKuang");

            mResult = GameObjectTool.FindChildObj(Root, "Result_f");
            mResultText = GameObjectTool.FindChildObj(Root, "Result_f/ResultText_f").GetComponent<TextMeshProUGUI>();
            mConfirm = GameObjectTool.FindChildObj(Root, "Result_f/ConfirmButton_f").GetComponent<Button>();
        }

        public override void InitEvent()
        {
            base.InitEvent();

            // Hover only toggles the highlight frame; it does not select an answer.
            mFirstButton_f.OnPointerEnterEvent += () => {
                  
                GameObjectTool.SetActiveSelf(mChooseKuang, true);
            };
            mSecondButton_f.OnPointerEnterEvent += () => {
               
                GameObjectTool.SetActiveSelf(mChooseKuang2, true);
            };
            mThirdButton_f.OnPointerEnterEvent += () => {
                 
                GameObjectTool.SetActiveSelf(mChooseKuang3, true);
            };
            mFouthButton_f.OnPointerEnterEvent += () => {
                 
                GameObjectTool.SetActiveSelf(mChooseKuang4, true);
            };
            mFivethButton_f.OnPointerEnterEvent += () => {
                 
                GameObjectTool.SetActiveSelf(mChooseKuang5, true);
            };
            mFirstButton_f.OnPointerExitEvent += () => {
                    
                GameObjectTool.SetActiveSelf(mChooseKuang, false);
            };
            mSecondButton_f.OnPointerExitEvent += () => {
                    
                GameObjectTool.SetActiveSelf(mChooseKuang2, false);
            };
            mThirdButton_f.OnPointerExitEvent += () => {
                    
                GameObjectTool.SetActiveSelf(mChooseKuang3, false);
            };
            mFouthButton_f.OnPointerExitEvent += () => {
                   
                GameObjectTool.SetActiveSelf(mChooseKuang4, false);
            };
            mFivethButton_f.OnPointerExitEvent += () => {
                   
                GameObjectTool.SetActiveSelf(mChooseKuang5, false);
            };
            // Clicks pass the button position, which Judge compares with positions recorded by
            // AchSetAnswer.
            mFirstButton_f.onClick.AddListener(() =>
            {
                Judge(1);
            });
            mSecondButton_f.onClick.AddListener(() =>
            {
                Judge(2);
            });
            mThirdButton_f.onClick.AddListener(() =>
            {
                Judge(3);
            });
            mFouthButton_f.onClick.AddListener(() =>
            {
                Judge(4);
            });
            mFivethButton_f.onClick.AddListener(() =>
            {
                Judge(5);
            });

            // Confirm is the only way out once a result shows, because Judge ignores clicks while
            // mIsOver is set.
            mConfirm.onClick.AddListener(OncheckOver);
        }



        private void ShowResult()
        {
            // Setting mIsOver first makes Judge drop further clicks.
            mIsOver = true;
            mResultText.text=mColorVision;
            GameObjectTool.SetActiveSelf(mResult,true);
        }

        /// <summary>
        /// 检查完成
        /// </summary>
        private void OncheckOver()
        {
            // Ends the check through the base class with false as its argument.
            CheckOver(false);
        }


        public override void OnShow()
        {
            base.OnShow();
            // Platforms not listed keep whatever mPlatformType already held.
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
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            // Starts a fresh test each time the panel is shown.
            InitData();

        }

        public override void ResponseLeft()
        {
            base.ResponseLeft();
        }

        public override void ResponseRight()
        {
            base.ResponseRight();
        }

        private void JudgeOfKewBoard()
        {     
            
        }

        public override bool OnUpdate()
        {
            // When the base update reports false, this one stops and returns false too.
            if (!base.OnUpdate())
            {
                return false;
            }

            JudgeOfKewBoard();


            return true;
        }

        private void AchromatopsiaQuestionImg()
        {
            // First stage: images come from a list built once, and each pick is removed, so no
            // image repeats within that list.
            if (mIsCheck)
            {
                Debug.Log($"isFirst:{isFirst}");
                if (!isFirst)
                {
                    // Six first-stage image sets; a first stage takes three answers, so the list
                    // does not run out during one pass.
                    mQuestionList = new List<string>() { "semang_1", "semang_2", "semang_3", "semang_4", "semang_5","semang_6" };//色盲有6套
                }
                // The image at the same index as the previous pick is skipped, so a removed
                // entry's successor is not always next.
                mAchQuestionIndex = RandomPictureIndex(mQuestionList.Count);
                mAchQuestionFloderName = "Judge_Achromatopsia";
                mAchQuestionName = mQuestionList[mAchQuestionIndex];
                mQuestionList.RemoveAt(mAchQuestionIndex);
                isFirst = true;
                Debug.Log($"mQuestionList:{mQuestionList.Count}");
            }
            else if (mIsAch)
            {
                // Later stages rebuild their list each question, so images can repeat, though not
                // at the same index twice running.
                mQuestionList = new List<string>() { "Red_green_1", "Red_green_2", "Red_green_3", "Red_green_4" };//红绿视盲
                mAchQuestionIndex = RandomPictureIndex(mQuestionList.Count);
                mAchQuestionFloderName = "Judge_Achromatopsia_type";
                mAchQuestionName = mQuestionList[mAchQuestionIndex];

            }
            else if (mIsColor_Weak)
            {
                mQuestionList = new List<string>() { "seruo_1", "seruo_2", "seruo_3", "seruo_4", "seruo_5" };
                mAchQuestionIndex = RandomPictureIndex(mQuestionList.Count);
                mAchQuestionFloderName = "Judge_Color_Weakness";
                mAchQuestionName = mQuestionList[mAchQuestionIndex];
            }
            // The sprite comes from the current stage's folder and image name; SaveAnswer reuses
            // both for the option cards.
            mQestion_f.sprite = ResTool.Load<Sprite>(ResTool.GetResPath($"Texture/Check/VrCheck/ColorVersionCheck/{mAchQuestionFloderName}/{mAchQuestionName}", "png"));
            GameObjectTool.SetNativeSizeSelf(mQestion_f);

            // Must run after the name and folder are set, since the option sprite paths are built
            // from them.
            SaveAnswer();
        }
     
        int RandomPictureIndex(int cout)
        {
            // The integer Range excludes its upper bound, so index is in 0..cout-1.
            int index= UnityEngine.Random.Range(0, cout);
            if(mLastIndex==index)
            {
                // Draws again until the index differs from the previous call's.
                return RandomPictureIndex(cout);
            }
            mLastIndex = index;
            return index;
        }

        void InitData()
        {
            // Clears the result, hides the panel and resets counters so a restart begins at the
            // first stage.
            mColorVision = "";

            mIsOver = false;
            GameObjectTool.SetActiveSelf(mResult, false);

            mCheckCorrect = 0;
            mCheckWrong = 0;
            mRedGreenSeruo = 0;
            mYellowBlueSeruo = 0;


            mRedAchCount = 0;
            mGreenAchCount = 0;                                                 
            mRedGreenSeruoCount = 0;
            mYellowBlueSeruoCount = 0;
            mIsCheck = true;
            mIsAch = false;
            mIsColor_Weak = false;

            isFirst = false;

            // Filled here, but AchSetAnswer replaces it before drawing.
            list = new List<int>() { 1, 2, 3, 4, 5 };

            AchromatopsiaQuestionImg();
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            // Sends the current result text; before any result it is the value InitData set.
            var colorVison = new IxriTro.WinCheckup.ColorVisionCheck();
            colorVison.ColorVision = mColorVision;
            CurCheckUpReq.MColor = colorVison;
        }

        /// <summary>
        /// 定义正确答案,随机答案位置
        /// </summary>
        void SaveAnswer()
        {
            // Option 1 is the right answer in every stage.
            mSeMangCorrectindex = 1;//红绿视盲
            if (mIsAch)
            {

                // Red/green type stage: options 2 and 3 count as red, 4 and 5 as green.
                mGreenIndex = 4;
                mGreenIndex_1 = 5;
                mRedIndex = 2;
                mRedIndex_1 = 3;
            }
            else if(mIsColor_Weak)
            {

                // Weakness stage: options 2 and 3 count as red-green, 4 and 5 as yellow-blue.
                mRedGreenColor_weaknessIndex = 2;
                mRedGreenColor_weaknessIndex_1 = 3;
                mYellowBlueColor_weaknessIndex = 4;
                mYellowBlueColor_weaknessIndex_1 = 5;
            }
            AchSetAnswer();
        }

        /// <summary>
        ///  随机排位置
        /// </summary>
        void AchSetAnswer()
        {
            // The first stage offers four options and the fifth button is hidden; later stages
            // offer five.
            list.Clear();
            if (mIsCheck)
            {
                list = new List<int>() { 1, 2, 3,4};
            }
            else
            {
                list = new List<int>() { 1, 2, 3,4 ,5};
            }
            if (mIsCheck)
            {
                // Shuffle by drawing without replacement: from {1,2,3,4}, index 2 puts option 3 on
                // button 1 leaving {1,2,4}; index 0 then puts option 1 on button 2, so mCurAnswer
                // becomes 2.
                for (int i = 1; i < 5; i++)
                {
                    // At step i the pool holds 5 - i numbers, so the range covers exactly the
                    // remaining ones.
                    int index = UnityEngine.Random.Range(0, 5 - i);
                    Logger.Log($"AchSetAnswer======index:{index}");
                    if (mSeMangCorrectindex == list[index])
                    {
                        mCurAnswer = i;
                        Logger.Log("正确答案" + i);
                    }
                    if (i == 1)
                    {
                        mRandomAnswerIndex1 = list[index];
                    }
                    else if (i == 2)
                    {
                        mRandomAnswerIndex2 = list[index];
                    }
                    else if (i == 3)
                    {
                        mRandomAnswerIndex3 = list[index];
                    }
                    else if (i == 4)
                    {
                        mRandomAnswerIndex4 = list[index];
                    }
                   
                    // Removing the drawn number keeps it from being placed twice.
                    list.RemoveAt(index);
                    Logger.Log($"mRandomAnswerIndex1:{mRandomAnswerIndex1},mRandomAnswerIndex2:{mRandomAnswerIndex2},mRandomAnswerIndex3:{mRandomAnswerIndex3},mRandomAnswerIndex4:{mRandomAnswerIndex4}");
                }
            }
            else if (mIsAch)
            {
                // Same draw with five options; it also records which button carries the red and
                // green distractors.
                for (int i = 1; i < 6; i++)
                {
                    int index = UnityEngine.Random.Range(0, 6 - i);
                    // The branches compare option numbers with those from SaveAnswer and store the
                    // button position i where each landed.
                    if (mSeMangCorrectindex == list[index])
                    {
                        mCurAnswer = i;
                        Logger.Log("正确答案" + i);
                    }
                    else if (mGreenIndex == list[index])
                    {
                        mGreenAch = i;
                        Debug.Log("mGreenAch" + mGreenAch + "mGreenIndex" + i);
                    }
                    else if (mRedIndex == list[index])
                    {
                        mRedAch = i;
                        Debug.Log("mRedAch" + mRedAch + "mRedIndex" + i);
                    }
                    else if (mGreenIndex_1 == list[index])
                    {
                        Debug.Log("mGreenAch" + mGreenAch + "mGreenIndex_1" + i);
                    }
                    else if (mRedIndex_1 == list[index])
                    {
                        mRedAch_1 = i;
                        Debug.Log("mRedAch" + mRedAch + "mRedIndex_1" + i);
                    }
                    if (i== 1)
                    {
                        mRandomAnswerIndex1 = list[index];
                    }
                    else if (i == 2)
                    {
                        mRandomAnswerIndex2 = list[index];
                    }
                    else if (i == 3)
                    {
                        mRandomAnswerIndex3 = list[index];
                    }
                    else if (i == 4)
                    {
                        mRandomAnswerIndex4 = list[index];
                    }
                    else if (i == 5)
                    {
                        mRandomAnswerIndex5 = list[index];
                    }
                    list.RemoveAt(index);
                }
            }
            else if (mIsColor_Weak)
            {
                // Same draw for the weakness stage, storing the positions of the red-green and
                // yellow-blue distractors.
                for (int i = 1; i < 6; i++)
                { 
                    int index = UnityEngine.Random.Range(0, 6 - i);
                    if (mSeMangCorrectindex== list[index])
                    {
                        mCurAnswer = i;
                        Logger.Log("正确答案" + i);
                    }
                    // Option 1 never equals the distractor numbers, so this chain does not need to
                    // exclude the correct answer.
                    if (mYellowBlueColor_weaknessIndex == list[index])
                    {
                        mYellowBlueSeruo = i;
                    }
                    else if (mRedGreenColor_weaknessIndex == list[index])
                    {
                        mRedGreenSeruo = i;
                    }
                    else if (mYellowBlueColor_weaknessIndex_1 == list[index])
                    {
                        mYellowBlueSeruo_1 = i;
                    }
                    else if (mRedGreenColor_weaknessIndex_1 == list[index])
                    {
                        mRedGreenSeruo_1 = i;
                    }
                    if (i == 1)
                    {
                        mRandomAnswerIndex1 = list[index];
                    }
                    else if (i == 2)
                    {
                        mRandomAnswerIndex2 = list[index];
                    }
                    else if (i == 3)
                    {
                        mRandomAnswerIndex3 = list[index];
                    }
                    else if (i == 4)
                    {
                        mRandomAnswerIndex4 = list[index];
                    }
                    else if (i == 5)
                    {
                        mRandomAnswerIndex5 = list[index];
                    }
                    list.RemoveAt(index);
                }
            }

           

            // Each button's sprite is the question name plus the option number placed on it.
            mFirstButton_f.transform.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath($"Texture/Check/VrCheck/ColorVersionCheck/{mAchQuestionFloderName}/{mAchQuestionName}_{mRandomAnswerIndex1}", "png"));           
             mSecondButton_f.transform.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath($"Texture/Check/VrCheck/ColorVersionCheck/{mAchQuestionFloderName}/{mAchQuestionName}_{mRandomAnswerIndex2}", "png"));
             mThirdButton_f.transform.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath($"Texture/Check/VrCheck/ColorVersionCheck/{mAchQuestionFloderName}/{mAchQuestionName}_{mRandomAnswerIndex3}", "png"));
             mFouthButton_f.transform.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath($"Texture/Check/VrCheck/ColorVersionCheck/{mAchQuestionFloderName}/{mAchQuestionName}_{mRandomAnswerIndex4}", "png"));
            

            // The first stage draws only four options, so the fifth button is hidden there and
            // shown with its sprite otherwise.
            if (mIsCheck)
            {
                //第五张卡片隐藏                   
                GameObjectTool.SetActiveSelf(mFivethButton_f.gameObject, false);
            }
            else
            {
                //第五张卡片出现
               
                 GameObjectTool.SetActiveSelf(mFivethButton_f.gameObject, true);
                 mFivethButton_f.transform.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath($"Texture/Check/VrCheck/ColorVersionCheck/{mAchQuestionFloderName}/{mAchQuestionName}_{mRandomAnswerIndex5}", "png"));
            }
        }


        /// <summary>
        /// 判断答案
        /// </summary>
        void Judge(int i)
        {
            // Clicks while the base reports a pause or after a result are ignored.
            if (IsPause || mIsOver) { return; }
            mAnswerIndex = i;
            // Correct when the clicked position holds option 1.
            if (mCurAnswer == i)
            {
                mCheckCorrect++;
                Logger.Log("回答正确");
            }
            else
            {
                if (mIsCheck)
                {
                    mCheckWrong++;
                    Logger.Log("回答错误");
                }
                else if (mIsAch)
                {
                    // In the type stage any wrong pick not on a red position counts as green.
                    if( i==mRedAch||i==mRedAch_1)
                    {
                        mRedAchCount++;
                    }
                    else
                    {
                        mGreenAchCount++;
                    }
                }
                else
                {
                    // In the weakness stage any wrong pick not on a red-green position counts as
                    // yellow-blue.
                    if (i == mRedGreenSeruo|| i == mRedGreenSeruo_1)
                    {
                        mRedGreenSeruoCount++;
                    }
                    else
                    {
                        mYellowBlueSeruoCount++;
                    }
                }              
            }
            // Every counted click is followed by a stage decision and a new question.
            JudgeLevel();
        }

        /// <summary>
        /// 判断等级
        /// </summary>
        void JudgeLevel()
        {
            // Moves between stages and fixes the result. After a result is shown, Judge ignores
            // the buttons until the confirm button ends the check.
            if (mIsCheck)
            {
                // The first stage decides after three answers: correct, wrong, correct moves on;
                // correct, wrong, wrong gives the "全色盲" result.
                if ((mCheckCorrect + mCheckWrong) == 3)
                {
                    if (mCheckCorrect >= 2)
                    {
                    mIsCheck = false;
                    mIsAch = true;
                    mIsColor_Weak = false;
                }
                else
                {
                    mColorVision = "全色盲";
                    ShowResult();
                }
                // Counters reset after three answers, whichever branch ran.
                mCheckCorrect = 0;
                mCheckWrong = 0;
                }              
            }
            else if(mIsAch)
            {
                // Two correct answers move to the weakness stage, even with one wrong pick in
                // between.
                if (mCheckCorrect == 2)
                {
                    mIsCheck = false;
                    mIsAch = false;
                    mIsColor_Weak = true;
                    mCheckCorrect = 0;
                }
                else if(mGreenAchCount>0&& mRedAchCount > 0)
                {
                    // One red and one green miss is inconclusive: both counts reset and the stage
                    // repeats.
                    mIsCheck = false;
                    mIsAch = true;
                    mIsColor_Weak = false;
                    mGreenAchCount = 0;
                    mRedAchCount = 0;
                }
                else if (mGreenAchCount == 2)
                {
                    // Two green misses with no red miss give "绿色盲"; two red misses likewise give
                    // "红色盲".
                    mColorVision = "绿色盲";
                    ShowResult();
                }
                else if (mRedAchCount == 2)
                {
                    mColorVision = "红色盲";
                    ShowResult();
                }               
            }
            else 
            {
                // Two correct answers in the weakness stage give "正常".
                if (mCheckCorrect == 2)
                {
                    mColorVision = "正常";
                    ShowResult();
                }
                else if (mYellowBlueSeruoCount > 0 && mRedGreenSeruoCount > 0)
                {
                    // One miss of each kind resets the counts and the correct count, so the stage
                    // starts over.
                    mIsCheck = false;
                    mIsAch = false;
                    mIsColor_Weak = true;
                    mYellowBlueSeruoCount = 0;
                    mRedGreenSeruoCount = 0;
                    mCheckCorrect = 0;
                }
                else if (mYellowBlueSeruoCount == 2)
                {
                    mColorVision = "黄蓝色弱";
                    ShowResult();
                }
                else if (mRedGreenSeruoCount == 2)
                {
                    mColorVision = "红绿色弱";
                    ShowResult();
                }
            }
            // Called even after a result is shown, so a new question loads behind the result
            // panel.
            AchromatopsiaQuestionImg();
        }

        public override void OnHide()
        {
            base.OnHide();
          
        }

        public override void  OnDestroy()
        {
            base.OnDestroy();
         
        }


        public override void Dispose()
        {
            base.Dispose();
        }

        public override void OnResetButton()
        {
            base.OnResetButton();
            // Restarts from the first stage with cleared counters and a hidden result panel.
            InitData();
        }

    }
}
