/*
 * A nine-level visual test shown as a panel. Each level places two to four sprites at random on
 * four clickable points and hides that level's wall, and the player must pick the point holding
 * the sprite at index 1. Init finds the scene objects and loads every level's sprites, and OnShow
 * indexes them by level and shows level 0. Each answer goes through GetResult, which either
 * advances to the next level or ends the test with a result tip. OnFinish closes the check, and
 * StructureCheckUpData then reports the level reached as the check result, with curGuan, nextGuan,
 * trueImageId and finishguan carrying progress between these calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class VisualProfileInspection:CheckTypeUIBaseView
    {
        public static VisualProfileInspection Instance
        {
            get
            {
                return singleInstance;
            }
        }
        
        /// <summary>
        /// Created once when the type is first used; Instance always returns this object.
        /// </summary>
        private static readonly VisualProfileInspection singleInstance = new VisualProfileInspection();

        private GameObject cameraObj;


        private Transform pointsTransf;
        /// <summary>
        /// 点
        /// </summary>
        private Image[] points;
        /// <summary>
        /// 点对应按钮
        /// </summary>
        private Button[] pointBtns;
        /// <summary>
        /// 墙
        /// </summary>
        private GameObject[] walls;
        /// <summary>
        /// 点图片
        /// </summary>
        private Sprite[] guan1;
        private Sprite[] guan2;
        private Sprite[] guan3;
        private Sprite[] guan4;
        private Sprite[] guan5;
        private Sprite[] guan6;
        private Sprite[] guan7;
        private Sprite[] guan8;
        private Sprite[] guan9;

        /// <summary>
        /// Index of the level on screen; nextGuan stays one above it through OnShow, GetResult and
        /// OnResetButton.
        /// </summary>
        private int curGuan;
        /// <summary>
        /// 正确点序号
        /// </summary>
        private int trueImageId;
        /// <summary>
        /// 图标大小
        /// </summary>
        private float Imagesize;
        
        /// <summary>
        /// 字典
        /// </summary>
        private Dictionary<int,int> imageDict=new Dictionary<int, int>();
        /// <summary>
        /// 关卡图片集合
        /// </summary>
        private Dictionary<int,Sprite[]> spriteDict=new Dictionary<int, Sprite[]>();
        /// <summary>
        /// Wall is moved in depth by SetAngle, while Wall02 inside it is shifted sideways per level
        /// by MoveCamers.
        /// </summary>
        private GameObject wallObj;
        private GameObject wallObj2;

        public VisualProfileInspection()
        {
            SetPanelPrefabPath("UI/Check/VrCheck/VisualProfileInspection/VisualProfileInspection");
        }
        
        public override void Init()
        {
            base.Init();
            cameraObj = GameObjectTool.FindChildObj(Root, "Main Camera");
            pointsTransf = GameObjectTool.FindChildTran(Root, "Canvas");
            points=new Image[4];
            pointBtns=new Button[4];

            // Each of the four points, pos1 to pos4, is both the Image that shows a sprite and the
            // Button that takes the answer.
            for (int i = 0; i <4; i++) {
                points[i]= GameObjectTool.GetChildUIScript<Image>(Root, "Canvas/Pos/pos" + (i + 1).ToString());
                pointBtns[i]= GameObjectTool.GetChildUIScript<Button>(Root, "Canvas/Pos/pos" + (i + 1).ToString());
            }

            walls=new GameObject[9];

            // walls[i] is the object Guan0 followed by i+1, one per level, so this array must
            // match the nine sprite sets.
            for (int i = 0; i <walls.Length; i++) {
                walls[i] = GameObjectTool.FindChildObj(Root, "Main Camera/Wall/Wall02/Guan0" + (i + 1).ToString());
            }
            wallObj = GameObjectTool.FindChildObj(Root, "Main Camera/Wall");
            wallObj2 = GameObjectTool.FindChildObj(Root, "Main Camera/Wall/Wall02");
            // Level 1 has two sprites and level 2 has three, while the rest have four, so no level
            // needs more than the four points.
            guan1=new Sprite[2];
            
            for (int i = 0; i <guan1.Length; i++) {
                guan1[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan01_0" + (i + 1).ToString(),"png"));
            }
            
            guan2=new Sprite[3];
            
            for (int i = 0; i <guan2.Length; i++) {
                guan2[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan02_0" + (i + 1).ToString(),"png"));
            }
            
            guan3=new Sprite[4];

            for (int i = 0; i <guan3.Length; i++) {
                guan3[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan03_0" + (i + 1).ToString(),"png"));
            }
            
            guan4=new Sprite[4];

            for (int i = 0; i <guan4.Length; i++) {
                guan4[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan04_0" + (i + 1).ToString(),"png"));
            }

            guan5=new Sprite[4];

            for (int i = 0; i <guan5.Length; i++) {
                guan5[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan05_0" + (i + 1).ToString(),"png"));
            }
            
            guan6=new Sprite[4];

            for (int i = 0; i <guan6.Length; i++) {
                guan6[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan06_0" + (i + 1).ToString(),"png"));
            }
            
            guan7=new Sprite[4];

            for (int i = 0; i <guan7.Length; i++) {
                guan7[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan07_0" + (i + 1).ToString(),"png"));
            }
            
            guan8=new Sprite[4];
            
            for (int i = 0; i <guan8.Length; i++) {
                guan8[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan08_0" + (i + 1).ToString(),"png"));
            }
            
            guan9=new Sprite[4];

            for (int i = 0; i <guan9.Length; i++) {
                guan9[i] = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/VrCheck/VisualProfileInspection/Wall/Guan09_0" + (i + 1).ToString(),"png"));
            }
            
            SetBasePanel();

        }

        /// <summary>
        /// Sideways step per level applied to Wall02; for example, level 3 shifts it by -0.438 from
        /// its first x.
        /// </summary>
        private float offset = -0.146f;

        public override void OnShow()
        {
            base.OnShow();
            
            // 50 and 8 give about 198.2: tan(4°) ≈ 0.0699, times 72/2.54 ≈ 28.35, times 50, times
            // 2.
            Imagesize=GetPixelByDistanceAndAngle(50,8);//控制图标大小
            // Dictionary.Add throws on a duplicate key, so spriteDict is emptied first and OnShow
            // can run again.
            spriteDict.Clear();
            spriteDict.Add(0,guan1);
            spriteDict.Add(1,guan2);
            spriteDict.Add(2,guan3);
            spriteDict.Add(3,guan4);
            spriteDict.Add(4,guan5);
            spriteDict.Add(5,guan6);
            spriteDict.Add(6,guan7);
            spriteDict.Add(7,guan8);
            spriteDict.Add(8,guan9);
            // Starts at level 0, with a correct answer leading to level 1, and places the wall for
            // a 5 degree view.
            curGuan = 0;
            nextGuan = 1;
            SetAngle(5);
            ShowGuanImage(0);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            Logger.Log("pointBtns ==========>"+pointBtns.Length);
            for (int i = 0; i < pointBtns.Length; i++)
            {
                // Copies the loop index so each listener keeps its own point, rather than the
                // final value of the shared loop variable.
                int idx = i;
                pointBtns[i].onClick.AddListener((() =>
                {
                    OnSelectAnswer(idx);
                }));
            }
        }

        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
                return false;

            // Y and N stand for a correct and a wrong answer from the keyboard; they are checked
            // only while the base update lets this panel run.
            if (Input.GetKeyDown(KeyCode.Y))
            {
                GetResult(true);
            }

            if (Input.GetKeyDown(KeyCode.N))
            {
                GetResult(false);
            }
            
            return true;
        }

        /// <summary>
        /// 设置视野角度
        /// </summary>
        /// <param name="angle"></param>
        public void SetAngle(int angle)
        {
            // Gives the distance at which the fixed image size spans the given angle. With the
            // 198.2 from OnShow, 5 degrees gives about 80.1 and 8 degrees gives back 50.
            float dis = GetDistanceByAngleAndPixel(angle, Imagesize); 
            Debug.Log("angle"+angle+"Imagesize"+Imagesize+"dis"+dis);
            wallObj.transform.localPosition=new Vector3(wallObj.transform.localPosition.x,wallObj.transform.localPosition.y,dis);

            // Only 3, 5 and 8 change the scale of the points canvas; any other angle keeps the
            // current scale.
            if (angle == 3)
            {
                pointsTransf.localScale = new Vector2(0.5f, 0.48f);
            }
            else if (angle == 5)
            {
                pointsTransf.localScale = new Vector2(0.8f, 0.8f);
            }
            else if (angle == 8)
            {
                pointsTransf.localScale = new Vector2(1.3f, 1.3f);
            }

        }

        private float fristposx;
        public void MoveCamers(float distance)
        {
            // The first call records Wall02's starting x, so later calls move relative to it
            // instead of adding up. A recorded x of exactly 0 is read again on the next call.
            if (fristposx == 0)
            {
                fristposx = wallObj2.transform.localPosition.x;
            }
            wallObj2.transform.localPosition = new Vector3(fristposx + distance, wallObj2.transform.localPosition.y, wallObj2.transform.localPosition.z);
        }

        public void ShowGuanImage(int guan)
        {
            imageDict.Clear();
            RemoveObj();
            MoveCamers(offset*guan);
            // Hides this level's wall; whichever call leaves the level turns it back on.
            walls[guan].SetActive(false);
            // Picks a free point for each sprite by retrying random indices until one is unused.
            // The loop ends only because no level has more sprites than the four points.
            for (int i = 0; i < spriteDict[guan].Length; i++) {
                bool flag = true;
                while (flag)
                {
                    int pointIndex = UnityEngine.Random.Range(0, points.Length);
                    if (!imageDict.ContainsKey(pointIndex)) {
                        imageDict.Add(pointIndex,i);
                        flag = false;
                    }
                }
            }
            List<int> keyList=new List<int>();

            foreach (int k in imageDict.Keys)
            {
                keyList.Add(k);
            }
            // keys[p] is the sprite index shown at point p, or 125 when that point stays empty.
            // For example, a two-sprite level with imageDict {2:0, 0:1} gives [1, 125, 0, 125].
            int[] keys=new int[4];
            for (int i = 0; i < 4; i++) {
                if (keyList.Contains(i))
                {
                    keys[i] = imageDict[i];
                }
                else
                {
                    keys[i] = 125;//不存在为125;
                }
            }
            // Target index 1 means the right answer is the point holding the level's second
            // sprite, which is point 0 in the example above.
            AddAll(guan,1,keys[0],keys[1],keys[2],keys[3]);
        }
        
        public void RemoveObj()
        {
            for (int i = 0; i <points.Length; i++) {
                points[i].gameObject.SetActive(false);
            }
        }
        
        /// <summary>
        /// Any point whose sprite id equals targetId becomes trueImageId. Every id other than 125
        /// is looked up in spriteDict[level] and shown on its point.
        /// </summary>
        public void AddAll(int level,int targetId,int item1SpriteId,int item2SpriteId,int item3SpriteId,int item4SpriteId)
        {
            for (int i = 0; i < 4; i++)
            {
                switch (i)
                {
                    case 0:
                        if (item1SpriteId.Equals(targetId))
                        {
                            trueImageId = 0;
                        }

                        if (!item1SpriteId.Equals(125))
                        {
                            AddTempObj(spriteDict[level][item1SpriteId], points[0]);
                        }
                        break;
                    case 1:
                        if (item2SpriteId.Equals(targetId))
                        {
                            trueImageId = 1;
                        }
                        if (!item2SpriteId.Equals(125))
                        {
                            AddTempObj(spriteDict[level][item2SpriteId], points[1]);
                        }
                        break;
                    case 2:
                        if (item3SpriteId.Equals(targetId))
                        {
                            trueImageId = 2;
                        }
                        if (!item3SpriteId.Equals(125))
                        {
                            AddTempObj(spriteDict[level][item3SpriteId], points[2]);
                        }
                        break;
                    case 3:
                        if (item4SpriteId.Equals(targetId))
                        {
                            trueImageId = 3;
                        }
                        if (!item4SpriteId.Equals(125))
                        {
                            AddTempObj(spriteDict[level][item4SpriteId], points[3]);
                        }
                        break;
                }
            }
        }

        private int nextGuan=1;
        public void AddTempObj(Sprite childObj, Image parentObj)
        {
            parentObj.sprite = childObj;
            parentObj.SetNativeSize();
            parentObj.gameObject.SetActive(true);
        }

        public void GetResult(bool isOk)
        {
            // A correct answer below the last level restores the current wall, makes nextGuan the
            // level on screen and moves nextGuan one further.
            if (nextGuan < spriteDict.Count & isOk == true)
            {
                walls[curGuan].SetActive(true);
                curGuan = int.Parse(nextGuan.ToString());
                ShowGuanImage(nextGuan);
                nextGuan++;
            }
            else if(nextGuan==spriteDict.Count & isOk == true)
            {
                // A correct answer on the last level ends the test with nextGuan, which then
                // equals the level count of nine, as the result.
                walls[curGuan].SetActive(true);
                finishguan = nextGuan;
                CommonTools.OneBtnTip("检查结果", "视觉轮廓检测：第 "+ nextGuan +" 级",
                    "确定", () =>
                    {
                        OnFinish();
                    });
            }
            else
            {
                // A wrong answer ends the test with curGuan, the number of levels already passed;
                // a miss on the first level gives 0.
                finishguan = curGuan;
                CommonTools.OneBtnTip("检查结果", "视觉轮廓检测：第 "+ curGuan.ToString()+" 级",
                    "确定", () =>
                    {
                        OnFinish();
                    });
            }
        }

        private void OnSelectAnswer(int idx)
        {
            SourceManager.Instance.PlayButtonAudio();
            // The answer counts as correct only when the clicked point is the one AddAll recorded
            // for the target sprite.
            GetResult( (trueImageId == idx ? true : false));
        }
        /// <summary>
        /// Result level set by GetResult and read by StructureCheckUpData.
        /// </summary>
        private int finishguan;
        public void OnFinish()
        {
            SourceManager.Instance.PlayButtonAudio();
            CheckOver(false);


        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);

            var model = new IxriTro.WinCheckup.NormalCheck();
            // Reports the reached level, followed by the level unit, as the check result.
            model.Result =finishguan +"级" ;
            CurCheckUpReq.MCheck = model;
        }

        public override void OnResetButton()
        {
            base.OnResetButton();
            // The wall of the level being left is restored first, because ShowGuanImage only hides
            // the new level's wall.
            walls[curGuan].SetActive(true);
            curGuan = 0;
            nextGuan = 1;
            ShowGuanImage(0);
        }


        public override void OnBackButton()
        {
            base.OnBackButton();
        }


        /// <summary>
        /// 根据物理尺寸，视角，距离  计算     图标大小  换算公式：vlu:   image大小（像素pixel） angle：视野角度  distance距离
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public float GetPixelByDistanceAndAngle(float distance, float angle)
        {
            // Size = 2 × distance × tan(angle / 2), with degrees turned into radians and the
            // result scaled by 72/2.54, which is 72 units per inch expressed per centimetre.
            return Mathf.Tan(angle / 2 * Mathf.PI / 180 /*角度* π/180 = 弧度*/) * 72 / 2.54f * distance * 2;
        }

        /// <summary>
        /// 根据物理尺寸，视角，image大小  计算出      离眼睛的距离
        /// </summary>
        /// <param name="angle"></param>
        /// <param name="pixel"></param>
        /// <returns></returns>
        public float GetDistanceByAngleAndPixel(float angle, float pixel)
        {
            // Inverse of GetPixelByDistanceAndAngle: divides the pixel size by the size that one
            // unit of distance gives at this angle.
            return pixel / (Mathf.Tan(angle / 2 * Mathf.PI / 180 /*角度* π/180 = 弧度*/) * 72 / 2.54f * 2);
        }
    }
}
