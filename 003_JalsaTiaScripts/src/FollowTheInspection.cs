/*
 * Runs a four-stage eye-tracking pursuit check: a circle slides out and back along a horizontal, a
 * vertical and two diagonal paths while Tobii gaze samples are watched for fixations. A mouse
 * click while idle starts a one-second countdown in OnUpdate, which launches the stage's tween and
 * switches gaze processing on. The tween's completion, or the next button, sets up the following
 * stage and idles again, and after stage four the check ends. Each fixation of 0.6 seconds is
 * drawn onto a per-stage line, stored as world x,y strings and counted as wrong when a UI raycast
 * at that point misses the stage's image. StructureCheckUpData serializes the four point lists and
 * the wrong count into the upload request.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using Newtonsoft.Json;
using IxriTro.WinCheckup;
using System;
using System.Collections.Generic;
using System.Linq;
using Tobii.Gaming;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// All per-run state lives in the fields below, and MInitMGame rebuilds it, so a reset returns
    /// the view to stage one without recreating the panel.
    /// </summary>
    public class FollowTheInspection : CheckTypeUIBaseView
    {
        /// <summary>
        /// Plain circle sprite and C-shaped sign sprite, both loaded in OnShow with a suffix from
        /// SubGameConfig; OnChangeTimes switches cir between them.
        /// </summary>
        private Sprite mCircleSprite;
        private Sprite mCSignSprite;

        private Camera mCamera;
        private Canvas mCanvas;

        /// <summary>
        /// Pending GTimer timeouts; SetIsPause copies the pause flag onto any that exist, and
        /// OnHide deletes them.
        /// </summary>
        private TimeoutInfo m2sTimeoutInfo;
        private TimeoutInfo m5sTimeoutInfo;
        private TimeoutInfo m20sTimeoutInfo;

        /// <summary>
        /// Direction code of the shown C sign: 1 left, 2 right, 3 up, 4 down, matching the Response
        /// handlers and SetImageLocalDir.
        /// </summary>
        int mCurrentDir;


        /// <summary>
        /// The moving target; each stage setup places it on the first point of that stage's path.
        /// </summary>
        private Image cir;
        /// <summary>
        /// Eight path endpoints in cir's local space, filled in MInitControl; the pairs 0-1, 2-3,
        /// 4-5 and 6-7 are the paths of stages one to four.
        /// </summary>
        List<Vector2> mPos;
        /// <summary>
        /// Anchors whose positions become the first point of the line for stages 1 to 4
        /// respectively.
        /// </summary>
        Transform mPosTf;
        Transform mPosTf2;
        Transform mPosTf3;
        Transform mPosTf4;

        /// <summary>
        /// Template object named "line"; each stage clones it under parentLine, and SetIsPause
        /// hides parentLine and with it every drawn line while paused.
        /// </summary>
        GameObject trailPrefab;
        Transform parentLine;

        int curTwIdx = 0;
        /// <summary>
        /// Tween currently moving cir; stage setup and OnHide kill it, so its OnComplete cannot
        /// trigger a second stage change.
        /// </summary>
        TweenerCore<Vector3, Vector3, VectorOptions> curTw = null;
        /// <summary>
        /// Stage whose line still has to be created: 1 to 4 means the next recent gaze sample
        /// creates that stage's line, 0 means the line exists. Each stage setup sets it, and
        /// OnUpdate clears it after one creation.
        /// </summary>
        int mUpdateState;
        Vector2 mouLocalPos;
        Vector2 mouLocalPos2;
        /// <summary>
        /// First point of the current line in world space; it is also the first x,y pair in that
        /// stage's upLine list.
        /// </summary>
        Vector3 fristV;


        /// <summary>
        /// Line component of the current stage; DoDraw appends to it, so it must be created by the
        /// mUpdateState branch before the first fixation.
        /// </summary>
        CopyDrawLine dl;

        /// <summary>
        /// Per-stage panels; exactly one is active at a time.
        /// </summary>
        GameObject tu1;
        GameObject tu2;
        GameObject tu3;
        GameObject tu4;


        /// <summary>
        /// Every line cloned during this run; stage changes only hide them, and OnResetButton
        /// destroys them and empties the list.
        /// </summary>
        List<GameObject> lines;

        float periodTime;
        private GameObject Gaze;
        private TweenerCore<float, float, FloatOptions> mTween;

        /// <summary>
        /// Stage whose list and image receive fixations; it is 0 until the first line is created.
        /// </summary>
        int LineNum = 0;
        /// <summary>
        /// Flat point lists per stage with x and y alternating, each formatted with three decimals,
        /// so Count/2 is the number of points. Example: world point (1.23456, -0.5) adds "1.235"
        /// and "-0.500".
        /// </summary>
        List<string> upLine1;
        List<string> upLine2;
        List<string> upLine3;
        List<string> upLine4;

        /// <summary>
        /// Start countdown: timeCd accumulates seconds after the click, and the stage tween starts
        /// once it passes timeCg (1 second).
        /// </summary>
        float timeCd = 0;
        float timeCg;

        /// <summary>
        /// True while idle between stages, waiting for a click; false while the circle moves and
        /// gaze is processed.
        /// </summary>
        bool mGamePause;//是否结束游戏的规则
        /// <summary>
        /// Current stage from 1 to 4; OnNextBt and the OnUpdate countdown branch on it.
        /// </summary>
        int mGameState;//是否结束游戏的规则
        int MO;


        Button nextBt;
        Button startBt;

        /// <summary>
        /// Images that the fixation raycast must hit in stages 1 to 4; a miss adds to wrongNum.
        /// </summary>
        GameObject img1;
        GameObject img2;
        GameObject img3;
        GameObject img4;

        /// <summary>
        /// Fixations that landed off the stage's image, summed over all stages and uploaded as
        /// Result.
        /// </summary>
        int wrongNum = 0;

        /// <summary>
        /// Set by a click while idle; tells OnUpdate to run the start countdown.
        /// </summary>
        bool isStartBt=false;

        /// <summary>
        /// Seconds the gaze has stayed within 100 pixels from one sample to the next.
        /// </summary>
        private float _GazeTime;
        /// <summary>
        /// Gaze screen position from the previous recent sample; it is the reference for the
        /// 100-pixel check.
        /// </summary>
        private Vector2 screenPoint;
        /// <summary>
        /// Fixation point: it holds screen coordinates while the raycast runs, then world
        /// coordinates after DoDraw converts it in place.
        /// </summary>
        private Vector3 pos = Vector3.zero;

        public FollowTheInspection()
        {
            SetPanelPrefabPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspection");
        }

        public override void Init()
        {

            // Adds a GazePlot marker instance under the scene object named Gaze, scaled to 30
            // percent; OnHide destroys all children of Gaze again.
            Gaze = GameObject.Find("Gaze");
            var linePrefab = ResTool.LoadNoInstantiate<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/GazePlot", "prefab"));
            var gaze = Gaze.AddChild(linePrefab);

            //缩小预制体
            gaze.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);

            // MInitMGame below looks up children under Root, so it runs after base.Init.
            base.Init();

            MInitMGame();

            // Camera used for every world/screen conversion in OnUpdate and DoDraw.
            mCamera = VSingleton<UICanvasManager>.Instance.CameraCanvas;
            mCanvas = VSingleton<UICanvasManager>.Instance.Canvas;

        }
        /// <summary>
        /// Rebuilds view references, run data and the stage-one layout in that order. MInitControl
        /// uses the objects that MInitView found and refills mPos, which MInitData emptied.
        /// </summary>
        private void MInitMGame()
        {
            MInitView();
            MInitData();
            MInitControl();
        }
        private void MInitView()
        {
            tu1 =Root.FindChildObj("tu1");
            tu2 = Root.FindChildObj("tu2");
            tu3 = Root.FindChildObj("tu3");
            tu4 = Root.FindChildObj("tu4");

            img1 = tu1.FindChildObj("Img");
            img2 = tu2.FindChildObj("Img");
            img3 = tu3.FindChildObj("Img");
            img4 = tu4.FindChildObj("Img");
            cir = Root.GetChildUIScript<Image>("cir");

            mPosTf = Root.FindChildTran("pos1");
            mPosTf2 = Root.FindChildTran("pos2");
            mPosTf3 = Root.FindChildTran("pos3");
            mPosTf4 = Root.FindChildTran("pos4");

            parentLine = Root.FindChildTran("parentLine");
            trailPrefab = Root.FindChildObj("line");

            nextBt = Root.GetChildUIScript<Button>("nextBt");
        }
        /// <summary>
        /// Resets the run to idle at stage one: paused, no line, empty point lists and a zero wrong
        /// count. The new upLine lists discard points from any earlier run.
        /// </summary>
        private void MInitData()
        {

            isStartBt = false;
            wrongNum = 0;
            MO = 8;

            // Idle until a click starts the one-second countdown.
            mGamePause = true;//是否结束游戏的规则
            mGameState = 1;//是否结束游戏的规则

            timeCd = 0;

            LineNum = 0;

            timeCg = 1;

            upLine1 = new List<string>();
            upLine2 = new List<string>();
            upLine3 = new List<string>();
            upLine4 = new List<string>();


            periodTime = 30;

            // Stage one's line is created on the first recent gaze sample after starting.
            mUpdateState = 1;

            lines = new List<GameObject>();//存放生成的线

            mPos = new List<Vector2>();
        }
      
        private void MInitControl()
        {
            // Only stage one's panel shows at the start.
            tu1.SetActive(true);
            tu2.SetActive(false);
            tu3.SetActive(false);
            tu4.SetActive(false);

            // Axis points lie at radius 182.5. The diagonal points use 129.1, which is about 182.5
            // divided by the square root of 2 (182.5 × 0.7071 ≈ 129.05), so all eight lie on the
            // same circle.
            mPos = new List<Vector2>()
            {
                new Vector2(-182.5f, 0),
                new Vector2(182.5f, 0),
                new Vector2(0, 182.5f),
                new Vector2(0, -182.5f),

                new Vector2(-129.1f, 129.1f),
                new Vector2(129.1f, -129.1f),
                new Vector2(129.1f, 129.1f),
                new Vector2(-129.1f, -129.1f),

            };

            // Stage one starts at the left end.
            cir.transform.localPosition = mPos[0];
            
        }
        public override void InitEvent()
        {
            base.InitEvent();

            // The next button moves on to the following stage without waiting for the tween.
            nextBt.onClick.AddListener(OnNextBt);
        }

        #region Nest
       
        /// <summary>
        /// Same start logic as the mouse click in OnUpdate: it acts only while idle and restarts
        /// the countdown from 0.
        /// </summary>
        private void OnStart()
        {
            if (mGamePause==true)
            {
                timeCd = 0;
                isStartBt = true;
            }
          
        }
        /// <summary>
        /// Advances according to the current stage; in stage 4 it ends the check through
        /// StopMovement, and other values do nothing.
        /// </summary>
        private void OnNextBt()
        {
            switch (mGameState)
            {
                case 1:
                    TwoLevel();
                    break;
                case 2:
                    ThreeLevel();
                    break;
                case 3:
                    FourLevel();
                    break;
                case 4:
                    StopMovement();
                    break;
                default:
                    break;
            }
          

        }
        /// <summary>
        /// Sets up stage two. It returns to idle so gaze processing stops, sets mUpdateState to 2
        /// so a fresh line is created after the next start, hides earlier lines, kills the running
        /// tween and puts the circle on the top point mPos[2]. It is reached from the next button
        /// or from the end of stage one's tween.
        /// </summary>
        private void TwoLevel()
        {
            mGamePause = true;
            mGameState = 2;
            mUpdateState = 2;

            // Lines are hidden, not destroyed, so the objects and their upLine data stay until a
            // reset.
            if (lines.Count > 0)
            {
                int num = lines.Count;
                for (int i = 0; i < num; i++)
                {
                    lines[i].gameObject.SetActive(false);
                }




            }
            // Killing without completing keeps its OnComplete from calling another stage change;
            // when this runs from that OnComplete, the tween has already finished.
            if (curTw!=null)
            {
                curTw.Kill();
            }
            tu1.SetActive(false);
            tu2.SetActive(true);
            tu3.SetActive(false);
            tu4.SetActive(false);

            cir.transform.localPosition = mPos[2];

        }
        /// <summary>
        /// Same setup as TwoLevel for stage three, starting on the upper-left diagonal point
        /// mPos[4]; it also zeroes timeCd.
        /// </summary>
        private void ThreeLevel()
        {
            timeCd = 0;
            mGamePause = true;
            mGameState = 3;
            mUpdateState = 3;

            if (lines.Count > 0)
            {
                int num = lines.Count;
                for (int i = 0; i < num; i++)
                {
                    lines[i].gameObject.SetActive(false);
                }
            }
            if (curTw != null)
            {
                curTw.Kill();
            }
            tu1.SetActive(false);
            tu2.SetActive(false);
            tu3.SetActive(true);
            tu4.SetActive(false);

            cir.transform.localPosition = mPos[4];

         }

        /// <summary>
        /// Stage four setup, starting on the upper-right point mPos[6]; the next completion or
        /// button press ends the check.
        /// </summary>
        private void FourLevel()
        {
            timeCd = 0;
            mGamePause = true;
            mGameState = 4;
            mUpdateState = 4;

            if (lines.Count > 0)
            {
                int num = lines.Count;
                for (int i = 0; i < num; i++)
                {
                    lines[i].gameObject.SetActive(false);
                }

            }
            if (curTw != null)
            {
                curTw.Kill();
            }
            tu1.SetActive(false);
            tu2.SetActive(false);
            tu3.SetActive(false);
            tu4.SetActive(true); 

            cir.transform.localPosition = mPos[6];


        }

        /// <summary>
        /// Stage one path: 5 seconds linear to the right end, 5 seconds back to the left, then
        /// TwoLevel, for 10 seconds in total. curTw is reassigned for the second leg, so a kill
        /// always reaches the live tween.
        /// </summary>
        void PayAnim()
        {

            curTw = cir.transform.DOLocalMove(mPos[1], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
            {
                curTw = cir.transform.DOLocalMove(mPos[0], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
                {

                    TwoLevel();
                });
            });
        }
        /// <summary>
        /// Stage two path: top to bottom and back, then ThreeLevel.
        /// </summary>
        void PayAnim2()
        {
            curTw = cir.transform.DOLocalMove(mPos[3], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
            {
                curTw = cir.transform.DOLocalMove(mPos[2], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
                {

                    ThreeLevel();
                });

            });
        }
        /// <summary>
        /// Stage three path: upper-left to lower-right and back, then FourLevel.
        /// </summary>
        void PayAnim3()
        {
             
            curTw = cir.transform.DOLocalMove(mPos[5], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
            {
                curTw = cir.transform.DOLocalMove(mPos[4], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
                {

                    FourLevel();
                });

            });
        }
        /// <summary>
        /// Stage four path: upper-right to lower-left and back, then StopMovement ends the check.
        /// </summary>
        void PayAnim4()
        {

            curTw = cir.transform.DOLocalMove(mPos[7], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
            {
                curTw = cir.transform.DOLocalMove(mPos[6], 5f).SetEase(Ease.Linear).OnComplete(delegate ()
                {

                    StopMovement();
                });

            });
            

        }
        /// <summary>
        /// Ends the check: SetIsPause(true) freezes all tweens and hides the lines, then
        /// CheckOver(false) runs.
        /// </summary>
        private void StopMovement()
        {
            if (mTween != null)
            {
                mTween.Kill();
            }
            SetIsPause(true);
            CheckOver(false);
        }



        public override void OnShow()
        {
            base.OnShow();
            // Time limit of 1800, compared against CurPassTotalTime in OnUpdateSecond.
            CurrentCheckArg.Time = 30 * 60;


            // Both sprites share the suffix from SubGameConfig.GetCNameByEyesight(0), giving the
            // paths Circle_<suffix> and CSign_<suffix>.
            string str = SubGameConfig.GetCNameByEyesight(0);
            string circleSpritePath = ResTool.GetResPath("Texture/Check/Tobii/C/Circle_" + str, "png");
            mCircleSprite = ResTool.LoadNoInstantiate<Sprite>(circleSpritePath);

            string cSpritePath = ResTool.GetResPath("Texture/Check/Tobii/C/CSign_" + str, "png");
            mCSignSprite = ResTool.LoadNoInstantiate<Sprite>(cSpritePath);
        }

        #endregion
        #region 快捷键检测
        /// <summary>
        /// Frame loop with three parts in order: start countdown, gaze processing while a stage
        /// runs, and mouse click detection. It returns false only when the base update does.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
                return false;

            // While paused nothing below runs, including click detection.
            if (IsPause)
                return true;



            // Once more than a second has passed since the click, the stage's tween starts and
            // gaze processing turns on. timeCd is parked at -999999 so it cannot cross the
            // threshold again before the next click resets it.
            if (isStartBt==true)
            {
                if (mGameState == 1)
                {

                    timeCd += UnityEngine.Time.deltaTime;
                    if (timeCd> timeCg)
                    {
                      
                        PayAnim();
                        mGamePause = false;
                        timeCd = -999999;
                        isStartBt = false;
                    }
                  
                }
                else if (mGameState == 2)
                {

                    timeCd += UnityEngine.Time.deltaTime;
                    if (timeCd > timeCg)
                    {
                        
                        PayAnim2();
                        mGamePause = false;
                        timeCd = -999999;
                        isStartBt = false;
                    }
                }
                else if (mGameState == 3)
                {

                    timeCd += UnityEngine.Time.deltaTime;
                    if (timeCd > timeCg)
                    {
                     
                        PayAnim3();
                        mGamePause = false;
                        timeCd = -999999;
                        isStartBt = false;
                    }
                }
                else if (mGameState == 4)
                {

                    timeCd += UnityEngine.Time.deltaTime;
                    if (timeCd > timeCg)
                    {
                
                        PayAnim4();
                        mGamePause = false;
                        timeCd = -999999;
                        isStartBt = false;
                    }
                }
            }
            
       
            // Runs only while a stage's circle is moving. Samples that IsRecent rejects are
            // skipped entirely, so they neither add to nor reset the dwell time.
            if (mGamePause == false)
            {
                GazePoint gazePoint = TobiiAPI.GetGazePoint();
                if (gazePoint.IsRecent())
                {
                    Vector2 vector2;

                    vector2 = gazePoint.Screen;

                    // The first recent sample of a stage creates its line. It clones the template
                    // under parentLine and draws it above earlier stages through a sortingOrder
                    // equal to the stage number. It then seeds the line with the stage anchor,
                    // converted from UI world space to screen space to camera world space.
                    if (mUpdateState == 1)
                    {
                        GameObject t = GameObject.Instantiate(trailPrefab);
                        GameObjectTool.SetParentAndReset(t.gameObject, parentLine.gameObject);

                        t.transform.GetComponent<LineRenderer>().sortingOrder = 1;
                        dl = t.gameObject.GetOrAddComponent<CopyDrawLine>();

                        fristV = RectTransformUtility.WorldToScreenPoint(mCamera, mPosTf.GetComponent<RectTransform>().position);
                        fristV = mCamera.ScreenToWorldPoint(fristV);

                        LineNum = 1;
                        upLine1.Add(fristV.x.ToString("F3"));
                        upLine1.Add(fristV.y.ToString("F3"));

                        lines.Add(t);

                        dl.points.Add(fristV);

                        // Clearing to 0 makes the creation happen once per stage.
                        mUpdateState = 0;

                    }
                    else if (mUpdateState == 2)
                    {
                        // Stage two's line, anchored at pos2 with sortingOrder 2.
                        GameObject t = GameObject.Instantiate(trailPrefab);
                        GameObjectTool.SetParentAndReset(t.gameObject, parentLine.gameObject);

                        t.transform.GetComponent<LineRenderer>().sortingOrder = 2;
                        dl = t.gameObject.GetOrAddComponent<CopyDrawLine>();

                        fristV = RectTransformUtility.WorldToScreenPoint(mCamera, mPosTf2.GetComponent<RectTransform>().position);
                        fristV = mCamera.ScreenToWorldPoint(fristV);

                        LineNum = 2;
                        upLine2.Add(fristV.x.ToString("F3"));
                        upLine2.Add(fristV.y.ToString("F3"));

                        lines.Add(t);

                        dl.points.Add(fristV);

                        mUpdateState = 0;

                    }
                    else if (mUpdateState == 3)
                    {
                        // Stage three's line, anchored at pos3 with sortingOrder 3.
                        GameObject t = GameObject.Instantiate(trailPrefab);
                        GameObjectTool.SetParentAndReset(t.gameObject, parentLine.gameObject);
                        t.transform.GetComponent<LineRenderer>().sortingOrder = 3;
                        dl = t.gameObject.GetOrAddComponent<CopyDrawLine>();

                        fristV = RectTransformUtility.WorldToScreenPoint(mCamera, mPosTf3.GetComponent<RectTransform>().position);
                        fristV = mCamera.ScreenToWorldPoint(fristV);

                        LineNum = 3;
                        upLine3.Add(fristV.x.ToString("F3"));
                        upLine3.Add(fristV.y.ToString("F3"));

                        lines.Add(t);

                        dl.points.Add(fristV);

                        mUpdateState = 0;

                    }
                    else if (mUpdateState == 4)
                    {
                        // Stage four's line, anchored at pos4 with sortingOrder 4.
                        GameObject t = GameObject.Instantiate(trailPrefab);
                        GameObjectTool.SetParentAndReset(t.gameObject, parentLine.gameObject);

                        t.transform.GetComponent<LineRenderer>().sortingOrder = 4;
                        dl = t.gameObject.GetOrAddComponent<CopyDrawLine>();

                        fristV = RectTransformUtility.WorldToScreenPoint(mCamera, mPosTf4.GetComponent<RectTransform>().position);
                        fristV = mCamera.ScreenToWorldPoint(fristV);

                        LineNum = 4;
                        upLine4.Add(fristV.x.ToString("F3"));
                        upLine4.Add(fristV.y.ToString("F3"));

                        lines.Add(t);

                        dl.points.Add(fristV);

                        mUpdateState = 0;

                    }
                   

                    var screenPoint = RectTransformUtility.WorldToScreenPoint(mCamera, cir.GetComponent<RectTransform>().position);
                    // The dwell test compares this sample with the previous one stored in
                    // this.screenPoint. A step under 100 pixels adds the frame time, while a
                    // larger jump resets the timer and makes this sample the new reference. Slow
                    // drift therefore keeps counting as long as each step stays small.
                    if (Vector2.Distance(vector2, this.screenPoint) < 100)
                    {
                        this.screenPoint = gazePoint.Screen;

                        _GazeTime += UnityEngine.Time.deltaTime;
                    }
                    else
                    {
                        _GazeTime = 0;
                        this.screenPoint = vector2;
                    }
                    // A fixation fires once more than 0.6 seconds have accumulated; at 60 frames
                    // per second that takes 37 close samples (37/60 ≈ 0.617). The timer restarts
                    // at 0, so a steady gaze yields about one point every 0.6 seconds.
                    if (_GazeTime > 0.6f)
                    {
                        _GazeTime = 0;
                        // pos must still hold screen coordinates here, because
                        // IsPointerOverUIObject reads it before DoDraw overwrites it with world
                        // coordinates.
                        pos = this.screenPoint;
                        // LineNum picks the stage image, and a fixation not over it counts as
                        // wrong. The line-creation step runs earlier in the same frame as any
                        // first fixation of a stage, so LineNum and dl already match the stage.
                        switch (LineNum)
                        {
                            case 1:
                                UnityEngine.Debug.Log("IsPointerOverUIObject(img1)==" + IsPointerOverUIObject(img1));
                                if (IsPointerOverUIObject(img1) == false)
                                {
                                    wrongNum += 1;
                                }

                                break;
                            case 2:

                                if (IsPointerOverUIObject(img2) == false)
                                {
                                    wrongNum += 1;
                                }
                                break;
                            case 3:

                                if (IsPointerOverUIObject(img3) == false)
                                {
                                    wrongNum += 1;
                                }
                                break;
                            case 4:
                                if (IsPointerOverUIObject(img4) == false)
                                {
                                    wrongNum += 1;
                                }
                                break;
                            default:
                                break;
                        }
                        UnityEngine.Debug.Log("wrongNum==" + wrongNum);
                        DoDraw();


                    }

                }

            }
            


            // A left click while idle restarts the countdown; clicks during a moving stage are
            // ignored.
            if (Input.GetMouseButtonDown(0))
            {
                //显示画图界面
                if (mGamePause == true)
                {
                    timeCd = 0;
                    isStartBt = true;
                }
            }

            return true;
        }

        /// <summary>连接点路线</summary>
        void DoDraw()
        {

            //画图线条
            pos = mCamera.ScreenToWorldPoint(pos);

            // pos now holds world coordinates; this world value is what goes into the stage's list
            // and is later uploaded.
            if (LineNum == 1)
            {
                upLine1.Add(pos.x.ToString("F3"));
                upLine1.Add(pos.y.ToString("F3"));
            }
            else if (LineNum == 2)
            {
                upLine2.Add(pos.x.ToString("F3"));
                upLine2.Add(pos.y.ToString("F3"));
            }
            else if (LineNum == 3)
            {
                upLine3.Add(pos.x.ToString("F3"));
                upLine3.Add(pos.y.ToString("F3"));
            }
            else if (LineNum == 4)
            {
                upLine4.Add(pos.x.ToString("F3"));
                upLine4.Add(pos.y.ToString("F3"));
            }


            // dl belongs to the current stage's line, created in OnUpdate.
            dl.OnDraw(pos);

        }

       




        #endregion

        /// <summary>
        /// Raycasts all UI at pos through the current EventSystem and reports whether target itself
        /// is among the hits. A hit on one of its children does not count, and an empty result
        /// gives false.
        /// </summary>
        bool IsPointerOverUIObject(GameObject target)
        {
            //射线投射：监测鼠标所有经过的UI层级
            //这种方法的好处可以判断鼠标是否经过某个UI，并在经过时获取此UI的GameObject
            PointerEventData pointerData = new PointerEventData(EventSystem.current);
            // Reads the field pos, so callers must set it to the fixation's screen point first.
            pointerData.position = pos;

            List<RaycastResult> results = new List<RaycastResult>();

            //使用一个射线投射，所有的图形必须启用射线投射，成功返回后，检查结果列表
            EventSystem.current.RaycastAll(pointerData, results);
            foreach (RaycastResult r in results)
            {
                if (r.gameObject == target)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the time limit once per second; at a CurPassTotalTime of 1800 or more, the check
        /// ends as StopMovement ends it, without the tween kill.
        /// </summary>
        public override void OnUpdateSecond()
        {
            base.OnUpdateSecond();

            if (CurPassTotalTime >= CurrentCheckArg.Time)
            {
                SetIsPause(true);
                CheckOver(false);
            }
        }

        /// <summary>
        /// Pausing freezes every DOTween tween in the application, not just this view's, and hides
        /// all drawn lines; resuming plays them all and shows the lines again.
        /// </summary>
        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
            if (v)
            {
                DG.Tweening.DOTween.PauseAll();
                parentLine.gameObject.SetActiveSelf(false);
            }
            else
            {
                DG.Tweening.DOTween.PlayAll();
                parentLine.gameObject.SetActiveSelf(true);
            }


            // The timeouts follow the same pause flag.
            if (m2sTimeoutInfo != null)
                m2sTimeoutInfo.pause = v;
            if (m5sTimeoutInfo != null)
                m5sTimeoutInfo.pause = v;
            if (m20sTimeoutInfo != null)
                m20sTimeoutInfo.pause = v;
        }

        #region 重写
        public override void OnHelpButton()
        {
            base.OnHelpButton();
        }

        /// <summary>
        /// Shows the plain circle, blocks keyboard answers and replaces any pending timeout. After
        /// 2 GTimer units, cir becomes a C sign pointing in a direction from SubGameConfig.GetDir,
        /// and keyboard answers are accepted.
        /// </summary>
        private void OnChangeTimes(TimeoutInfo obj)
        {
           

            cir.sprite = mCircleSprite;
            SetResponseKeyboard(false);

            if (m2sTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(m2sTimeoutInfo);
                m2sTimeoutInfo = null;
            }

            m2sTimeoutInfo = GlobalFunction.GTimer.SetTimeout((TimeoutInfo f) =>
            {
                int x = UnityEngine.Random.Range(0, 101);

                mCurrentDir = SubGameConfig.GetDir();

                cir.sprite = mCSignSprite;

                SetImageLocalDir(cir, mCurrentDir);
                SetResponseKeyboard(true);

            }, 2);
        }

        /// <summary>
        /// Left is correct for direction 1; each Response handler compares mCurrentDir with its own
        /// code.
        /// </summary>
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
        }

        /// <summary>
        /// Disabling the keyboard after a correct answer lets only one success count per sign; a
        /// failure leaves input enabled for another try.
        /// </summary>
        private void RecognizeSucc()
        {
            SetResponseKeyboard(false);

            VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
        }

        private void RecognizeFail()
        {
            VSingleton<AudioManager>.Instance.PlayRecognizeFail();
        }
        #endregion

        /// <summary>
        /// Rotates about z by direction: 2 leaves the sprite at 0 degrees, 1 turns it 180, 3 turns
        /// it 90 and 4 turns it -90. Other codes keep the current rotation. It sets the world
        /// rotation, not the local one.
        /// </summary>
        private void SetImageLocalDir(Image ima, int dir)
        {
            switch (dir)
            {
                case 1:
                    ima.transform.rotation = Quaternion.Euler(0f, 0f, 180f);
                    break;
                case 2:
                    ima.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    break;
                case 3:
                    ima.transform.rotation = Quaternion.Euler(0, 0f, 90f);
                    break;
                case 4:
                    ima.transform.rotation = Quaternion.Euler(0, 0f, -90f);
                    break;
            }
        }
       

        /// <summary>
        /// Removes the GazePlot marker added in Init, stops both tweens and cancels the timeouts,
        /// so nothing fires after the view is hidden.
        /// </summary>
        public override void OnHide()
        {
            base.OnHide();
            
            GameObjectTool.DestoryAllChild(Gaze.transform);
            if (mTween != null)
            {
                mTween.Kill();
            }
            if (curTw != null)
            {
                curTw.Kill();
            }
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

        /// <summary>
        /// Packs the run into a FollowTheInspectionCheck: each point list becomes a JSON array of
        /// strings, for example ["-1.235","0.500"], and wrongNum goes in as text.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);


            var checkup = new FollowTheInspectionCheck();

            Logger.Log("upLine1==="+ upLine1.Count);
            Logger.Log("upLine2==="+ upLine2.Count);
            Logger.Log("upLine3===" + upLine3.Count);
            Logger.Log("upLine4===" + upLine4.Count);
            Logger.Log("Result===" + wrongNum);

            // Lists go out by stage: stage one to Horizontalresult, two to Verticalresult, three
            // to Left and four to Right.
            checkup.Horizontalresult = JsonConvert.SerializeObject(upLine1);
            checkup.Verticalresult = JsonConvert.SerializeObject(upLine2);
            checkup.Left = JsonConvert.SerializeObject(upLine3);
            checkup.Right = JsonConvert.SerializeObject(upLine4);
            checkup.Result = wrongNum.ToString();
            CurCheckUpReq.MFollow = checkup;

        }
        /// <summary>
        /// Destroys every drawn line, kills all tweens, restores the 1800 limit and rebuilds the
        /// stage-one state.
        /// </summary>
        public override void OnResetButton()
        {
            base.OnResetButton();

            if (lines != null && lines.Count > 0)
            {
                foreach (GameObject gameObject in lines)
                {
                    UnityEngine.Object.Destroy(gameObject);
                }
                lines.Clear();//清空数组
            }
            // KillAll(false) kills the running tweens without completing them, so their
            // OnComplete level changes do not fire. MInitMGame runs afterwards and sets the
            // fresh initial state.
            DG.Tweening.DOTween.KillAll(false);
            CurrentCheckArg.Time = 30 * 60;
            MInitMGame();
        }
    }
}
