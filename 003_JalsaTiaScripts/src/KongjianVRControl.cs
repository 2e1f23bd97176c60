/*
 * Runs a nine-level spatial check. Init loads nine A/B sprite pairs, wraps nine child groups of
 * the panel in RandomChildPosition, and shows only the first group with a countdown. For each
 * level, the current pair is copied into statcImageList[0], which the group reads through the
 * static Instance while it shuffles its children. OnUpdate turns a click or touch into a 2D
 * physics probe. Picking the differing item hides the group and opens the next level with a longer
 * timer, while a wrong pick, a timeout or clearing all nine groups ends the check, and
 * StructureCheckUpData reports the level reached.
 */
using System;
using System.Collections.Generic;
using IxriTro.WinCheckup;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class KongjianVRControl : CheckTypeUIBaseView
    {
        //UI
        public TextMeshProUGUI scoreText;
        public TextMeshProUGUI timeCountText;

        //模式变量
        public bool isKongJianScene;
        private int timeOffset; //等级增加秒数
        private int baseTime; //基础秒数
        public float timeCount; //倒计时秒数
        public bool isStartTimeCount;
        /// <summary>
        /// Set in Init; RandomChildPosition.Init reads statcImageList through it, so Init must run
        /// before any group is initialised.
        /// </summary>
        public static KongjianVRControl Instance;

        //测试目标
        public List<TargetImage> statcImageList;
        public List<RandomChildPosition> childList;
        /// <summary>
        /// Serves as the level number and the index into childList, and also selects sprite pair
        /// cur_index*2 and cur_index*2+1.
        /// </summary>
        private int cur_index = 0; //当前等级

        //调试变量
        public Transform direction;
        private Ray ray;

        #region 数据
        //选中判断
        public bool isStop = false;

        //开始判断
        public bool isStartGame;

        //视角
        public int _shibiao;
        private int score = 0;

        private int allScore;
        #endregion

        private Camera mCamera;

        //Update
        private Vector3 rayPos;
        private RaycastHit2D mHitInfo;

        /// <summary>
        /// Eighteen sprites stored as A/B pairs, one pair per level, filled by GetListSprite.
        /// </summary>
        private List<Sprite> mSps;

        public KongjianVRControl()
        {
            SetPanelPrefabPath("UI/Check/SpatialAbilityCheck/SpatialAbilityCheck");
        }

        public override void Init()
        {
            base.Init();
            Instance = this;
            // The panel camera turns click or touch screen positions into world points for the 2D
            // probe.
            mCamera = GameObject.Find("Canvas/Camera").GetComponent<Camera>();
            scoreText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "scoreTx/score");
            timeCountText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "time/score");
            // Nine groups, one per level, found by child name; their order here is the level
            // order.
            childList = new List<RandomChildPosition>();
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "01")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "02")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "03")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "04")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "05")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "06")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "07")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "08")));
            childList.Add(GameObjectTool.GetOrAddComponent<RandomChildPosition>(GameObjectTool.FindChildObj(Root, "09")));
            // InitData must come first: it loads mSps and creates the empty statcImageList that
            // receives the entry GetRandomSprite later overwrites at index 0.
            InitData();
            TargetImage stcImage = new TargetImage();
            stcImage.diffImage = mSps[cur_index];
            stcImage.diffImage = mSps[cur_index + 1];
            statcImageList.Add(stcImage);

            // Starts level 0, which needs statcImageList[0] to exist already, since InitChilds
            // writes it and the group reads it.
            MyInit();
        }

        private void InitData()
        {
            GetListSprite();
            cur_index = 0;
            isKongJianScene = false;
            timeOffset = 2;
            baseTime = 8;
            // Overwritten by InitChilds before the countdown is enabled, so the first level
            // actually starts at 8 seconds.
            timeCount = 10f;
            isStartTimeCount = false;
            statcImageList = new List<TargetImage>();
            cur_index = 0;
            //选中判断
            isStop = false;

            //开始判断
            isStartGame = true;

            //视角
            _shibiao = 5;
            // Shows the level number here, while a correct pick later writes cur_index*100, so the
            // label starts at 0 and reads 100 after the first level.
            scoreText.text = cur_index.ToString();
        }

        public override void OnShow()
        {
            base.OnShow();
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            SetBasePanel();
            SetResetButtonActive(true);
        }

       

        public override void OnResetButton()
        {
            base.OnResetButton();
            // A reset rebuilds everything through Init, reloading sprites, collecting the groups
            // again and restarting at level 0.
            Init();
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);

            NormalCheck normalCheck = new NormalCheck();
            // Corrects and Total are fixed values; only Accuracy and Result carry the outcome,
            // e.g. reaching level 4 gives "4" and "4级".
            normalCheck.Corrects = 46;
            normalCheck.Total = 46;
            normalCheck.Accuracy = cur_index.ToString();
            normalCheck.Result = cur_index.ToString() + "级";
            CurCheckUpReq.MCheck = normalCheck;
        }

        private int GetSpriteAngle()
        {
            // Range with int bounds excludes the maximum, so the angle is 0 to 359.
            return UnityEngine.Random.Range(0, 360);
        }

        private int GetRandomSeed()
        {
            // 0 to 9999; it becomes the shuffle seed for the group's child positions.
            return UnityEngine.Random.Range(0, 10000);
        }

        private void InitChilds(int index)
        {
            // Copies the current level's pair into statcImageList[0] before the group reads it in
            // its Init.
            GetRandomSprite();

            // Each level gets more time: level 0 gets 8 seconds, level 3 gets 8+3*2 = 14, level 8
            // gets 24.
            timeCount = baseTime + index * timeOffset;
            isStartTimeCount = true;
            childList[index].gameObject.SetActive(true);
            int randomSeed = GetRandomSeed();
            // Drawn after the seed but before the group's Init, whose RandomPosition reseeds
            // UnityEngine.Random.
            int sprintAngle = GetSpriteAngle();
            childList[index].Init(randomSeed, sprintAngle, _shibiao, isKongJianScene);

        }

        private void MyInit()
        {
            isStop = false;
            cur_index = 0;
            for (int i = 0; i < childList.Count; i++)
            {
                if (i == 0)
                {
                    InitChilds(0);
                    continue;
                }
                // Only group 0 stays visible; later groups are switched on one at a time by
                // InitChilds.
                childList[i].gameObject.SetActive(false);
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
                return false;
            }

            // isStop blocks picking without stopping the countdown.
            if (!isStop)
            {
                RayCastOfGameObject();
            }

            if (Input.GetKeyDown(KeyCode.R))
            {
                // The R key performs the same full restart as the reset button.
                Init();
            }

            if (isStartGame && isStartTimeCount)
            {
                timeCount -= Time.deltaTime;
                timeCountText.text = ((int)timeCount).ToString();
                if (timeCount <= 0)
                {
                    timeCountText.text = 0.ToString();
                    ShowResult();
                }
            }

            return true;
        }

        private void GetListSprite()
        {
            mSps = new List<Sprite>();
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/01/01A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/01/01B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/02/02A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/02/02B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/03/03A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/03/03B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/04/04A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/04/04B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/05/05A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/05/05B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/06/06A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/06/06B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/07/07A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/07/07B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/08/08A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/08/08B"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/09/09A"));
            mSps.Add(Resources.Load<Sprite>("Texture/Check/SpatialAbilityCheck/09/09B"));
        }

        public void GetRandomSprite()
        {
            // The A sprite becomes the differing image and the B sprite the shared one: level 2
            // uses mSps[4] and mSps[5], the 03A/03B pair.
            statcImageList[0].diffImage = mSps[cur_index * 2];
            statcImageList[0].pubImage = mSps[cur_index * 2 + 1];
        }

        /// <summary>
        /// 地面射线法
        /// </summary>
        void RayCastOfGameObject()
        {
            if (Input.GetMouseButtonDown(0))
            {
                // A touch takes precedence over the mouse position.
                rayPos = Input.touchCount > 0
                    ? mCamera.ScreenToWorldPoint(Input.GetTouch(0).position)
                    : mCamera.ScreenToWorldPoint(Input.mousePosition);
                //将屏幕坐标点转换为世界坐标点
                mHitInfo = Physics2D.Raycast(rayPos, -Vector2.up, 0.001f); //发射射线
                                                                           //mHitInfo用来存储检测到的碰撞信息
                if (mHitInfo.collider != null && isStartGame) //当碰撞器不为空时（也就是说射线碰撞到物体的时候）
                {
                    {
                        // Only colliders tagged Platform that carry a KongjianItem count as a
                        // pick; other hits are ignored.
                        if (mHitInfo.collider.gameObject.tag == "Platform")
                        {
                            KongjianItem item = mHitInfo.collider.gameObject.GetComponent<KongjianItem>();
                            if (item != null)
                            {
                                // The current group is hidden before the choice is judged, so a
                                // wrong pick also leaves it hidden when the check ends.
                                childList[cur_index].gameObject.SetActive(false);
                                if (item.isDiff)
                                {
                                    cur_index++;
                                    // The score shown is 100 per cleared level, e.g. 300 after
                                    // three correct picks.
                                    scoreText.text = (cur_index * 100).ToString();
                                    // After the ninth correct pick cur_index equals
                                    // childList.Count, and returning here keeps InitChilds from
                                    // indexing past the last group.
                                    if (cur_index == childList.Count)
                                    {
                                        ShowResult();
                                        return;
                                    }

                                    Debug.Log("cur_index:" + cur_index.ToString());
                                    InitChilds(cur_index);
                                }
                                else
                                {
                                    ShowResult();
                                }
                            }

                        }
                    }
                }
            }
        }

        private void ShowResult()
        {
            // Stopping the countdown first keeps OnUpdate from calling ShowResult again on later
            // frames after a timeout.
            isStartTimeCount = false;
            CheckOver(false);
        }
    }
}
