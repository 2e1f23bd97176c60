/*
 * Runs a reading test with an eye tracker. A random one of four passages is shown, and Tobii gaze
 * fixations are drawn as trails and recorded while the child reads two pages; a four-option
 * question then ends the check. The next button moves through the phases by counting presses: the
 * first press swaps to the second page and arms a second trail, the second press shows the
 * question, and after that gaze sampling stops. Each answer button maps to one Response method,
 * and mCurrentDir holds the option that counts as success. StructureCheckUpData thins the recorded
 * coordinates and serializes them into the upload request.
 */
using IxriTro.WinCheckup;
using Tobii.Gaming;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using static JalsaTia.Scripts.GlobalFunction;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine.Events;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using TMPro;


namespace JalsaTia.Scripts
{
    public class ReadingAbility : CheckTypeUIBaseView
    {
        public ReadingAbility()
        {
            SetPanelPrefabPath("UI/Check/Tobii/ReadingAbility/ReadingAbility");
        }

        #region Init
        private Sprite mCircleSprite;
        private Sprite mCSignSprite;
        private Camera mCamera;
        private Canvas mCanvas;


        /// <summary>
        /// SetIsPause pauses these timers and OnHide deletes them; both check each one for null
        /// first.
        /// </summary>
        private TimeoutInfo m2sTimeoutInfo;
        private TimeoutInfo m5sTimeoutInfo;
        private TimeoutInfo m20sTimeoutInfo;

        /// <summary>
        /// Number of the answer option (1 to 4) that counts as success. MInitControl sets it per
        /// passage, and the four Response methods compare against it.
        /// </summary>
        private int mCurrentDir;

        Vector3 pos = Vector3.zero;


        private Dictionary<int, List<string>> answerDics;
        private GameObject trailPrefab;
        private Transform parentLine;


        TweenerCore<Vector3, Vector3, VectorOptions> curTw;
        /// <summary>
        /// Passage number, 1 to 4. It picks the entry in answerDics and the object at lists[mState
        /// - 1], and is sent as Eyemovementnum.
        /// </summary>
        int mState;
        /// <summary>
        /// Next-button press count: 0 on the first page, 1 on the second page, and 2 once the
        /// question is shown. Gaze is only sampled while it is below 2.
        /// </summary>
        private int click = 0;
        /// <summary>
        /// World position of the point marker, used as the first vertex of each new trail.
        /// </summary>
        private Vector3 fristV;
        /// <summary>
        /// Trail objects created so far. The first press hides them before the second trail starts.
        /// </summary>
        List<GameObject> lines;
        CopyDrawLine dl;
        List<GameObject> lists;
        List<TextMeshProUGUI> textList;
        private GameObject btsGo;
        private Button nextBt;
        private TextMeshProUGUI nextText;
        private string mNextDefaultText;
        private Button ans1;
        private Button ans2;
        private Button ans3;
        private Button ans4;
        private RectTransform point;
        private GameObject Gaze;

        /// <summary>
        /// Decides what the next fixation does: 0 starts the first trail, 1 starts the second
        /// trail, and 2 only appends to the current trail.
        /// </summary>
        int intLine = 0;


        /// <summary>
        /// Recorded coordinates for the first and second page, stored as alternating x and y
        /// strings with two decimals.
        /// </summary>
        XList<string> line1;
        XList<string> line2;
        bool isStart;
        /// <summary>
        /// Tells DoDraw which list to append to: 1 for line1, 2 for line2.
        /// </summary>
        int mUpLine = 0;

        /// <summary>
        /// timeCd counts up toward timeCg (1.5 s) before gaze sampling resumes at the start of each
        /// page.
        /// </summary>
        float timeCd = 0;
        float timeCg;

        /// <summary>
        /// While true, OnUpdate skips gaze sampling. mGameState only records which page's delay is
        /// running.
        /// </summary>
        private bool mGamePause;
        private int mGameState;

