/*
 * Runs a three-round picture comparison check. Each round places sixteen pictures twice: an
 * unchanged copy on the left and a possibly altered copy on the right. The player taps up to eight
 * right-hand pictures. Init picks one of two picture sets and calls InitData, which resets all
 * counters and calls CreateOne(1). The eighth tap of a round sets a flag that OnUpdate turns,
 * after one second, into the next CreateOne call and finally LoadResult. Each round draws its
 * variants from a fresh pool of eight unchanged and eight altered types, and correct taps
 * accumulate in correctNum, which StructureCheckUpData reports out of 24.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using IxriTro.WinCheckup;
using JalsaTia.Scripts;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Relies on the base class for Root, IsPause, CheckOver and CurCheckUpReq; every child lookup
    /// in Init is made by path under Root.
    /// </summary>
    public class ResolvingPower : CheckTypeUIBaseView
    {
        /// <summary>
        /// Pairs one instantiated picture with its markers and button. InIt must run after Go is
        /// set, and it expects children named true, false and bt plus an Image on Go itself.
        /// </summary>
        public class Animal
        {
            public GameObject Go;
            /// <summary>
            /// Running index among the right-hand copies of the current round, taken from curID;
            /// left copies keep 0.
            /// </summary>
            public int ID;
            public GameObject mTrue;
            public GameObject mFalse;
            /// <summary>
            /// Variant drawn for a right-hand copy, where DEMO means it matches the left copy; left
            /// copies keep the default value DEMO.
            /// </summary>
            public AnimalType atype;
            public Image mImg;
            public Button bt;
            /// <summary>
            /// Set on the first tap so the same picture cannot be counted twice.
            /// </summary>
            public bool isSelect;
            public void InIt()
            {
                mTrue = Go.transform.Find("true").gameObject;
                mFalse = Go.transform.Find("false").gameObject;
                mImg = Go.GetComponent<Image>();
                bt = Go.transform.Find("bt").GetComponent<Button>();
            }
        }

        /// <summary>
        /// DEMO is the unchanged picture; each other value selects the sprite subfolder (color,
        /// direction, shape, size) a right-hand copy is loaded from.
        /// </summary>
        public enum AnimalType
        {
            DEMO, COLOR, DIR, SHAPE, SIZE
        }

        GameObject item;
        GameObject item2;
        GameObject two;
        Transform twoLeft;
        Transform twoRight;
        GameObject InstructionPanel;
        Button panelCloseBt;
        Toggle mTg1, mTg2, mTg3;
        /// <summary>
        /// Stays 0 until a toggle is turned on; 1 to 3 picks which of the first three backgrounds
        /// OnPanelCloseBt applies.
        /// </summary>
        int toggleValue = 0;
        bool isClickClosePanel = false;
        private List<Animal> animals;
        private List<AnimalType> animalTypes;
        /// <summary>
        /// Starts each round with every right-hand type, and each correct tap removes one entry of
        /// its type. After eight taps it holds the DEMO entries plus the altered ones not found.
        /// </summary>
        private List<AnimalType> tempTypes;
        /// <summary>
        /// Sixteen local positions; index i is both a placement and the index of the sprite name
        /// shown there.
        /// </summary>
        private List<Vector3> mPoss;
        /// <summary>
        /// Taps counted in the current round, capped at 8 by OnBt and reset to 0 by InitBA.
        /// </summary>
        private int clickNum = 0;
        /// <summary>
        /// Altered pictures left unfound per category, summed across all three rounds and reset
        /// only in InitData.
        /// </summary>
        private int colorNum = 0;
        private int dirNum = 0;
        private int shapeNum = 0;
        private int sizeNum = 0;

        private bool normalColor = false;
        private bool normalDir = false;
        private bool normalShape = false;
        private bool normalSize = false;
        private bool firstColor = false;
        private bool fristDir = false;
        private bool fristShape = false;
        private bool fristSize = false;


        private GameObject result;
        private Text resultTx;
        private int curNum = 0;

        private Image oneImg, twoImg;
        private List<Sprite> bgs;
        private TextMeshProUGUI font;

        /// <summary>
        /// 0 selects the One picture set with positions from LoadPos1; 1 selects Two with LoadPos2.
        /// </summary>
        private int selectImg = 0;

        private Image img1, img2, img3;
        private Transform left1, left2, left3, right1, right2, right3;

        /// <summary>
        /// At most one of these flags is set at a time, which lets all three stages share
        /// startTime.
        /// </summary>
        private bool isStartTwo = false;
        private bool isStartThree = false;
        private bool isStartResult = false;
        private float startTime = 0f;
        /// <summary>
        /// Altered pictures tapped across all rounds: at most 8 per round, 24 in total.
        /// </summary>
        private int correctNum = 0;
        private Button restButton;

        /// <summary>
        /// Clears the pictures of all three rounds. Destroy is deferred to the end of the frame, so
        /// childCount and the child indexes stay stable while each loop runs.
        /// </summary>
        private void OnRest()
        {
            if (left1.childCount > 0)
            {
                for (int i = 0; i < left1.childCount; i++)
                {
                    Destroy(left1.GetChild(i).gameObject);
                }
            }
            if (right1.childCount > 0)
            {
                for (int i = 0; i < right1.childCount; i++)
                {
                    Destroy(right1.GetChild(i).gameObject);
                }
            }
            if (left2.childCount > 0)
            {
                for (int i = 0; i < left2.childCount; i++)
                {
                    Destroy(left2.GetChild(i).gameObject);
                }
            }
            if (right2.childCount > 0)
            {
                for (int i = 0; i < right2.childCount; i++)
                {
                    Destroy(right2.GetChild(i).gameObject);
                }
            }
            if (left3.childCount > 0)
            {
                for (int i = 0; i < left3.childCount; i++)
                {
                    Destroy(left3.GetChild(i).gameObject);
                }
            }
            if (right3.childCount > 0)
            {
                for (int i = 0; i < right3.childCount; i++)
                {
                    Destroy(right3.GetChild(i).gameObject);
                }
            }
        }

        /// <summary>
        /// Fills bgs in a fixed order that other code indexes into: entries 0 to 2 are the three
        /// round backgrounds of set One, and 3 to 5 those of set Two.
        /// </summary>
        private void AddBgs()
        {
            bgs = new List<Sprite>();
            bgs.Add(ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/ResolvingPowerCheck/One/bg1", "jpg")));
            bgs.Add(ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/ResolvingPowerCheck/One/bg2", "jpg")));
            bgs.Add(ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/ResolvingPowerCheck/One/bg3", "jpg")));
            bgs.Add(ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/ResolvingPowerCheck/Two/bg1", "png")));
            bgs.Add(ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/ResolvingPowerCheck/Two/bg2", "png")));
            bgs.Add(ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/ResolvingPowerCheck/Two/bg3", "png")));
        }


        /// <summary>
        /// Current round, 1 to 3; LoadResult sets it to 100 once the check ends.
        /// </summary>
        private int showState = 1;

        public ResolvingPower()
        {
            SetPanelPrefabPath("UI/Check/ResolvingPowerCheck");
        }

        /// <summary>
        /// Listeners are added only here, so InitData can be rerun by the reset button without
        /// stacking handlers. AddBgs must run before InitData, which reads bgs.
        /// </summary>
        public override void Init()
        {
            base.Init();
            oneImg = Root.transform.GetComponent<Image>();
            twoImg = GameObjectTool.GetChildUIScript<Image>(Root, "two");
            item = Root.transform.Find("it").gameObject;
            two = Root.transform.Find("two").gameObject;
            item2 = Root.transform.Find("two/it").gameObject;
            twoLeft = Root.transform.Find("two/left");
            twoRight = Root.transform.Find("two/right");
            InstructionPanel = GameObjectTool.FindChildObj(Root, "InstructionPanel");
            panelCloseBt = GameObjectTool.GetChildUIScript<Button>(Root, "InstructionPanel/CloseButton");
            mTg1 = GameObjectTool.GetChildUIScript<Toggle>(Root, "InstructionPanel/Choice/1");
            mTg2 = GameObjectTool.GetChildUIScript<Toggle>(Root, "InstructionPanel/Choice/2");
            mTg3 = GameObjectTool.GetChildUIScript<Toggle>(Root, "InstructionPanel/Choice/3");
            restButton = GameObjectTool.GetChildUIScript<Button>(Root, "restButton");
            panelCloseBt.onClick.AddListener(OnPanelCloseBt);
            mTg1.onValueChanged.AddListener(OnTg);
            mTg2.onValueChanged.AddListener(OnTg);
            mTg3.onValueChanged.AddListener(OnTg);
            isClickClosePanel = false;
            restButton.onClick.AddListener(MyOnResetButton);
            AddBgs();
            font = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "font");
            result = Root.transform.Find("result").gameObject;
            resultTx = Root.transform.Find("result/T").GetComponent<Text>();
            img1 = GameObjectTool.GetChildUIScript<Image>(Root, "1");
            img2 = GameObjectTool.GetChildUIScript<Image>(Root, "2");
            img3 = GameObjectTool.GetChildUIScript<Image>(Root, "3");
            left1 = Root.transform.Find("1/left");
            right1 = Root.transform.Find("1/right");
            left2 = Root.transform.Find("2/left");
            right2 = Root.transform.Find("2/right");
            left3 = Root.transform.Find("3/left");
            right3 = Root.transform.Find("3/right");
            selectImg = 0;

            // With integer arguments Random.Range excludes the upper bound, so this yields 0 or 1.
            // The chosen set is kept for the whole check, resets included.
            selectImg = Random.Range(0, 2);

            InitData();
        }

        /// <summary>
        /// Restores the state of a fresh check and starts round 1. It relies on InitBA to create
        /// the lists that CreateOne fills.
        /// </summary>
        private void InitData()
        {
            toggleValue = 0;
            two.SetActive(false);
            // The counter shows taps made in the current round out of eight.
            font.text = "0/8";
            result.SetActive(false);

            mPoss = new List<Vector3>();

            if (selectImg == 0)
            {
                LoadPos1();
            }
            else
            {
                LoadPos2();
            }
            // Set One uses bgs 0 to 2 and set Two uses bgs 3 to 5 for rounds 1 to 3.
            img1.sprite = bgs[selectImg == 0 ? 0 : 3];
            img2.sprite = bgs[selectImg == 0 ? 1 : 4];
            img3.sprite = bgs[selectImg == 0 ? 2 : 5];
            isStartTwo = false;
            isStartThree = false;
            isStartResult = false;
            startTime = 0f;
            correctNum = 0;
            InitBA();
            curNum = 0;
            colorNum = 0;
            dirNum = 0;
            shapeNum = 0;
            sizeNum = 0;
            normalColor = false;
            normalDir = false;
            normalShape = false;
            normalSize = false;
            firstColor = false;
            fristDir = false;
            fristShape = false;
            fristSize = false;
            CreateOne(1);
        }

        /// <summary>
        /// Reports the score against 24, the eight altered pictures in each of three rounds. For
        /// example, 18 correct gives 18/24*100 = 75, reported as 75%; F0 rounds 1 correct, 4.17, to
        /// 4%.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            NormalCheck nc = new NormalCheck();
            nc.Corrects = correctNum;
            nc.Total = 24;
            nc.Accuracy = ((correctNum * 1f / 24 * 100f).ToString("F0")) + "%";
            nc.Result = ((correctNum * 1f / 24 * 100f).ToString("F0")) + "%";
            CurCheckUpReq.MCheck = nc;
        }

        /// <summary>
        /// Shows only the container of the current round; the others stay hidden along with their
        /// pictures.
        /// </summary>
        private void SetImg()
        {
            img1.gameObject.SetActive(showState == 1);
            img2.gameObject.SetActive(showState == 2);
            img3.gameObject.SetActive(showState == 3);
        }

        /// <summary>
        /// Builds one round. For rounds 2 and 3 it first calls InitBA to drop the previous round's
        /// lists and reset clickNum; round 1 has already been reset by InitData.
        /// </summary>
        private void CreateOne(int show)
        {
            showState = show;
            if (showState > 1)
            {
                InitBA();
            }
            SetImg();
            Debug.Log("showState====" + showState.ToString());
            string p = "";
            if (selectImg == 0)
            {
                p = "One";
            }
            else
            {
                p = "Two";
            }
            // The pool holds 8 DEMO plus 2 of each of the four variants, 16 entries for the 16
            // positions. Each round therefore has exactly eight unchanged and eight altered
            // pictures, and eight taps can score at most 8.
            for (int i = 0; i < 8; i++)
            {
                animalTypes.Add(AnimalType.DEMO);
            }
            for (int i = 0; i < 2; i++)
            {
                animalTypes.Add(AnimalType.COLOR);
                animalTypes.Add(AnimalType.DIR);
                animalTypes.Add(AnimalType.SHAPE);
                animalTypes.Add(AnimalType.SIZE);
            }
            // Each round places its pictures under its own left and right containers, which OnRest
            // clears later.
            if (showState == 1)
            {
                for (int i = 0; i < mPoss.Count; i++)
                {
                    CreateAnimal(mPoss[i], i, left1, right1, p);
                }
            }
            else if (showState == 2)
            {
                for (int i = 0; i < mPoss.Count; i++)
                {
                    CreateAnimal(mPoss[i], i, left2, right2, p);
                }
            }
            else if (showState == 3)
            {
                for (int i = 0; i < mPoss.Count; i++)
                {
                    CreateAnimal(mPoss[i], i, left3, right3, p);
                }
            }
        }

        public override void OnShow()
        {
            base.OnShow();
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            SetBasePanel();
            SetResetButtonActive(false);
        }

        /// <summary>
        /// Destroys the pictures already placed, then reruns InitData. selectImg is not drawn
        /// again, so the same picture set restarts at round 1.
        /// </summary>
        public void MyOnResetButton()
        {
            OnRest();
            InitData();
        }


        /// <summary>
        /// Type drawn for the current position; it keeps its last value if the pool is empty.
        /// </summary>
        private AnimalType aRan = AnimalType.DEMO;
        private string s = "";
        private List<int> aRans;
        private List<Animal> animalsAB;
        private int curID = 0;

        /// <summary>
        /// Replaces every per-round list with a new one and zeroes the round counters, including
        /// clickNum. correctNum and the category counts are left alone so they keep accumulating
        /// across rounds.
        /// </summary>
        private void InitBA()
        {
            animals = new List<Animal>();
            animalTypes = new List<AnimalType>();
            tempTypes = new List<AnimalType>();
            imgs = new List<int>();
            aRan = AnimalType.DEMO;
            s = "";
            aRans = new List<int>();
            animalsAB = new List<Animal>();
            curID = 0;
            clickState = 0;
            mTypes = new List<int>();
            possABs = new List<int>();
            clickNum = 0;
        }

        public int clickState = 0;
        public List<int> mTypes = new List<int>();

        public List<int> imgs = new List<int>();
        public List<int> possABs = new List<int>();

        /// <summary>
        /// Delays each stage change by a little over one second after the eighth tap. Paused time
        /// is not added to startTime, because the method returns before the timers when IsPause is
        /// set or the base update fails.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!base.OnUpdate()) return false;
            if (IsPause)
            {

                return false;
            }
            if (isStartTwo)
            {
                startTime += Time.deltaTime;
                if (startTime > 1f)
                {
                    LoadTwoLevle();
                    isStartTwo = false;
                    startTime = 0f;
                }
            }
            if (isStartThree)
            {
                startTime += Time.deltaTime;
                if (startTime > 1f)
                {
                    LoadThreeLevel();
                    isStartThree = false;
                    startTime = 0f;
                }
            }
            if (isStartResult)
            {
                startTime += Time.deltaTime;
                if (startTime > 1f)
                {
                    LoadResult();
                    isStartResult = false;
                    startTime = 0f;
                }
            }
            return true;
        }

        //创建动物
        private void CreateAnimal(Vector3 v, int mg, Transform left, Transform right, string l)
        {
            Debug.Log("11111111111111111");
            // Creates the left and right copies for position mg. The sprite name comes from the
            // index, so both copies show the same object, while the right copy's variant is drawn
            // at random without replacement from animalTypes.
            int a = mg;
            imgs.Add(a);
            if (selectImg == 0)
            {
                s = SpriteString(a);
            }
            else
            {
                s = SpriteStringTwo(a);
            }
            // Removing the drawn entry keeps the round at the 8/8 split.
            if (animalTypes.Count > 0)
            {
                int ran = Random.Range(0, animalTypes.Count);
                aRans.Add(ran);
                aRan = animalTypes[ran];
                animalTypes.RemoveAt(ran);
            }
            // j = 0 creates the left copy, which always shows the unchanged sprite and gets no
            // click listener; j = 1 creates the right copy, the only one that can be tapped.
            for (int j = 0; j < 2; j++)
            {
                GameObject g = Instantiate(item);
                Animal animal = new Animal();
                animal.Go = g;
                animal.InIt();
                animal.isSelect = false;
                if (j == 0)
                {
                    animal.Go.transform.SetParent(left);
                    animal.mImg.sprite = Resources.Load<Sprite>("Texture/Check/ResolvingPowerCheck/" + l + "/demo/" + s);
                }
                else
                {
                    animal.Go.transform.SetParent(right);
                    animal.atype = aRan;
                    switch (aRan)
                    {
                        case AnimalType.DEMO:
                            animal.mImg.sprite = Resources.Load<Sprite>("Texture/Check/ResolvingPowerCheck/" + l + "/demo/" + s);
                            break;
                        case AnimalType.COLOR:
                            animal.mImg.sprite = Resources.Load<Sprite>("Texture/Check/ResolvingPowerCheck/" + l + "/color/" + s);
                            break;
                        case AnimalType.DIR:
                            animal.mImg.sprite = Resources.Load<Sprite>("Texture/Check/ResolvingPowerCheck/" + l + "/direction/" + s);
                            break;
                        case AnimalType.SHAPE:
                            animal.mImg.sprite = Resources.Load<Sprite>("Texture/Check/ResolvingPowerCheck/" + l + "/shape/" + s);
                            break;
                        case AnimalType.SIZE:
                            animal.mImg.sprite = Resources.Load<Sprite>("Texture/Check/ResolvingPowerCheck/" + l + "/size/" + s);
                            break;
                    }
                    // ID counts only right copies, so with 16 positions the round's IDs run from 0
                    // to 15.
                    animal.ID = curID;
                    tempTypes.Add(animal.atype);
                    animalsAB.Add(animal);
                    mTypes.Add((int)animal.atype);
                    // The lambda captures this animal, so each button reports its own picture.
                    animal.bt.onClick.AddListener(() =>
                    {
                        OnBt(animal, animal.atype, animal.ID);
                    });
                    curID++;
                }

                // Both copies use the same local position inside their own containers, so they sit
                // at matching spots on the two halves.
                animal.Go.transform.localPosition = v;
                animal.Go.transform.localScale = Vector3.one;
                animal.Go.transform.localRotation = Quaternion.identity;
            }
        }

        /// <summary>
        /// Counts a tap only if the picture is not yet selected and fewer than eight taps were made
        /// this round. Further taps, and any tap while paused, are ignored.
        /// </summary>
        private void OnBt(Animal g, AnimalType a, int id)
        {
            if (IsPause)
            {
                return;
            }
            if (!g.isSelect && clickNum < 8)
            {
                g.isSelect = true;
                clickNum++;
                font.text = string.Format("{0}/8", clickNum);
                // Tapping an unchanged picture shows the false marker and adds nothing to
                // correctNum.
                if (a == AnimalType.DEMO)
                {
                    g.mTrue.SetActive(false);
                    g.mFalse.SetActive(true);
                }
                else
                {
                    correctNum++;
                    g.mTrue.SetActive(true);
                    g.mFalse.SetActive(false);
                    // Removes a single entry of this type; for example, tapping one of the two
                    // COLOR pictures leaves one COLOR entry in tempTypes.
                    for (int i = 0; i < tempTypes.Count; i++)
                    {
                        if (tempTypes[i] == a)
                        {
                            tempTypes.Remove(a);
                            break;
                        }
                    }
                }
                // On the eighth tap, the entries still in tempTypes are the DEMO ones plus the
                // altered pictures not found. For example, six correct taps leave 8 DEMO entries
                // plus two altered ones, such as one SHAPE and one SIZE, which raise shapeNum and
                // sizeNum by one each.
                if (clickNum == 8)
                {
                    for (int i = 0; i < tempTypes.Count; i++)
                    {
                        switch (tempTypes[i])
                        {
                            case AnimalType.COLOR:
                                colorNum++;
                                break;
                            case AnimalType.DIR:
                                dirNum++;
                                break;
                            case AnimalType.SHAPE:
                                shapeNum++;
                                break;
                            case AnimalType.SIZE:
                                sizeNum++;
                                break;
                        }
                    }
                    // Sets only the flag for the next stage; OnUpdate acts on it after the delay.
                    if (showState == 1)
                    {

                        isStartTwo = true;
                    }
                    else if (showState == 2)
                    {

                        isStartThree = true;
                    }
                    else
                    {

                        isStartResult = true;
                    }
                }
            }
        }

        /// <summary>
        /// CreateOne has reset clickNum through InitBA, so the counter text shows 0/8 again.
        /// </summary>
        private void LoadTwoLevle()
        {
            CreateOne(2);
            font.text = string.Format("{0}/8", clickNum);
        }

        private void LoadThreeLevel()
        {
            CreateOne(3);
            font.text = string.Format("{0}/8", clickNum);
        }

        /// <summary>
        /// Moves showState past the three rounds and ends the check through the base class's
        /// CheckOver.
        /// </summary>
        private void LoadResult()
        {
            showState = 100;
            Logger.Log("CheckOver");
            CheckOver(false);
        }

        /// <summary>
        /// 动物一位置
        /// </summary>
        private void LoadPos1()
        {
            // Clears first so that a rerun of InitData does not add to the old positions. These
            // sixteen local coordinates inside the round containers match the sixteen pool entries
            // CreateOne adds.
            mPoss.Clear();
            mPoss.Add(new Vector3(-378, 436, 0));
            mPoss.Add(new Vector3(-109, 444, 0));
            mPoss.Add(new Vector3(162, 454, 0));
            mPoss.Add(new Vector3(376, 440, 0));

            mPoss.Add(new Vector3(-135, 243, 0));
            mPoss.Add(new Vector3(112, 250, 0));

            mPoss.Add(new Vector3(-364, 0, 0));
            mPoss.Add(new Vector3(-117, 39, 0));
            mPoss.Add(new Vector3(105, -50, 0));
            mPoss.Add(new Vector3(380, 54, 0));

            mPoss.Add(new Vector3(-375, -236, 0));
            mPoss.Add(new Vector3(389, -192, 0));

            mPoss.Add(new Vector3(-371, -436, 0));
            mPoss.Add(new Vector3(-34, -438, 0));
            mPoss.Add(new Vector3(172, -449, 0));
            mPoss.Add(new Vector3(379, -444, 0));
        }

        /// <summary>
        /// 动物二位置
        /// </summary>
        private void LoadPos2()
        {
            // Same sixteen-entry layout for picture set Two; the order matters because index i
            // also selects SpriteStringTwo(i).
            mPoss.Clear();
            mPoss.Add(new Vector3(-338, 80, 0));
            mPoss.Add(new Vector3(-69, 246, 0));
            mPoss.Add(new Vector3(132, 218, 0));
            mPoss.Add(new Vector3(378, 315, 0));
            mPoss.Add(new Vector3(386, 114, 0));

            mPoss.Add(new Vector3(-174, -84, 0));
            mPoss.Add(new Vector3(23, -86, 0));

            mPoss.Add(new Vector3(-280, -274, 0));
            mPoss.Add(new Vector3(174.2f, -242, 0));
            mPoss.Add(new Vector3(364, -281, 0));

            mPoss.Add(new Vector3(-381, -479, 0));
            mPoss.Add(new Vector3(-35, -491, 0));
            mPoss.Add(new Vector3(173, -487, 0));
            mPoss.Add(new Vector3(378, -479, 0));

            mPoss.Add(new Vector3(-339, 408, 0));
            mPoss.Add(new Vector3(140, 436, 0));
        }

        /// <summary>
        /// Maps a position index from 0 to 15 to the sprite file name that set Two looks up in its
        /// demo folder and in every variant folder; any other index falls back to the default name.
        /// </summary>
        private string SpriteStringTwo(int img)
        {
            string s = "";
            switch (img)
            {
                case 0:
                    s = "bee";
                    break;
                case 1:
                    s = "yun";
                    break;
                case 2:
                    s = "tree";
                    break;
                case 3:
                    s = "qiqiu";
                    break;
                case 4:
                    s = "bird";
                    break;
                case 5:
                    s = "qiqiu1";
                    break;
                case 6:
                    s = "lazhu";
                    break;
                case 7:
                    s = "dogear";
                    break;
                case 8:
                    s = "weijin";
                    break;
                case 9:
                    s = "fox";
                    break;
                case 10:
                    s = "mogu";
                    break;
                case 11:
                    s = "gift_2";
                    break;
                case 12:
                    s = "gift_1";
                    break;
                case 13:
                    s = "chongzi";
                    break;
                case 14:
                    s = "qingting";
                    break;
                case 15:
                    s = "fengwo";
                    break;
                default:
                    s = "monkey";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Same mapping for set One; index 15 and the default case return the same name.
        /// </summary>
        private string SpriteString(int img)
        {
            string s = "";
            switch (img)
            {
                case 0:
                    s = "haitun";
                    break;
                case 1:
                    s = "qipao";
                    break;
                case 2:
                    s = "fish_3";
                    break;
                case 3:
                    s = "shayu";
                    break;
                case 4:
                    s = "octopus";
                    break;
                case 5:
                    s = "fish_1";
                    break;
                case 6:
                    s = "Hippocampus japonicus";
                    break;
                case 7:
                    s = "fish";
                    break;
                case 8:
                    s = "fish_2";
                    break;
                case 9:
                    s = "jellyfish";
                    break;
                case 10:
                    s = "haicao";
                    break;
                case 11:
                    s = "beike";
                    break;
                case 12:
                    s = "sea turtle";
                    break;
                case 13:
                    s = "starfish";
                    break;
                case 14:
                    s = "crab";
                    break;
                case 15:
                    s = "shanhu";
                    break;
                default:
                    s = "shanhu";
                    break;
            }
            return s;
        }

        public override void OnHide()
        {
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
        /// Called by any of the three toggles. The argument is ignored, and the first toggle that
        /// is on, checked in the order 1, 2, 3, decides; if none is on, toggleValue keeps its
        /// previous value.
        /// </summary>
        private void OnTg(bool arg0)
        {
            if (mTg1.isOn)
            {
                toggleValue = 1;
            }
            else if (mTg2.isOn)
            {
                toggleValue = 2;
            }
            else if (mTg3.isOn)
            {
                toggleValue = 3;
            }
        }

        /// <summary>
        /// Applies the chosen background to the root Image and hides the instruction panel; with
        /// toggleValue 0 the root sprite is left unchanged.
        /// </summary>
        private void OnPanelCloseBt()
        {
            isClickClosePanel = true;
            switch (toggleValue)
            {
                case 1:
                    oneImg.sprite = bgs[0];
                    break;
                case 2:
                    oneImg.sprite = bgs[1];
                    break;
                case 3:
                    oneImg.sprite = bgs[2];
                    break;
            }
            GameObjectTool.SetActiveSelf(InstructionPanel.gameObject, false);
        }


    }
}
