/*
 * Runs the dynamic stereo check: a direction sign animates back and forth through nine frames, and
 * the user names its direction with arrow/WASD keys or four buttons. Direction codes 1 to 4 (left,
 * right, up, down) index the sprite folders and are compared with CurESignDir from the base class.
 * After three answers it calls CheckOver, and the uploaded result passes when at least two answers
 * were correct. Its OnUpdate replaces the base one without calling it, so the base seconds counter
 * and Response hooks are not driven here.
 */
using System.Collections.Generic;
using IxriTro.WinCheckup;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 动态立体视
    /// </summary>
    public class DynamicStereoView : AdjustCheckBaseView
    {
        public DynamicStereoView()
        {
            SetPanelPrefabPath("UI/Check/DynamicStereo/DynamicStereoView");
        }

        private Image img;

        private Button leftBt;
        private Button rightBt;
        private Button upBt;
        private Button downBt;

        /// <summary>
        /// One list per direction, indexed by direction code minus 1; each holds nine frames loaded
        /// in LoadSp.
        /// </summary>
        private List<Sprite>[] sprites;

        /// <summary>
        /// Seconds between animation frames, measured from the last drawn frame because ShowImg
        /// resets autoTime.
        /// </summary>
        private const float intervalTime = 0.15f;
        private float autoTime;
        /// <summary>
        /// Current frame index, kept between 0 and the last frame; isPositive says whether it is
        /// moving forward or back.
        /// </summary>
        private int changeImgNum;
        private bool isPositive;

        private int correctNum;
        private int totalNum;

        public override void Init()
        {
            base.Init();
            // Controls are found by path under Root. The buttons send the same direction codes as
            // the keys in OnUpdate, and the reset button is hidden for this check.
            img = GameObjectTool.GetChildUIScript<Image>(Root, "img");

            leftBt = GameObjectTool.GetChildUIScript<Button>(Root, "dir/left");
            rightBt = GameObjectTool.GetChildUIScript<Button>(Root, "dir/right");
            upBt = GameObjectTool.GetChildUIScript<Button>(Root, "dir/up");
            downBt = GameObjectTool.GetChildUIScript<Button>(Root, "dir/down");

            leftBt.onClick.AddListener(() => { RecognizeDir(1); });
            rightBt.onClick.AddListener(() => { RecognizeDir(2); });
            upBt.onClick.AddListener(() => { RecognizeDir(3); });
            downBt.onClick.AddListener(() => { RecognizeDir(4); });

            SetResetButtonActive(false);
            InitData();
        }

        void InitData()
        {
            // The lists must exist before LoadSp fills them, and all counters reset so the check
            // starts at frame 0, moving forward, with no answers.
            sprites = new List<Sprite>[4];
            for (int i = 0; i < 4; i++)
            {
                sprites[i] = new List<Sprite>();
            }

            LoadSp();

            isPositive = true;
            changeImgNum = 0;
            autoTime = 0;
            correctNum = 0;
            totalNum = 0;

            // Draws the first sign right away instead of waiting for the first animation tick.
            ChangeESign();
            Scripts_Common.Logger.Log($"IsPause=={IsPause}");
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void OnShow()
        {
            // Does not call base.OnShow; it only makes sure the animation and input start
            // unpaused.
            SetIsPause(false);
        }

        /// <summary>
        /// ResponseKeyboard is not checked here, so keys are handled whenever the check is not
        /// paused. Keys are checked up, down, left, right, one per frame.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!IsPause)
            {
                autoTime += Time.deltaTime;
                if (autoTime > intervalTime)
                {
                    if (isPositive)
                    {
                        // Ping-pong over nine frames: indices go 0 up to 8, flip direction on
                        // reaching 8, then come down to 0 and flip again. From 7 the index steps
                        // to 8 and flips at once, so 8 shows for one tick.
                        if (changeImgNum < sprites[0].Count - 1)
                        {
                            changeImgNum++;
                        }

                        if (changeImgNum == sprites[0].Count - 1)
                        {
                            isPositive = false;
                        }
                    }
                    else
                    {
                        if (changeImgNum > 0)
                        {
                            changeImgNum--;
                        }

                        if (changeImgNum == 0)
                        {
                            isPositive = true;
                        }
                    }

                    ShowImg();
                }

                if (Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.W))
                {
                    RecognizeDir(3);
                }
                else if (Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.S))
                {
                    RecognizeDir(4);
                }
                else if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.A))
                {
                    RecognizeDir(1);
                }
                else if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.D))
                {
                    RecognizeDir(2);
                }
            }

            return true;
        }

        void RecognizeDir(int dir)
        {
            // A button click while paused does nothing, matching the key path in OnUpdate.
            if (IsPause) return;
            // Each answer restarts the animation from frame 0 moving forward, so the next sign
            // always opens the same way.
            autoTime = 0;
            changeImgNum = 0;
            isPositive = true;
            totalNum++;

            if (CurESignDir == dir)
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                correctNum++;
            }
            else
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeFail();
            }

            // The third answer ends the check without drawing a new sign; CheckOver then uploads
            // the counts gathered so far.
            if (totalNum == 3)
            {
                CheckOver(false);
                return;
            }

            ChangeESign();
        }

        void ShowImg()
        {
            autoTime = 0;
            // CurESignDir must be 1 to 4, since it is turned into an index into the four sprite
            // lists.
            img.sprite = sprites[CurESignDir - 1][changeImgNum];
        }

        public override void ChangeESign()
        {
            // The base call runs first so ShowImg draws the frame for CurESignDir as it stands
            // afterwards.
            base.ChangeESign();
            ShowImg();
            Scripts_Common.Logger.Log($"ChangeESign CurESignDir:{CurESignDir}");
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            //重写
            NormalCheck check = new NormalCheck();
            string result = "";
            // correctNum above 1 means 2 or 3 of the 3 answers were right, which gives 通过; 0 or 1
            // gives 不通过. A forced stop uses whatever count exists at that moment.
            if (correctNum > 1)
            {
                result = "通过";
            }
            else
            {
                result = "不通过";
            }

            check.Result = result;
            CurCheckUpReq.MCheck = check;
        }

        void LoadSp()
        {
            // Folder numbers match the direction codes: 1 left, 2 right, 3 up, 4 down. Each list
            // is filled in frame order 1 to 9, which the ping-pong index relies on.
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left1"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left2"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left3"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left4"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left5"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left6"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left7"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left8"));
            sprites[0].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/1/left9"));

            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right1"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right2"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right3"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right4"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right5"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right6"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right7"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right8"));
            sprites[1].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/2/right9"));

            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up1"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up2"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up3"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up4"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up5"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up6"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up7"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up8"));
            sprites[2].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/3/up9"));

            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down1"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down2"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down3"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down4"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down5"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down6"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down7"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down8"));
            sprites[3].Add(Resources.Load<Sprite>("Texture/Check/DynamicStereo/4/down9"));
        }
    }
}
