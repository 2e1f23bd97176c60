/*
 * Runs a nine-level check in which one panel per level shows button children with one of two
 * images, and one, two or three children show the other image. Clicking a differing child hides it
 * and lowers the remaining count; finding all of them moves to the next panel, and any other click
 * ends the check at once. Clearing level 9 also ends it, and the level reached is reported as the
 * result. OnShow and OnResetButton both rebuild state through InitData.
 */
using System;
using System.Collections.Generic;
using IxriTro.WinCheckup;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class DetailedAbilityCheck : CheckTypeUIBaseView
    {
        public enum PlatformTypes
        {
            Mobile,
            Pc,
        }

        private PlatformTypes mPlatformType;

        /// <summary>
        /// Label that shows how many differing children are left.
        /// </summary>
        private TextMeshProUGUI mAmswerCount;

        /// <summary>
        /// Differing children not yet found on the current panel.
        /// </summary>
        private int mRestCount;

        private int mCorretCount;

        private string mAccuracy;

        private int mSumCount;

        private string mAResult;

        /// <summary>
        /// Panels Canvas/01 to Canvas/09, one per level.
        /// </summary>
        private GameObject mObject_1;

        private GameObject mObject_2;

        private GameObject mObject_3;

        private GameObject mObject_4;

        private GameObject mObject_5;

        private GameObject mObject_6;

        private GameObject mObject_7;

        private GameObject mObject_8;

        private GameObject mObject_9;

        /// <summary>
        /// Number of differing children on the current panel: 1 for levels 1 to 3, 2 for levels 4
        /// to 6, and 3 for levels 7 to 9.
        /// </summary>
        private int mItemCorrect;

        //当前显示项点击正确数
        private int mItemClickCorrect;

        /// <summary>
        /// Runs 1 to 9; it is capped at 9 when the last panel is cleared and is reported by
        /// StructureCheckUpData.
        /// </summary>
        private int mCurLevel;

        /// <summary>
        /// The two image names for the current level, A at index 0 and B at index 1.
        /// </summary>
        private List<string> mImageName;

        /// <summary>
        /// The nine panels in level order, so level n uses index n-1.
        /// </summary>
        private List<GameObject> mObject;

        public DetailedAbilityCheck()
        {
            SetPanelPrefabPath("UI/Check/VrCheck/DetailedAbilityCheck/DetailedAbilityCheck");
        }

        public override void Init()
        {
            base.Init();
            mObject_1 = Root.FindChildObj("Canvas/01");
            mObject_2 = Root.FindChildObj("Canvas/02");
            mObject_3 = Root.FindChildObj("Canvas/03");
            mObject_4 = Root.FindChildObj("Canvas/04");
            mObject_5 = Root.FindChildObj("Canvas/05");
            mObject_6 = Root.FindChildObj("Canvas/06");
            mObject_7 = Root.FindChildObj("Canvas/07");
            mObject_8 = Root.FindChildObj("Canvas/08");
            mObject_9 = Root.FindChildObj("Canvas/09");
            mAmswerCount = Root.GetChildUIScript<TextMeshProUGUI>("Canvas/AnswerCount");
        }

        /// <summary>
        /// Reports only the level reached, e.g. 3 followed by 级. Counts and accuracy are sent as
        /// zero and empty.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.NormalCheck normalCheck = new IxriTro.WinCheckup.NormalCheck();
            normalCheck.Corrects = 0;
            normalCheck.Accuracy = "";
            normalCheck.Total = 0;
            normalCheck.Result = mCurLevel.ToString() + "级";
            CurCheckUpReq.MCheck = normalCheck;
        }

        /// <summary>
        /// Resets the counters to level 1, rebuilds the panel list and shows the first panel. Init
        /// must have run so the panel fields are set.
        /// </summary>
        private void InitData()
        {
            mCorretCount = 0;
            mSumCount = 0;
            mAccuracy = "";
            mAResult = "";
            mCurLevel = 1;
            mImageName = new List<string>();
            mObject = new List<GameObject>();
            if (mObject.Count == 0)
            {
                mObject.Add(mObject_1);
                mObject.Add(mObject_2);
                mObject.Add(mObject_3);
                mObject.Add(mObject_4);
                mObject.Add(mObject_5);
                mObject.Add(mObject_6);
                mObject.Add(mObject_7);
                mObject.Add(mObject_8);
                mObject.Add(mObject_9);
            }

            MakeImage();
        }

        /// <summary>
        /// Builds the two image names for the current level, e.g. 03/03A and 03/03B for level 3,
        /// then shows that level's panel. The single leading zero fits only one-digit levels, which
        /// the cap at 9 keeps.
        /// </summary>
        private void MakeImage()
        {
            mImageName.Clear();
            mImageName.Add(String.Format("0{0}/0{1}A", mCurLevel, mCurLevel));
            mImageName.Add(String.Format("0{0}/0{1}B", mCurLevel, mCurLevel));
            SetActiveObject(mCurLevel);
        }

        /// <summary>
        /// Shows only the panel at index-1 and fills its children; every other panel is hidden.
        /// </summary>
        private void SetActiveObject(int index)
        {
            for (var a = 0; a < mObject.Count; a++)
            {
                if (index - 1 == a)
                {
                    mObject[a].SetActiveSelf(true);
                    SetImageChild(mObject[a]);
                }
                else
                {
                    mObject[a].SetActiveSelf(false);
                }
            }
        }

        /// <summary>
        /// Reactivates all children and picks type 0 or 1. The randomly chosen differing children
        /// get mImageName[type] and the rest get the other image; e.g. type 1 puts B on the
        /// differing children and A on the rest. Each child gets a listener passing 0 if it differs
        /// and 1 otherwise. Listeners are added on every call, and the panel needs at least
        /// mItemCorrect children.
        /// </summary>
        private void SetImageChild(GameObject obj)
        {
            ActiveAllItem(obj);
            var type = UnityEngine.Random.Range(0, 2);
            var parent = obj.transform;
            if (mCurLevel < 4)
            {
                mItemCorrect = 1;
                var list = RandomObj(obj, mItemCorrect);
                for (var a = 0; a < parent.childCount; a++)
                {
                    if (a == list[0])
                    {
                        parent.GetChild(a).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(String.Format("Texture/Check/VrCheck/DetailedAbilityCheck/2DUI/{0}", mImageName[type]), "png"));
                        int ide = a;
                        // ide copies the loop index because the lambda would otherwise capture the
                        // single for-loop variable and see its final value.
                        parent.GetChild(ide).GetComponent<Button>().onClick.AddListener(() => { OnCheckRight(parent.GetChild(ide).gameObject, 0); });
                    }
                    else
                    {
                        parent.GetChild(a).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(String.Format("Texture/Check/VrCheck/DetailedAbilityCheck/2DUI/{0}", type == 1 ? mImageName[0] : mImageName[1]), "png"));
                        int ide = a;
                        parent.GetChild(ide).GetComponent<Button>().onClick.AddListener(() => { OnCheckRight(parent.GetChild(ide).gameObject, 1); });
                    }
                }
            }
            else if (mCurLevel < 7)
            {
                mItemCorrect = 2;
                var list = RandomObj(obj, mItemCorrect);
                for (var a = 0; a < parent.childCount; a++)
                {
                    if (a == list[0] || a == list[1])
                    {
                        parent.GetChild(a).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(String.Format("Texture/Check/VrCheck/DetailedAbilityCheck/2DUI/{0}", mImageName[type]), "png"));
                        int ide = a;
                        parent.GetChild(ide).GetComponent<Button>().onClick.AddListener(() => { OnCheckRight(parent.GetChild(ide).gameObject, 0); });
                    }
                    else
                    {
                        parent.GetChild(a).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(String.Format("Texture/Check/VrCheck/DetailedAbilityCheck/2DUI/{0}", type == 1 ? mImageName[0] : mImageName[1]), "png"));
                        int ide = a;
                        parent.GetChild(ide).GetComponent<Button>().onClick.AddListener(() => { OnCheckRight(parent.GetChild(ide).gameObject, 1); });
                    }
                }
            }
            else
            {
                mItemCorrect = 3;
                var list = RandomObj(obj, mItemCorrect);
                for (var a = 0; a < parent.childCount; a++)
                {
                    if (a == list[0] || a == list[1] || a == list[2])
                    {
                        parent.GetChild(a).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(String.Format("Texture/Check/VrCheck/DetailedAbilityCheck/2DUI/{0}", mImageName[type]), "png"));
                        int ide = a;
                        parent.GetChild(ide).GetComponent<Button>().onClick.AddListener(() => { OnCheckRight(parent.GetChild(ide).gameObject, 0); });
                    }
                    else
                    {
                        parent.GetChild(a).GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath(String.Format("Texture/Check/VrCheck/DetailedAbilityCheck/2DUI/{0}", type == 1 ? mImageName[0] : mImageName[1]), "png"));
                        int ide = a;
                        parent.GetChild(ide).GetComponent<Button>().onClick.AddListener(() => { OnCheckRight(parent.GetChild(ide).gameObject, 1); });
                    }
                }
            }

            // The remaining count restarts at the number of differing children.
            mRestCount = mItemCorrect;
            mAmswerCount.text = "剩余数：" + mRestCount.ToString();
        }


        /// <summary>
        /// Draws cout distinct child indexes by removing each pick from the pool; cout must not
        /// exceed the child count.
        /// </summary>
        private List<int> RandomObj(GameObject obj, int cout)
        {
            List<int> t = new List<int>();
            List<int> tCount = new List<int>();
            for (var a = 0; a < obj.transform.childCount; a++)
            {
                tCount.Add(a);
            }

            for (var a = 0; a < cout; a++)
            {
                int r = UnityEngine.Random.Range(0, tCount.Count);
                t.Add(tCount[r]);
                tCount.RemoveAt(r);
            }

            return t;
        }

        /// <summary>
        /// Shows again the children that earlier correct clicks hid.
        /// </summary>
        private void ActiveAllItem(GameObject obj)
        {
            for (var c = 0; c < obj.transform.childCount; c++)
            {
                obj.transform.GetChild(c).gameObject.SetActiveSelf(true);
            }
        }


        /// <summary>
        /// Ignored while paused. Index 1 ends the check. Index 0 hides the child and updates the
        /// counts and label, and once every differing child is found it advances the level, or ends
        /// the check after level 9.
        /// </summary>
        private void OnCheckRight(GameObject obj, int index)
        {
            Logger.Log(String.Format("OnCheckRight ====================parent{0},mcurlevel:{1},index:{2},0是正确，1是错误", obj.name, mCurLevel, index));
            if (IsPause)
            {
                return;
            }

            if (index == 0)
            {
                mCorretCount += 1;
                mItemClickCorrect += 1;
                mRestCount -= 1;
            }
            else
            {
                CheckOver(false);
                return;
            }

            obj.SetActiveSelf(false);
            mSumCount += 1;
            mAmswerCount.text = "剩余数：" + mRestCount.ToString();
            if (mItemClickCorrect >= mItemCorrect)
            {
                mCurLevel += 1;
                if (mCurLevel > 9)
                {
                    mCurLevel = 9;
                    CheckOver(false);
                    return;
                }

                // Cleared before MakeImage so counting on the next panel starts from zero.
                mItemClickCorrect = 0;
                MakeImage();
            }
        }

        /// <summary>
        /// Drops listeners from the visited panels before InitData adds new ones, so old handlers
        /// do not fire alongside them.
        /// </summary>
        public override void OnResetButton()
        {
            base.OnResetButton();
            RemoveListeners();

            InitData();
        }

        /// <summary>
        /// Clears listeners on the panels at indexes below mCurLevel, i.e. levels 1 up to the
        /// current one. It must run before InitData resets mCurLevel to 1.
        /// </summary>
        private void RemoveListeners()
        {
            for (var a = 0; a < mObject.Count; a++)
            {
                if (a < mCurLevel)
                {
                    CancelListener(mObject[a]);
                }
            }
        }

        private void CancelListener(GameObject obj)
        {
            var parent = obj.transform;
            for (var c = 0; c < parent.childCount; c++)
            {
                parent.GetChild(c).GetComponent<Button>().onClick.RemoveAllListeners();
            }
        }

        /// <summary>
        /// Sets mPlatformType from the running platform, leaving it unchanged on the editors and
        /// macOS, then applies the black base style and starts at level 1.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                case RuntimePlatform.IPhonePlayer:
                    mPlatformType = PlatformTypes.Mobile;
                    break;
                case RuntimePlatform.LinuxPlayer:
                case RuntimePlatform.WindowsPlayer:
                    mPlatformType = PlatformTypes.Pc;
                    break;
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.OSXPlayer:
                    break;
                case RuntimePlatform.WindowsEditor:
                    break;
            }

            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            SetBasePanel();
            InitData();
        }
    }
}
