/*
 * Fills seven horizontal bands with random, non-overlapping pairs of images. Within each pair, the
 * two child images are shifted sideways in opposite directions by an amount set per band. On show,
 * SpawnAllRows places the objects and SetObjectOffset picks a random direction (leftRed) and
 * applies the shifts. Each answer button scores against leftRed and rerolls the direction, and the
 * third answer calls CheckOver. StructureCheckUpData reports a pass when more than one answer was
 * correct.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class BigStereoView : CheckTypeUIBaseView
    {
        /// <summary>
        /// Side length in UI units of each spawned square. It also sets the spacing IsOverlapping
        /// requires.
        /// </summary>
        public int objectSize = 30; // 物体大小
        /// <summary>
        /// One list per band, indexed like rowDefinitions; SetObjectOffset shifts every object in a
        /// list by that band's amount.
        /// </summary>
        public List<GameObject>[] rowObjects = new List<GameObject>[7];     // 用于管理每行的物体
        /// <summary>
        /// Shift sizes in UI units: index 1 (4) applies to bands 1 and 4, index 2 (8) to bands 3
        /// and 5, and index 3 (12) to bands 2 and 6.
        /// </summary>
        private float[] offsets;  // 水平偏移量用于区分左右
        private GameObject item, item1, item2, content;
        private Button aoBt, tuBt, invisibilityBt;
        private RowDefinition[] rowDefinitions;
        /// <summary>
        /// Centres of every placed object across all bands, so later bands also avoid earlier ones.
        /// </summary>
        private List<Vector2> occupiedAreas;//记录占用的过的区域
        /// <summary>
        /// Either 0 or 1, rerolled by SetObjectOffset. aoBt counts as correct when it is 1 and tuBt
        /// when it is 0.
        /// </summary>
        private int leftRed = 0;
        //答对的数量
        private int correctNum = 0;
        //总共出现的数量
        private int totalNum = 0;

        public BigStereoView() : base()
        {
            SetPanelPrefabPath("UI/Check/BigStereo/BigStereoView");
        }

        public override void Init()
        {
            base.Init();

            item = GameObjectTool.FindChildObj(Root, "item");
            item1 = GameObjectTool.FindChildObj(Root, "item1");
            item2 = GameObjectTool.FindChildObj(Root, "item2");
            content = GameObjectTool.FindChildObj(Root, "Content");
            aoBt = GameObjectTool.GetChildUIScript<Button>(Root, "down/aoBt");
            tuBt = GameObjectTool.GetChildUIScript<Button>(Root, "down/tuBt");
            invisibilityBt = GameObjectTool.GetChildUIScript<Button>(Root, "down/invisibilityBt");
            SetResetButtonActive(false);
            // InitData runs only from Init, so counters and lists are set once per view instance.
            InitData();
        }

        void InitData()
        {
            objectSize = 30;
            rowObjects = new List<GameObject>[7];
            for (int i = 0; i < rowObjects.Length; i++)
            {
                rowObjects[i] = new List<GameObject>();
            }
            occupiedAreas = new List<Vector2>();
            // Each band gives a Y range and a target count. Bands 2 and 6 want 60 objects and the
            // other five want 28, for 260 in total.
            rowDefinitions = new RowDefinition[]{
                new RowDefinition(380, 440, 28),
                new RowDefinition(280, 340, 28),
                new RowDefinition(85, 250, 60),
                new RowDefinition(-10, 40, 28),
                new RowDefinition(-110, -60, 28),
                new RowDefinition(-210, -160, 28),
                new RowDefinition(-400, -260, 60)
            };
            offsets = new float[] { -0, 4, 8, 12 };

            leftRed = 0;
            correctNum = 0;
            totalNum = 0;
        }

        public override void InitEvent()
        {
            base.InitEvent();
            aoBt.onClick.AddListener(AnswerAoBt);
            tuBt.onClick.AddListener(AnswerTuBt);
            invisibilityBt.onClick.AddListener(OninvisibilityBt);
        }



        public override void OnShow()
        {
            base.OnShow();

            // 初始化行规则
            SpawnAllRows();
            // 最终设置偏移（根据你的需求：比如让上面的物体左眼能看得到）
            SetObjectOffset();
        }


        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.NormalCheck normalCheck = new IxriTro.WinCheckup.NormalCheck();
            string temp = "";
            // Passing needs more than one correct of the three answers: 2 or 3 give 通过, and 0 or 1
            // give 不通过.
            if (correctNum > 1)
            {
                temp = "通过";
            }
            else
            {
                temp = "不通过";
            }
            normalCheck.Result = temp;
            CurCheckUpReq.MCheck = normalCheck;
        }

        void AnswerAoBt()
        {
            if (IsPause)
            {
                return;
            }
            // Every answer, right or wrong, counts toward the three-answer limit.
            totalNum += 1;
            if (leftRed == 1)
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                correctNum += 1;
            }
            else
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeFail();
            }
            // MyCheckOver is checked before SetObjectOffset, so the shifts are rerolled even when
            // the third answer ends the check.
            MyCheckOver();
            SetObjectOffset();
        }

        void AnswerTuBt()
        {
            if (IsPause)
            {
                return;
            }
            totalNum += 1;
            if (leftRed == 0)
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                correctNum += 1;
            }
            else
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeFail();
            }
            MyCheckOver();
            SetObjectOffset();
        }

        /// <summary>
        /// Answering "not visible" is always scored as wrong, whatever leftRed is.
        /// </summary>
        void OninvisibilityBt()
        {
            if (IsPause)
            {
                return;
            }
            VSingleton<AudioManager>.Instance.PlayRecognizeFail();
            totalNum += 1;
            MyCheckOver();
            SetObjectOffset();
        }

        void MyCheckOver()
        {
            // Ends the check when the third answer is counted.
            if (totalNum == 3)
            {
                CheckOver();
                return;
            }
        }


        void SpawnAllRows()
        {
            for (int i = 0; i < rowDefinitions.Length; i++)
            {
                SpawnRow(rowDefinitions[i], i);
            }
        }

        /// <summary>
        /// Each draw picks one Y in the band and tries up to 100 X values, placing at most one
        /// object. Draws continue until the band's count is met or 1000 draws have passed. A
        /// crowded band can end with fewer objects, which the log line reports.
        /// </summary>
        void SpawnRow(RowDefinition rowDef, int rowIndex)
        {
            int spawned = 0;
            int maxAttempts = 1000;
            int attempts = 0;

            while (spawned < rowDef.count && attempts < maxAttempts)
            {
                float y = UnityEngine.Random.Range(rowDef.minY, rowDef.maxY);

                // 让矩形完全在 -960 ~ 960 范围内
                // 物体中心位置范围必须让左右边不超出边界
                float minX = -960 + objectSize / 2f;
                // With objectSize 30, the centre X runs from -945 to 945, which keeps each
                // square's edges within ±960.
                float maxX = 960 - objectSize / 2f;

                // 尝试最多 100 次找到不重叠位置
                for (int rng = 0; rng < 100; rng++)
                {
                    float x = UnityEngine.Random.Range(minX, maxX);
                    Vector2 candidateCenter = new Vector2(x, y);

                    if (!IsOverlapping(candidateCenter))
                    {
                        GameObject obj = SpawnObject(rowIndex, x, y);
                        rowObjects[rowIndex].Add(obj);
                        occupiedAreas.Add(candidateCenter);
                        spawned++;
                        break;
                    }
                }

                attempts++;
                // Runs at draws 100, 200 and so on while fewer than half the band's count is
                // placed, for example under 14 objects in a band of 28.
                if (attempts % 100 == 0 && spawned < rowDef.count / 2)
                {
                    // 每 100 次尝试失败就排序
                    occupiedAreas.Sort((a, b) => a.x.CompareTo(b.x)); // 按 X 排序
                }
            }

            Debug.Log($"Row {rowIndex + 1}: Spawned {spawned}/{rowDef.count} objects");
        }

        /// <summary>
        /// Compares centre distances rather than boxes. With objectSize 30, a candidate is rejected
        /// when its centre lies within 31 units of any placed centre.
        /// </summary>
        bool IsOverlapping(Vector2 newPos)
        {
            // 正方形边长（objectSize），判断是否水平垂直重叠
            float checkSize = objectSize + 1;
            float minDistance = checkSize * checkSize; // 用平方距离比较避免开平方

            foreach (Vector2 occupied in occupiedAreas)
            {
                Vector2 diff = newPos - occupied;
                if (diff.sqrMagnitude < minDistance)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Band 2 uses the item1 template, band 6 uses item2 and every other band uses item. Each
        /// copy is sized objectSize square at the given position.
        /// </summary>
        GameObject SpawnObject(int rowIndex, float posX, float posY)
        {
            GameObject obj;
            if (rowIndex == 2)
            {
                obj = GameObjectTool.AddChild(content, item1);
            }
            else if (rowIndex == 6)
            {
                obj = GameObjectTool.AddChild(content, item2);
            }
            else
            {
                obj = GameObjectTool.AddChild(content, item);
            }

            RectTransform rt = obj.GetComponent<RectTransform>();
            rt.anchoredPosition = new Vector2(posX, posY);
            rt.sizeDelta = new Vector2(objectSize, objectSize);
            return obj;
        }

        void SetObjectOffset()
        {
            // Random.Range with ints excludes the upper bound, so leftRed is 0 or 1.
            leftRed = UnityEngine.Random.Range(0, 2);//随机左右眼

            // index flips every shift: leftRed 0 gives +1 and leftRed 1 gives -1.
            int index = leftRed == 0 ? 1 : -1;

            for (int i = 0; i < rowObjects.Length; i++)
            {
                for (int j = 0; j < rowObjects[i].Count; j++)
                {
                    // Band 0 gets no shift. Bands 1 to 3 move child 0 left and child 1 right when
                    // index is +1, and bands 4 to 6 do the reverse. For example, leftRed 0 puts
                    // band 2's child 0 at x -12 and child 1 at +12; leftRed 1 swaps them.
                    if (i == 0)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = Vector3.zero;
                        rowObjects[i][j].transform.GetChild(1).localPosition = Vector3.zero;
                    }
                    else if (i == 1)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = new Vector3(-offsets[1] * index, 0, 0);
                        rowObjects[i][j].transform.GetChild(1).localPosition = new Vector3(offsets[1] * index, 0, 0);
                    }
                    else if (i == 2)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = new Vector3(-offsets[3] * index, 0, 0);
                        rowObjects[i][j].transform.GetChild(1).localPosition = new Vector3(offsets[3] * index, 0, 0);
                    }
                    else if (i == 3)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = new Vector3(-offsets[2] * index, 0, 0);
                        rowObjects[i][j].transform.GetChild(1).localPosition = new Vector3(offsets[2] * index, 0, 0);
                    }
                    else if (i == 4)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = new Vector3(offsets[1] * index, 0, 0);
                        rowObjects[i][j].transform.GetChild(1).localPosition = new Vector3(-offsets[1] * index, 0, 0);
                    }
                    else if (i == 5)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = new Vector3(offsets[2] * index, 0, 0);
                        rowObjects[i][j].transform.GetChild(1).localPosition = new Vector3(-offsets[2] * index, 0, 0);
                    }
                    else if (i == 6)
                    {
                        rowObjects[i][j].transform.GetChild(0).localPosition = new Vector3(offsets[3] * index, 0, 0);
                        rowObjects[i][j].transform.GetChild(1).localPosition = new Vector3(-offsets[3] * index, 0, 0);
                    }

                }
            }
        }

        // 行规则结构
        class RowDefinition
        {
            /// <summary>
            /// Y range in UI units passed to float Random.Range, which includes both ends, plus the
            /// number of objects wanted in the band.
            /// </summary>
            public float minY, maxY;
            public int count;

            public RowDefinition(float minY, float maxY, int count)
            {
                this.minY = minY;
                this.maxY = maxY;
                this.count = count;
            }
        }
    }
}
