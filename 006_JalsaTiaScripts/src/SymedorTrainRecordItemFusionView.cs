/*
 * Builds one history-list row for the fusion training kind on top of the base row. Through the
 * base Init sequence it creates Root from its prefab, then finds the title, time, range and
 * accuracy labels. It fills them from MSymedorTrainInfo and the fusion-specific
 * MSymedorRhTrainInfo.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 家书飞康历史记录融合功能View
    /// </summary>
    public class SymedorTrainRecordItemFusionView : SymedorTrainRecordItemBaseView
    {
        TextMeshProUGUI mTitleText;
        TextMeshProUGUI mTimeText;
        TextMeshProUGUI mTotalTimeText;
        TextMeshProUGUI mRealTimeText;
        TextMeshProUGUI mESightSizeText;
        TextMeshProUGUI mFenKaiText;
        Image mFenKaiTextArrow;
        TextMeshProUGUI mFuCouText;
        Image mFuCouTextArrow;
        TextMeshProUGUI mZhengQueText;
        public override void InitGameObject()
        {
            base.InitGameObject();

            // Root must be set here, because the base InitView, which runs next, looks up the
            // stars under it.
            Root = ResTool.Load<GameObject>("UI/UserManager/TrainRecord/SYMEDOR_Item/Fusion");
            GameObjectTool.SetParentAndReset(Root, Parent);
        }

        public override void InitView()
        {
            base.InitView();
            mTitleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TitleText");
            mTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TimeText");
            mTotalTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TotalTimeText");
            mRealTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "RealTimeText");
            mESightSizeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ESightSizeText");

            mFenKaiText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "FenKaiTitleText");
            mFenKaiTextArrow = GameObjectTool.GetChildUIScript<Image>(Root, "FenKaiTitleText/Arrow");
            mFuCouText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "FuCouTitleText");
            mFuCouTextArrow = GameObjectTool.GetChildUIScript<Image>(Root, "FuCouTitleText/Arrow");
            mZhengQueText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ZhengQueText");

        }

        public override void InitData()
        {
            base.InitData();
            mTitleText.SetText(GetTrainKindNameByTrainType(ItemModel.MSymedorTrainInfo.Traintype, ItemModel.MSymedorTrainInfo.EyeNMT));
            mTimeText.SetText(Tool.GetDateStr(ItemModel.MSymedorTrainInfo.Createtime, "yyyy/MM/dd  HH:mm:ss"));
            // Planned minutes use Sumtime / 60 with no format, while actual minutes divide by 60f
            // and keep at most two decimals; for example, 90 gives 1.5.
            mTotalTimeText.SetText(string.Format("{0}分钟", ItemModel.MSymedorTrainInfo.Sumtime / 60));
            mRealTimeText.SetText((ItemModel.MSymedorTrainInfo.Traintime / 60f).ToString("0.##") + "分钟");
            // This is fixed text and is not read from the record.
            mESightSizeText.SetText("3度");

            // The divide and converge values are shown negated with a prism sign, so a stored -8
            // shows as 8△ and a stored 8 shows as -8△.
            mFenKaiText.SetText($"{-ItemModel.MSymedorRhTrainInfo.Fusiondivide}△");
            mFuCouText.SetText($"{-ItemModel.MSymedorRhTrainInfo.Fusionconverge}△");
            // Accuracy is a fraction string times 100, e.g. "0.5" shows as 50%, parsed with the
            // invariant culture; a blank string leaves the field empty.
            mZhengQueText.SetText(GameTool.GetPercentText(ItemModel.MSymedorTrainInfo.Accuracy));
        }
    }
}