        /// <summary>
        /// Sampling step that StructureCheckUpData uses to thin the coordinate lists.
        /// </summary>
        int MO;
        public override void Init()
        {
            Gaze = GameObject.Find("Gaze");

            // Adds the gaze plot prefab under the scene's Gaze object at 0.3 scale. OnHide
            // destroys Gaze's children again.
            GameObject go = ResTool.LoadNoInstantiate<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/GazePlot", "prefab"));
            GameObject go2 = GameObjectTool.AddChild(Gaze, go);
            go2.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            base.Init();

            MInitMGame();

            // The camera is assigned after MInitMGame. It is first read in OnUpdate, when a trail
            // is started.
            mCamera = UICanvasManager.Instance.CameraCanvas;
            mCanvas = UICanvasManager.Instance.Canvas;
        }

        /// <summary>
        /// Order matters: MInitControl indexes lists, textList and answerDics, which MInitData
        /// builds, and toggles btsGo, which MInitView finds.
        /// </summary>
        private void MInitMGame()
        {
            MInitView();
            MInitData();
            MInitControl();
        }

        private void MInitView()
        {
            parentLine = GameObjectTool.FindChildTran(Root, "parentLine");
            trailPrefab = GameObjectTool.FindChildObj(Root, "line");

            btsGo = GameObjectTool.FindChildObj(Root, "Bts");
            nextBt = GameObjectTool.GetChildUIScript<Button>(Root, "nextBt");
            nextText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "nextBt/Text (TMP)");
            // Saved so that OnResetButton can restore the label after OnNextBt replaces it.
            mNextDefaultText = nextText.text;

            ans1 = GameObjectTool.GetChildUIScript<Button>(Root, "Bts/answer1");
            ans2 = GameObjectTool.GetChildUIScript<Button>(Root, "Bts/answer2");
            ans3 = GameObjectTool.GetChildUIScript<Button>(Root, "Bts/answer3");
            ans4 = GameObjectTool.GetChildUIScript<Button>(Root, "Bts/answer4");

            point = GameObjectTool.FindChildRectTran(Root, "point");
        }

