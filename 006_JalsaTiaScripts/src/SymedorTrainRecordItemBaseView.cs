/*
 * Shared skeleton for one row in the training-history list. Subclasses override the three virtual
 * steps to create Root from a prefab, find their labels and fill them from the same
 * SymedorHomeTrainInfoList. Init stores the model and parent, loads two arrow sprites, then runs
 * InitGameObject, InitView and InitData in that order and returns Root, which stays alive until
 * Dispose destroys it. The base parts fill a five-star rating and a suggestion text that every row
 * has.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 家书飞康历史记录Item基础View
    /// </summary>
    public class SymedorTrainRecordItemBaseView
    {
        public GameObject Parent;//父对象
        public GameObject Root;
        public string[] Colors = new string[] { "#ff4848", "#2b9a33", "#1a1a1a" };

        Image mFace;
        public Sprite UpSprite;
        public Sprite DownSprite;
        Image[] mStar;
        TextMeshProUGUI mResultText;
        public SymedorHomeTrainInfoList ItemModel{ get; private set; }

        /// <summary>
        /// The order matters: InitView looks up children under Root, so InitGameObject must already
        /// have set it, and InitData reads the fields that InitView assigned.
        /// </summary>
        public GameObject Init(SymedorHomeTrainInfoList item, GameObject parent)
        {
            ItemModel = item;
            Parent = parent;
            UpSprite = Resources.Load<Sprite>("Texture/Common/shangsheng");
            DownSprite = Resources.Load<Sprite>("Texture/Common/jiantou");
            InitGameObject();
            InitView();
            InitData();
            return Root;
        }
        public virtual void InitGameObject()
        {

        }
        public virtual void InitView()
        {
            // The prefab is expected to hold five star images named Star1 to Star5 under
            // ResultTitleText.
            mStar = new Image[5];
            for (int i = 0; i < 5; i++)
            {
                mStar[i] = GameObjectTool.GetChildUIScript<Image>(Root, string.Format("ResultTitleText/Star{0}", (i + 1)));
            }
            mResultText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ResultTitleText/ResultText");
        }

        public virtual void InitData()
        {
            for (int i = 0; i < 5; i++)
            {
                // Fills the first Starnum stars; for example, 3 gives three filled and two empty,
                // a value of 5 or more fills all of them, and 0 or less fills none.
                if (i < ItemModel.MSymedorTrainInfo.Starnum)
                    mStar[i].sprite = ResTool.LoadNoInstantiate<Sprite>("Texture/Record/Star_Had");
                else
                    mStar[i].sprite = ResTool.LoadNoInstantiate<Sprite>("Texture/Record/Star_No");
            }
            mResultText.SetText(ItemModel.MSymedorTrainInfo.Suggest);
        }

        public static string GetTrainKindNameByTrainType(int trainType,int eye)
        {
            string[] trainKind = new string[] { "调节训练", "训练", "训练", "立体视训练" };

            // Training types group by tens: 10 to 19 gives index 0, 20 to 29 gives index 1, and so
            // on up to 49, while any other value falls outside the four-entry table and throws.
            var index = trainType / 10 - 1;
            var name1 = trainKind[index];
            string name2 = "";
            // For the first three indices the prefix depends on eye, so trainType 20 with eye 1
            // gives 右眼被抑制训练; index 3 has no prefix, and index 2 with an eye outside 0 to 2 leaves
            // the prefix empty.
            if (index == 0)//eye
            {
                if (eye == 0)
                    name2 = "左眼";
                else if (eye == 1)
                    name2 = "右眼";
                else
                    name2 = "双眼";
            }
            else if (index == 1)//eye
            {
                if (eye == 0)
                    name2 = "左眼被抑制";
                else if (eye == 1)
                    name2 = "右眼被抑制";
                else
                    name2 = "交替抑制";
            }
            else if (index == 2) //mode
            {
                if (eye == 0)
                    name2 = "融合";
                else if (eye == 1)
                    name2 = "分开";
                else if (eye == 2)
                    name2 = "辐辏";
            }
            else if (index == 3)
            {
                name2 = "";
            }

            return name2 + name1;
        }

        public virtual void Show()
        {

        }

        public void Dispose()
        {
            // Clearing Root makes a second Dispose do nothing.
            if (Root != null)
            {
                Object.Destroy(Root);
                Root = null;
            }
        }

    }
}
