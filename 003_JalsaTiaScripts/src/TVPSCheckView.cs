/*
 * Runs a seven-part visual perception test inside a check view and turns the answers into stored
 * scores. InitData reads a bit mask into mRankList, the ordered list of parts to give. SetRank
 * shows one part and wires its buttons, SetRankQuestionAndAnswer loads the next question's images
 * from numbered texture folders and advances mCurFloderIndex, and OnClick scores each press and
 * moves on. A part ends after its last folder or after three wrong answers in a row. OnUpdate
 * drives the part banner, a half-second click lockout and the five-second memorize countdown of
 * the two memory parts. After the last part, SetRawScore converts correct counts through JSON
 * tables chosen by the age from the birthday event, and StructureCheckUpData copies the result
 * strings into the upload request.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using TMPro;
using JalsaTia.Scripts;
using System.Linq;
using Google.Protobuf;
using Newtonsoft.Json;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// All progress lives in instance fields that every method shares. Two counters mark the
    /// position: mCurFloderIndex is the texture folder of the next question, already one past the
    /// question on screen after each load. mCurFloderIndex_part5 is the row of mAnserImgList_part5
    /// used by sequential memory, and it advances only when that part's answers appear.
    /// </summary>
    public class TVPSCheckView : CheckTypeUIBaseView
    {
        /// <summary>
        /// Only records the prefab path; every lookup of objects under Root happens later in Init.
        /// </summary>
        public TVPSCheckView()
        {
            SetPanelPrefabPath("UI/Check/TVPSCheck/TVPSCheck");
        }

        //步骤5
        private List<List<int>> mAnserImgList_part5;

        /// <summary>
        /// Answer buttons 1 to 5 of part 0, visual discrimination. SetRank makes button N call
        /// OnClick(N), so the number a button reports is its position, never its image;
        /// SetRankQuestionAndAnswer puts the correct image on button mCurAnswerIndex.
        /// </summary>
        private Button mPart_1_FirstButton_f;
        private Button mPart_1_SecondButton_f;
        private Button mPart_1_ThirdButton_f;
        private Button mPart_1_FouthButton_f;
        private Button mPart_1_FiveButton_f;

        /// <summary>
        /// Four answer buttons of part 1, visual memory, found under step_2; that object stays
        /// hidden while the target is being memorized, so these buttons cannot be pressed until
        /// OnUpdate swaps step_1 for step_2.
        /// </summary>
        private Button mPart_2_FirstButton_f;
        private Button mPart_2_SecondButton_f;
        private Button mPart_2_ThirdButton_f;
        private Button mPart_2_FouthButton_f;

        /// <summary>
        /// Five buttons of part 2, spatial relations; one shows the odd image and the other four
        /// share one image.
        /// </summary>
        private Button mPart_3_FirstButton_f;
        private Button mPart_3_SecondButton_f;
        private Button mPart_3_ThirdButton_f;
        private Button mPart_3_FouthButton_f;
        private Button mPart_3_FiveButton_f;

        /// <summary>
        /// Five buttons of part 3, form constancy; the fifth is hidden for the questions that offer
        /// only four options.
        /// </summary>
        private Button mPart_4_FirstButton_f;
        private Button mPart_4_SecondButton_f;
        private Button mPart_4_ThirdButton_f;
        private Button mPart_4_FouthButton_f;
        private Button mPart_4_FiveButton_f;


        /// <summary>
        /// Four buttons of part 5, figure-ground.
        /// </summary>
        private Button mPart_6_FirstButton_f;
        private Button mPart_6_SecondButton_f;
        private Button mPart_6_ThirdButton_f;
        private Button mPart_6_FouthButton_f;

        /// <summary>
        /// Four buttons of part 6, visual closure.
        /// </summary>
        private Button mPart_7_FirstButton_f;
        private Button mPart_7_SecondButton_f;
        private Button mPart_7_ThirdButton_f;
        private Button mPart_7_FouthButton_f;

        //题目
        private Image mPart_1_Qestion_f;
        /// <summary>
        /// Target image of visual memory, shown only during the memorize phase under step_1.
        /// </summary>
        private Image mPart_2_Qestion_f;

        /// <summary>
        /// Target image of form constancy; the options must match this folder's target.
        /// </summary>
        private Image mPart_4_Qestion_f;

        /// <summary>
        /// Target image of figure-ground.
        /// </summary>
        private Image mPart_6_Qestion_f;
        /// <summary>
        /// Target image of visual closure.
        /// </summary>
        private Image mPart_7_Qestion_f;

        //题目2
        GameObject mQuestion_4;
        /// <summary>
        /// Holds the question_8 object, the container used by sequential memory for rows 10 to 19;
        /// mQuestion_4 serves rows 0 to 9.
        /// </summary>
        GameObject mQuestion_9;


        //选择题
        GameObject mPart_5_4_step_1;
        /// <summary>
        /// Answer grid for sequential memory rows 0 to 9; it replaces step_1 when the countdown
        /// ends.
        /// </summary>
        GameObject mPart_5_4_step_2;

        /// <summary>
        /// Sequence and answer objects for rows 10 to 19 of sequential memory, switched the same
        /// way as the question_4 pair.
        /// </summary>
        GameObject mPart_5_8_step_1;
        GameObject mPart_5_8_step_2;

        /// <summary>
        /// Memorize and answer phases of visual memory; exactly one is active during a question.
        /// </summary>
        GameObject mPart_2_step_1;
        GameObject mPart_2_step_2;

        /// <summary>
        /// Index into mRankList of the part being given; it starts at 0 and is only ever increased,
        /// so every part is entered at most once.
        /// </summary>
        private int mCurRank = 0;

        /// <summary>
        /// Seconds left in the memorize window; OnUpdate counts it down and resets it to 5 when it
        /// expires, and OnResetButton also resets it.
        /// </summary>
        private float mLookTime;

        /// <summary>
        /// True while a memory part is showing its target; OnUpdate runs the countdown only while
        /// this is set and the part banner is hidden.
        /// </summary>
        bool mIsLook = false;

        /// <summary>
        /// The button number, 1 to 4 or 1 to 5, that OnClick treats as correct for the question on
        /// screen.
        /// </summary>
        private int mCurAnswerIndex;

        /// <summary>
        /// Root of part 0; the seven part roots are toggled together by SetRank.
        /// </summary>
        private GameObject mPart1;

        private GameObject mPart2;

        private GameObject mPart3;

        private GameObject mPart4;

        private GameObject mPart5;
        private GameObject mPart6;
        private GameObject mPart7;


        private List<int> mWrongCout;

        //解⑥
        private int mCurCorrect;

        //解⑤
        private int mCurWrong;


        //题库
        private int mCurFloderIndex;

        //连续答错的题目
        private int mCeaseWrong3;


        //题库
        private int mCurFloderIndex_part5 = 0;


        /// <summary>
        /// Four answer buttons of sequential memory rows 0 to 9, fetched by InitStep5_4_Obj when
        /// the part is entered and wired by SetRank.
        /// </summary>
        private Button mPart_5_4_step_2_answer_1;

        private Button mPart_5_4_step_2_answer_2;

        private Button mPart_5_4_step_2_answer_3;

        private Button mPart_5_4_step_2_answer_4;

        /// <summary>
        /// Answer buttons for rows 10 to 19; fetched and wired lazily by InitStep5_8_Obj.
        /// </summary>
        private Button mPart_5_8_step_2_answer_1;

        private Button mPart_5_8_step_2_answer_2;

        private Button mPart_5_8_step_2_answer_3;

        private Button mPart_5_8_step_2_answer_4;

        /// <summary>
        /// Set after InitStep5_8_Obj has run, so the question_8 buttons are fetched and given
        /// listeners only once.
        /// </summary>
        private bool mIsInitPart_5_8;


        //被截后
        private List<int> temp_1_part5;
        /// <summary>
        /// Groups 2 to 4 of the current row built by CutPart_5_Img; temp_1_part5 is the group that
        /// matches the shown sequence, and these three are the distractors.
        /// </summary>
        private List<int> temp_2_part5;
        private List<int> temp_3_part5;
        private List<int> temp_4_part5;

        //问题主题切换
        private bool mIsInitPart_5_Question;

        private bool mIsUpper;

        private int mLastRank;

        /// <summary>是否禁止</summary>
        private bool mIsForbid;

        /// <summary>
        /// Seconds left of the click lockout that starts after each answer.
        /// </summary>
        private float mForbidTime;

        //解①
        private TextMeshProUGUI mTip;

        //解⑥
        private TextMeshProUGUI mCorrectTip;

        //解⑤
        private TextMeshProUGUI mWrongTip;

        /// <summary>
        /// Text that shows the correct answer number for the current question.
        /// </summary>
        private TextMeshProUGUI mAnswerIndexTip;

        private TextMeshProUGUI mRankTip;

        /// <summary>
        /// Raw scores are the per-part correct counts copied in SetRawScore; they feed both the
        /// scaled-score and mental-age lookups.
        /// </summary>
        private int mDIS;//原始分  视觉辨别
        private int mMEM;//原始分  视觉记忆
        private int mSPA;//原始分  空间关系
        private int mCON;//原始分  形状恒常
        private int mSEQ;//原始分  顺序记忆
        private int mFGR;//原始分 图形背景
        private int mCLO;//原始分  视觉闭合

        /// <summary>
        /// Total of the seven raw scores; used for the total mental age.
        /// </summary>
        private int mSum;

        /// <summary>
        /// Scaled scores from MakeResult_Processing, -1 when its lookup failed.
        /// </summary>
        private int mDIS_process;//过程分  视觉辨别
        private int mMEM_process;//过程分  视觉记忆
        private int mSPA_process;//过程分  空间关系
        private int mCON_process;//过程分  形状恒常
        private int mSEQ_process;//过程分  顺序记忆
        private int mFGR_process;//过程分 图形背景
        private int mCLO_process;//过程分  视觉闭合

        /// <summary>
        /// Sum of the seven scaled scores, the key for the total standard score.
        /// </summary>
        private int mSum_process;

        /// <summary>
        /// Standard scores written by MakeResult_Reference; they stay 0 if the lookup finds no row.
        /// </summary>
        private int mDIS_reference;//基准分 视觉辨别
        private int mMEM_reference;//基准分 视觉记忆
        private int mSPA_reference;//基准分 空间关系
        private int mCON_reference;//基准分 形状恒常
        private int mSEQ_reference;//基准分 顺序记忆
        private int mFGR_reference;//基准分 图形背景
        private int mCLO_reference;//基准分 视觉闭合

        /// <summary>
        /// Total standard score from MakeResult_Sum_Of_Reference, -1 on failure.
        /// </summary>
        private int mSum_reference;

        /// <summary>
        /// Rank texts written by MakeResult_Reference together with the standard scores.
        /// </summary>
        private string mDIS_rank;//等级 视觉辨别
        private string mMEM_rank;//等级 视觉记忆
        private string mSPA_rank;//等级 空间关系
        private string mCON_rank;//等级 形状恒常
        private string mSEQ_rank;//等级 顺序记忆
        private string mFGR_rank;//等级 图形背景
        private string mCLO_rank;//等级 视觉闭合

        /// <summary>
        /// Rank text of the total standard score.
        /// </summary>
        private string mSum_rank;

        /// <summary>
        /// Mental age texts from MakeResult_Mental_Age, empty on failure.
        /// </summary>
        private string mDIS_Mental_Age;//智龄 视觉辨别
        private string mMEM_Mental_Age;//智龄 视觉记忆
        private string mSPA_Mental_Age;//智龄 空间关系
        private string mCON_Mental_Age;//智龄 形状恒常
        private string mSEQ_Mental_Age;//智龄 顺序记忆
        private string mFGR_Mental_Age;//智龄 图形背景
        private string mCLO_Mental_Age;//智龄 视觉闭合

        /// <summary>
        /// Mental age text for the total raw score.
        /// </summary>
        private string mSum_Mental_Age;

        //评分标准
        private int mDIS_ScoreRank;
        /// <summary>
        /// Categories 1 to 4 from JudgeRank on the standard scores; 1 is the best band and 4 the
        /// lowest.
        /// </summary>
        private int mMEM_ScoreRank;
        private int mSPA_ScoreRank;
        private int mCON_ScoreRank;
        private int mSEQ_ScoreRank;
        private int mFGR_ScoreRank;
        private int mCLO_ScoreRank;

        /// <summary>
        /// Category of the total standard score.
        /// </summary>
        private int mSum_ScoreRank;

        /// <summary>
        /// Result panel; it is hidden in Init and kept hidden by SetRawScore.
        /// </summary>
        private GameObject result;
        private GameObject item;
        private GameObject item2;
        private GameObject item3;
        private GameObject item4;
        private GameObject item5;
        private GameObject item6;
        private GameObject item7;
        private GameObject item8;
        /// <summary>
        /// Button under the result panel that ends the check through EndCheck.
        /// </summary>
        private Button end;

        //正确数
        private int mCurCorrect_DIS;
        /// <summary>
        /// Correct answers per part, raised by GetCorrect and lowered by LowerCorrect; examples
        /// never change them.
        /// </summary>
        private int mCurCorrect_MEM;
        private int mCurCorrect_SPA;
        private int mCurCorrect_CON;
        private int mCurCorrect_SEQ;
        private int mCurCorrect_FGR;
        private int mCurCorrect_CLO;

        /// <summary>
        /// Comma-joined result strings per part, sent by StructureCheckUpData; parts not given
        /// become "999".
        /// </summary>
        private string mResult_dis;
        private string mResult_men;
        private string mResult_spa;
        private string mResult_con;
        private string mResult_seq;
        private string mResult_fgr;
        private string mResult_clo;

        /// <summary>
        /// Result string for the totals.
        /// </summary>
        private string mResult_sum;



        //示例红框
        GameObject mRedKuang;
        /// <summary>
        /// Example frame of sequential memory, placed under answer 1 in the hierarchy so it needs
        /// no positioning.
        /// </summary>
        GameObject mRedKuang_part5;

        /// <summary>
        /// Hint text shown only with example questions.
        /// </summary>
        TextMeshProUGUI mTip_Example;
        /// <summary>
        /// At most one entry, the frame position for the current part, rebuilt by
        /// SetExampleRedKuang.
        /// </summary>
        List<Vector3> mPos_Example;


        /// <summary>
        /// Banner announcing a part; while it is visible the memorize countdown waits.
        /// </summary>
        GameObject mRankTip_start;

        /// <summary>
        /// Title text inside the banner, set by InitPos.
        /// </summary>
        TextMeshProUGUI mRankTipTx;

        /// <summary>
        /// Seconds left before the banner hides itself.
        /// </summary>
        private float mRankTipTime;

        /// <summary>
        /// Part numbers 0 to 6 to give, in ascending order, each at most once.
        /// </summary>
        private List<int> mRankList;


        /// <summary>
        /// Whether the last scored answer was correct, so a step back can take its point away.
        /// </summary>
        private bool mIsAnswerCorrect;

        /// <summary>
        /// Allows one step back per part; SetRank sets it and OnResetButton clears it.
        /// </summary>
        private bool mIsRestart;

        /// <summary>
        /// Countdown text of the memorize window.
        /// </summary>
        private TextMeshProUGUI mTimeText;

        /// <summary>
        /// Set by SetRawScore; stops OnClick from loading another question after scoring.
        /// </summary>
        private bool mIsOver;

        /// <summary>
        /// Birthday from the people-info event, later turned into an age for the scaled-score
        /// tables.
        /// </summary>
        private int mBirthday;

        /// <summary>
        /// True when the current visual memory or sequential memory question is an example, read
        /// when the countdown ends to show the frame and hint with the answers.
        /// </summary>
        private bool mIsExample_part2_part_5;

        /// <summary>
        /// Caches every object the view needs by its path under Root and then starts the test;
        /// InitData must come last because SetRank and SetRankQuestionAndAnswer use these
        /// references at once.
        /// </summary>
        public override void Init()
        {
            // The base view runs first so Root is ready for the lookups below.
            base.Init();
            // The seven part roots; SetRank keeps exactly one of them active, the one whose number
            // equals mRankList[mCurRank].
            mPart1 = GameObjectTool.FindChildObj(Root, "part_1");
            mPart2 = GameObjectTool.FindChildObj(Root, "part_2");
            mPart3 = GameObjectTool.FindChildObj(Root, "part_3");
            mPart4 = GameObjectTool.FindChildObj(Root, "part_4");
            mPart5 = GameObjectTool.FindChildObj(Root, "part_5");
            mPart6 = GameObjectTool.FindChildObj(Root, "part_6");
            mPart7 = GameObjectTool.FindChildObj(Root, "part_7");


            // Paths must match the prefab hierarchy exactly; a renamed child leaves the field
            // unset.
            mPart_1_FirstButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_1/Part_1_FirstButton_f");
            mPart_1_SecondButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_1/Part_1_SecondButton_f");
            mPart_1_ThirdButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_1/Part_1_ThirdButton_f");
            mPart_1_FouthButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_1/Part_1_FouthButton_f");
            mPart_1_FiveButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_1/Part_1_FiveButton_f");


            // Visual memory buttons live under step_2, not directly under the part root like most
            // other parts.
            mPart_2_FirstButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_2/step_2/Part_2_FirstButton_f");
            mPart_2_SecondButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_2/step_2/Part_2_SecondButton_f");
            mPart_2_ThirdButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_2/step_2/Part_2_ThirdButton_f");
            mPart_2_FouthButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_2/step_2/Part_2_FouthButton_f");


            // Spatial relations buttons sit directly under part_3.
            mPart_3_FirstButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_3/Part_3_FirstButton_f");
            mPart_3_SecondButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_3/Part_3_SecondButton_f");
            mPart_3_ThirdButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_3/Part_3_ThirdButton_f");
            mPart_3_FouthButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_3/Part_3_FouthButton_f");
            mPart_3_FiveButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_3/Part_3_FiveButton_f");


            // Form constancy buttons are grouped under part_4_bt.
            mPart_4_FirstButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_4/part_4_bt/Part_4_FirstButton_f");
            mPart_4_SecondButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_4/part_4_bt/Part_4_SecondButton_f");
            mPart_4_ThirdButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_4/part_4_bt/Part_4_ThirdButton_f");
            mPart_4_FouthButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_4/part_4_bt/Part_4_FouthButton_f");
            mPart_4_FiveButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_4/part_4_bt/Part_4_FiveButton_f");




            mPart_6_FirstButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_6/Part_6_FirstButton_f");
            mPart_6_SecondButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_6/Part_6_SecondButton_f");
            mPart_6_ThirdButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_6/Part_6_ThirdButton_f");
            mPart_6_FouthButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_6/Part_6_FouthButton_f");


            mPart_7_FirstButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_7/Part_7_FirstButton_f");
            mPart_7_SecondButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_7/Part_7_SecondButton_f");
            mPart_7_ThirdButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_7/Part_7_ThirdButton_f");
            mPart_7_FouthButton_f = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_7/Part_7_FouthButton_f");

            //题目
            mPart_1_Qestion_f = GameObjectTool.GetChildUIScript<Image>(Root, "part_1/Part_1_Qestion_f");
            // The memorize image of visual memory is under step_1, the object hidden when the
            // answers appear.
            mPart_2_Qestion_f = GameObjectTool.GetChildUIScript<Image>(Root, "part_2/step_1/Part_2_Qestion_f");
            mPart_4_Qestion_f = GameObjectTool.GetChildUIScript<Image>(Root, "part_4/Part_4_Qestion_f");
            mPart_6_Qestion_f = GameObjectTool.GetChildUIScript<Image>(Root, "part_6/Part_6_Qestion_f");
            mPart_7_Qestion_f = GameObjectTool.GetChildUIScript<Image>(Root, "part_7/Part_7_Qestion_f");


            // Two containers for sequential memory; SetRankQuestionAndAnswer_Part_5_Step_1 shows
            // one of them depending on the row.
            mQuestion_4 = GameObjectTool.FindChildObj(Root, "part_5/question_4");
            mQuestion_9 = GameObjectTool.FindChildObj(Root, "part_5/question_8");


            //step5需要选择的
            mPart_5_4_step_1 = GameObjectTool.FindChildObj(Root, "part_5/question_4/part_5_4_step_1");
            mPart_5_4_step_2 = GameObjectTool.FindChildObj(Root, "part_5/question_4/part_5_4_step_2");

            mPart_5_8_step_1 = GameObjectTool.FindChildObj(Root, "part_5/question_8/part_5_8_step_1");
            mPart_5_8_step_2 = GameObjectTool.FindChildObj(Root, "part_5/question_8/part_5_8_step_2");

            // The visual memory phases, swapped by OnUpdate at the end of the countdown.
            mPart_2_step_1 = GameObjectTool.FindChildObj(Root, "part_2/step_1");
            mPart_2_step_2 = GameObjectTool.FindChildObj(Root, "part_2/step_2");





            // Instruction text, set per part by InitPos.
            mTip = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TipText");

            // Count texts fetched for the view; the answer number text below is the one rewritten
            // for every question.
            mCorrectTip = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "correctCount");


            mWrongTip = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "wrongCount");

            mAnswerIndexTip = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "AnswerIndex");

            mRankTip = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Rank");

            // The result panel starts hidden.
            result = GameObjectTool.FindChildObj(Root, "result");

            GameObjectTool.SetActiveSelf(result, false);

            item = GameObjectTool.FindChildObj(Root, "result/item");
            item2 = GameObjectTool.FindChildObj(Root, "result/item (1)");
            item3 = GameObjectTool.FindChildObj(Root, "result/item (2)");
            item4 = GameObjectTool.FindChildObj(Root, "result/item (3)");
            item5 = GameObjectTool.FindChildObj(Root, "result/item (4)");
            item6 = GameObjectTool.FindChildObj(Root, "result/item (5)");
            item7 = GameObjectTool.FindChildObj(Root, "result/item (6)");
            item8 = GameObjectTool.FindChildObj(Root, "result/item (7)");

            // End button; SetRawScore gives it EndCheck as its listener.
            end = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "result/end");


            // One frame object reused by every part except sequential memory; each example moves
            // it to mPos_Example[0].
            mRedKuang = GameObjectTool.FindChildObj(Root, "redKuang");

            // Fixed under answer 1, which is the answer every example uses.
            mRedKuang_part5 = GameObjectTool.FindChildObj(Root, "part_5/question_4/part_5_4_step_2/answer_1/answer_1_1_f/redKuang_part5");


            // Hint shown beside example questions.
            mTip_Example = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Tip_Example");


            // Banner object and its title text; InitPos shows it and OnUpdate hides it after 3
            // seconds.
            mRankTip_start = GameObjectTool.FindChildObj(Root, "RankTip");
            mRankTipTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "RankTip/RankTipTx");


            // Countdown text, hidden until a memorize phase starts.
            mTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TimeText");

            // Starts the test as the last step of Init.
            InitData();




        }

        public override void OnShow()
        {
            // Switches the shared check frame to its black style while this view is shown.
            base.OnShow();
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
        }

        public override void InitEvent()
        {
            // Subscribes to the people-info event; OnHide removes the same handler, so the pair
            // must stay in step.
            base.InitEvent();
            VREvent.sPipe.Regist("TCP_PEOPLE_INFO_COMPLETE", GetBirthdayStr);
        }

        public override void OnHide()
        {
            base.OnHide();
            // Unsubscribes the birthday handler registered in InitEvent.
            VREvent.sPipe.Remove("TCP_PEOPLE_INFO_COMPLETE", GetBirthdayStr);
        }

        /// <summary>
        /// Handler for the people-info event. The payload must be a NewCheckPeople; any other type
        /// makes the as cast yield null and the Birthday read throw.
        /// </summary>
        private void GetBirthdayStr(ref EventArguments ea)
        {
            var item = ea.param as IxriTro.Account.NewCheckPeople;
            int birthday = item.Birthday;
            // Year and month are worked out only for the log line; only the raw integer is kept.
            int year = Tool.GetDateTime(birthday).Year;
            int month = Tool.GetDateTime(birthday).Month;
            // Stored as given; MakeResult_Processing converts it with Tool.GetDateTime when
            // scoring.
            mBirthday = item.Birthday;
            Logger.Log($"GetBirthdayStr=================year:{year},month:{month}");
        }



        /// <summary>
        /// Resets the state for a new test, decides which parts run and loads the first question.
        /// Part order follows bit position, not how the mask was built: a mask with only bits 2 and
        /// 5 set, as BitUtil.GetBit reads them, gives mRankList {1, 4}, visual memory then
        /// sequential memory.
        /// </summary>
        private void InitData()
        {
            // Sends the current user, the people id and the people type from CurrentCheckArg with
            // a request and response command pair; nothing below waits for or reads the response.
            var peopleRep = new IxriTro.Account.UserImportItem()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Peopleid = CurrentCheckArg.Peopleid,
                Peopletype = CurrentCheckArg.Peopletype
            };
            NetWorkManager.Instance.SendCmd((ushort)IxriTro.AccountServiceCMD.CMdAppBindPeopletypeAmendRequest, (ushort)IxriTro.AccountServiceCMD.CMdAppBindPeopletypeAmendResponse, peopleRep);

            // The countdown text stays hidden until a memorize phase starts.
            GameObjectTool.SetActiveSelf(mTimeText.gameObject, false);

            // Every test starts at the first entry of mRankList.
            mCurRank = 0;
            mRankList = new List<int>();

            // Steredistance arrives as text; uint.Parse throws on empty or non-numeric text, so it
            // must be a plain unsigned decimal number.
            uint temp = uint.Parse(CurrentCheckArg.MStereopsis.Steredistance);

            // Bits 1 to 7 map to parts 0 to 6. SetRank reads mRankList[0] right after this, so at
            // least one of them must be set.
            if (BitUtil.GetBit(temp, 1))
            {
                mRankList.Add(0);
            }
            if (BitUtil.GetBit(temp, 2))
            {
                mRankList.Add(1);
            }
            if (BitUtil.GetBit(temp, 3))
            {
                mRankList.Add(2);
            }
            if (BitUtil.GetBit(temp, 4))
            {
                mRankList.Add(3);
            }
            if (BitUtil.GetBit(temp, 5))
            {
                mRankList.Add(4);
            }
            if (BitUtil.GetBit(temp, 6))
            {
                mRankList.Add(5);
            }
            if (BitUtil.GetBit(temp, 7))
            {
                mRankList.Add(6);
            }



            // Start values of the three timers: 0.5 s lockout, 5 s memorize window and, below, 3 s
            // banner. OnUpdate and OnResetButton restore the same literals, so all of them have to
            // change together.
            mForbidTime = 0.5f;
            mLookTime = 5;

            mRankTipTime = 3;

            // Created for the test and not read by any method of this class.
            mWrongCout = new List<int>();

            // Emptied and refilled by SetExampleRedKuang before each example.
            mPos_Example = new List<Vector3> { };

            mIsLook = false;

            // Created once here; CutPart_5_Img clears and refills them for each sequential memory
            // question.
            temp_1_part5 = new List<int>() { };
            temp_2_part5 = new List<int>() { };
            temp_3_part5 = new List<int>() { };
            temp_4_part5 = new List<int>() { };

            // True makes the first sequential memory question show the question_4 container.
            mIsInitPart_5_Question = true;

            // Empty strings are what StructureCheckUpData sends if the check ends before
            // SetRawScore runs.
            mResult_dis = "";

            mResult_men = "";

            mResult_spa = "";

            mResult_con = "";

            mResult_seq = "";

            mResult_fgr = "";

            mResult_clo = "";

            mResult_sum = "";



            // SetRank must run first: it sets mCurFloderIndex to the part's first folder, which
            // SetRankQuestionAndAnswer then loads.
            SetRank();



            SetRankQuestionAndAnswer();
        }




        /// <summary>设置分支</summary>
        private void SetRank()
        {

            // Allows one step back in the new part and shows the reset button again.
            mIsRestart = true;

            SetResetButtonActive(true);

            // The three-wrong rule counts within one part only.
            mCeaseWrong3 = 0;

            // mRankList holds values 0 to 6 only, so exactly one part root is active afterwards.
            GameObjectTool.SetActiveSelf(mPart1, mRankList[mCurRank] == 0);
            GameObjectTool.SetActiveSelf(mPart2, mRankList[mCurRank] == 1);
            GameObjectTool.SetActiveSelf(mPart3, mRankList[mCurRank] == 2);
            GameObjectTool.SetActiveSelf(mPart4, mRankList[mCurRank] == 3);
            GameObjectTool.SetActiveSelf(mPart5, mRankList[mCurRank] == 4);
            GameObjectTool.SetActiveSelf(mPart6, mRankList[mCurRank] == 5);
            GameObjectTool.SetActiveSelf(mPart7, mRankList[mCurRank] == 6);



            //第一部分视觉辨别
            if (mRankList[mCurRank] == 0)
            {
                // Each part starts at a fixed folder: 3, 23, 43, 63, 83, 103 and 169, and the
                // first two questions of every part are examples.
                mCurFloderIndex = 3;
                // Each lambda passes a fixed number, so OnClick compares the pressed position with
                // mCurAnswerIndex. Listeners are added on entry, and since each part is entered
                // once they are added once.
                mPart_1_FirstButton_f.onClick.AddListener(() => OnClick(1));
                mPart_1_SecondButton_f.onClick.AddListener(() => OnClick(2));
                mPart_1_ThirdButton_f.onClick.AddListener(() => OnClick(3));
                mPart_1_FouthButton_f.onClick.AddListener(() => OnClick(4));
                mPart_1_FiveButton_f.onClick.AddListener(() => OnClick(5));

            }//第二部分视觉记忆
            else if (mRankList[mCurRank] == 1)
            {
                // Visual memory covers folders 23 to 42.
                mCurFloderIndex = 23;


                mPart_2_FirstButton_f.onClick.AddListener(() => OnClick(1));
                mPart_2_SecondButton_f.onClick.AddListener(() => OnClick(2));
                mPart_2_ThirdButton_f.onClick.AddListener(() => OnClick(3));
                mPart_2_FouthButton_f.onClick.AddListener(() => OnClick(4));

            }//空间关系
            else if (mRankList[mCurRank] == 2)
            {
                // Spatial relations covers folders 43 to 62.
                mCurFloderIndex = 43;

                mPart_3_FirstButton_f.onClick.AddListener(() => OnClick(1));
                mPart_3_SecondButton_f.onClick.AddListener(() => OnClick(2));
                mPart_3_ThirdButton_f.onClick.AddListener(() => OnClick(3));
                mPart_3_FouthButton_f.onClick.AddListener(() => OnClick(4));
                mPart_3_FiveButton_f.onClick.AddListener(() => OnClick(5));

            }//第四部分形状恒常
            else if (mRankList[mCurRank] == 3)//形状恒常
            {
                // Form constancy covers folders 63 to 82.
                mCurFloderIndex = 63;

                mPart_4_FirstButton_f.onClick.AddListener(() => OnClick(1));
                mPart_4_SecondButton_f.onClick.AddListener(() => OnClick(2));
                mPart_4_ThirdButton_f.onClick.AddListener(() => OnClick(3));
                mPart_4_FouthButton_f.onClick.AddListener(() => OnClick(4));
                mPart_4_FiveButton_f.onClick.AddListener(() => OnClick(5));

            }//顺序记忆
            else if (mRankList[mCurRank] == 4)
            {
                // Sequential memory draws its images from mAnserImgList_part5 rows, yet
                // mCurFloderIndex still counts 83 to 102 so that SetRankIndex ends the part when
                // it reaches 103.
                mCurFloderIndex = 83;

                // The buttons must be fetched before the listeners below are added.
                InitStep5_4_Obj();

                // Builds the 20 rows, one per question of this part.
                InitPart_5List();

                mPart_5_4_step_2_answer_1.onClick.AddListener(() => OnClick(1));
                mPart_5_4_step_2_answer_2.onClick.AddListener(() => OnClick(2));
                mPart_5_4_step_2_answer_3.onClick.AddListener(() => OnClick(3));
                mPart_5_4_step_2_answer_4.onClick.AddListener(() => OnClick(4));
            }
            else if (mRankList[mCurRank] == 5)
            {
                // Figure-ground uses folders 103 to 106 and then 152 to 167, 20 questions; the
                // jump is made in SetRankQuestionAndAnswer.
                mCurFloderIndex = 103;

                mPart_6_FirstButton_f.onClick.AddListener(() => OnClick(1));
                mPart_6_SecondButton_f.onClick.AddListener(() => OnClick(2));
                mPart_6_ThirdButton_f.onClick.AddListener(() => OnClick(3));
                mPart_6_FouthButton_f.onClick.AddListener(() => OnClick(4));
            }
            else if (mRankList[mCurRank] == 6)
            {
                // Visual closure covers folders 169 to 188; reaching 189 starts scoring.
                mCurFloderIndex = 169;

                mPart_7_FirstButton_f.onClick.AddListener(() => OnClick(1));
                mPart_7_SecondButton_f.onClick.AddListener(() => OnClick(2));
                mPart_7_ThirdButton_f.onClick.AddListener(() => OnClick(3));
                mPart_7_FouthButton_f.onClick.AddListener(() => OnClick(4));
            }


            // Shows the banner and instruction for the new part; the banner also holds back any
            // countdown for 3 seconds.
            InitPos(mRankList[mCurRank]);



        }


        /// <summary>设置题库三部分</summary>
        private void SetRankQuestionAndAnswer()
        {

            // Reaching folder 189 in visual closure means its 20th question was answered, so
            // scoring runs instead of loading.
            if (mCurFloderIndex == 189 && mRankList[mCurRank] == 6)
            {
                SetRawScore();
                return;
            }



            // Figure-ground skips folders 107 to 151: after 106 the next folder loaded is 152.
            // OnResetButton undoes this jump by mapping 153 back to 106.
            if (mCurFloderIndex == 107)
            {
                mCurFloderIndex = 152;
            }


            //第一部分视觉辨别
            if (mRankList[mCurRank] == 0)
            {
                // Folder n holds n.png as the target and n_1 to n_4 as distractors.
                int file_index = mCurFloderIndex;

                mPart_1_Qestion_f.sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}", file_index, file_index), "png"));

                // Random.Range with ints excludes the upper bound, so this draws 1 to 5, one value
                // per button.
                int answer_index = UnityEngine.Random.Range(1, 6);

                // Examples always put the correct image on button 1 and frame that button, so the
                // examinee sees where the match is.
                if (IsExample())
                {
                    SetExampleRedKuang();

                    answer_index = 1;
                    mCurAnswerIndex = 1;

                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                    GameObjectTool.SetActiveSelf(mRedKuang, true);

                    // mPos_Example[0] was filled by SetExampleRedKuang just above.
                    mRedKuang.transform.localPosition = mPos_Example[0];
                }
                else
                {
                    // Non-example questions hide the frame and hint left over from an example.
                    GameObjectTool.SetActiveSelf(mRedKuang, false);
                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);
                    mCurAnswerIndex = answer_index;
                }


                // A shuffle of 1 to 4 decides which distractor image goes on each other button, so
                // distractor order changes per question.
                List<int> temp_index_list = GetRandomList(4);

                // Each branch puts the target image on button answer_index and fills the other
                // four buttons, in left to right order, with distractors temp_index_list[0] to
                // [3]. For example answer 3 with shuffle {2, 4, 1, 3} gives buttons 1, 2, 4 and 5
                // the images _2, _4, _1 and _3.
                if (answer_index == 1)
                {
                    mPart_1_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}", file_index, file_index), "png"));
                    mPart_1_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_1_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_1_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    mPart_1_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));

                }
                else if (answer_index == 2)
                {
                    mPart_1_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}", file_index, file_index), "png"));
                    mPart_1_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_1_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_1_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    mPart_1_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));


                }
                else if (answer_index == 3)
                {
                    mPart_1_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}", file_index, file_index), "png"));
                    mPart_1_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_1_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_1_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    mPart_1_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));


                }
                else if (answer_index == 4)
                {
                    mPart_1_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}", file_index, file_index), "png"));
                    mPart_1_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_1_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_1_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    mPart_1_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));


                }
                else if (answer_index == 5)
                {
                    mPart_1_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}", file_index, file_index), "png"));
                    mPart_1_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_1_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_1_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    mPart_1_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_1/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));


                }

            }//第二部分视觉记忆
            else if (mRankList[mCurRank] == 1)
            {
                // Every visual memory question starts in the memorize phase: step_1 shows the
                // target and step_2, with the buttons, stays hidden until the countdown ends.
                mIsExample_part2_part_5 = false;
                GameObjectTool.SetActiveSelf(mPart_2_step_1, true);
                GameObjectTool.SetActiveSelf(mPart_2_step_2, false);

                int file_index = mCurFloderIndex;

                // The target image uses the step_2 texture folder, the one that belongs to this
                // part.
                mPart_2_Qestion_f.sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}", file_index, file_index), "png"));

                // Four buttons, so 1 to 4.
                int answer_index = UnityEngine.Random.Range(1, 5);


                // Frame and hint stay hidden while memorizing, even for examples; OnUpdate shows
                // them with the answers when mIsExample_part2_part_5 is set.
                GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);

                GameObjectTool.SetActiveSelf(mRedKuang, false);
                if (IsExample())
                {
                    mIsExample_part2_part_5 = true;
                    SetExampleRedKuang();

                    answer_index = 1;
                    mCurAnswerIndex = 1;

                    // The frame is positioned now, while hidden, so it is already in place when
                    // OnUpdate shows it.
                    mRedKuang.transform.localPosition = mPos_Example[0];
                }
                else
                {
                    mCurAnswerIndex = answer_index;
                }


                // Three distractors, a shuffle of 1 to 3.
                List<int> temp_index_list = GetRandomList(3);

                // Same placement rule as part 0: target on button answer_index, distractors in
                // order on the remaining three buttons.
                if (answer_index == 1)
                {
                    mPart_2_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}", file_index, file_index), "png"));
                    mPart_2_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_2_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_2_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));

                }
                else if (answer_index == 2)
                {
                    mPart_2_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}", file_index, file_index), "png"));
                    mPart_2_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_2_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_2_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
                else if (answer_index == 3)
                {
                    mPart_2_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}", file_index, file_index), "png"));
                    mPart_2_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_2_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_2_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
                else if (answer_index == 4)
                {
                    mPart_2_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}", file_index, file_index), "png"));
                    mPart_2_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_2_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_2_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_2/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }


                // Starts the 5 s countdown; OnUpdate holds it while the part banner is still
                // visible.
                mIsLook = true;

            }//空间关系
            else if (mRankList[mCurRank] == 2)
            {
                // Spatial relations has no target image: the odd option is the _dui image and the
                // other four buttons all show the same _1234 image, so no shuffle is needed.
                int file_index = mCurFloderIndex;

                // Five options, so 1 to 5.
                int answer_index = UnityEngine.Random.Range(1, 6);



                if (IsExample())
                {
                    SetExampleRedKuang();

                    answer_index = 1;
                    mCurAnswerIndex = 1;

                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                    GameObjectTool.SetActiveSelf(mRedKuang, true);

                    mRedKuang.transform.localPosition = mPos_Example[0];
                }
                else
                {
                    GameObjectTool.SetActiveSelf(mRedKuang, false);
                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);
                    mCurAnswerIndex = answer_index;
                }

                // Only the position of the _dui image changes between branches; the other four
                // buttons always receive _1234.
                if (answer_index == 1)
                {
                    mPart_3_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_3_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));

                }
                else if (answer_index == 2)
                {
                    mPart_3_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_3_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));



                }
                else if (answer_index == 3)
                {
                    mPart_3_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_3_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));


                }
                else if (answer_index == 4)
                {
                    mPart_3_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_3_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));


                }
                else if (answer_index == 5)
                {
                    mPart_3_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_3_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));
                    mPart_3_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_3/{0}/{1}_1234", file_index, file_index), "png"));


                }

            }//第四部分形状恒常
            else if (mRankList[mCurRank] == 3)
            {
                int file_index = mCurFloderIndex;

                // Target image of form constancy, loaded before the option count is decided.
                mPart_4_Qestion_f.sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}", file_index, file_index), "png"));
                int answer_index = 0;

                List<int> temp_index_list = new List<int>();

                // Marks the four-option questions; it hides the fifth button in the branches
                // below.
                bool isEnd = false;

                // Folders 74 to 82 except 76 have four options: answers 1 to 4, three distractors
                // and a hidden fifth button. For example folder 75 has four options, while folders
                // 76 and 73 keep five.
                if (mCurFloderIndex >= 74 && mCurFloderIndex != 76 && mCurFloderIndex <= 82)
                {
                    answer_index = UnityEngine.Random.Range(1, 5);

                    temp_index_list = GetRandomList(3);

                    mCurAnswerIndex = answer_index;

                    isEnd = true;

                }
                else
                {
                    // The option count is settled before the example check, so temp_index_list
                    // matches it either way; an example then forces answer 1.
                    answer_index = UnityEngine.Random.Range(1, 6);

                    temp_index_list = GetRandomList(4);

                    mCurAnswerIndex = answer_index;
                }

                if (IsExample())
                {
                    SetExampleRedKuang();

                    answer_index = 1;
                    mCurAnswerIndex = 1;

                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                    GameObjectTool.SetActiveSelf(mRedKuang, true);

                    mRedKuang.transform.localPosition = mPos_Example[0];
                }
                else
                {
                    GameObjectTool.SetActiveSelf(mRedKuang, false);
                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);
                    mCurAnswerIndex = answer_index;
                }




                // Distractors fill buttons in order, the fifth one only when the question has five
                // options.
                if (answer_index == 1)
                {
                    mPart_4_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_4_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_4_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_4_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    // Button 5 is shown again in the five-option case because an earlier
                    // four-option question may have hidden it.
                    if (isEnd)
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, false);
                    }
                    else
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, true);
                        mPart_4_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));
                    }
                }
                else if (answer_index == 2)
                {
                    mPart_4_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_4_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_4_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_4_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    if (isEnd)
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, false);
                    }
                    else
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, true);
                        mPart_4_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));
                    }
                }
                else if (answer_index == 3)
                {
                    mPart_4_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_4_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_4_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_4_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    if (isEnd)
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, false);
                    }
                    else
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, true);
                        mPart_4_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));
                    }
                }
                else if (answer_index == 4)
                {
                    mPart_4_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_4_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_4_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_4_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    if (isEnd)
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, false);
                    }
                    else
                    {
                        GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, true);
                        mPart_4_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));
                    }
                }
                else if (answer_index == 5)
                {
                    // Only five-option questions reach this branch, since four-option ones draw 1
                    // to 4 and examples force 1.
                    GameObjectTool.SetActiveSelf(mPart_4_FiveButton_f.gameObject, true);
                    mPart_4_FiveButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_4_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_4_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_4_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));
                    mPart_4_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_4/{0}/{1}_{2}", file_index, file_index, temp_index_list[3]), "png"));
                }
            }//顺序记忆
            else if (mRankList[mCurRank] == 4)
            {


                // The hint and frame stay hidden while the sequence is shown; OnUpdate shows them
                // with the answers for examples.
                GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);

                mIsExample_part2_part_5 = false;

                GameObjectTool.SetActiveSelf(mRedKuang_part5, false);
                if (IsExample())
                {
                    mIsExample_part2_part_5 = true;
                }

                // Shows the sequence and starts the countdown; the four options are built later by
                // Step_2 when the countdown ends.
                SetRankQuestionAndAnswer_Part_5_Step_1();


            }
            else if (mRankList[mCurRank] == 5)
            {
                int file_index = mCurFloderIndex;

                // Figure-ground target image from the step_6 folders.
                mPart_6_Qestion_f.sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}", file_index, file_index), "png"));


                // Four buttons, so 1 to 4.
                int answer_index = UnityEngine.Random.Range(1, 5);

                if (IsExample())
                {
                    SetExampleRedKuang();

                    answer_index = 1;
                    mCurAnswerIndex = 1;

                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                    GameObjectTool.SetActiveSelf(mRedKuang, true);

                    mRedKuang.transform.localPosition = mPos_Example[0];
                }
                else
                {
                    GameObjectTool.SetActiveSelf(mRedKuang, false);
                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);
                    mCurAnswerIndex = answer_index;
                }

                // Three distractors, a shuffle of 1 to 3, placed with the same rule as the other
                // parts.
                List<int> temp_index_list = GetRandomList(3);



                if (answer_index == 1)
                {
                    mPart_6_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_6_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_6_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_6_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));

                }
                else if (answer_index == 2)
                {
                    mPart_6_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_6_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_6_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_6_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
                else if (answer_index == 3)
                {
                    mPart_6_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_6_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_6_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_6_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
                else if (answer_index == 4)
                {
                    mPart_6_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_6_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_6_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_6_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_6/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }

            }
            else if (mRankList[mCurRank] == 6)
            {
                // Kept in step with the 189 check at the top of this method.
                if (mCurFloderIndex >= 189)
                {
                    return;
                }
                int file_index = mCurFloderIndex;

                // Visual closure target image from the step_7 folders.
                mPart_7_Qestion_f.sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}", file_index, file_index), "png"));


                // Four buttons, so 1 to 4.
                int answer_index = UnityEngine.Random.Range(1, 5);


                if (IsExample())
                {
                    SetExampleRedKuang();

                    answer_index = 1;
                    mCurAnswerIndex = 1;

                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                    GameObjectTool.SetActiveSelf(mRedKuang, true);

                    mRedKuang.transform.localPosition = mPos_Example[0];
                }
                else
                {
                    GameObjectTool.SetActiveSelf(mRedKuang, false);
                    GameObjectTool.SetActiveSelf(mTip_Example.gameObject, false);
                    mCurAnswerIndex = answer_index;
                }

                // Three distractors for the three buttons that do not hold the _dui image.
                List<int> temp_index_list = GetRandomList(3);

                if (answer_index == 1)
                {
                    mPart_7_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_7_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_7_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_7_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));

                }
                else if (answer_index == 2)
                {
                    mPart_7_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_7_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_7_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_7_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
                else if (answer_index == 3)
                {
                    mPart_7_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_7_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_7_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_7_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
                else if (answer_index == 4)
                {
                    mPart_7_FouthButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_dui", file_index, file_index), "png"));
                    mPart_7_FirstButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[0]), "png"));
                    mPart_7_SecondButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[1]), "png"));
                    mPart_7_ThirdButton_f.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_7/{0}/{1}_{2}", file_index, file_index, temp_index_list[2]), "png"));


                }
            }

            // Shows the correct answer number. For sequential memory the value here still belongs
            // to the previous question, because CreatPart_5_4_Img picks the new answer after the
            // countdown and rewrites this text.
            mAnswerIndexTip.text = "答案：" + mCurAnswerIndex;


            // Moves one past the folder just loaded; OnClick, SetRankIndex, IsExample(true) and
            // OnResetButton all rely on this offset.
            mCurFloderIndex++;
        }

        /// <summary>
        /// Rebuilds mPos_Example with a single position, that of answer button 1, because every
        /// example uses answer 1. Callers read mPos_Example[0] right after, so this must run first;
        /// for sequential memory no branch matches and the list stays empty.
        /// </summary>
        private void SetExampleRedKuang()
        {

            mPos_Example.Clear();

            if (mRankList[mCurRank] == 0)
            {
                mPos_Example.Add(mPart_1_FirstButton_f.transform.localPosition);
            }
            else if (mRankList[mCurRank] == 1)
            {
                mPos_Example.Add(mPart_2_FirstButton_f.transform.localPosition);
            }
            else if (mRankList[mCurRank] == 2)
            {
                mPos_Example.Add(mPart_3_FirstButton_f.transform.localPosition);
            }
            else if (mRankList[mCurRank] == 3)
            {
                // Form constancy puts the frame 25 units right of and 200 units below button 1's
                // local position.
                mPos_Example.Add(new Vector3(mPart_4_FirstButton_f.transform.localPosition.x + 25f, mPart_4_FirstButton_f.transform.localPosition.y - 200f, 0f));
            }
            else if (mRankList[mCurRank] == 5)
            {
                mPos_Example.Add(mPart_6_FirstButton_f.transform.localPosition);
            }
            else if (mRankList[mCurRank] == 6)
            {
                mPos_Example.Add(mPart_7_FirstButton_f.transform.localPosition);
            }


        }




        /// <summary>
        /// Splits the current row of mAnserImgList_part5 into four consecutive groups of cout
        /// entries: positions 0 to cout-1 go to temp_1, the next cout to temp_2, and so on, and
        /// positions from 4 times cout on are dropped. Row 0 has 8 entries, so cout 2 gives
        /// positions 0-1, 2-3, 4-5 and 6-7. It must run while mCurFloderIndex_part5 still points at
        /// the row that was shown.
        /// </summary>
        private void CutPart_5_Img(int cout)
        {

            temp_1_part5.Clear();
            temp_2_part5.Clear();
            temp_3_part5.Clear();
            temp_4_part5.Clear();

            // temp_1 gets the same first cout entries that the sequence phase displayed, which
            // makes it the correct group.
            for (int i = 0; i < mAnserImgList_part5[mCurFloderIndex_part5].Count; i++)
            {
                if (i < cout)
                {
                    temp_1_part5.Add(mAnserImgList_part5[mCurFloderIndex_part5][i]);

                }
                else if (i < cout * 2)
                {
                    temp_2_part5.Add(mAnserImgList_part5[mCurFloderIndex_part5][i]);
                }
                else if (i < cout * 3)
                {
                    temp_3_part5.Add(mAnserImgList_part5[mCurFloderIndex_part5][i]);
                }
                else if (i < cout * 4)
                {
                    temp_4_part5.Add(mAnserImgList_part5[mCurFloderIndex_part5][i]);
                }
            }

        }


        /// <summary>
        /// Fills the four answer containers of sequential memory and picks which one is correct.
        /// answer_index decides where temp_1, the remembered group, goes: 1 keeps the groups in
        /// order, 2 swaps groups 1 and 2, 3 swaps groups 1 and 3, and 4 reverses all four.
        /// </summary>
        private void CreatPart_5_4_Img(int count, Transform one, Transform two, Transform three, Transform four)
        {
            // Four answer containers, so 1 to 4.
            int answer_index = UnityEngine.Random.Range(1, 5);
            // Examples force answer 1, the container that holds the nested example frame.
            if (mIsExample_part2_part_5)
            {
                SetExampleRedKuang();

                answer_index = 1;
                mCurAnswerIndex = 1;
            }
            else
            {
                mCurAnswerIndex = answer_index;
            }
            // Rewrites the answer number text that SetRankQuestionAndAnswer set earlier.
            mAnswerIndexTip.text = "答案：" + mCurAnswerIndex;



            // The first container's child count bounds the loop for all four containers, so they
            // need the same number of children.
            int childToggleContainerCount = one.childCount;

            // In every branch child 0 stays visible and keeps its sprite, children 1 to count show
            // one group in order, and later children are hidden; count 3 shows children 0 to 3.
            if (answer_index == 1)
            {
                for (int i = 0; i < childToggleContainerCount; i++)
                {
                    // i <= count includes child 0, so count+1 children stay visible.
                    if (i <= count)
                    {
                        if (i != 0)
                        {
                            // Child i shows entry i-1 of its group because child 0 takes no image.
                            one.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_1_part5[i - 1]), "png"));
                            two.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_2_part5[i - 1]), "png"));
                            three.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_3_part5[i - 1]), "png"));
                            four.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_4_part5[i - 1]), "png"));

                        }

                        // Re-activated every time, since a question with a larger count may have
                        // been followed by a smaller one that hid them.
                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, true);
                    }
                    else
                    {

                        // Children past count are hidden so images from a longer sequence do not
                        // remain.
                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, false);
                    }
                }
            }
            else if (answer_index == 2)
            {
                // Answer 2: the first and second containers trade groups, so the second container
                // holds temp_1.
                for (int i = 0; i < childToggleContainerCount; i++)
                {
                    if (i <= count)
                    {
                        if (i != 0)
                        {
                            one.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_2_part5[i - 1]), "png"));
                            two.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_1_part5[i - 1]), "png"));
                            three.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_3_part5[i - 1]), "png"));
                            four.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_4_part5[i - 1]), "png"));

                        }

                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, true);
                    }
                    else
                    {

                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, false);
                    }
                }
            }
            else if (answer_index == 3)
            {
                // Answer 3: the first and third containers trade groups, so the third holds
                // temp_1.
                for (int i = 0; i < childToggleContainerCount; i++)
                {
                    if (i <= count)
                    {
                        if (i != 0)
                        {
                            one.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_3_part5[i - 1]), "png"));
                            two.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_2_part5[i - 1]), "png"));
                            three.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_1_part5[i - 1]), "png"));
                            four.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_4_part5[i - 1]), "png"));

                        }

                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, true);
                    }
                    else
                    {

                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, false);
                    }
                }
            }
            else if (answer_index == 4)
            {
                // Answer 4: all four groups are reversed, so the fourth container holds temp_1.
                for (int i = 0; i < childToggleContainerCount; i++)
                {
                    if (i <= count)
                    {
                        if (i != 0)
                        {
                            one.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_4_part5[i - 1]), "png"));
                            two.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_3_part5[i - 1]), "png"));
                            three.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_2_part5[i - 1]), "png"));
                            four.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", temp_1_part5[i - 1]), "png"));

                        }

                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, true);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, true);
                    }
                    else
                    {

                        GameObjectTool.SetActiveSelf(one.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(two.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(three.transform.GetChild(i).gameObject, false);
                        GameObjectTool.SetActiveSelf(four.transform.GetChild(i).gameObject, false);
                    }
                }
            }






        }


        /// <summary>设置题库三部分</summary>
        private void SetRankQuestionAndAnswer_Part_5_Step_2()
        {

            // Runs when the memorize countdown ends: hides the sequence, shows the answer grid for
            // the same row, builds the four options, and only then moves mCurFloderIndex_part5 to
            // the next row. Its count thresholds must match
            // SetRankQuestionAndAnswer_Part_5_Step_1, or the options would hold a different number
            // of images than the sequence shown.
            if (mCurFloderIndex_part5 <= 9)
            {
                GameObjectTool.SetActiveSelf(mQuestion_4, true);
                GameObjectTool.SetActiveSelf(mQuestion_9, false);
                GameObjectTool.SetActiveSelf(mPart_5_4_step_1, false);
                GameObjectTool.SetActiveSelf(mPart_5_4_step_2, true);
                // Rows 0 to 4 use 2 images per group, 5 to 7 use 3, and 8 to 9 use 4.
                if (mCurFloderIndex_part5 <= 4)
                {
                    CutPart_5_Img(2);
                    CreatPart_5_4_Img(2, mPart_5_4_step_2_answer_1.transform, mPart_5_4_step_2_answer_2.transform, mPart_5_4_step_2_answer_3.transform, mPart_5_4_step_2_answer_4.transform);

                }
                else if (mCurFloderIndex_part5 <= 7)
                {
                    CutPart_5_Img(3);
                    CreatPart_5_4_Img(3, mPart_5_4_step_2_answer_1.transform, mPart_5_4_step_2_answer_2.transform, mPart_5_4_step_2_answer_3.transform, mPart_5_4_step_2_answer_4.transform);

                }
                else
                {
                    CutPart_5_Img(4);
                    CreatPart_5_4_Img(4, mPart_5_4_step_2_answer_1.transform, mPart_5_4_step_2_answer_2.transform, mPart_5_4_step_2_answer_3.transform, mPart_5_4_step_2_answer_4.transform);

                }
            }
            else
            {
                // From row 10 the question_8 container is used, with answer buttons that
                // InitStep5_8_Obj fetched.
                GameObjectTool.SetActiveSelf(mQuestion_4, false);
                GameObjectTool.SetActiveSelf(mQuestion_9, true);
                GameObjectTool.SetActiveSelf(mPart_5_8_step_1, false);
                GameObjectTool.SetActiveSelf(mPart_5_8_step_2, true);


                // Rows 10 to 11 use 5 images per group, 12 to 13 use 6, 14 to 15 use 7, 16 to 17
                // use 8, and 18 to 19 use 9.
                if (mCurFloderIndex_part5 <= 11)
                {
                    CutPart_5_Img(5);
                    CreatPart_5_4_Img(5, mPart_5_8_step_2_answer_1.transform, mPart_5_8_step_2_answer_2.transform, mPart_5_8_step_2_answer_3.transform, mPart_5_8_step_2_answer_4.transform);

                }
                else if (mCurFloderIndex_part5 <= 13)
                {
                    CutPart_5_Img(6);
                    CreatPart_5_4_Img(6, mPart_5_8_step_2_answer_1.transform, mPart_5_8_step_2_answer_2.transform, mPart_5_8_step_2_answer_3.transform, mPart_5_8_step_2_answer_4.transform);

                }
                else if (mCurFloderIndex_part5 <= 15)
                {
                    CutPart_5_Img(7);
                    CreatPart_5_4_Img(7, mPart_5_8_step_2_answer_1.transform, mPart_5_8_step_2_answer_2.transform, mPart_5_8_step_2_answer_3.transform, mPart_5_8_step_2_answer_4.transform);

                }
                else if (mCurFloderIndex_part5 <= 17)
                {
                    CutPart_5_Img(8);
                    CreatPart_5_4_Img(8, mPart_5_8_step_2_answer_1.transform, mPart_5_8_step_2_answer_2.transform, mPart_5_8_step_2_answer_3.transform, mPart_5_8_step_2_answer_4.transform);

                }
                else
                {
                    CutPart_5_Img(9);
                    CreatPart_5_4_Img(9, mPart_5_8_step_2_answer_1.transform, mPart_5_8_step_2_answer_2.transform, mPart_5_8_step_2_answer_3.transform, mPart_5_8_step_2_answer_4.transform);

                }
            }

            // Advances only after the options are built, so CutPart_5_Img above read the row that
            // was shown.
            mCurFloderIndex_part5++;
        }

        /// <summary>
        /// Shows the first count images of the current row in the sequence object of question_4, or
        /// of question_8 when isFour is false, and hides the remaining children.
        /// </summary>
        private void CreatPart_5_4_Img_Step_1(int count, bool isFour = true)
        {

            // The row must hold four groups: integer length divided by count has to be 4, for
            // example 12 / 3 = 4. Otherwise it logs and leaves the container as it was.
            if (mAnserImgList_part5[mCurFloderIndex_part5].Count / count != 4)
            {
                Logger.Log(string.Format("不对劲，图片不够,mCurFloderIndex_part5:{0}", mCurFloderIndex_part5));
                return;
            }

            if (isFour)
            {
                // Unlike the answer containers, child i here shows entry i directly, with no
                // skipped first child.
                for (int i = 0; i < mPart_5_4_step_1.transform.childCount; i++)
                {
                    if (i >= count)
                    {

                        GameObjectTool.SetActiveSelf(mPart_5_4_step_1.transform.GetChild(i).gameObject, false);
                    }
                    else
                    {

                        mPart_5_4_step_1.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", mAnserImgList_part5[mCurFloderIndex_part5][i]), "png"));

                        GameObjectTool.SetActiveSelf(mPart_5_4_step_1.transform.GetChild(i).gameObject, true);
                    }
                }
            }
            else
            {
                // The same filling for the question_8 sequence object.
                for (int i = 0; i < mPart_5_8_step_1.transform.childCount; i++)
                {
                    if (i >= count)
                    {

                        GameObjectTool.SetActiveSelf(mPart_5_8_step_1.transform.GetChild(i).gameObject, false);
                    }
                    else
                    {

                        mPart_5_8_step_1.transform.GetChild(i).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(string.Format("Texture/Check/TVPSCheck/step_5/{0}", mAnserImgList_part5[mCurFloderIndex_part5][i]), "png"));

                        GameObjectTool.SetActiveSelf(mPart_5_8_step_1.transform.GetChild(i).gameObject, true);
                    }
                }
            }


        }

        /// <summary>设置题库三部分</summary>
        private void SetRankQuestionAndAnswer_Part_5_Step_1()
        {



            // Starts one sequential memory question: makes sure the right container is shown,
            // displays the sequence and starts the countdown. mIsInitPart_5_Question switches
            // containers once per range: true from InitData shows question_4 at row 0, and it is
            // set true again at row 9 so that row 10 switches to question_8.
            if (mCurFloderIndex_part5 <= 9)
            {
                if (mIsInitPart_5_Question)
                {
                    GameObjectTool.SetActiveSelf(mQuestion_4, true);
                    GameObjectTool.SetActiveSelf(mQuestion_9, false);
                    mIsInitPart_5_Question = false;
                }



                // Sequence phase on, answer phase off, for every row of this range.
                GameObjectTool.SetActiveSelf(mPart_5_4_step_1, true);
                GameObjectTool.SetActiveSelf(mPart_5_4_step_2, false);
                // Same count thresholds as Step_2: rows 0 to 4 use 2, 5 to 7 use 3, 8 to 9 use 4.
                if (mCurFloderIndex_part5 <= 4)
                {
                    CreatPart_5_4_Img_Step_1(2);
                }
                else if (mCurFloderIndex_part5 <= 7)
                {
                    CreatPart_5_4_Img_Step_1(3);
                }
                else
                {
                    CreatPart_5_4_Img_Step_1(4);
                    // Row 9 is the last of the question_4 range, so the next call must switch
                    // containers.
                    if (mCurFloderIndex_part5 == 9)
                    {
                        mIsInitPart_5_Question = true;
                    }

                }
            }
            else
            {
                if (mIsInitPart_5_Question)
                {
                    GameObjectTool.SetActiveSelf(mQuestion_4, false);
                    GameObjectTool.SetActiveSelf(mQuestion_9, true);
                    mIsInitPart_5_Question = false;
                }
                // The question_8 buttons are fetched and wired on the first row from 10 on; the
                // flag keeps later rows from adding a second listener.
                if (!mIsInitPart_5_8)
                {
                    InitStep5_8_Obj();
                    mIsInitPart_5_8 = true;
                }
                // Sequence phase on for the question_8 container.
                GameObjectTool.SetActiveSelf(mPart_5_8_step_1, true);
                GameObjectTool.SetActiveSelf(mPart_5_8_step_2, false);
                // Rows 10 to 11 use 5 images, 12 to 13 use 6, 14 to 15 use 7, 16 to 17 use 8, and
                // 18 to 19 use 9.
                if (mCurFloderIndex_part5 <= 11)
                {
                    CreatPart_5_4_Img_Step_1(5, false);
                }
                else if (mCurFloderIndex_part5 <= 13)
                {
                    CreatPart_5_4_Img_Step_1(6, false);
                }
                else if (mCurFloderIndex_part5 <= 15)
                {
                    CreatPart_5_4_Img_Step_1(7, false);
                }
                else if (mCurFloderIndex_part5 <= 17)
                {
                    CreatPart_5_4_Img_Step_1(8, false);
                }
                else
                {
                    CreatPart_5_4_Img_Step_1(9, false);
                }
            }

            // Starts the countdown that leads to Step_2.
            mIsLook = true;
        }


        /// <summary>
        /// The banner's visibility also serves as a hold on the memorize countdown.
        /// </summary>
        private bool GetRankTipActive()
        {
            return mRankTip_start.activeSelf;
        }

        /// <summary>
        /// Per-frame timers, all skipped while paused: hides the part banner after 3 seconds, lifts
        /// the click lockout after 0.5 seconds, and runs the memorize countdown only when the
        /// banner is hidden. It ends by deferring to the base update.
        /// </summary>
        public override bool OnUpdate()
        {
            if (IsPause) return false;

            if (GetRankTipActive())
            {
                // Banner countdown; resetting it to 3 gets it ready for the next part.
                mRankTipTime -= Time.deltaTime;
                if (mRankTipTime <= 0)
                {
                    mRankTipTime = 3;
                    GameObjectTool.SetActiveSelf(mRankTip_start, false);
                }
            }

            // Lockout started by OnClick; it clears itself and resets to 0.5 for the next click.
            if (mIsForbid)
            {
                mForbidTime -= Time.deltaTime;
                if (mForbidTime <= 0)
                {
                    mIsForbid = false;
                    mForbidTime = 0.5f;
                }
            }




            // The countdown text is set before the decrement and rounded, so 4.6 seconds left
            // shows 5s.
            if (!GetRankTipActive() && mIsLook)
            {

                GameObjectTool.SetActiveSelf(mTimeText.gameObject, true);
                mTimeText.SetText("倒计时:" + Mathf.RoundToInt(mLookTime) + "s");

                mLookTime -= Time.deltaTime;
                // When the window expires the timer goes back to 5 and the phase switch below runs
                // once, because mIsLook is cleared.
                if (mLookTime <= 0)
                {

                    mLookTime = 5;
                    GameObjectTool.SetActiveSelf(mTimeText.gameObject, false);

                    mIsLook = false;

                    // Visual memory swaps the target for the answer buttons and shows the example
                    // frame and hint only for examples.
                    if (mRankList[mCurRank] == 1)
                    {
                        GameObjectTool.SetActiveSelf(mPart_2_step_1, false);
                        GameObjectTool.SetActiveSelf(mPart_2_step_2, true);
                        if (mIsExample_part2_part_5)
                        {
                            GameObjectTool.SetActiveSelf(mRedKuang, true);
                            GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                        }
                    }
                    else if (mRankList[mCurRank] == 4)
                    {
                        // Sequential memory shows its nested frame for examples and builds the
                        // answer options now.
                        if (mIsExample_part2_part_5)
                        {
                            GameObjectTool.SetActiveSelf(mRedKuang_part5, true);
                            GameObjectTool.SetActiveSelf(mTip_Example.gameObject, true);
                        }
                        SetRankQuestionAndAnswer_Part_5_Step_2();
                    }
                }
            }

            // The base update runs after these timers.
            return base.OnUpdate();
        }

        /// <summary>
        /// Returns 1 to count in random order by drawing without replacement; count 3 could give
        /// {3, 1, 2}, and count 0 gives an empty list. Random.Range(0, n) with ints never returns
        /// n, so each draw is a valid index.
        /// </summary>
        private List<int> GetRandomList(int count)
        {
            List<int> temp_list1 = new List<int>();
            for (int i = 0; i < count; i++)
            {
                temp_list1.Add(i + 1);
            }

            List<int> temp_list2 = new List<int>();
            for (int i = 0; i < count; i++)
            {
                int temp = UnityEngine.Random.Range(0, temp_list1.Count);
                temp_list2.Add(temp_list1[temp]);
                temp_list1.RemoveAt(temp);
            }

            return temp_list2;
        }

        private void InitPos(int rank)
        {

            // The banner is shown on every part entry, which also holds back the countdown until
            // OnUpdate hides it.
            GameObjectTool.SetActiveSelf(mRankTip_start, true);

            if (rank == 0)
            {
                // Each part gets its instruction text and banner title; parts 1 and 4, the two
                // memory parts, share the same instruction.
                mTip.SetText("请选择与示例图案相同的答案");
                mRankTipTx.text = "开始第一部分，视觉分辨。";


            }
            else if (rank == 1)
            {
                mTip.SetText("请记住出现的图案，5秒后选择与您记住的图案相同的答案");

                mRankTipTx.text = "开始第二部分，视觉记忆。";
            }
            else if (rank == 2)
            {
                mTip.SetText("请找出与其他四个图案不同的答案");
                mRankTipTx.text = "开始第三部分，空间关系。";

            }
            else if (rank == 3)
            {
                mTip.SetText("请选择与示例图案相同的答案");
                mRankTipTx.text = "开始第四部分，形状恒常。";

            }
            else if (rank == 4)
            {
                mTip.SetText("请记住出现的图案，5秒后选择与您记住的图案相同的答案");
                mRankTipTx.text = "开始第五部分，顺序记忆。";

            }
            else if (rank == 5)
            {
                mTip.SetText("请选择包含提示图片的答案");

                mRankTipTx.text = "开始第六部分，图形背景。";
            }
            else if (rank == 6)
            {
                mTip.SetText("请选出可以拼凑出示例图案的选项");

                mRankTipTx.text = "开始第七部分，视觉闭合。";
            }

        }

        /// <summary>按钮点击事件</summary>
        private void OnClick(int index)
        {
            // Handles a press of answer button index. Presses are ignored while paused or within
            // 0.5 seconds of the previous one.
            if (IsPause) return;
            if (mIsForbid) return;


            // Logs the expected and pressed button numbers.
            Logger.Log($"mCurAnswerIndex==========mCurAnswerIndex:{mCurAnswerIndex},index:{index}");

            // IsExample(true) is used because mCurFloderIndex is already one past the question on
            // screen; while folder 4 of part 0 is shown it holds 5, which still counts as an
            // example. Examples are never scored, so any button moves past them.
            if (!IsExample(true))
            {
                // A correct answer clears the run of wrong answers, records the result for a later
                // step back, and adds to the part's tally.
                if (mCurAnswerIndex == index)
                {
                    mCurCorrect++;
                    mCeaseWrong3 = 0;
                    mIsAnswerCorrect = true;

                    Logger.Log("正确======================");

                    GetCorrect();

                }
                else
                {
                    // A wrong answer extends the run that ends the part at three.
                    mCurWrong++;
                    mIsAnswerCorrect = false;

                    mCeaseWrong3++;
                    Logger.Log(string.Format("错误======================mCeaseWrong3：{0}", mCeaseWrong3));




                }
            }

            // Three wrong answers in a row end the part early: the next part is entered, or
            // scoring runs if this was the last one.
            if (mCeaseWrong3 >= 3)
            {
                // These two general counters restart with each new part.
                mCurCorrect = 0;
                mCurWrong = 0;

                mCurRank++;


                if (mCurRank >= mRankList.Count)
                {
                    SetRawScore();
                }
                else
                {
                    // SetRank, called right after, assigns the start folder again from its own
                    // table.
                    SetRankFloderIndex(mRankList[mCurRank]);
                    SetRank();
                }
            }
            else
            {
                // Passes the already-advanced folder index; SetRankIndex moves on when it equals a
                // part's end value, such as 23 after folder 22 of part 0.
                SetRankIndex(mCurFloderIndex);
            }

            // mIsOver is set by SetRawScore, so after the final answer no further question loads.
            if (mCurRank < mRankList.Count && !mIsOver)
            {
                SetRankQuestionAndAnswer();
            }


            // The lockout starts after the next question is already on screen.
            mIsForbid = true;
        }

        /// <summary>是不是示例</summary>
        private bool IsExample(bool isClick = false)
        {
            // Reports whether the question is one of the two examples that open each part. Without
            // isClick it tests the folder about to load, start and start+1; with isClick it tests
            // the advanced index, start+1 and start+2.
            if (mRankList[mCurRank] == 0)
            {
                if (isClick)
                {
                    if (mCurFloderIndex == 4 || mCurFloderIndex == 5)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex == 3 || mCurFloderIndex == 4)
                    {
                        return true;
                    }
                }
            }
            else if (mRankList[mCurRank] == 1)
            {
                if (isClick)
                {
                    if (mCurFloderIndex == 24 || mCurFloderIndex == 25)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex == 23 || mCurFloderIndex == 24)
                    {
                        return true;
                    }
                }
            }
            else if (mRankList[mCurRank] == 2)
            {
                if (isClick)
                {
                    if (mCurFloderIndex == 44 || mCurFloderIndex == 45)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex == 43 || mCurFloderIndex == 44)
                    {
                        return true;
                    }
                }
            }
            else if (mRankList[mCurRank] == 3)
            {
                if (isClick)
                {
                    if (mCurFloderIndex == 64 || mCurFloderIndex == 65)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex == 63 || mCurFloderIndex == 64)
                    {
                        return true;
                    }
                }
            }
            else if (mRankList[mCurRank] == 4)
            {
                if (isClick)
                {
                    // Sequential memory uses mCurFloderIndex_part5, which advances only when the
                    // answers appear, so its example rows are 0 and 1 before loading and 1 and 2
                    // at click time.
                    if (mCurFloderIndex_part5 == 1 || mCurFloderIndex_part5 == 2)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex_part5 == 0 || mCurFloderIndex_part5 == 1)
                    {
                        return true;
                    }
                }
            }
            else if (mRankList[mCurRank] == 5)
            {
                if (isClick)
                {
                    if (mCurFloderIndex == 104 || mCurFloderIndex == 105)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex == 103 || mCurFloderIndex == 104)
                    {
                        return true;
                    }
                }
            }//第七部分视觉闭合
            else if (mRankList[mCurRank] == 6)
            {
                if (isClick)
                {
                    if (mCurFloderIndex == 170 || mCurFloderIndex == 171)
                    {
                        return true;
                    }
                }
                else
                {
                    if (mCurFloderIndex == 169 || mCurFloderIndex == 170)
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>判断分支index</summary>
        private void JudgeIsUp()
        {



            // Ends the current part after its last folder: enters the next part if one is left,
            // otherwise scores the test. SetRank sets the new start folder.
            if (mCurRank + 1 < mRankList.Count)
            {
                mCurRank++;
                SetRank();
            }
            else
            {
                SetRawScore();
            }



        }





        /// <summary>设置题库三部分</summary>
        private void SetRankIndex(int count)
        {
            // Called after each answer that does not end the part by the three-wrong rule, with
            // the advanced folder index. Each value is one past a part's last folder; 168 is one
            // past figure-ground's last folder 167, and visual closure has no entry because its
            // end at 189 is handled in SetRankQuestionAndAnswer.
            if (count == 23)
            {
                JudgeIsUp();
            }
            else if (count == 43)
            {

                JudgeIsUp();
            }
            else if (count == 63)
            {

                JudgeIsUp();
            }
            else if (count == 83)
            {

                JudgeIsUp();
            }
            else if (count == 103)
            {

                JudgeIsUp();
            }
            else if (count == 168)
            {
                mCurFloderIndex = 169;
                JudgeIsUp();
            }
        }


        /// <summary>
        /// Maps a part number to a start folder for the three-wrong path in OnClick.
        /// </summary>
        private void SetRankFloderIndex(int rank)
        {
            if (rank == 0)
            {
                mCurFloderIndex = 3;
            }
            else if (rank == 1)
            {
                mCurFloderIndex = 23;
            }
            else if (rank == 2)
            {
                mCurFloderIndex = 43;
            }
            else if (rank == 3)
            {
                mCurFloderIndex = 63;
            }
            else if (rank == 4)
            {
                mCurFloderIndex = 82;
            }
            else if (rank == 5)
            {
                mCurFloderIndex = 103;
            }
            else if (rank == 6)
            {
                mCurFloderIndex = 169;
            }
        }

        /// <summary>
        /// Builds the 20 rows of sequential memory, one per question; each number n names the
        /// texture step_5/n. Every row holds four times the group size its row number selects: 8
        /// entries for rows 0 to 4, 12 for 5 to 7, 16 for 8 to 9, 20 for 10 to 11, 24 for 12 to 13,
        /// 28 for 14 to 15, 32 for 16 to 17 and 36 for 18 to 19.
        /// </summary>
        private void InitPart_5List()
        {
            // A new list each time, so entering the part always starts from these rows.
            mAnserImgList_part5 = new List<List<int>>();
            mAnserImgList_part5.Add(new List<int>() { 2, 2, 1, 1, 2, 1, 1, 2 });
            mAnserImgList_part5.Add(new List<int>() { 2, 3, 1, 4, 1, 3, 4, 3 });
            mAnserImgList_part5.Add(new List<int>() { 4, 3, 3, 4, 4, 4, 3, 3 });
            mAnserImgList_part5.Add(new List<int>() { 1, 4, 1, 1, 4, 1, 4, 4 });
            mAnserImgList_part5.Add(new List<int>() { 5, 4, 4, 5, 4, 4, 5, 5 });
            mAnserImgList_part5.Add(new List<int>() { 4, 2, 1, 4, 1, 2, 2, 4, 1, 1, 2, 4 });
            mAnserImgList_part5.Add(new List<int>() { 3, 3, 4, 3, 4, 4, 4, 3, 4, 3, 4, 3 });
            mAnserImgList_part5.Add(new List<int>() { 5, 1, 4, 1, 4, 5, 4, 1, 5, 4, 5, 1 });
            mAnserImgList_part5.Add(new List<int>() { 2, 6, 4, 1, 1, 4, 6, 2, 2, 4, 6, 1, 1, 6, 4, 2 });
            mAnserImgList_part5.Add(new List<int>() { 5, 4, 1, 2, 5, 1, 4, 2, 2, 4, 5, 1, 1, 4, 5, 2 });
            mAnserImgList_part5.Add(new List<int>() { 4, 2, 7, 4, 3, 2, 4, 3, 2, 7, 4, 7, 2, 4, 3, 4, 4, 7, 2, 3 });
            mAnserImgList_part5.Add(new List<int>() { 12, 15, 5, 9, 10, 12, 15, 5, 10, 9, 12, 15, 9, 5, 10, 12, 10, 9, 5, 15 });
            mAnserImgList_part5.Add(new List<int>() { 2, 4, 8, 3, 1, 4, 2, 3, 4, 1, 8, 4, 8, 4, 2, 1, 4, 3, 8, 2, 3, 4, 4, 1 });
            mAnserImgList_part5.Add(new List<int>() { 9, 14, 1, 4, 9, 1, 9, 14, 1, 1, 9, 4, 9, 9, 4, 1, 14, 1, 14, 4, 1, 9, 9, 1 });
            mAnserImgList_part5.Add(new List<int>() { 4, 16, 11, 3, 11, 4, 3, 4, 16, 11, 3, 11, 3, 4, 4, 16, 11, 3, 16, 4, 3, 4, 16, 11, 3, 11, 4, 16 });
            mAnserImgList_part5.Add(new List<int>() { 3, 3, 7, 1, 4, 1, 4, 3, 3, 7, 4, 1, 4, 1, 3, 3, 4, 1, 7, 1, 4, 1, 7, 3, 3, 4, 4, 1 });
            mAnserImgList_part5.Add(new List<int>() { 18, 5, 13, 2, 18, 12, 13, 17, 18, 5, 13, 18, 2, 12, 13, 17, 18, 5, 13, 2, 13, 12, 18, 17, 18, 5, 13, 2, 18, 13, 12, 17 });
            mAnserImgList_part5.Add(new List<int>() { 3, 4, 4, 3, 3, 4, 3, 3, 3, 4, 4, 3, 4, 3, 3, 4, 3, 4, 3, 4, 3, 3, 4, 3, 3, 4, 4, 3, 3, 4, 3, 4 });
            mAnserImgList_part5.Add(new List<int>() { 13, 17, 5, 12, 17, 2, 5, 2, 1, 13, 17, 5, 12, 2, 17, 5, 2, 1, 13, 17, 12, 5, 17, 2, 5, 2, 1, 13, 17, 5, 12, 5, 2, 17, 2, 1 });
            mAnserImgList_part5.Add(new List<int>() { 16, 3, 4, 16, 11, 3, 4, 16, 3, 16, 3, 4, 16, 3, 11, 4, 16, 3, 16, 3, 4, 16, 11, 3, 16, 4, 3, 16, 3, 4, 11, 16, 3, 4, 16, 3 });

        }

        /// <summary>
        /// Fetches the question_8 answer buttons and wires them to OnClick 1 to 4; called once,
        /// guarded by mIsInitPart_5_8.
        /// </summary>
        private void InitStep5_8_Obj()
        {
            mPart_5_8_step_2_answer_1 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_8/part_5_8_step_2/question_8_answer_1");
            mPart_5_8_step_2_answer_2 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_8/part_5_8_step_2/question_8_answer_2");
            mPart_5_8_step_2_answer_3 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_8/part_5_8_step_2/question_8_answer_3");
            mPart_5_8_step_2_answer_4 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_8/part_5_8_step_2/question_8_answer_4");

            mPart_5_8_step_2_answer_1.onClick.AddListener(() => OnClick(1));
            mPart_5_8_step_2_answer_2.onClick.AddListener(() => OnClick(2));
            mPart_5_8_step_2_answer_3.onClick.AddListener(() => OnClick(3));
            mPart_5_8_step_2_answer_4.onClick.AddListener(() => OnClick(4));

        }


        /// <summary>
        /// Fetches the question_4 answer buttons only; SetRank adds their listeners right after
        /// this call.
        /// </summary>
        private void InitStep5_4_Obj()
        {
            mPart_5_4_step_2_answer_1 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_4/part_5_4_step_2/answer_1");
            mPart_5_4_step_2_answer_2 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_4/part_5_4_step_2/answer_2");
            mPart_5_4_step_2_answer_3 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_4/part_5_4_step_2/answer_3");
            mPart_5_4_step_2_answer_4 = GameObjectTool.GetChildUIScript<UnityEngine.UI.Button>(Root, "part_5/question_4/part_5_4_step_2/answer_4");


        }


        /// <summary>是不是示例</summary>
        private bool IsExample(int index)
        {
            // Tests an absolute folder number against every part's two example folders, whatever
            // part is current. OnResetButton uses it on the folder two back, the question a step
            // back would reload; for sequential memory the pair is 83 and 84 in folder terms.
            if (index == 3 || index == 4)
            {
                return true;
            }
            else if (index == 23 || index == 24)
            {
                return true;
            }
            else if (index == 43 || index == 44)
            {
                return true;
            }
            else if (index == 63 || index == 64)
            {
                return true;
            }
            else if (index == 83 || index == 84)
            {
                return true;
            }
            else if (index == 103 || index == 104)
            {
                return true;
            }
            else if (index == 169 || index == 170)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Steps back to the previous question, at most once per part. The step is refused while
        /// the current or the previous question is an example. In part 0 with folder 6 on screen,
        /// mCurFloderIndex is 7; 7 - 2 = 5 is not an example, so the index becomes 5 and folder 5
        /// reloads. With folder 5 on screen (index 6) the step is refused because 4 is an example.
        /// </summary>
        public override void OnResetButton()
        {
            // The base handler runs before the checks below.
            base.OnResetButton();

            if (IsPause) return;
            // mIsRestart is set by SetRank and cleared after one step back.
            if (!mIsRestart) return;

            // IsExample() tests the advanced index, so this catches the first example of a part
            // (index start+1).
            if (IsExample())
            {
                Logger.Log("示例无法返回上一个");
                return;
            }
            // Keeps the target at or above folder 3, the first folder of part 0.
            if (mCurFloderIndex - 2 >= 3)
            {
                Logger.Log($"OnResetButton=========mCurFloderIndex - 2 :{mCurFloderIndex - 2 }");

                // Stops a step back that would reload an example.
                if (IsExample(mCurFloderIndex - 2))
                {
                    Logger.Log("示例无法返回上一个");
                    return;
                }


                // Uses up this part's single step back.
                mIsRestart = false;


                // The answer being redone was the last click; if it had scored a point that point
                // is taken back, so it is not counted twice.
                if (mIsAnswerCorrect)
                {
                    LowerCorrect();
                    mIsAnswerCorrect = false;
                }



                // Sequential memory draws images by its own index, which moves forward only when
                // the answers appear, so it moves back one step while the sequence is still shown
                // and two steps otherwise.
                if (mRankList[mCurRank] == 4)
                {
                    mCurFloderIndex_part5 -= mIsLook ? 1 : 2;
                    // mCurFloderIndex moves back two here as well, keeping its count of this
                    // part's questions in step with the row index.
                    mCurFloderIndex -= 2;
                }
                else
                {
                    // Figure-ground's jump: index 153 means folder 152 is on screen and the
                    // question before it was 106, so the index goes back to 106 instead of 151.
                    mCurFloderIndex = mCurFloderIndex == 153 ? 106 : mCurFloderIndex - 2;
                }


                // The memory parts restart their memorize window for the reloaded question.
                mLookTime = 5;


                // Hides the reset button after the one allowed step back.
                SetResetButtonActive(false);

                // Reloads the previous question, which advances mCurFloderIndex by one again.
                SetRankQuestionAndAnswer();
            }
        }


        /// <summary>
        /// Undoes one GetCorrect for the current part, used when a correctly answered question is
        /// redone.
        /// </summary>
        private void LowerCorrect()
        {
            if (mRankList[mCurRank] == 0)
            {
                mCurCorrect_DIS--;
            }
            else if (mRankList[mCurRank] == 1)
            {
                mCurCorrect_MEM--;
            }
            else if (mRankList[mCurRank] == 2)
            {
                mCurCorrect_SPA--;
            }
            else if (mRankList[mCurRank] == 3)
            {
                mCurCorrect_CON--;
            }
            else if (mRankList[mCurRank] == 4)
            {
                mCurCorrect_SEQ--;
            }
            else if (mRankList[mCurRank] == 5)
            {
                mCurCorrect_FGR--;
            }
            else if (mRankList[mCurRank] == 6)
            {
                mCurCorrect_CLO--;
            }

            Logger.Log($"LowerCorrect============mRankList[mCurRank]：{mRankList[mCurRank]}，mCurRank:{mCurRank}," +
                       $"mCurCorrect_DIS:{mCurCorrect_DIS},mCurCorrect_MEM:{mCurCorrect_MEM},mCurCorrect_SPA:{mCurCorrect_SPA}," +
                       $"mCurCorrect_CON:{mCurCorrect_CON},mCurCorrect_SEQ:{mCurCorrect_SEQ},mCurCorrect_FGR:{mCurCorrect_FGR},mCurCorrect_CLO:{mCurCorrect_CLO}");

        }


        /// <summary>
        /// Adds one to the current part's correct count; these counts become the raw scores in
        /// SetRawScore.
        /// </summary>
        private void GetCorrect()
        {
            if (mRankList[mCurRank] == 0)
            {
                mCurCorrect_DIS++;
            }
            else if (mRankList[mCurRank] == 1)
            {
                mCurCorrect_MEM++;
            }
            else if (mRankList[mCurRank] == 2)
            {
                mCurCorrect_SPA++;
            }
            else if (mRankList[mCurRank] == 3)
            {
                mCurCorrect_CON++;
            }
            else if (mRankList[mCurRank] == 4)
            {
                mCurCorrect_SEQ++;
            }
            else if (mRankList[mCurRank] == 5)
            {
                mCurCorrect_FGR++;
            }
            else if (mRankList[mCurRank] == 6)
            {
                mCurCorrect_CLO++;
            }

            Logger.Log($"mCurRank:{mCurRank},mCurCorrect_DIS:{mCurCorrect_DIS},mCurCorrect_MEM:{mCurCorrect_MEM},mCurCorrect_SPA:{mCurCorrect_SPA}," +
                       $"mCurCorrect_CON:{mCurCorrect_CON},mCurCorrect_SEQ:{mCurCorrect_SEQ},mCurCorrect_FGR:{mCurCorrect_FGR},mCurCorrect_CLO:{mCurCorrect_CLO}");


        }


        public override void CheckOver(bool isForceStop = false)
        {
            base.CheckOver(isForceStop);
        }

        /// <summary>
        /// Copies the eight result strings into the request's visual perception message after the
        /// base builds the request. Before SetRawScore runs they are still empty, and a part that
        /// was not given carries "999".
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            var data = new IxriTro.WinCheckup.VisualPerceptionCheck()
            {
                Dis = mResult_dis,

                //（原始分，过程分，基准分，等级，智龄，评分标准）

                Men = mResult_men,

                Spa = mResult_spa,

                Con = mResult_con,

                Seq = mResult_seq,

                Fgr = mResult_fgr,

                Clo = mResult_clo,

                Sum = mResult_sum,
            };
            // Attaches the message to the request that the base view handles.
            CurCheckUpReq.MVisalper = data;

        }

        private void EndCheck()
        {
            // Listener of the end button on the result panel.
            CheckOver();
        }

        /// <summary>设置原始分数，过程分数，基准分数，等级，智龄</summary>
        private void SetRawScore()
        {
            // Turns per-part correct counts into result strings and then ends the check. The chain
            // runs raw count, then age-specific scaled score, then standard score and rank, then
            // category from JudgeRank; the mental age is looked up from the raw count, and the
            // totals go through their own tables.
            GameObjectTool.SetActiveSelf(result, false);

            // Gives the end button EndCheck as its listener.
            end.onClick.AddListener(EndCheck);

            // Raw scores are the correct counts; examples were never counted.
            mDIS = mCurCorrect_DIS;
            mMEM = mCurCorrect_MEM;
            mSPA = mCurCorrect_SPA;
            mCON = mCurCorrect_CON;
            mSEQ = mCurCorrect_SEQ;
            mFGR = mCurCorrect_FGR;
            mCLO = mCurCorrect_CLO;

            // Parts that were not given add 0 to the raw total.
            mSum = mDIS + mSPA + mCON + mSEQ + mFGR + mCLO + mMEM;

            Logger.Log($"原始分==============mDIS:{mDIS},mSPA:{mSPA},mCON:{mCON},mSEQ:{mSEQ},mFGR:{mFGR},mCLO:{mCLO},mMEM:{mMEM},mSum:{mSum}");

            // The second argument picks the table column: 1 DIS, 2 MEM, 3 SPA, 4 CON, 5 SEQ, 6
            // FGR, 7 CLO.
            mDIS_process = MakeResult_Processing(mDIS, 1);

            mMEM_process = MakeResult_Processing(mMEM, 2);

            mSPA_process = MakeResult_Processing(mSPA, 3);

            mCON_process = MakeResult_Processing(mCON, 4);

            mSEQ_process = MakeResult_Processing(mSEQ, 5);

            mFGR_process = MakeResult_Processing(mFGR, 6);

            mCLO_process = MakeResult_Processing(mCLO, 7);

            // A scaled-score lookup that failed adds its -1 to this sum.
            mSum_process = mDIS_process + mMEM_process + mSPA_process + mCON_process + mSEQ_process + mFGR_process + mCLO_process;





            // Writes each part's standard score and rank into its fields directly instead of
            // returning them.
            MakeResult_Reference(mDIS_process, 1);

            MakeResult_Reference(mMEM_process, 2);

            MakeResult_Reference(mSPA_process, 3);

            MakeResult_Reference(mCON_process, 4);

            MakeResult_Reference(mSEQ_process, 5);

            MakeResult_Reference(mFGR_process, 6);

            MakeResult_Reference(mCLO_process, 7);

            // The total standard score comes from the sum of scaled scores, and the total rank
            // from that standard score.
            mSum_reference = MakeResult_Sum_Of_Reference(mSum_process);

            mSum_rank = MakeResult_Sum_Of_Rank(mSum_reference);


            Logger.Log($"基准分======mSum_reference：{mSum_reference}，mDIS_reference：{mDIS_reference}，" +
                       $"mMEM_reference：{mMEM_reference}，mSPA_reference：{mSPA_reference}，mCON_reference：{mCON_reference}，" +
                       $"mSEQ_reference：{mSEQ_reference}，mFGR_reference：{mFGR_reference}，mCLO_reference：{mCLO_reference}");

            Logger.Log("等级===========" + $"mSum_rank:{mSum_rank}," +
                $"mDIS_rank:{mDIS_rank},mMEM_rank:{mMEM_rank},mSPA_rank:{mSPA_rank},mCON_rank:{mCON_rank},mSEQ_rank:{mSEQ_rank}," +
                $"mFGR_rank:{mFGR_rank},mCLO_rank:{mCLO_rank}");


            // Mental ages are looked up from raw scores, not scaled ones, so they do not depend on
            // age.
            mDIS_Mental_Age = MakeResult_Mental_Age(mDIS, 1);

            mMEM_Mental_Age = MakeResult_Mental_Age(mMEM, 2);

            mSPA_Mental_Age = MakeResult_Mental_Age(mSPA, 3);

            mCON_Mental_Age = MakeResult_Mental_Age(mCON, 4);

            mSEQ_Mental_Age = MakeResult_Mental_Age(mSEQ, 5);

            mFGR_Mental_Age = MakeResult_Mental_Age(mFGR, 6);

            mCLO_Mental_Age = MakeResult_Mental_Age(mCLO, 7);

            // Total mental age from the raw total.
            mSum_Mental_Age = MakeResult_Sum_Of_Mental_Age(mSum);

            Logger.Log($"智龄===============mSum_Mental_Age：{mSum_Mental_Age}，mDIS_Mental_Age:{mDIS_Mental_Age},mMEM_Mental_Age:{mMEM_Mental_Age}" +
                $",mSPA_Mental_Age:{mSPA_Mental_Age},mCON_Mental_Age:{mCON_Mental_Age},mSEQ_Mental_Age:{mSEQ_Mental_Age},mFGR_Mental_Age:{mFGR_Mental_Age}" +
                $",mCLO_Mental_Age:{mCLO_Mental_Age}");


            // Categories use standard scores; 100 gives 3.
            mDIS_ScoreRank = JudgeRank(mDIS_reference);
            mMEM_ScoreRank = JudgeRank(mMEM_reference);
            mSPA_ScoreRank = JudgeRank(mSPA_reference);
            mCON_ScoreRank = JudgeRank(mCON_reference);
            mSEQ_ScoreRank = JudgeRank(mSEQ_reference);
            mFGR_ScoreRank = JudgeRank(mFGR_reference);
            mCLO_ScoreRank = JudgeRank(mCLO_reference);

            mSum_ScoreRank = JudgeRank(mSum_reference);


            // Each result is raw, scaled, standard, rank, mental age and category joined by
            // commas, for example "12,9,95,37,7-3,3" in shape.
            mResult_dis = mDIS.ToString() + "," + mDIS_process.ToString() + "," + mDIS_reference.ToString() + "," + mDIS_rank + "," + mDIS_Mental_Age + "," + mDIS_ScoreRank;

            mResult_men = mMEM.ToString() + "," + mMEM_process + "," + mMEM_reference + "," + mMEM_rank + "," + mMEM_Mental_Age + "," + mMEM_ScoreRank;

            mResult_spa = mSPA.ToString() + "," + mSPA_process + "," + mSPA_reference + "," + mSPA_rank + "," + mSPA_Mental_Age + "," + mSPA_ScoreRank;

            mResult_con = mCON.ToString() + "," + mCON_process + "," + mCON_reference + "," + mCON_rank + "," + mCON_Mental_Age + "," + mCON_ScoreRank;

            mResult_seq = mSEQ.ToString() + "," + mSEQ_process + "," + mSEQ_reference + "," + mSEQ_rank + "," + mSEQ_Mental_Age + "," + mSEQ_ScoreRank;

            mResult_fgr = mFGR.ToString() + "," + mFGR_process + "," + mFGR_reference + "," + mFGR_rank + "," + mFGR_Mental_Age + "," + mFGR_ScoreRank;

            mResult_clo = mCLO.ToString() + "," + mCLO_process + "," + mCLO_reference + "," + mCLO_rank + "," + mCLO_Mental_Age + "," + mCLO_ScoreRank;

            mResult_sum = mSum.ToString() + "," + mSum_process + "," + mSum_reference + "," + mSum_rank + "," + mSum_Mental_Age + "," + mSum_ScoreRank;

            // rank starts as 0 to 7 and loses every part number found in mRankList, leaving the
            // parts that were not given. With mRankList {0, 2} it leaves {1, 3, 4, 5, 6, 7}:
            // memory, form constancy, sequential memory, figure-ground and closure become "999", 7
            // matches no branch, and mResult_sum keeps its computed value.
            List<int> rank = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7 };


            List<int> remoreList = new List<int>();

            for (int i = 0; i < mRankList.Count; i++)
            {
                for (int j = 0; j < rank.Count; j++)
                {
                    if (rank[j] == mRankList[i])
                    {
                        remoreList.Add(rank[j]);
                        break;
                    }
                }
            }

            // Removal happens after the scan so the list is not changed while it is being
            // searched.
            foreach (var item in remoreList)
            {
                rank.Remove(item);
            }

            // Each part not given has its result replaced by "999".
            foreach (var item in rank)
            {
                if (item == 0)
                {
                    mResult_dis = "999";
                }
                else if (item == 1)
                {
                    mResult_men = "999";
                }
                else if (item == 2)
                {
                    mResult_spa = "999";
                }
                else if (item == 3)
                {
                    mResult_con = "999";
                }
                else if (item == 4)
                {
                    mResult_seq = "999";
                }
                else if (item == 5)
                {
                    mResult_fgr = "999";
                }
                else if (item == 6)
                {
                    mResult_clo = "999";
                }

            }






            // Set before CheckOver so that OnClick loads no further question.
            mIsOver = true;

            CheckOver();



        }


        /// <summary>
        /// Buckets a standard score: up to 85 gives 4, 86 to 115 gives 3, 116 to 130 gives 2, above
        /// 130 gives 1. 120 gives 2, and a 0 or -1 left by a failed lookup gives 4.
        /// </summary>
        private int JudgeRank(int Score)
        {
            if (Score <= 85)
            {
                return 4;
            }
            else if (Score <= 115)
            {
                return 3;
            }
            else if (Score <= 130)
            {
                return 2;
            }

            return 1;
        }

        /// <summary>
        /// Turns a JudgeRank category into its label, from 4 for the lowest band to 1 for the
        /// highest; any value outside 1 to 4 gets the same label as 4.
        /// </summary>
        private string JudgeRankStr(int Score)
        {
            if (Score == 4)
            {
                return "较差";
            }
            else if (Score == 3)
            {
                return "中等";
            }
            else if (Score == 2)
            {
                return "良好";
            }
            else if (Score == 1)
            {
                return "优秀";
            }

            return "较差";
        }

        /// <summary>
        /// Returns whole years of age and the part of the current year of age as (years, fraction).
        /// The month value is days since the last birthday divided by the days in the current
        /// calendar year, rounded to one decimal; 184 days in a 366-day year gives 184 / 366, about
        /// 0.503, rounded to 0.5.
        /// </summary>
        public (int year, float month) CalculateAge(DateTime birthDate, DateTime currentDate)
        {
            int years = currentDate.Year - birthDate.Year;

            // 如果当前年份在生日之前，就减去一年
            if (currentDate.Month < birthDate.Month || (currentDate.Month == birthDate.Month && currentDate.Day < birthDate.Day))
            {
                // The birthday has not been reached this year, so one full year is not yet
                // complete.
                years--;
            }

            // 计算整年后的月数
            int lastBirthdayDay = Math.Min(birthDate.Day, DateTime.DaysInMonth(currentDate.Year, birthDate.Month));
            // A birth day past the end of its month in the current year, such as the leap day,
            // becomes that month's last day so the DateTime constructor gets a valid day.
            DateTime lastBirthday = new DateTime(currentDate.Year, birthDate.Month, lastBirthdayDay);
            if (currentDate < lastBirthday)
            {
                // Before this year's birthday the last birthday was a year earlier.
                lastBirthday = lastBirthday.AddYears(-1);
            }

            // 手动计算月份的小数部分
            TimeSpan span = currentDate - lastBirthday;

            // 根据闰年或平年判断
            int daysInYear = IsLeapYear(currentDate.Year) ? 366 : 365;

            // 计算月份的小数部分
            float decimalMonths = (float)span.TotalDays / daysInYear; // 算出剩余天数占一年的比例

            int returnYear = years;
            // Math.Round on a double rounds halves to even by default, which only matters at exact
            // halves.
            float returnMonth = (float)Math.Round(decimalMonths, 1); // 将结果四舍五入到小数点后一位

            return (returnYear, returnMonth);
        }

        // 闰年判断
        private bool IsLeapYear(int year)
        {
            // Leap years give the fraction a 366-day denominator.
            return DateTime.IsLeapYear(year);
        }

        /// <summary>过程分数</summary>
        private int MakeResult_Processing(int rawScore, int index)
        {
            // Converts a part's raw score into its scaled score with the table for the examinee's
            // age: the whole-year age picks the JSON file, isChange picks sub-table 1 or 2 inside
            // it, and index picks the column. Returns -1 if the file is missing, fails to parse,
            // or has no row for the raw score.
            int year = 0;
            int month = 0;


            string processing = "";

            bool isChange = false;

            // DateTime.Now is local time; the age is worked out at scoring time.
            var ageData = CalculateAge(Tool.GetDateTime(mBirthday), DateTime.Now);
            year = ageData.year;

            // Below 5, or within the first half of a year of age (fraction at most 0.5), sub-table
            // 1 is used. Age 7 with fraction 0.3 reads Processing_Sub_tb_1 of the age-7 file;
            // fraction 0.8 reads Processing_Sub_tb_2.
            if (ageData.month <= 0.5f || year < 5)
            {
                isChange = true;
            }



            // Ages 5 and below share the age-5 file; ages 6 to 11 have one file each.
            if (year <= 5)
            {

                processing = "Processing_Sub_tb_5";
            }
            else if (year == 6)
            {
                processing = "Processing_Sub_tb_6";
            }
            else if (year == 7)
            {
                processing = "Processing_Sub_tb_7";
            }
            else if (year == 8)
            {
                processing = "Processing_Sub_tb_8";
            }
            else if (year == 9)
            {
                processing = "Processing_Sub_tb_9";
            }
            else if (year == 10)
            {
                processing = "Processing_Sub_tb_10";
            }
            else if (year == 11)
            {
                processing = "Processing_Sub_tb_11";
            }
            else if (year == 12 || year == 13)
            {
                // From 12 up each file covers two years: the first year of the pair uses sub-table
                // 1 and the second uses sub-table 2, which overrides the half-year rule. Age 13
                // reads sub-table 2 of the 12_13 file.
                processing = "Processing_Sub_tb_12_13";
                if (year == 12)
                {
                    isChange = true;
                }
                else
                {
                    isChange = false;
                }
            }
            else if (year == 14 || year == 15)
            {
                processing = "Processing_Sub_tb_14_15";
                if (year == 14)
                {
                    isChange = true;
                }
                else
                {
                    isChange = false;
                }
            }
            else if (year == 16 || year == 17)
            {
                processing = "Processing_Sub_tb_16_17";
                if (year == 16)
                {
                    isChange = true;
                }
                else
                {
                    isChange = false;
                }
            }
            else if (year == 18 || year == 19)
            {
                processing = "Processing_Sub_tb_18_19";
                if (year == 18)
                {
                    isChange = true;
                }
                else
                {
                    isChange = false;
                }
            }
            else if (year == 20 || year == 21)
            {
                processing = "Processing_Sub_tb_20_21";
                if (year == 20)
                {
                    isChange = true;
                }
                else
                {
                    isChange = false;
                }
            }
            else
            {
                // Ages above 21 use the 20_21 file's second sub-table.
                processing = "Processing_Sub_tb_20_21";
                isChange = false;
            }


            // month stays 0 here; only year drives the choice.
            Logger.Log($"month:{month},year:{year},processing:{processing}");


            // 读取 JSON 文件
            TextAsset jsonText = Resources.Load<TextAsset>($"Texture/Check/TVPSCheck/TVPSCheckConfiguration/{processing}"); // 从 Resources 文件夹加载文件

            // Resources.Load takes a path under a Resources folder without extension and returns
            // null if nothing is found.
            if (jsonText == null)
            {
                Debug.LogError("无法加载JSON文件，请检查文件名和路径是否正确！");
                return -1;
            }


            // 将JSON文本解析成对象
            var processingTabs = JsonUtility.FromJson<TVPSCheckConfiguration.ProcessingSubTable>(jsonText.text);

            // JsonUtility.FromJson fills a ProcessingSubTable from the file text.
            if (processingTabs == null)
            {
                Logger.LogError($"JSON解析失败，请检查JSON格式是否正确！");
                return -1;
            }



            if (isChange)
            {

                // ToDictionary throws if two rows share a RawScore, so each sub-table must list
                // every raw score once.
                if (processingTabs.Processing_Sub_tb_1.ToDictionary(item => item.RawScore).TryGetValue(rawScore, out var matchingItem))
                {
                    Logger.Log($"RawScore: {matchingItem.RawScore}, DIS: {matchingItem.DIS}, MEM: {matchingItem.MEM}，CON:{matchingItem.CON},CLO:{matchingItem.CLO},SEQ:{matchingItem.SEQ},SPA:{matchingItem.SPA},FGR:{matchingItem.FGR}");
                    // Index 1 to 6 picks DIS to FGR; any other value, including 7, reads CLO.
                    if (index == 1)
                    {
                        return matchingItem.DIS;
                    }
                    else if (index == 2)
                    {
                        return matchingItem.MEM;
                    }
                    else if (index == 3)
                    {
                        return matchingItem.SPA;
                    }
                    else if (index == 4)
                    {
                        return matchingItem.CON;
                    }
                    else if (index == 5)
                    {
                        return matchingItem.SEQ;
                    }
                    else if (index == 6)
                    {
                        return matchingItem.FGR;
                    }
                    else
                    {
                        return matchingItem.CLO;
                    }
                }
                else
                {
                    Logger.Log("No matching item found for the given Scaled_Score.");
                }
            }
            else
            {
                // Same lookup on the second sub-table.
                if (processingTabs.Processing_Sub_tb_2.ToDictionary(item => item.RawScore).TryGetValue(rawScore, out var matchingItem))
                {
                    Logger.Log($"RawScore: {matchingItem.RawScore}, DIS: {matchingItem.DIS}, MEM: {matchingItem.MEM}，CON:{matchingItem.CON},CLO:{matchingItem.CLO},SEQ:{matchingItem.SEQ},SPA:{matchingItem.SPA},FGR:{matchingItem.FGR}");
                    if (index == 1)
                    {
                        return matchingItem.DIS;
                    }
                    else if (index == 2)
                    {
                        return matchingItem.MEM;
                    }
                    else if (index == 3)
                    {
                        return matchingItem.SPA;
                    }
                    else if (index == 4)
                    {
                        return matchingItem.CON;
                    }
                    else if (index == 5)
                    {
                        return matchingItem.SEQ;
                    }
                    else if (index == 6)
                    {
                        return matchingItem.FGR;
                    }
                    else
                    {
                        return matchingItem.CLO;
                    }
                }
                else
                {
                    Logger.Log("No matching item found for the given Scaled_Score.");
                }
            }





            // Reached when the raw score has no row in the chosen sub-table.
            return -1;
        }
        /// <summary>基准分数</summary>
        private void MakeResult_Reference(int proceScore, int index)
        {
            // Looks up a part's scaled score in Reference_Sub_tb and stores the row's
            // Standard_Score and Rank in that part's fields. On a missing file, a parse failure or
            // no row with that Scaled_Score, the fields keep their values (0 and null if never
            // set); an index outside 1 to 7 changes nothing. Rows must have unique Scaled_Score
            // values for ToDictionary.
            Logger.Log($"MakeResult_Reference=====proceScore:{proceScore}");

            // 读取 JSON 文件
            TextAsset jsonText = Resources.Load<TextAsset>($"Texture/Check/TVPSCheck/TVPSCheckConfiguration/Reference_Sub_tb"); // 从 Resources 文件夹加载文件

            if (jsonText == null)
            {
                Debug.LogError("无法加载JSON文件，请检查文件名和路径是否正确！");
                return;
            }

            // 将JSON文本解析成对象
            var referenceTabs = JsonUtility.FromJson<TVPSCheckConfiguration.Reference_Sub_Tabs>(jsonText.text);

            if (referenceTabs == null)
            {
                Logger.LogError($"JSON解析失败，请检查JSON格式是否正确！");
                return;
            }


            // 使用 Linq 查询匹配的 Scaled_Score
            if (referenceTabs.Reference_Sub_tb.ToDictionary(item => item.Scaled_Score).TryGetValue(proceScore, out var matchingItem))
            {
                Logger.Log($"Found - Rank: {matchingItem.Rank}, Scaled_Score: {matchingItem.Scaled_Score}, Standard_Score: {matchingItem.Standard_Score}");


                // Index 1 to 7 follows the same part order as MakeResult_Processing.
                if (index == 1)
                {
                    mDIS_reference = matchingItem.Standard_Score;
                    mDIS_rank = matchingItem.Rank;
                }
                else if (index == 2)
                {
                    mMEM_reference = matchingItem.Standard_Score;
                    mMEM_rank = matchingItem.Rank;
                }
                else if (index == 3)
                {
                    mSPA_reference = matchingItem.Standard_Score;
                    mSPA_rank = matchingItem.Rank;
                }
                else if (index == 4)
                {
                    mCON_reference = matchingItem.Standard_Score;
                    mCON_rank = matchingItem.Rank;
                }
                else if (index == 5)
                {
                    mSEQ_reference = matchingItem.Standard_Score;
                    mSEQ_rank = matchingItem.Rank;
                }
                else if (index == 6)
                {
                    mFGR_reference = matchingItem.Standard_Score;
                    mFGR_rank = matchingItem.Rank;
                }
                else if (index == 7)
                {
                    mCLO_reference = matchingItem.Standard_Score;
                    mCLO_rank = matchingItem.Rank;
                }



            }
            else
            {
                Logger.Log("No matching item found for the given Scaled_Score.");
            }

        }
        /// <summary>智龄</summary>
        private string MakeResult_Mental_Age(int rawScore, int index)
        {
            // Reads Mental_Age_tb and returns the mental age text for the raw score from the
            // column chosen by index, with CLO for any index other than 1 to 6. Returns an empty
            // string on any failure; rows must have unique RawScore values.
            Logger.Log($"MakeResult_Mental_Age==============rawScore:{rawScore}");


            // 读取 JSON 文件
            TextAsset jsonText = Resources.Load<TextAsset>($"Texture/Check/TVPSCheck/TVPSCheckConfiguration/Mental_Age_tb"); // 从 Resources 文件夹加载文件

            // Missing file gives an empty age text.
            if (jsonText == null)
            {
                Debug.LogError("无法加载JSON文件，请检查文件名和路径是否正确！");
                return "";
            }

            // 将JSON文本解析成对象
            var mentalAgeTabs = JsonUtility.FromJson<TVPSCheckConfiguration.Mental_Age_Tabs>(jsonText.text);

            if (mentalAgeTabs == null)
            {
                Logger.LogError($"JSON解析失败，请检查JSON格式是否正确！");
                return "";
            }


            // 使用 Linq 查询匹配的 RawScore
            if (mentalAgeTabs.Mental_Age_Tb.ToDictionary(item => item.RawScore).TryGetValue(rawScore, out var matchingItem))
            {


                Logger.Log($"DIS: {matchingItem.DIS}, MEM: {matchingItem.MEM}, SPA: {matchingItem.SPA}," +
                    $"CON: {matchingItem.CON},SEQ: {matchingItem.SEQ},FGR: {matchingItem.FGR},CLO: {matchingItem.CLO}");
                // Columns follow the 1 to 7 order DIS, MEM, SPA, CON, SEQ, FGR, CLO.
                if (index == 1)
                {
                    return matchingItem.DIS;
                }
                else if (index == 2)
                {
                    return matchingItem.MEM;
                }
                else if (index == 3)
                {
                    return matchingItem.SPA;
                }
                else if (index == 4)
                {
                    return matchingItem.CON;
                }
                else if (index == 5)
                {
                    return matchingItem.SEQ;
                }
                else if (index == 6)
                {
                    return matchingItem.FGR;
                }
                else
                {
                    return matchingItem.CLO;
                }

            }
            else
            {
                Logger.Log("No matching item found for the given Scaled_Score.");
            }
            return "";
        }
        /// <summary>总评分的等级</summary>
        private string MakeResult_Sum_Of_Rank(int standard_Score)
        {
            // Returns the rank text for the total standard score. Scores up to 55 and above 145
            // get fixed texts without reading the table, so a -1 from a failed total lookup
            // returns "<1"; inside the range the table must hold that exact Standard_Score,
            // otherwise the result is empty.
            Logger.Log($"MakeResult_Sum_Of_Rank========standard_Score:{standard_Score}");
            //边界 55 , 145
            if (standard_Score <= 55)
            {

                return "<1";
            }
            else if (standard_Score > 145)
            {
                return ">99";
            }



            // Loaded only for scores from 56 to 145.
            TextAsset jsonText = Resources.Load<TextAsset>($"Texture/Check/TVPSCheck/TVPSCheckConfiguration/Sum_Of_Rank_tb"); // 从 Resources 文件夹加载文件

            if (jsonText == null)
            {
                Debug.LogError("无法加载JSON文件，请检查文件名和路径是否正确！");
                return "";
            }

            // 将JSON文本解析成对象
            var data = JsonUtility.FromJson<TVPSCheckConfiguration.Sum_Of_Rank_Tabs>(jsonText.text);

            if (data == null)
            {
                Logger.LogError($"JSON解析失败，请检查JSON格式是否正确！");
                return "";
            }


            // 使用 Linq 查询匹配的 Standard_Score
            if (data.Sum_Of_Rank_tb.ToDictionary(item => item.Standard_Score).TryGetValue(standard_Score, out var matchingItem))
            {
                Logger.Log($"Standard_Score: {matchingItem.Standard_Score},Rank:{matchingItem.Rank} ");

                // Rows must have unique Standard_Score values for ToDictionary.
                return matchingItem.Rank;
            }
            else
            {
                Logger.Log("No matching item found for the given Scaled_Score.");
            }
            return "";
        }

        private int MakeResult_Sum_Of_Reference(int referenceScore)
        {

            // Maps the sum of the seven scaled scores to a total standard score through
            // Sum_Of_Reference_Sub_tb, keyed by Sum_Scaled_Score. Returns -1 on any failure, which
            // JudgeRank then puts in category 4 and MakeResult_Sum_Of_Rank turns into "<1".
            Logger.Log($"MakeResult_Sum_Of_Reference=============referenceScore:{referenceScore}");

            // 读取 JSON 文件
            TextAsset jsonText = Resources.Load<TextAsset>($"Texture/Check/TVPSCheck/TVPSCheckConfiguration/Sum_Of_Reference_Sub_tb"); // 从 Resources 文件夹加载文件

            if (jsonText == null)
            {
                Debug.LogError("无法加载JSON文件，请检查文件名和路径是否正确！");
                return -1;
            }

            // 将JSON文本解析成对象
            var referenceTabs = JsonUtility.FromJson<TVPSCheckConfiguration.Sum_Of_Reference_Sub_Tabs>(jsonText.text);

            if (referenceTabs == null)
            {
                Logger.LogError($"JSON解析失败，请检查JSON格式是否正确！");
                return -1;
            }


            // 使用 Linq 查询匹配的 Sum_Scaled_Score
            if (referenceTabs.Sum_Of_Reference_Sub_tb.ToDictionary(item => item.Sum_Scaled_Score).TryGetValue(referenceScore, out var matchingItem))
            {
                Logger.Log($"Standard_Score: {matchingItem.Standard_Score},Rank:{matchingItem.Sum_Scaled_Score} ");


                // Only the standard score of the matching row is used.
                return matchingItem.Standard_Score;

            }
            else
            {
                Logger.Log("No matching item found for the given Scaled_Score.");
            }

            return -1;
        }

        private string MakeResult_Sum_Of_Mental_Age(int rawScore)
        {
            // Maps the total raw score to a mental age text. Totals below 37 and from 110 up
            // return fixed texts, so the table is only read for totals 37 to 109, keyed by
            // Sum_Raw_Score; any failure gives an empty string.
            Logger.Log($"MakeResult_Sum_Of_Mental_Age============rawScore:{rawScore}");

            if (rawScore < 37)
            {
                // Fixed text for totals below the table's range.
                return "<5-0";
            }
            else if (rawScore >= 110)
            {
                // Fixed text for totals of 110 and above.
                return ">21-11";
            }

            // 读取 JSON 文件
            TextAsset jsonText = Resources.Load<TextAsset>($"Texture/Check/TVPSCheck/TVPSCheckConfiguration/Sum_Of_Mental_Age_tb"); // 从 Resources 文件夹加载文件

            if (jsonText == null)
            {
                Debug.LogError("无法加载JSON文件，请检查文件名和路径是否正确！");
                return "";
            }

            // 将JSON文本解析成对象
            var data = JsonUtility.FromJson<TVPSCheckConfiguration.Sum_Of_Mental_Age_Tabs>(jsonText.text);

            if (data == null)
            {
                Logger.LogError($"JSON解析失败，请检查JSON格式是否正确！");
                return "";
            }


            // 使用 Linq 查询匹配的 Sum_Raw_Score
            if (data.Sum_Of_Mental_Age_Tb.ToDictionary(item => item.Sum_Raw_Score).TryGetValue(rawScore, out var matchingItem))
            {
                Logger.Log($"matchingItem.Sum_Raw_Score:{matchingItem.Sum_Raw_Score},matchingItem.Age:{matchingItem.Age}");


                // Rows must have unique Sum_Raw_Score values for ToDictionary.
                return matchingItem.Age;

            }
            else
            {
                Logger.Log("No matching item found for the given Scaled_Score.");
            }
            return "";
        }
    }


}
