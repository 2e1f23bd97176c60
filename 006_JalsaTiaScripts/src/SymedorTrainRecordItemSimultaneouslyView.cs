/*
 * Builds the simplest history-list row, for the Simultaneously prefab: besides the base stars and
 * suggestion it shows only the title, date, planned and actual minutes, and accuracy, all taken
 * from MSymedorTrainInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 家书飞康历史记录同时功能View
    /// </summary>
    public class SymedorTrainRecordItemSimultaneouslyView : SymedorTrainRecordItemBaseView
    {
        TextMeshProUGUI mTitleText;
        TextMeshProUGUI mTimeText;
        TextMeshProUGUI mTotalTimeText;
        TextMeshProUGUI mRealTimeText;
        TextMeshProUGUI mZhengQueText;
        public override void InitGameObject()
        {
            base.InitGameObject();

            // Creates Root before the base InitView searches it for the star images.
            Root = ResTool.Load<GameObject>("UI/UserManager/TrainRecord/SYMEDOR_Item/Simultaneously");
            GameObjectTool.SetParentAndReset(Root, Parent);
        }

        public override void InitView()
        {
            base.InitView();
            mTitleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TitleText");
            mTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TimeText");
            mTotalTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TotalTimeText");
            mRealTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "RealTimeText");
            mZhengQueText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ZhengQueText");
        }

        public override void InitData()
        {
            base.InitData();
            // The title joins an eye- or mode-dependent prefix to the kind name chosen by the
            // trainType decade in GetTrainKindNameByTrainType.
            mTitleText.SetText(GetTrainKindNameByTrainType(ItemModel.MSymedorTrainInfo.Traintype, ItemModel.MSymedorTrainInfo.EyeNMT));
            mTimeText.SetText(Tool.GetDateStr(ItemModel.MSymedorTrainInfo.Createtime, "yyyy/MM/dd  HH:mm:ss"));
            mTotalTimeText.SetText(string.Format("{0}分钟", ItemModel.MSymedorTrainInfo.Sumtime / 60));
            // Actual minutes divide by 60f and keep up to two decimals, so 75 gives 1.25, while
            // the planned minutes above use Sumtime / 60 with no format.
            mRealTimeText.SetText((ItemModel.MSymedorTrainInfo.Traintime / 60f).ToString("0.##") + "分钟");
            // Accuracy fraction string shown as a percentage, parsed with the invariant culture; a
            // blank or non-numeric value leaves the field empty.
            mZhengQueText.SetText(GameTool.GetPercentText(ItemModel.MSymedorTrainInfo.Accuracy));
        }
    }
}
