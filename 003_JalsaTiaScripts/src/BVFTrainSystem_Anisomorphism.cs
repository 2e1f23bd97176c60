/*
 * Runs a two-phase size-matching check. In each phase the user resizes one image with +/- buttons
 * and confirms, then repeats with the pair rotated and the sprites swapped. A page counter drives
 * the flow: Frist confirms move it 0→1→2 and reveal the Two group, and Two confirms move it 2→3→4
 * and show the result panel. Buttons change AnisomorphismModel's static counters. When OnResult
 * fires, AnisomorphismResult reads the counters and writes strings back into this view through
 * Instance, and StructureCheckUpData sends those strings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace JalsaTia.Scripts
{
public class BVFTrainSystem_Anisomorphism : CheckTypeUIBaseView
{
    #region 属性定义
    /// <summary>
    /// Assigned in OnShow and read by AnisomorphismResult, so it points at the view shown last.
    /// </summary>
    public static BVFTrainSystem_Anisomorphism Instance;
    //第一组/第二组成像
    public GameObject Frist;
    private GameObject Two;
    //结果界面
    private GameObject result;
    private RectTransform Frist_Left, Frist_Right, Two_Up, Two_Down;
    private Button letfAddBt, leftReduceBt, rightAddBt, rightReduceBt, upAddBt, upReduceBt, downAddBt, downReduceBt, fristConfirm, twoConfirm;
    /// <summary>
    /// Raised on the final Two confirm; AnisomorphismResult.OnShow subscribes to it.
    /// </summary>
    public Action OnResult;
    private Button back ,mlight;
    //说明界面
    private GameObject InstructionPanel;
    private Button close;
    private List<Sprite> mSps;
    private bool isInit;
    /// <summary>
    /// Confirm count across both phases: 0 and 1 belong to the Frist group, 2 and 3 to the Two
    /// group, and 4 means the result is shown.
    /// </summary>
    private int page;
    /// <summary>
    /// AnisomorphismResult.OnShow fills these. InitData empties them on each show and reset, so
    /// they stay empty until a result is computed.
    /// </summary>
    public string horizontalAnisometric;
    public string verticalAnisometric;
    public string RealResult;
    private bool is3D;
    private Material SingleMaterial;
    private Material DoubleMaterial;
    #endregion
    
    public BVFTrainSystem_Anisomorphism()
    {
        SetPanelPrefabPath("UI/Check/BVFTrainSystem/BVFTrainSystem_Anisomorphism/BVFTrainSystem_Anisomorphism");
    }

    public override void OnShow()
    {
        base.OnShow();
        // Set before the counters and layout are reset, so the result component works against this
        // showing.
        Instance = this;
        InItSp();
        AnisomorphismModel.InIt();
        InitData();
    }

    public override void Init()
    {
        base.Init();
        Frist = GameObjectTool.FindChildObj(Root, "Frist").gameObject;
        Two = GameObjectTool.FindChildObj(Root, "Two").gameObject;
        result = GameObjectTool.FindChildObj(Root, "result").gameObject;
        // Adds the result component only when it is missing, so the result panel carries a single
        // AnisomorphismResult.
        if (result.GetComponent<AnisomorphismResult>() == null) result.AddComponent<AnisomorphismResult>();
        Frist_Left = GameObjectTool.FindChildObj(Root, "Frist/left").GetComponent<RectTransform>();
        Frist_Right = GameObjectTool.FindChildObj(Root, "Frist/right").GetComponent<RectTransform>();
        Two_Up = GameObjectTool.FindChildObj(Root, "Two/up").GetComponent<RectTransform>();
        Two_Down = GameObjectTool.FindChildObj(Root, "Two/down").GetComponent<RectTransform>();
        letfAddBt = GameObjectTool.FindChildObj(Root, "Frist/jiaBt").GetComponent<Button>();
        leftReduceBt = GameObjectTool.FindChildObj(Root, "Frist/jianBt").GetComponent<Button>();
        rightAddBt = GameObjectTool.FindChildObj(Root, "Frist/jiaBt1").GetComponent<Button>();
        rightReduceBt = GameObjectTool.FindChildObj(Root, "Frist/jianBt1").GetComponent<Button>();
        upAddBt = GameObjectTool.FindChildObj(Root, "Two/jiaBt").GetComponent<Button>();
        upReduceBt = GameObjectTool.FindChildObj(Root, "Two/jianBt").GetComponent<Button>();
        downAddBt = GameObjectTool.FindChildObj(Root, "Two/jiaBt1").GetComponent<Button>();
        downReduceBt = GameObjectTool.FindChildObj(Root, "Two/jianBt1").GetComponent<Button>(); 
        fristConfirm = GameObjectTool.FindChildObj(Root, "Frist/confirm").GetComponent<Button>();
        twoConfirm = GameObjectTool.FindChildObj(Root, "Two/confirm").GetComponent<Button>();
        back = GameObjectTool.FindChildObj(Root, "back").GetComponent<Button>();
        mlight = GameObjectTool.FindChildObj(Root, "light").GetComponent<Button>();
        InstructionPanel = GameObjectTool.FindChildObj(Root, "InstructionPanel").gameObject;
        // The close button is looked up under the instruction panel's own transform rather than
        // under Root.
        close = InstructionPanel.transform.Find("kuang/Close").GetComponent<Button>();
        Debug.Log(string.Format("UserManager.Instance.UserPermission.IsShow=={0}", SQSingleton<UserManager>.Instance.UserPermission.IsShow));
        // IsShow equal to 1 selects 3D. The materials are loaded only in that case and stay null
        // otherwise.
        is3D = SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1;
        if (is3D)
        {
            // 0.7882353 is 201/255, the same grey the simultaneous vision check uses for its 3D
            // background.
            Root.GetComponent<Image>().color = new Color(0.7882353f, 0.7882353f, 0.7882353f, 1f);
            SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel", "mat"));
            DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel", "mat"));
        }
    }
    

   

    public override void InitEvent()
    {
        base.InitEvent();
        letfAddBt.onClick.AddListener(OnLetfAddBt);
        leftReduceBt.onClick.AddListener(OnLeftReduceBt);
        rightAddBt.onClick.AddListener(OnRightAddBt);
        rightReduceBt.onClick.AddListener(OnRightReduceBt);
        upAddBt.onClick.AddListener(OnUpAddBt);
        upReduceBt.onClick.AddListener(OnUpReduceBt);
        downAddBt.onClick.AddListener(OnDownAddBt);
        downReduceBt.onClick.AddListener(OnDownReduceBt);
        fristConfirm.onClick.AddListener(OnFristConfirm);
        twoConfirm.onClick.AddListener(OnTwoConfirm);
        mlight.onClick.AddListener(OnLight);
        close.onClick.AddListener(OnClose);
        // Hides the Two group at startup so only the Frist group is visible until its phase ends.
        if(Two.activeSelf) Two.SetActive(false);
    }

    public override void StructureCheckUpData(bool isForceStop = false)
    {
        base.StructureCheckUpData(isForceStop);
        // Packs whatever the result panel last wrote into the request.
        var anisomorphism = new IxriTro.WinCheckup.Anisomorphism()
        {
            HorizontalAnisometric = horizontalAnisometric,
            VerticalAnisometric = verticalAnisometric,
            Result = RealResult
        };
        CurCheckUpReq.MAnisomorphism = anisomorphism;
    }

    /// <summary>
    /// 游戏结束
    /// </summary>
    public void GameOver()
    {
        // Passes false to CheckOver; the result panel's last button calls this.
        CheckOver(false);
    }


    /// <summary>
    /// 初始化图片
    /// </summary>
    private void InItSp()
    {
        // Builds a new list on every show. Index 0 (blue) and 1 (red) serve the red-blue mode, and
        // 2 (blue1) and 3 (red1) serve 3D.
        mSps = new List<Sprite>();
        mSps.Add(Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Anisomorphism/blue"));
        mSps.Add(Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Anisomorphism/red"));
        mSps.Add(Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Anisomorphism/blue1"));
        mSps.Add(Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Anisomorphism/red1"));
    }

    /// <summary>
    /// Puts both groups back in their first-half layout. All images become 200x400. Frist is at 0°
    /// showing only its right-side buttons, and Two is at 270° showing only its down buttons. page
    /// is 0 and the result strings are empty.
    /// </summary>
    public void InitData()
    {
        RealResult = "";
        horizontalAnisometric = "";
        verticalAnisometric = "";
        page = 0;
        Frist_Left.sizeDelta = new Vector2(200, 400);
        Frist_Right.sizeDelta = new Vector2(200, 400);
        Two_Up.sizeDelta = new Vector2(200, 400);
        Two_Down.sizeDelta = new Vector2(200, 400);
        if (!Frist.activeSelf) Frist.SetActive(true);
        // Page 0 shows the right-side buttons, which change RIGHTNUM.
        MSetactive(letfAddBt.gameObject, false);
        MSetactive(leftReduceBt.gameObject, false);
        MSetactive(rightAddBt.gameObject, true);
        MSetactive(rightReduceBt.gameObject, true);
        Frist_Left.transform.localRotation = Quaternion.Euler(Vector3.zero);
        Frist_Right.transform.localRotation = Quaternion.Euler(Vector3.zero);
        if (is3D)
        {
            Frist_Left.GetComponent<Image>().sprite = mSps[2];
            Frist_Right.GetComponent<Image>().sprite = mSps[3];
            // Polarizedtype 0 gives the left image SinglePixel and the right image DoublePixel;
            // other values swap them. The second half of the phase inverts this along with the
            // sprites.
            Frist_Left.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
            Frist_Right.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
        }
        else
        {
            Frist_Left.GetComponent<Image>().sprite = mSps[0];
            Frist_Right.GetComponent<Image>().sprite = mSps[1];
        }
        MSetactive(upAddBt.gameObject, false);
        MSetactive(upReduceBt.gameObject, false);
        MSetactive(downAddBt.gameObject, true);
        MSetactive(downReduceBt.gameObject, true);
        // The Two pair starts at 270° and turns to 90° for its second half.
        Two_Up.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 270));
        Two_Down.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 270));
        if (is3D)
        {
            Two_Up.GetComponent<Image>().sprite = mSps[2];
            Two_Down.GetComponent<Image>().sprite = mSps[3];
            Two_Up.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
            Two_Down.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
        }
        else
        {
            Two_Up.GetComponent<Image>().sprite = mSps[0];
            Two_Down.GetComponent<Image>().sprite = mSps[1];
        }
        if (Two.activeSelf) Two.SetActive(false);
    }

    /// <summary>
    /// Calls SetActive only when the state would change, so an object already in the requested
    /// state is left untouched.
    /// </summary>
    private void MSetactive(GameObject g,bool b)
    {
        if (b)
        {
            if (!g.activeSelf)
            {
                g.SetActive(true);
            }
        }
        else
        {
            if (g.activeSelf)
            {
                g.SetActive(false);
            }
        }
    }

    private void OnLight()
    {
        SourceManager.Instance.PlayButtonAudio();
        // Opens the instruction panel only when it is not already active in the hierarchy; OnClose
        // mirrors this.
        if (!InstructionPanel.activeInHierarchy)
        {
            InstructionPanel.SetActive(true);
        }
    }

    private void OnClose()
    {
        SourceManager.Instance.PlayButtonAudio();
        if (InstructionPanel.activeInHierarchy)
        {
            InstructionPanel.SetActive(false);
        }
    }

    /// <summary>
    /// In the normal flow this runs with page at 2, so the first call makes it 3 and the second
    /// makes it 4. Page 3 sets up the second half; any other value hides Two, shows the result
    /// panel and raises OnResult.
    /// </summary>
    private void OnTwoConfirm()//第二阶段的提交按钮
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        page++;
        if (page == 3)
        {
            // Both images return to 200x400 for the second half, while the counters keep their
            // values.
            Two_Up.sizeDelta = new Vector2(200, 400);
            Two_Down.sizeDelta = new Vector2(200, 400);
            MSetactive(upAddBt.gameObject, true);
            MSetactive(upReduceBt.gameObject, true);
            MSetactive(downAddBt.gameObject, false);
            MSetactive(downReduceBt.gameObject, false);
            // Two_Down stays the resized image in both halves, but now it carries the other sprite
            // and material.
            Two_Up.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 90));
            Two_Down.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 90));
            if (is3D)
            {
                Two_Up.GetComponent<Image>().sprite = mSps[3];
                Two_Down.GetComponent<Image>().sprite = mSps[2];
                Two_Up.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                Two_Down.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
            }
            else
            {
                Two_Up.GetComponent<Image>().sprite = mSps[1];
                Two_Down.GetComponent<Image>().sprite = mSps[0];
            }
        }
        else
        {
            if(Two.activeSelf) Two.SetActive(false);
            if (!result.activeSelf) result.SetActive(true);
            // OnResult is raised after the result panel is made active, so its handler updates a
            // visible panel.
            OnResult?.Invoke();
        }
    }
    /// <summary>
    /// Page 1 turns the Frist pair to 180° and switches to the left-side buttons. Any other page
    /// hides Frist and shows Two, which leaves page at 2 for OnTwoConfirm.
    /// </summary>
    private void OnFristConfirm()//第一阶段的提交按钮
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        page++;
        if (page == 1)
        {
            Frist_Left.sizeDelta = new Vector2(200, 400);
            Frist_Right.sizeDelta = new Vector2(200, 400);
            MSetactive(letfAddBt.gameObject, true);
            MSetactive(leftReduceBt.gameObject, true);
            MSetactive(rightAddBt.gameObject, false);
            MSetactive(rightReduceBt.gameObject, false);
            Frist_Left.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 180));
            Frist_Right.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 180));
            if (is3D)
            {
                // Sprites and materials swap sides relative to InitData. Frist_Right, which all
                // four Frist buttons resize, now shows the other colour.
                Frist_Left.GetComponent<Image>().sprite = mSps[3];
                Frist_Right.GetComponent<Image>().sprite = mSps[2];
                Frist_Left.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                Frist_Right.GetComponent<Image>().material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
            }
            else
            {
                Frist_Left.GetComponent<Image>().sprite = mSps[1];
                Frist_Right.GetComponent<Image>().sprite = mSps[0];
            }
        }
        else
        {
            if (Frist.activeSelf)  Frist.SetActive(false);
            if (!Two.activeSelf)  Two.SetActive(true);
        }
    }
    /// <summary>
    /// Each press changes the counter by 1, which is 1% of the base size.
    /// </summary>
    private void OnLetfAddBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.LEFTANUM++;
        // Reaching 100 or -100 confirms the phase instead of resizing. The counter stays at ±100,
        // and that is the value the result uses.
        if ((AnisomorphismModel.LEFTANUM > 99) || (AnisomorphismModel.LEFTANUM < -99))
        {
            OnFristConfirm();
        }
        else
        {
            // Resizes by percentage: LEFTANUM 10 gives 220x440 and -50 gives 100x200.
            Frist_Right.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.LEFTANUM / 100f), 400 * (1 + AnisomorphismModel.LEFTANUM / 100f));
        }
    }
    private void OnLeftReduceBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.LEFTANUM--;
        if ((AnisomorphismModel.LEFTANUM > 99) || (AnisomorphismModel.LEFTANUM < -99))
        {
            OnFristConfirm();
        }
        else
        {
            Frist_Right.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.LEFTANUM / 100f), 400 * (1 + AnisomorphismModel.LEFTANUM / 100f));
        }
    }
    /// <summary>
    /// RIGHTNUM is adjusted in the first half of the Frist phase (page 0).
    /// </summary>
    private void OnRightAddBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.RIGHTNUM++;
        if ((AnisomorphismModel.RIGHTNUM > 99) || (AnisomorphismModel.RIGHTNUM < -99))
        {
            OnFristConfirm();
        }
        else
        {
            Frist_Right.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.RIGHTNUM / 100f), 400 * (1 + AnisomorphismModel.RIGHTNUM / 100f));
        }
    }
    private void OnRightReduceBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.RIGHTNUM--;
        if ((AnisomorphismModel.RIGHTNUM > 99) || (AnisomorphismModel.RIGHTNUM < -99))
        {
            OnFristConfirm();
        }
        else
        {
            Frist_Right.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.RIGHTNUM / 100f), 400 * (1 + AnisomorphismModel.RIGHTNUM / 100f));
        }
    }
    /// <summary>
    /// UPNUM is adjusted in the second half of the Two phase (page 3). Like the down buttons, it
    /// resizes Two_Down.
    /// </summary>
    private void OnUpAddBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.UPNUM++;
        // Reaching ±100 confirms through OnTwoConfirm. From page 2 that starts the second half;
        // from page 3 it shows the result.
        if ((AnisomorphismModel.UPNUM > 99) || (AnisomorphismModel.UPNUM < -99))
        {
            OnTwoConfirm();
        }
        else
        {
            Two_Down.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.UPNUM / 100f), 400 * (1 + AnisomorphismModel.UPNUM / 100f));
        }
    }
    private void OnUpReduceBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.UPNUM--;
        if ((AnisomorphismModel.UPNUM > 99) || (AnisomorphismModel.UPNUM < -99))
        {
            OnTwoConfirm();
        }
        else
        {
            Two_Down.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.UPNUM / 100f), 400 * (1 + AnisomorphismModel.UPNUM / 100f));
        }
    }
    /// <summary>
    /// DOWNNUM is adjusted first in the Two phase (page 2).
    /// </summary>
    private void OnDownAddBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.DOWNNUM++;
        if ((AnisomorphismModel.DOWNNUM > 99) || (AnisomorphismModel.DOWNNUM < -99))
        {
            OnTwoConfirm();
        }
        else
        {
            Two_Down.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.DOWNNUM / 100f), 400 * (1 + AnisomorphismModel.DOWNNUM / 100f));
        }
    }
    private void OnDownReduceBt()
    {
        if (IsPause) { return; }
        SourceManager.Instance.PlayButtonAudio();
        AnisomorphismModel.DOWNNUM--;
        if ((AnisomorphismModel.DOWNNUM > 99) || (AnisomorphismModel.DOWNNUM < -99))
        {
            OnTwoConfirm();
        }
        else
        {
            Two_Down.sizeDelta = new Vector2(200 * (1 + AnisomorphismModel.DOWNNUM / 100f), 400 * (1 + AnisomorphismModel.DOWNNUM / 100f));
        }
    }

    /// <summary>
    /// Resets the counters and layout as OnShow does, and also hides the result panel, which
    /// InitData leaves alone.
    /// </summary>
    public override void OnResetButton()
    {
        base.OnResetButton();
        AnisomorphismModel.InIt();
        InitData();
        if (result.activeSelf) result.SetActive(false);
    }
}
}
