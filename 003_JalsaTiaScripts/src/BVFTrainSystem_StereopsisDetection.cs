/*
 * Runs a red and blue stereopsis check. Each trial draws one of four targets at random, moves the
 * red layer's sub texture sideways by the current level's offset, and waits for the matching arrow
 * button, arrow key or shape button. Two correct answers at a level move the test to the next,
 * smaller offset. A wrong answer, or passing the sixth level, ends the run: it reports the arc
 * value of the level reached, or 1000 if no answer was ever right. In mode 2, a near run is
 * followed by a 3 m run in the same view, and DetectionFinish hands over between them through a
 * five second help panel and RestartData. StructureCheckUpData copies both results into the
 * check-up request.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class BVFTrainSystem_StereopsisDetection : CheckTypeUIBaseView
    {
        //左眼
        private Image ImageRed;
        //右眼
        private Image ImageBlue;
        /// <summary>
        /// For each direction there is an outline texture (Origin), which goes to "_ArrowTex", and
        /// red and blue layers, which go to "_SubTex". GetSprite or RestartData loads them from the
        /// E or shape folders, near or 3 m, depending on mIsE and state.
        /// </summary>
        private Texture upOrigin;
        private Texture upRed;
        private Texture upBlue;
        private Texture leftOrigin;
        private Texture leftRed;
        private Texture leftBlue;
        private Texture downOrigin;
        private Texture downRed;
        private Texture downBlue;
        private Texture rightOrigin;
        private Texture rightRed;
        private Texture rightBlue;

        /// <summary>
        /// The "1" variants are read only by ThreeGetPixelsToShow and ThreeGetPixelsToShow_3m as
        /// the "_SubTex" layers of the 3D images. GetSprite1 and RestartData load them.
        /// </summary>
        private Texture upRed1;
        private Texture upBlue1;
        private Texture leftRed1;
        private Texture leftBlue1;
        private Texture downRed1;
        private Texture downBlue1;
        private Texture rightRed1;
        private Texture rightBlue1;
        /// <summary>
        /// These are taken from ImageRed and ImageBlue, and GetPixelsToShow writes textures and
        /// offsets into them. Wherever the code swaps those images' sprites, it reads them again,
        /// so that the draw writes into the materials of the images actually shown.
        /// </summary>
        private Material redMaterial;
        private Material blueMaterial;

        /// <summary>
        /// Only x ever changes: it is recomputed from offset at every draw. y stays 0.
        /// </summary>
        private Vector2 subTexOffset;
        private int baseArrowRedOffsetX = -5;
        private int arrowRedOffsetX;

        private Button upBtn;
        private Button downBtn;
        private Button leftBtn;
        private Button rightBtn;
        private Button closeBtn;
        private Button hintClose;
        private Button openHint;
        private Button backBtn;
        private Button finishBtn;
        private Transform hintImage;
        private Transform tipDialog;
        private Button finishButton;

        /// <summary>
        /// Holds the drawn target as 0 up, 1 left, 2 down, 3 right. The arrow handlers compare
        /// against this value. These numbers are not the ordinals of DirectionType, where Down is 1
        /// and Left is 2.
        /// </summary>
        private int direction;
        /// <summary>
        /// Always offsetArray[index]. It is refreshed whenever index changes or is reset, and each
        /// draw reads it.
        /// </summary>
        private float offset;
        /// <summary>
        /// rightNum counts correct answers at the current level; RightAddUp sets it back to 0 when
        /// it reaches 2. allRightNum counts every correct answer of the run and is cleared only by
        /// the two reset methods.
        /// </summary>
        private int rightNum;
        private int allRightNum;
        /// <summary>
        /// offsetArray and angel are parallel tables indexed by index. Level i shows offsetArray[i]
        /// and reports angel[i]; for example, level 2 shows offset 4 and reports 200.
        /// </summary>
        private float[] offsetArray;
        private int[] angel;
        /// <summary>
        /// Level index, which runs from 0 to 5. SeparateImage never raises it past 5.
        /// </summary>
        private int index;
        /// <summary>
        /// The direction drawn last. It starts at -1 so that the first draw of a run accepts any of
        /// the four results.
        /// </summary>
        private int lastNum = -1;
        /// <summary>
        /// Stays true until the first correct answer of the run. DetectionFinish reports 1000 while
        /// it is still true.
        /// </summary>
        private bool isFirst = true;
        /// <summary>
        /// Set at the end of Init. OnShow and OnResetButton redraw only once it is true, because
        /// the level table, images and materials they use exist only after Init.
        /// </summary>
        private bool isInit;
        /// <summary>
        /// A correct-answer handler clears this before redrawing, and each of the three draw
        /// methods sets it back to true when done. A click that arrives while it is false is
        /// ignored.
        /// </summary>
        private bool canChoose = true;
        /// <summary>
        /// Stops DetectionFinish from reporting twice. It is cleared again by OnShow, by
        /// OnResetButton and by the near-to-3 m handover.
        /// </summary>
        private bool isComplete;
        //检测出的视网膜视差弧度
        private int stereoscopic;
        //检测出的3m检测视差弧度
        private int stereoscopic3;
        //判断3D还是2D
        private bool is3D;

        /// <summary>
        /// Loaded from Shader/Pixed and assigned crosswise according to Polarizedtype. In each red
        /// and blue pair, the two images always get different materials.
        /// </summary>
        private Material SingleMaterial;
        private Material DoubleMaterial;

        //平面的两个图
        private GameObject normal;
        //3D的图片
        private GameObject threeGo;
        //3m单独测试下的图片
        private GameObject threeGo_3m;
        /// <summary>
        /// Images of the near 3D group under showQuestion/3d. Only the 3D draw for that group
        /// writes to threeRed and threeBlue.
        /// </summary>
        private Image threeRedimg;
        private Image threeBlueImg;
        private Image threeRed;
        private Image threeBlue;

        //3m
        private Image threeRedimg_3m;
        /// <summary>
        /// Images of the 3 m 3D group under showQuestion/3d_3m. Init finds them for mode 1, and
        /// RestartData finds them for the 3 m phase of mode 2.
        /// </summary>
        private Image threeBlueImg_3m;
        private Image threeRed_3m;
        private Image threeBlue_3m;

        /// <summary>
        /// Shape buttons one to four pass 0 to 3 to OnRdsClick, which compares that number with
        /// mCurRdsIndex.
        /// </summary>
        private Button mOneBt;
        private Button mTwoBt;
        private Button mThreeBt;
        private Button mFourBt;

        /// <summary>
        /// mE holds the four arrow buttons and mGraphy the four shape buttons. In the 2D layout,
        /// Init shows exactly one of them, depending on mIsE.
        /// </summary>
        private GameObject mE;
        private GameObject mGraphy;

        /// <summary>
        /// Set to the same random number as direction. Because the shape textures are loaded into
        /// the up, left, down and right slots, button one matches whatever sits in the up slot,
        /// button two the left slot, and so on.
        /// </summary>
        private int mCurRdsIndex;
        /// <summary>
        /// 0，近程，1，3m,2,近程+3m
        /// </summary>
        private int state = 0;

        /// <summary>
        /// True only in mode 2 while the near phase is still running. DetectionFinish clears it
        /// when it hands over to the 3 m phase, and OnResetButton sets it again.
        /// </summary>
        private bool mIsAgain3m = false;

        /// <summary>
        /// True when Picsizetype is 0: the E chart, with arrow buttons and arrow keys. Otherwise
        /// the shape chart is used, answered only with the four shape buttons.
        /// </summary>
        private bool mIsE = false;

        /// <summary>
        /// Set for mode 1 and by the mode 2 handover. Inside the 3D branch of
        /// SetStereopsisImageRotation, it sends draws to the 3 m group even when state is not 1.
        /// </summary>
        private bool mIs3d_3m;//3D图像是3米上下左右还是童趣图像

        private float scaleX;

        /// <summary>
        /// Handle of the five second timer that closes the help panel. It is kept so that OnHide
        /// and OnDestroy can cancel it.
        /// </summary>
        private TimeoutInfo m5SClose;

        public BVFTrainSystem_StereopsisDetection()
        {
            // Only records the prefab path. All child lookups wait for Init, which runs once the
            // prefab's Root exists.
            SetPanelPrefabPath("UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection");
        }

        public override void Init()
        {
            // InitData must run first, because state, mIsE and is3D, which it sets, decide which
            // objects, textures and materials the rest of Init loads.
            base.Init();
            InitData();
            normal = GameObjectTool.FindChildObj(Root, "showQuestion/normal");
            threeGo = GameObjectTool.FindChildObj(Root, "showQuestion/3d");
            threeGo_3m = GameObjectTool.FindChildObj(Root, "showQuestion/3d_3m");
            ImageRed = GameObjectTool.FindChildObj(Root, "showQuestion/normal/ImageRed").GetComponent<Image>();
            ImageBlue = GameObjectTool.FindChildObj(Root, "showQuestion/normal/ImageBlue").GetComponent<Image>();
            // For mode 1 the E backgrounds are set here first. When mIsE is false, GetSprite then
            // replaces them with the shape backgrounds, so the order of these calls decides which
            // pair stays.
            if (state == 1)
            {
                ImageRed.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/BG_Red", "png"));
                ImageBlue.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/BG_Blue", "png"));
                GameObjectTool.SetNativeSizeSelf(ImageRed);
                GameObjectTool.SetNativeSizeSelf(ImageBlue);
            }
            // The shape chart at 3 m sets the images' sprites, so the images are found first.
            GetSprite();
            GetSprite1();

            // Read after GetSprite so that they belong to the sprites that GetSprite may just have
            // set.
            redMaterial = ImageRed.material;
            blueMaterial = ImageBlue.material;
            hintImage = GameObjectTool.FindChildRectTran(Root, "hintImage");
            mE = GameObjectTool.FindChildObj(Root, "choose/E");
            upBtn = GameObjectTool.FindChildObj(Root, "choose/E/up").GetComponent<Button>();
            downBtn = GameObjectTool.FindChildObj(Root, "choose/E/down").GetComponent<Button>();
            leftBtn = GameObjectTool.FindChildObj(Root, "choose/E/left").GetComponent<Button>();
            rightBtn = GameObjectTool.FindChildObj(Root, "choose/E/right").GetComponent<Button>();
            openHint = GameObjectTool.FindChildObj(Root, "choose/hintBtn").GetComponent<Button>();
            finishBtn = GameObjectTool.FindChildObj(Root, "choose/finish").GetComponent<Button>();
            // The close button is looked up under hintImage, so hintImage has to be found first.
            closeBtn = hintImage.Find("ScaleLayer/closeBtn").GetComponent<Button>();
            backBtn = GameObjectTool.FindChildObj(Root, "choose/backBtn").GetComponent<Button>();
            hintClose = hintImage.GetComponent<Button>();
            mGraphy = GameObjectTool.FindChildObj(Root, "choose/Graphy");
            // Hidden by default. Only the 2D branch below shows it again, when mIsE is false.
            GameObjectTool.SetActiveSelf(mGraphy, false);
            mOneBt = GameObjectTool.GetChildUIScript<Button>(Root, "choose/Graphy/one");
            mTwoBt = GameObjectTool.GetChildUIScript<Button>(Root, "choose/Graphy/two");
            mThreeBt = GameObjectTool.GetChildUIScript<Button>(Root, "choose/Graphy/three");
            mFourBt = GameObjectTool.GetChildUIScript<Button>(Root, "choose/Graphy/four");
            tipDialog = GameObjectTool.FindChildRectTran(Root, "TipDialog");
            finishButton = tipDialog.Find("ResultContent/FinishButton").GetComponent<Button>();
            // 3D layout: hides the flat pair, greys the root (201/255 ≈ 0.788 in each color
            // channel) and shows either the near group or the 3 m group.
            if (is3D)
            {
                GameObjectTool.SetActiveSelf(normal, false);
                Root.GetComponent<Image>().color = new Color(201 / 255f, 201 / 255f, 201 / 255f, 1f);
            
                // Mode 1 starts directly on the 3 m group. Modes 0 and 2 start on the near group,
                // and mode 2 switches to the 3 m group later, in RestartData.
                if (state == 1)
                {
                    GameObjectTool.SetActiveSelf(threeGo, false);
                    GameObjectTool.SetActiveSelf(threeGo_3m, true);
                    threeRedimg_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageERed");
                    threeBlueImg_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageEBlue");
                    threeRed_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageRed");
                    threeBlue_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageBlue");
                    SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel2", "mat"));
                    DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel2", "mat"));
                
                    // With Polarizedtype 0, the red E image gets SingleMaterial, the blue E image
                    // DoubleMaterial, the red target DoubleMaterial and the blue target
                    // SingleMaterial. Any other value swaps all four.
                    threeRedimg_3m.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
                    threeBlueImg_3m.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                    threeRed_3m.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                    threeBlue_3m.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
                }
                else
                {
                    // Modes 0 and 2 use the near 3D group first. The same crosswise material rule
                    // as for the 3 m group applies.
                    GameObjectTool.SetActiveSelf(threeGo, true);
                    GameObjectTool.SetActiveSelf(threeGo_3m, false);
                    threeRedimg = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d/ImageERed");
                    threeBlueImg = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d/ImageEBlue");
                    threeRed = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d/ImageRed");
                    threeBlue = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d/ImageBlue");
                    SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel2", "mat"));
                    DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel2", "mat"));

                    threeRedimg.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
                    threeBlueImg.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                    threeRed.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                    threeBlue.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
                }
            }
            else
            {
                // 2D layout: the flat pair is shown and the near 3D group hidden, while threeGo_3m
                // is left as the prefab has it.
                GameObjectTool.SetActiveSelf(normal, true);
                GameObjectTool.SetActiveSelf(threeGo, false);

                GameObjectTool.SetActiveSelf(mE, false);
                GameObjectTool.SetActiveSelf(mGraphy, false);
                
                // Both answer panels are hidden first, then exactly one is shown: the arrow panel
                // for the E chart, the shape panel otherwise.
                if (mIsE)
                {
                    GameObjectTool.SetActiveSelf(mE, true);
                    GameObjectTool.SetActiveSelf(mGraphy, false);
                }
                else
                {
                    GameObjectTool.SetActiveSelf(mE, false);
                    GameObjectTool.SetActiveSelf(mGraphy, true);
                }
            }
           
            // Draws the first target. It uses offset, which InitData set to offsetArray[0] = 15,
            // so the first draw shows the widest offset.
            SetStereopsisImageRotation();
            // From here on, OnShow and OnResetButton may redraw.
            isInit = true;
            Resize();

            GetCanvasSacle();
        }

        public override void InitEvent()
        {
            // Arrow keys do not go through these listeners: the Response overrides call the same
            // handlers directly.
            base.InitEvent();
            upBtn.onClick.AddListener(OnUpClick);
            downBtn.onClick.AddListener(OnDownClick);
            leftBtn.onClick.AddListener(OnLeftClick);
            rightBtn.onClick.AddListener(OnRightClick);
            mOneBt.onClick.AddListener(OnOneClick);
            mTwoBt.onClick.AddListener(OnTwoClick);
            mThreeBt.onClick.AddListener(OnThreeClick);
            mFourBt.onClick.AddListener(OnFourClick);
            // All three hint buttons only play the button sound through SetHintPage.
            openHint.onClick.AddListener(SetHintPage);
            closeBtn.onClick.AddListener(SetHintPage);
            hintClose.onClick.AddListener(SetHintPage);
            // The tip dialog's finish button only hides the view. The result has already been
            // reported by DetectionFinish.
            finishButton.onClick.AddListener(OnComplete);
        }

        /// <summary>
        /// Called only from DetectionFinish during the mode 2 handover. It restarts the level
        /// sequence at offset 15 and loads the 3 m assets. state stays 2, but mIsAgain3m is already
        /// cleared, so the next finish writes stereoscopic3.
        /// </summary>
        private void RestartData()
        {
            rightNum = 0;
            allRightNum = 0;
            lastNum = -1;
            // Counters and flags are reset as in a fresh run, so that the 3 m result is measured
            // independently of the near one.
            subTexOffset = new Vector2(0f, 0);
            arrowRedOffsetX = baseArrowRedOffsetX;
            canChoose = true;
            isFirst = true;
            index = 0;
            offset = offsetArray[index];
            // 3D path: loads the 3 m E "1" layers, switches from the near group to the 3 m group
            // and assigns materials with the same Polarizedtype rule as Init.
            if (is3D)
            {
                upRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_red1");
                downRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_red1");
                leftRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_red1");
                rightRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_red1");
                upBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_blue1");
                downBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_blue1");
                leftBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_blue1");
                rightBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_blue1");

                
                GameObjectTool.SetActiveSelf(threeGo, false);
                GameObjectTool.SetActiveSelf(threeGo_3m, true);
                threeRedimg_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageERed");
                threeBlueImg_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageEBlue");
                threeRed_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageRed");
                threeBlue_3m = GameObjectTool.GetChildUIScript<Image>(Root, "showQuestion/3d_3m/ImageBlue");
                SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel2", "mat"));
                DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel2", "mat"));
                // Logs the polarization type used for the material choice below.
                Logger.Log($"Init===========UserManager.Instance.Polarizedtype:{UserManager.Instance.Polarizedtype}");
                threeRedimg_3m.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
                threeBlueImg_3m.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                threeRed_3m.material = UserManager.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                threeBlue_3m.material = UserManager.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
            }
            else
            {
                // 2D path: the 3 m backgrounds depend on mIsE. After the sprite swap, the
                // materials are read again because GetPixelsToShow writes into them.
                if (mIsE)
                {
                    ImageRed.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/BG_Red", "png"));
                    ImageBlue.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/BG_Blue", "png"));
                }
                else
                {
                    ImageRed.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/BG_Red", "png"));
                    ImageBlue.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/BG_Blue", "png"));
                }
                GameObjectTool.SetNativeSizeSelf(ImageRed);
                GameObjectTool.SetNativeSizeSelf(ImageBlue);
                redMaterial = ImageRed.material;
                blueMaterial = ImageBlue.material;

                // Picsizetype 0 is the value that made mIsE true in InitData, so this chooses the
                // 3 m E textures or the 3 m shape textures accordingly.
                if (CurrentCheckArg.MStereopsis.Picsizetype == 0)
                {
                    upOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3");
                    downOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4");
                    leftOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1");
                    rightOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2");
                    upRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_red");
                    downRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_red");
                    leftRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_red");
                    rightRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_red");
                    upBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_blue");
                    downBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_blue");
                    leftBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_blue");
                    rightBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_blue");
                }
                else
                {
                    upOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/fangkuai");
                    downOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/sanjiaoxing");
                    leftOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/shizijia");
                    rightOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/yuan");
                    upRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/fangkuai_red");
                    downRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/sanjiaoxing_red");
                    leftRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/shizijia_red");
                    rightRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/yuan_red");
                    upBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/fangkuai_blue");
                    downBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/sanjiaoxing_blue");
                    leftBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/shizijia_blue");
                    rightBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/yuan_blue");
                }
            }
            // Draws the first 3 m target. In 3D, DetectionFinish has already set mIs3d_3m, so this
            // draw goes to the 3 m group.
            SetStereopsisImageRotation();
        }

        /// <summary>
        /// Sets the six-level tables and starts at level 0. It then derives the distance mode, the
        /// 3D flag and the chart type from the check arguments.
        /// </summary>
        private void InitData()
        {
            subTexOffset = new Vector2(0f, 0);
            arrowRedOffsetX = baseArrowRedOffsetX;
            canChoose = true;
            isFirst = true;
            // Offsets fall from 15 to 1. A larger offset gives a larger shift between the red and
            // blue layers.
            offsetArray = new[]
            {
                15, 7.5f, 4, 3, 2, 1
            };
            // Reported values, paired by index with offsetArray. 800 belongs to offset 15 and 40
            // to offset 1.
            angel = new[]
            {
                800,400,200,100,60,40
            };
            index = 0;
            offset = offsetArray[index];

            // uint.Parse throws if Steredistance is null, is not a whole number, or is negative.
            uint distanceState = uint.Parse(CurrentCheckArg.MStereopsis.Steredistance);
            // Both GetBit(1) and GetBit(2) true gives mode 2, near then 3 m. Only GetBit(1) gives
            // mode 0, near only. Anything else, including a value with neither bit and a value
            // with only GetBit(2), gives mode 1, 3 m only.
            if (distanceState.GetBit(1) && distanceState.GetBit(2))
            {
                state = 2;
                SetDistanceCheck(true);
                mIsAgain3m = true;
                mIs3d_3m = false;
            }
            else if (distanceState.GetBit(1))
            {
                state = 0;
                SetDistanceCheck(true);
            }
            else
            {
                state = 1;
                mIs3d_3m = true;
                SetDistanceCheck(false);
            }
        
            // Any IsShow value other than 1 gives the flat red and blue layout.
            is3D = UserManager.Instance.UserPermission.IsShow == 1;
        
            // Picsizetype 0 selects the E chart; every other value selects the shape chart.
            if (CurrentCheckArg.MStereopsis.Picsizetype == 0)
            {
                mIsE = true;
            }
            else
            {
                mIsE = false;   
            }
        }
        
        //获取当前父级canvas的缩放比例
        private void GetCanvasSacle()
        {
            RectTransform parent = GameObject.Find("Canvas").GetComponent<RectTransform>();
            scaleX = parent.localScale.x;
        }

        /// <summary>
        /// Both fields stay 0 unless DetectionFinish wrote them. Mode 0 therefore sends
        /// stereoscopic3 as 0 and mode 1 sends stereoscopic as 0, next to the 1000 or level value
        /// of the phase that ran.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            // Builds a new result object on every call and puts it on CurCheckUpReq, replacing any
            // earlier one.
            IxriTro.WinCheckup.StereopsisDetection stereo = new IxriTro.WinCheckup.StereopsisDetection();
            stereo.Picsize = CurrentCheckArg.MStereopsis.Picsize;
            stereo.Stereoscopic = stereoscopic;
            stereo.Stereoscopic3 = stereoscopic3;
            CurCheckUpReq.MStereopsis = stereo;
        }

        /// <summary>
        /// Handles the four shape buttons. The checks run in a fixed order: the pause check comes
        /// first, so a paused click does not lock the button. ClickDisabled comes before canChoose,
        /// so even an ignored click locks its button for 0.4 s.
        /// </summary>
        private void OnRdsClick(int index, Button target)
        {
            if (IsPause)
            {
                return;
            }

            if (!ClickDisabled(target))
            {
                return;
            }

            if (!canChoose)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            // A match against the drawn number is correct. For example, after a draw of 2 (the
            // down slot), only button three, which passes 2, counts.
            if (mCurRdsIndex == index)
            {
                // RightAddUp has to run before the redraw, so that the next target already uses
                // the new level's offset when two correct answers have just moved the level.
                canChoose = false;
                RightAddUp();
                SetStereopsisImageRotation();
            }
            else
            {
                // Any wrong shape ends the current phase at once.
                ErrorAddUp();
            }
        }

        private void Resize()
        {
            RectTransform parent = GameObject.Find("Canvas").GetComponent<RectTransform>();
            var pa = parent.sizeDelta;
            float scaleWidth = pa.x / 1920;
            float scaleHeight = pa.y / 1080;
            float scale = Mathf.Min(scaleWidth, scaleHeight);
        }

        /// <summary>
        /// Returns true when the click may go on. A button that is already disabled means a click
        /// from the last 0.4 s, so false is returned and the caller stops.
        /// </summary>
        private bool ClickDisabled(Button target)
        {
            if (!target.enabled)
            {
                return false;
            }
            // The button is disabled at once, and a timer enables it again after 0.4 s. This works
            // the same for mouse clicks and for the arrow keys that pass the button in.
            target.enabled = false;
            // The timer handle is not stored, so this re-enable cannot be cancelled. ClickEnabled
            // therefore checks the button first.
            GlobalFunction.GTimer.SetTimeout(timeoutinfo =>
            {
                ClickEnabled(target);
            }, 0.4f);
            return true;
        }

        public override void Dispose()
        {
            base.Dispose();
            GlobalFunction.GTimer.DelTimeout(GlobalFunction.GTimer.SetTimeout(timeoutinfo =>
            {
                ClickEnabled(upBtn);
            }, 0.4f));
        }

        /// <summary>
        /// Unity's overloaded null comparison also treats destroyed buttons as null, so a timer
        /// that fires after the view has been destroyed does nothing.
        /// </summary>
        private void ClickEnabled(Button target)
        {
            if (target != null)
            {
                target.enabled = true;
            }
        }

        /// <summary>
        /// Loads the twelve direction textures for one of four cases: E at 3 m, E near, shapes at 3
        /// m, shapes near. Only state 1 counts as 3 m here, so mode 2 gets the near set.
        /// </summary>
        private void GetSprite()
        {
            if (mIsE)
            {
                if (state == 1)
                {
                    upOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3");
                    downOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4");
                    leftOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1");
                    rightOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2");
                    upRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_red");
                    downRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_red");
                    leftRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_red");
                    rightRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_red");
                    upBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_blue");
                    downBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_blue");
                    leftBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_blue");
                    rightBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_blue");
                }
                else
                {
                    // Near E set, used by modes 0 and 2.
                    upOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E3");
                    downOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E4");
                    leftOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E1");
                    rightOrigin = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E2");
                    upRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E3_red");
                    downRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E4_red");
                    leftRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E1_red");
                    rightRed = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E2_red");
                    upBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E3_blue");
                    downBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E4_blue");
                    leftBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E1_blue");
                    rightBlue = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E2_blue");
                }
            }
            else
            {
                // The 3 m shape case also sets the shape backgrounds and reads the materials
                // again. This replaces the E backgrounds that Init set for mode 1 before calling
                // this method.
                if (state == 1)
                {
                    ImageRed.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/BG_Red", "png"));
                    ImageBlue.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/BG_Blue", "png"));
                    GameObjectTool.SetNativeSizeSelf(ImageRed);
                    GameObjectTool.SetNativeSizeSelf(ImageBlue);
                    redMaterial = ImageRed.material;
                    blueMaterial = ImageBlue.material;
                    
                    upOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/fangkuai");
                    downOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/sanjiaoxing");
                    leftOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/shizijia");
                    rightOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/yuan");
                    upRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/fangkuai_red");
                    downRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/sanjiaoxing_red");
                    leftRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/shizijia_red");
                    rightRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/yuan_red");
                    upBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/fangkuai_blue");
                    downBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/sanjiaoxing_blue");
                    leftBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/shizijia_blue");
                    rightBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/Graphy/yuan_blue");
                }
                else
                {
                    // Near shape set, used by modes 0 and 2 when mIsE is false.
                    upOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/fangkuai");
                    downOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/sanjiaoxing");
                    leftOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/shizijia");
                    rightOrigin = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/yuan");
                    upRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/fangkuai_red");
                    downRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/sanjiaoxing_red");
                    leftRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/shizijia_red");
                    rightRed = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/yuan_red");
                    upBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/fangkuai_blue");
                    downBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/sanjiaoxing_blue");
                    leftBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/shizijia_blue");
                    rightBlue = ResTool.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/yuan_blue");
                }
            }
        }

        /// <summary>
        /// Loads the "1" layers for the 3D draws: the 3 m E set when state is 1, otherwise the near
        /// E set. mIsE is not consulted.
        /// </summary>
        private void GetSprite1()
        {
            if (state == 1)
            {
                upRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_red1");
                downRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_red1");
                leftRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_red1");
                rightRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_red1");
                upBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E3_blue1");
                downBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E4_blue1");
                leftBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E1_blue1");
                rightBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/E2_blue1");
            }
            else
            {
                upRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E3_red1");
                downRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E4_red1");
                leftRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E1_red1");
                rightRed1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E2_red1");
                upBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E3_blue1");
                downBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E4_blue1");
                leftBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E1_blue1");
                rightBlue1 = Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/E2_blue1");
            }
        }

        /// <summary>
        /// Each of the three hint buttons only plays the button sound here. No page is shown or
        /// hidden.
        /// </summary>
        private void SetHintPage()
        {
            SourceManager.Instance.PlayButtonAudio();
        }

        /// <summary>
        /// Up answer, from the up button or ResponseUp. It uses the same checks as OnRdsClick and
        /// counts as correct only when direction is 0.
        /// </summary>
        private void OnUpBtn(Button target)
        {
            if (IsPause)
            {
                return;
            }

            if (!ClickDisabled(target))
            {
                return;
            }
            if (!canChoose)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            // A correct answer blocks further choices, counts the answer, then draws the next
            // target with the offset it may have just changed.
            if (direction == 0)
            {
                canChoose = false;
                RightAddUp();
                SetStereopsisImageRotation();
            }
            else
            {
                ErrorAddUp();
            }
        }

        /// <summary>
        /// Down answer, correct only when direction is 2. A wrong one ends the phase.
        /// </summary>
        private void OnDownBtn(Button target)
        {
            if (IsPause)
            {
                return;
            }

            if (!ClickDisabled(target))
            {
                return;
            }
            if (!canChoose)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            if (direction == 2)
            {
                canChoose = false;
                RightAddUp();
                SetStereopsisImageRotation();
            }
            else
            {
                ErrorAddUp();
            }
        }

        /// <summary>
        /// Left answer, correct only when direction is 1.
        /// </summary>
        private void OnLeftBtn(Button target)
        {
            if (IsPause)
            {
                return;
            }

            if (!ClickDisabled(target))
            {
                return;
            }
            if (!canChoose)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            if (direction == 1)
            {
                canChoose = false;
                RightAddUp();
                SetStereopsisImageRotation();
            }
            else
            {
                ErrorAddUp();
            }
        }

        /// <summary>
        /// Right answer, correct only when direction is 3.
        /// </summary>
        private void OnRightBtn(Button target)
        {
            if (IsPause)
            {
                return;
            }

            if (!ClickDisabled(target))
            {
                return;
            }

            if (!canChoose)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            if (direction == 3)
            {
                canChoose = false;
                RightAddUp();
                SetStereopsisImageRotation();
            }
            else
            {
                ErrorAddUp();
            }
        }

        /// <summary>
        /// Closes the tip dialog and the whole view. The results were already stored and reported
        /// by DetectionFinish, so this only hides.
        /// </summary>
        private void OnComplete()
        {
            if (IsPause)
            {
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            tipDialog.gameObject.SetActive(false);
            Root.SetActive(false);
        }

        /// <summary>
        /// Draws a new target. UnityEngine.Random.Range with int arguments excludes its upper
        /// bound, so the result is 0 to 3. A roll equal to lastNum is thrown away by calling the
        /// method again, so two trials in a row never show the same direction; each retry repeats
        /// with chance 1/4. For example, lastNum 2 and a roll of 2 retry, while a following roll of
        /// 0 shows up.
        /// </summary>
        private void SetStereopsisImageRotation()
        {
            int randomNum = UnityEngine.Random.Range(0, 4);
            if (randomNum != lastNum)
            {
                lastNum = randomNum;
                mCurRdsIndex = randomNum;
                if (randomNum == 0)
                {
                    Debug.Log("上");
                    direction = 0;
                    // In 3D, state 1 or mIs3d_3m sends the draw to the 3 m group, and otherwise to
                    // the near group. In 2D the same flat draw serves both distances, because the
                    // loaded textures already differ.
                    if (is3D)
                    {
                        if (state == 1)
                        {
                            ThreeGetPixelsToShow_3m(DirectionType.Up);
                        }
                        else
                        {
                            if (mIs3d_3m)
                            {
                                ThreeGetPixelsToShow_3m(DirectionType.Up);
                            }
                            else
                            {
                                ThreeGetPixelsToShow(DirectionType.Up);
                            }
                        }
                    }
                    else
                    {
                        // The flat draw uses the textures that GetSprite or RestartData last
                        // loaded into the up slots.
                        GetPixelsToShow(DirectionType.Up);
                    }
                }
                else if (randomNum == 1)
                {
                    Debug.Log("左");
                    direction = 1;
                    if (is3D)
                    {
                        if (state == 1)
                        {
                            ThreeGetPixelsToShow_3m(DirectionType.Left);
                        }
                        else
                        {
                            if (mIs3d_3m)
                            {
                                ThreeGetPixelsToShow_3m(DirectionType.Left);
                            }
                            else
                            {
                                ThreeGetPixelsToShow(DirectionType.Left);
                            }
                        }
                    }
                    else
                    {
                        GetPixelsToShow(DirectionType.Left);
                    }
                }
                else if (randomNum == 2)
                {
                    Debug.Log("下");
                    direction = 2;
                    if (is3D)
                    {
                        if (state == 1)
                        {
                            ThreeGetPixelsToShow_3m(DirectionType.Down);
                        }
                        else
                        {
                            if (mIs3d_3m)
                            {
                                ThreeGetPixelsToShow_3m(DirectionType.Down);
                            }
                            else
                            {
                                ThreeGetPixelsToShow(DirectionType.Down);
                            }
                        }
                    }
                    else
                    {
                        GetPixelsToShow(DirectionType.Down);
                    }
                }
                else
                {
                    Debug.Log("右");
                    direction = 3;
                    if (is3D)
                    {
                        if (state == 1)
                        {
                            ThreeGetPixelsToShow_3m(DirectionType.Right);
                        }
                        else
                        {
                            if (mIs3d_3m)
                            {
                                ThreeGetPixelsToShow_3m(DirectionType.Right);
                            }
                            else
                            {
                                ThreeGetPixelsToShow(DirectionType.Right);
                            }
                        }
                    }
                    else
                    {
                        GetPixelsToShow(DirectionType.Right);
                    }
                }
            }
            else
            {
                // Recursive retry with the same lastNum, until a different direction comes up.
                SetStereopsisImageRotation();
            }
        }

        /// <summary>
        /// Any correct answer clears isFirst for the rest of the run. The second correct answer at
        /// a level moves to the next level; for example, two correct answers at level 0 move to
        /// level 1 with offset 7.5, and rightNum starts again from 0.
        /// </summary>
        private void RightAddUp()
        {
            isFirst = false;
            rightNum += 1;
            allRightNum += 1;
            if (rightNum >= 2)
            {
                SeparateImage();
                rightNum = 0;
            }
        }

        /// <summary>
        /// Raises the level by one. At level 5 there is no smaller offset, so the phase ends
        /// instead and reports angel[5] = 40.
        /// </summary>
        private void SeparateImage()
        {
            if (index >= 5)
            {
                DetectionFinish();
                return;
            }
            // index stays within 0 to 5, because the check above stops at 5 before indexing.
            index += 1;
            offset = offsetArray[index];
        }

        /// <summary>
        /// A single wrong answer ends the phase. The report is the current level's value if any
        /// answer in the run was right, even one at an earlier level. For example, two correct at
        /// level 0 and then a wrong one at level 1 report 400; a wrong first answer reports 1000.
        /// </summary>
        private void ErrorAddUp()
        {
            DetectionFinish();
        }

        /// <summary>
        /// Stores the result of the phase that just ended. In mode 2, after the near phase, it
        /// starts the 3 m phase instead of closing. The calling handler may still call
        /// SetStereopsisImageRotation after this returns.
        /// </summary>
        private void DetectionFinish()
        {
            // A paused view neither stores nor reports, and isComplete stays false, so a later
            // call can still finish.
            if (IsPause)
            {
                return;
            }

            // Only the first finish of a phase counts. isComplete is set before any result is
            // written.
            if (isComplete)
            {
                return;
            }
            // Set before the branch below, which clears it again for the mode 2 handover.
            isComplete = true;
            SourceManager.Instance.PlayButtonAudio();
            //状态为2，即为两种检测都要测的情况，近程检测结束后，重新检测远程3m项目
            if (state == 2 && mIsAgain3m)
            {
                // Clearing isComplete lets the 3 m phase finish later. Clearing mIsAgain3m makes
                // this branch run once per reset. mIs3d_3m sends the following 3D draws to the 3 m
                // group.
                isComplete = false;
                mIsAgain3m = false;
                mIs3d_3m = true;
                // The near result goes to stereoscopic: 1000 when no answer was right, else
                // angel[index].
                if (isFirst)
                {
                    Debug.Log("检测完成，无立体视");
                    stereoscopic = 1000;
                }
                else
                {
                    Debug.Log("检测完成，上传数据" + (angel[index]));
                    stereoscopic = angel[index];
                }
                // Switches the distance setting to 3 m before the help panel opens.
                SetDistanceCheck(false);

                // Opens the help panel for the current check. The timer closes it after five
                // seconds; its handle is stored so that hiding or destroying the view can cancel
                // it.
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_HELP_OPEN", new CheckHelpModel(CurrentCheckArg, () => { }, false, false, 0));
                m5SClose = GlobalFunction.GTimer.SetTimeout(CloseInstructionPanel, 5f);
                // Has to run after the near result is stored, because it resets index and isFirst,
                // which that result was read from.
                RestartData();
                return;
            }

            // Final result: modes 1 and 2 write the 3 m field stereoscopic3, and mode 0 writes the
            // near field stereoscopic. Either one is 1000 when no answer was right.
            if (isFirst)
            {
                Debug.Log("检测完成，无立体视");
                if (state == 2 || state == 1)
                {
                    stereoscopic3 = 1000;
                }
                else
                {
                    stereoscopic = 1000;
                }
            }
            else
            {
                Debug.Log("检测完成，上传数据" + (angel[index]));
                if (state == 2 || state == 1)
                {
                    stereoscopic3 =  angel[index];
                }
                else
                {
                    stereoscopic = angel[index];
                }
            }
            // Hides the view, then reports the end of the check through CheckOver(false).
            Root.gameObject.SetActive(false);
            CheckOver(false);
        }
        
        /// <summary>
        /// Timer callback for the help panel. It closes the panel and clears the pause, so the
        /// IsPause checks let answers through again.
        /// </summary>
        private void CloseInstructionPanel(TimeoutInfo obj)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_HELP_CLOSE",null);
            SetIsPause(false);
        }

        /// <summary>
        /// Flat draw. For example, offset 15 gives subTexOffset.x = -15 × 0.0013333333 ≈ -0.02, and
        /// offset 1 gives ≈ -0.00133. Only the red "_SubTex" is moved; the blue one is held at 0,
        /// so the whole shift between the two layers is that x value.
        /// </summary>
        private void GetPixelsToShow(DirectionType directionType)
        {
            subTexOffset.x = -offset * 0.0013333333f;
            redMaterial.SetTextureOffset("_SubTex", subTexOffset);
            // The blue offset is set to zero on every draw, so both layers always start from the
            // same reference.
            blueMaterial.SetTextureOffset("_SubTex", new Vector2(0, 0));
            switch (directionType)
            {
                case DirectionType.Up:
                    redMaterial.SetTexture("_SubTex", upRed);
                    redMaterial.SetTexture("_ArrowTex", upOrigin);
                    blueMaterial.SetTexture("_SubTex", upBlue);
                    blueMaterial.SetTexture("_ArrowTex", upOrigin);
                    break;
                case DirectionType.Left:
                    redMaterial.SetTexture("_SubTex", leftRed);
                    redMaterial.SetTexture("_ArrowTex", leftOrigin);
                    blueMaterial.SetTexture("_SubTex", leftBlue);
                    blueMaterial.SetTexture("_ArrowTex", leftOrigin);
                    break;
                case DirectionType.Down:
                    redMaterial.SetTexture("_SubTex", downRed);
                    redMaterial.SetTexture("_ArrowTex", downOrigin);
                    blueMaterial.SetTexture("_SubTex", downBlue);
                    blueMaterial.SetTexture("_ArrowTex", downOrigin);
                    break;
                case DirectionType.Right:
                    redMaterial.SetTexture("_SubTex", rightRed);
                    redMaterial.SetTexture("_ArrowTex", rightOrigin);
                    blueMaterial.SetTexture("_SubTex", rightBlue);
                    blueMaterial.SetTexture("_ArrowTex", rightOrigin);
                    break;
            }

            // Each of the three draw methods ends by allowing answers again. This undoes the
            // canChoose = false set by the correct-answer handlers.
            canChoose = true;
        }

        /// <summary>
        /// Near 3D draw. It uses the same offset arithmetic as GetPixelsToShow, applied to the
        /// materials of the near group's red and blue target images, with the "1" layers as
        /// "_SubTex" and the Origin outlines as "_ArrowTex".
        /// </summary>
        private void ThreeGetPixelsToShow(DirectionType directionType)
        {
            subTexOffset.x = -offset * 0.0013333333f;
            threeRed.material.SetTextureOffset("_SubTex", subTexOffset);
            threeBlue.material.SetTextureOffset("_SubTex", new Vector2(0, 0));
            switch (directionType)
            {
                case DirectionType.Up:
                    threeRed.material.SetTexture("_SubTex", upRed1);
                    threeRed.material.SetTexture("_ArrowTex", upOrigin);
                    threeBlue.material.SetTexture("_SubTex", upBlue1);
                    threeBlue.material.SetTexture("_ArrowTex", upOrigin);
                    break;
                case DirectionType.Left:
                    threeRed.material.SetTexture("_SubTex", leftRed1);
                    threeRed.material.SetTexture("_ArrowTex", leftOrigin);
                    threeBlue.material.SetTexture("_SubTex", leftBlue1);
                    threeBlue.material.SetTexture("_ArrowTex", leftOrigin);
                    break;
                case DirectionType.Down:
                    threeRed.material.SetTexture("_SubTex", downRed1);
                    threeRed.material.SetTexture("_ArrowTex", downOrigin);
                    threeBlue.material.SetTexture("_SubTex", downBlue1);
                    threeBlue.material.SetTexture("_ArrowTex", downOrigin);
                    break;
                case DirectionType.Right:
                    threeRed.material.SetTexture("_SubTex", rightRed1);
                    threeRed.material.SetTexture("_ArrowTex", rightOrigin);
                    threeBlue.material.SetTexture("_SubTex", rightBlue1);
                    threeBlue.material.SetTexture("_ArrowTex", rightOrigin);
                    break;
            }
            canChoose = true;
        }
        
        /// <summary>
        /// 3 m 3D draw. It has the same arithmetic and texture slots as the near 3D draw, but
        /// writes to the 3 m group's target images.
        /// </summary>
        private void ThreeGetPixelsToShow_3m(DirectionType directionType)
        {
            subTexOffset.x = -offset * 0.0013333333f;
            threeRed_3m.material.SetTextureOffset("_SubTex", subTexOffset);
            threeBlue_3m.material.SetTextureOffset("_SubTex", new Vector2(0, 0));
            switch (directionType)
            {
                case DirectionType.Up:
                    threeRed_3m.material.SetTexture("_SubTex", upRed1);
                    threeRed_3m.material.SetTexture("_ArrowTex", upOrigin);
                    threeBlue_3m.material.SetTexture("_SubTex", upBlue1);
                    threeBlue_3m.material.SetTexture("_ArrowTex", upOrigin);
                    break;
                case DirectionType.Left:
                    threeRed_3m.material.SetTexture("_SubTex", leftRed1);
                    threeRed_3m.material.SetTexture("_ArrowTex", leftOrigin);
                    threeBlue_3m.material.SetTexture("_SubTex", leftBlue1);
                    threeBlue_3m.material.SetTexture("_ArrowTex", leftOrigin);
                    break;
                case DirectionType.Down:
                    threeRed_3m.material.SetTexture("_SubTex", downRed1);
                    threeRed_3m.material.SetTexture("_ArrowTex", downOrigin);
                    threeBlue_3m.material.SetTexture("_SubTex", downBlue1);
                    threeBlue_3m.material.SetTexture("_ArrowTex", downOrigin);
                    break;
                case DirectionType.Right:
                    threeRed_3m.material.SetTexture("_SubTex", rightRed1);
                    threeRed_3m.material.SetTexture("_ArrowTex", rightOrigin);
                    threeBlue_3m.material.SetTexture("_SubTex", rightBlue1);
                    threeBlue_3m.material.SetTexture("_ArrowTex", rightOrigin);
                    break;
            }
            canChoose = true;
        }
        
        /// <summary>
        /// Arrow keys count only for the E chart. In shape mode the base handler still runs, but no
        /// answer is given.
        /// </summary>
        public override void ResponseDown()
        {
            if (IsPause)
            {
                return;
            }
            base.ResponseDown();
            if (mIsE)
            {
                // Passing downBtn makes the key share that button's 0.4 s lock with mouse clicks.
                OnDownBtn(downBtn);
            }
        }

        public override void ResponseLeft()
        {
            if (IsPause)
            {
                return;
            }
            base.ResponseLeft();
            if (mIsE)
            {
                OnLeftBtn(leftBtn);
            }
        }

        public override void ResponseRight()
        {
            if (IsPause)
            {
                return;
            }
            base.ResponseRight();
            if (mIsE)
            {
                OnRightBtn(rightBtn);
            }
        }

        public override void ResponseUp()
        {
            if (IsPause)
            {
                return;
            }
            base.ResponseUp();
            if (mIsE)
            {
                OnUpBtn(upBtn);
            }
        }

        /// <summary>
        /// Clears the run counters and flags but not offset or subTexOffset. Both callers set
        /// offset right after, and each draw recomputes subTexOffset.x.
        /// </summary>
        private void ReSetData()
        {
            rightNum = 0;
            allRightNum = 0;
            isFirst = true;
            index = 0;
            canChoose = true;
            lastNum = -1;
        }

        /// <summary>
        /// Restarts the level sequence each time an initialised view is shown. stereoscopic and
        /// stereoscopic3 keep their old values until a phase finishes again.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            // Cleared even before Init, so the first run after showing can finish.
            isComplete = false;
            if (isInit)
            {
                ReSetData();
                offset = offsetArray[index];
                SetStereopsisImageRotation();
            }
        }

        /// <summary>
        /// Restarts the test from level 0. In mode 2 it also goes back to the near phase. Modes 0
        /// and 1 keep their loaded assets and only redraw.
        /// </summary>
        public override void OnResetButton()
        {
            // The base reset runs even while paused. Only this view's own reset waits for the
            // pause to end.
            base.OnResetButton();
            if (IsPause)
            {
                return;
            }
            isComplete = false;
            if (isInit)
            {
                ReSetData();
                offset = offsetArray[index];
                // state is still 2 here, so GetSprite1 and GetSprite load the near sets, because
                // only state 1 selects the 3 m folders in them.
                if (state == 2)
                {
                    SetDistanceCheck(true);
                    if (is3D)
                    {
                        // In 3D, the near "1" layers are reloaded and the near group is shown in
                        // place of the 3 m group.
                        GetSprite1();

                        GameObjectTool.SetActiveSelf(threeGo, true);
                        GameObjectTool.SetActiveSelf(threeGo_3m, false);
                    }
                    else
                    {
                        // In 2D, the near backgrounds from the Stereopsis folder are set whatever
                        // mIsE is. The materials are then read again before the textures are
                        // reloaded.
                        ImageRed.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/BG_Red", "png"));
                        ImageBlue.sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Stereopsis/BG_Blue", "png"));
                        GameObjectTool.SetNativeSizeSelf(ImageRed);
                        GameObjectTool.SetNativeSizeSelf(ImageBlue);
                        redMaterial = ImageRed.material;
                        blueMaterial = ImageBlue.material;
                        GetSprite();
                    }
                    // Restores the flags that make DetectionFinish hand over to 3 m again, and
                    // makes 3D draws use the near group.
                    mIsAgain3m = true;
                    mIs3d_3m = false;
                }
      
                // Draws the first target of the restarted run at offset 15.
                SetStereopsisImageRotation();
            }
        }

        /// <summary>
        /// Cancels a pending help-panel close, so that it cannot fire after the view is hidden. A
        /// cancelled timer also skips the SetIsPause(false) in CloseInstructionPanel.
        /// </summary>
        public override void OnHide()
        {
            base.OnHide();
            if (m5SClose != null)
            {
                GlobalFunction.GTimer.DelTimeout(m5SClose);
                m5SClose = null;
            }
        }

        /// <summary>
        /// Same cancellation as in OnHide, for when the view is destroyed while the help timer is
        /// still pending.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if (m5SClose != null)
            {
                GlobalFunction.GTimer.DelTimeout(m5SClose);
                m5SClose = null;
            }
        }

        /// <summary>
        /// Each arrow wrapper passes its own button, so that ClickDisabled locks the button that
        /// was pressed.
        /// </summary>
        private void OnUpClick()
        {
            OnUpBtn(upBtn);
        }

        private void OnDownClick()
        {
            OnDownBtn(downBtn);
        }

        private void OnLeftClick()
        {
            OnLeftBtn(leftBtn);
        }

        private void OnRightClick()
        {
            OnRightBtn(rightBtn);
        }

        /// <summary>
        /// Shape wrappers: buttons one to four pass 0 to 3, the same numbering
        /// SetStereopsisImageRotation uses for mCurRdsIndex.
        /// </summary>
        private void OnOneClick()
        {
            OnRdsClick(0, mOneBt);
        }

        private void OnTwoClick()
        {
            OnRdsClick(1, mTwoBt);
        }

        private void OnThreeClick()
        {
            OnRdsClick(2, mThreeBt);
        }

        private void OnFourClick()
        {
            OnRdsClick(3, mFourBt);
        }

        /// <summary>
        /// Chooses which texture slots a draw uses. Its declaration order, Up, Down, Left, Right,
        /// is not the 0 to 3 numbering stored in direction.
        /// </summary>
        private enum DirectionType
        {
            Up,
            Down,
            Left,
            Right,
        }
    }
}