        private void MInitData()
        {
            // Keyed by passage number 1 to 4. In each list, index 0 is the question and indexes 1
            // to 4 are the options, in the same order as textList.
            answerDics = new Dictionary<int, List<string>>() {
            { 1,new List<string>(){"问题：乌鸦把什么放进瓶子里才喝到水的？","1.吸管", "2.石头", "3.嘴巴","4.勺子"}},
            { 2,new List<string>(){ "问题：孟母最后迁移到哪里？","1.靠近墓地", "2.书塾附近", "3.集市边","4.荒郊野外"}},
            { 3,new List<string>(){"问题：小动物怕谁？","1.老虎", "2.黄羊" ,"3.梅花鹿" ,"4.狐狸"}},
            { 4,new List<string>(){"问题：楚国人的剑掉水里去了，他在哪里做了记号想等船靠岸再去捡？","1.水", "2.剑", "3.船","4.岸边"}},
        };
            // New lists on every call, so OnResetButton also drops the previous run's coordinates.
            line1 = new XList<string>();
            line2 = new XList<string>();

            // lists[k] holds passage k + 1. Its child 0 is the first page and child 1 the second
            // page, which OnNextBt and OnResetButton toggle.
            lists = new List<GameObject>();
            lists.Add(GameObjectTool.FindChildObj(Root, "game/list1"));
            lists.Add(GameObjectTool.FindChildObj(Root, "game/list2"));
            lists.Add(GameObjectTool.FindChildObj(Root, "game/list3"));
            lists.Add(GameObjectTool.FindChildObj(Root, "game/list4"));

            textList = new List<TextMeshProUGUI>();
            textList.Add(GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bts/question"));
            textList.Add(GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bts/answer1/Text (TMP)"));
            textList.Add(GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bts/answer2/Text (TMP)"));
            textList.Add(GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bts/answer3/Text (TMP)"));
            textList.Add(GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bts/answer4/Text (TMP)"));

            // Start state for a run: sampling paused, a 1.5 s first-page delay, isStart forcing
            // the first sample without waiting for a fixation, and no trail yet.
            MO = 8;
            mGamePause = true;
            mGameState = 1;
            timeCd = 0;
            timeCg = 1.5f;
            isStart = true;
            intLine = 0;
            mUpLine = 0;
        }

        private void MInitControl()
        {
            GameObjectTool.SetActiveSelf(btsGo, false);
            // Integer Random.Range excludes its maximum, so this yields 1 to 4.
            mState = Random.Range(1, 5);
            GameObjectTool.SetActiveSelf(lists[mState - 1], true);

            // textList has five entries, matching the five strings per passage.
            for (int i = 0; i < textList.Count; i++)
            {
                textList[i].text = answerDics[mState][i];
            }
            click = 0;
            // Maps the passage to the option whose button counts as success. For example, passage
            // 3 gives 1, so only ans1 (ResponseLeft) succeeds.
            switch (mState)
            {
                case 1:
                    mCurrentDir = 2;
                    break;
                case 2:
                    mCurrentDir = 2;
                    break;
                case 3:
                    mCurrentDir = 1;
                    break;
                case 4:
                    mCurrentDir = 3;
                    break;
                default:
                    break;

            }

            lines = new List<GameObject>();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            nextBt.onClick.AddListener(OnNextBt);
            // ans1 to ans4 map to Left, Right, Up and Down, which compare mCurrentDir against 1,
            // 2, 3 and 4 in that order.
            ans1.onClick.AddListener(ResponseLeft);
            ans2.onClick.AddListener(ResponseRight);
            ans3.onClick.AddListener(ResponseUp);
            ans4.onClick.AddListener(ResponseDown);
        }

        private void OnNextBt()
        {
            // First press: shows the second page and hides the first trail. It sets intLine = 1 so
            // that, after a fresh 1.5 s delay, the next sample starts the second trail.
            if (click == 0)
            {
                GameObjectTool.SetActiveSelf(lists[mState - 1].transform.GetChild(0).gameObject, false);
                GameObjectTool.SetActiveSelf(lists[mState - 1].transform.GetChild(1).gameObject, true);
                nextText.text = "阅读完成";
                if (lines.Count > 0)
                {
                    for (int i = 0; i < lines.Count; i++)
                    {
                        lines[i].gameObject.SetActive(false);
                    }
                }
                intLine = 1;

                mGameState = 2;
                timeCd = 0;
                mGamePause = true;
            }
            else if (click == 1)
            {
                // Second press: hides the next button and shows the question with its answers.
                GameObjectTool.SetActiveSelf(nextBt.gameObject, false);
                GameObjectTool.SetActiveSelf(btsGo, true);
            }
            // Once the count reaches 2, OnUpdate stops sampling gaze.
            click++;
        }


        #endregion

        #region Logic

        public override void OnShow()
        {

            base.OnShow();
            // Time limit that OnUpdateSecond compares against CurPassTotalTime. Reaching it ends
            // the check without an answer.
            CurrentCheckArg.Time = 1800;
        }

        public override void OnUpdateSecond()
        {
            base.OnUpdateSecond();

            if (CurPassTotalTime >= CurrentCheckArg.Time)
            {
                //停止动画播放
                this.SetIsPause(true);
                this.CheckOver(false);
            }

        }

        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
            if (v)
            {
                // Trails are hidden while paused and shown again on resume.
                GameObjectTool.SetActiveSelf(parentLine.gameObject, false);
            }
            else
            {
                GameObjectTool.SetActiveSelf(parentLine.gameObject, true);
            }
            if (m2sTimeoutInfo != null)
            {
                m2sTimeoutInfo.pause = v;
            }
            if (m5sTimeoutInfo != null)
            {
                m5sTimeoutInfo.pause = v;
            }
            if (m20sTimeoutInfo != null)
            {
                m20sTimeoutInfo.pause = v;
            }
        }

        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
            {
                return false;
            }
            if (IsPause)
            {
                return true;
            }
            // Both page states run the same delay. Setting timeCd far below zero keeps it from
            // crossing timeCg again until OnNextBt or MInitData resets it to 0.
            if (mGameState == 1)
            {
                timeCd += Time.deltaTime;
                if (timeCd > timeCg)
                {
                    mGamePause = false;
                    timeCd = -999999;
                }
            }
            else if (mGameState == 2)
            {
                timeCd += Time.deltaTime;
                if (timeCd > timeCg)
                {
                    mGamePause = false;
                    timeCd = -999999;
                }
            }


            if (!mGamePause)
            {
                var data = TobiiAPI.GetGazePoint();
                if (data.IsRecent() && click < 2)
                {
                    screenPoint1 = data.Screen;

                    // Fixation test. Each sample is compared with the previous sample, which it
                    // then replaces, so drift under 100 pixels between successive samples keeps
                    // adding to _GazeTime, while a bigger jump resets it.
                    if (Vector2.Distance(screenPoint1, screenPoint) < 100)
                    {
                        screenPoint = data.Screen;
                        _GazeTime += Time.deltaTime;
                    }
                    else
                    {
                        _GazeTime = 0;
                        screenPoint = screenPoint1;
                    }

                    // A sample is taken after more than 0.3 s of fixation, or at once for the
                    // first sample of a run. _GazeTime restarts, so the next sample needs another
                    // 0.3 s.
                    if (_GazeTime > 0.3f || isStart)
                    {
                        _GazeTime = 0;
                        isStart = false;
                        // A new trail starts at the point marker's world position, not at the gaze
                        // point. intLine then becomes 2, so later samples only append.
                        if (intLine == 0)
                        {
                            GameObject go = Object.Instantiate(trailPrefab);

                            GameObjectTool.SetParentAndReset(go, parentLine.gameObject);
                            // Sorting order 1 keeps the first trail under the second, which uses
                            // 2.
                            go.transform.GetComponent<LineRenderer>().sortingOrder = 1;
                            dl = GameObjectTool.GetOrAddComponent<CopyDrawLine>(go.gameObject);
                            var tempp = RectTransformUtility.WorldToScreenPoint(mCamera, point.position);
                            fristV = mCamera.ScreenToWorldPoint(tempp);
                            mUpLine = 1;
                            lines.Add(go);
                            dl.points.Add(fristV);
                            line1.Add(fristV.x.ToString("F2"));
                            line1.Add(fristV.y.ToString("F2"));

                            intLine = 2;
                        }
                        else if (intLine == 1)
                        {
                            // Reached only after the first press. isStart is already false by
                            // then, so this trail starts at the first 0.3 s fixation on the second
                            // page.
                            GameObject go = Object.Instantiate(trailPrefab);
                            GameObjectTool.SetParentAndReset(go, parentLine.gameObject);
                            go.transform.GetComponent<LineRenderer>().sortingOrder = 2;
                            dl = GameObjectTool.GetOrAddComponent<CopyDrawLine>(go.gameObject);
                            var tempp = RectTransformUtility.WorldToScreenPoint(mCamera, point.position);
                            fristV = mCamera.ScreenToWorldPoint(tempp);
                            mUpLine = 2;
                            line2.Add(fristV.x.ToString("F2"));
                            line2.Add(fristV.y.ToString("F2"));
                            lines.Add(go);
                            dl.points.Add(fristV);

                            intLine = 2;
                        }

                        // pos gets z = 0 from the Vector2, and DoDraw passes it to
                        // ScreenToWorldPoint as is.
                        pos = screenPoint;


                        DoDraw();
                    }
                }
            }

            return true;
        }
        Vector2 screenPoint;
        Vector2 screenPoint1;
        float _GazeTime = 0;

        private void DoDraw()
        {
            // Converts the fixation to world space and stores it as two F2 strings in the current
            // page's list. It then extends the trail through dl, the component on the most
            // recently created trail.
            pos = mCamera.ScreenToWorldPoint(pos);
            if (mUpLine == 1)
            {
                line1.Add(pos.x.ToString("F2"));
                line1.Add(pos.y.ToString("F2"));
            }
            else if (mUpLine == 2)
            {
                line2.Add(pos.x.ToString("F2"));
                line2.Add(pos.y.ToString("F2"));
            }
            dl.OnDraw(pos);
        }

        public override void ResponseLeft()
        {
            base.ResponseLeft();
            if (mCurrentDir == 1)
            {
                RecognizeSucc();
            }
            else
            {
                RecognizeFail();
            }
            // Any answer ends the check: sampling pauses and CheckOver runs whether or not the
            // option matched.
            SetIsPause(true);
            CheckOver(false);
        }

        public override void ResponseRight()
        {
            base.ResponseRight();
            if (mCurrentDir == 2)
            {
                RecognizeSucc();
            }
            else
            {
                RecognizeFail();
            }
            SetIsPause(true);
            CheckOver(false);
        }
        public override void ResponseUp()
        {
            base.ResponseUp();

            if (mCurrentDir == 3)
            {
                RecognizeSucc();
            }
            else
            {
                RecognizeFail();
            }

            SetIsPause(true);
            CheckOver(false);
        }
        public override void ResponseDown()
        {
            base.ResponseDown();

            if (mCurrentDir == 4)
            {
                RecognizeSucc();
            }
            else
            {
                RecognizeFail();
            }

            SetIsPause(true);
            CheckOver(false);
        }


        private void RecognizeSucc()
        {
            // Only a success also turns off keyboard responses.
            SetResponseKeyboard(false);
            VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
        }

        private void RecognizeFail()
        {
            VSingleton<AudioManager>.Instance.PlayRecognizeFail();
        }

        public override void OnHide()
        {
            base.OnHide();

            // Removes the gaze plot added in Init.
            GameObjectTool.DestoryAllChild(Gaze.transform);

            // Each timer is deleted from the global timer and then cleared, so SetIsPause skips
            // it.
            if (m2sTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(m2sTimeoutInfo);
                m2sTimeoutInfo = null;
            }
            if (m5sTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(m5sTimeoutInfo);
                m5sTimeoutInfo = null;
            }
            if (m20sTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(m20sTimeoutInfo);
                m20sTimeoutInfo = null;
            }

        }

        #endregion

        #region 组装协议
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);

            ReadingAbilityCheck check = new ReadingAbilityCheck();
            Logger.Log($"line1=={line1.Count}");

            var temp = new List<string>();
            // Thinning keeps the pair that starts at each index divisible by MO. Entries alternate
            // x and y and MO is even, so that index is an x and i + 1 is its y. Example: 20
            // entries (10 points) keep indexes 0, 8 and 16, which are points 1, 5 and 9.
            if (line1.Count > MO)
            {
                for (int i = 0; i < line1.Count; i++)
                {
                    if (i % MO == 0)
                    {
                        temp.Add(line1[i]);
                        // i + 1 stays in range because the list always grows by whole x, y pairs.
                        temp.Add(line1[i + 1]);
                    }
                }
                check.Eyemovement = JsonConvert.SerializeObject(temp);
            }
            else
            {
                // With MO or fewer entries (at most four points), the list is sent unthinned.
                check.Eyemovement = JsonConvert.SerializeObject(line1);
            }


            var temp2 = new List<string>();
            // Same thinning for the second page.
            if (line2.Count > MO)
            {
                for (int i = 0; i < line2.Count; i++)
                {
                    if (i % MO == 0)
                    {
                        temp2.Add(line2[i]);
                        temp2.Add(line2[i + 1]);
                    }
                }
                check.Eyemovement2 = JsonConvert.SerializeObject(temp2);

            }
            else
            {
                check.Eyemovement2 = JsonConvert.SerializeObject(line2);
            }


            // Records which passage was shown.
            check.Eyemovementnum = mState;

            CurCheckUpReq.MReading = check;
        }

        public override void OnResetButton()
        {
            base.OnResetButton();
            // The old passage is hidden using the current mState before MInitControl picks a new
            // one. Its pages are reset, so if it is chosen again it opens on the first page.
            GameObject oldList = lists[mState - 1];
            GameObjectTool.SetActiveSelf(oldList.transform.GetChild(0).gameObject, true);
            GameObjectTool.SetActiveSelf(oldList.transform.GetChild(1).gameObject, false);
            GameObjectTool.SetActiveSelf(oldList, false);
            GameObjectTool.SetActiveSelf(nextBt.gameObject, true);
            nextText.text = mNextDefaultText;
            // Resets the timers, counters and coordinate lists, then draws a new random passage.
            // MInitControl also resets the press count.
            MInitData();
            MInitControl();
        }
        #endregion
    }
}
