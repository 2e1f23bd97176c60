/*
 * Builds one history-list row for the Stereoscopic prefab. It adds a stereo value from
 * MSymedorLtsTrainInfo to the title, date, minutes and accuracy that the other rows share. The
 * base Init drives the sequence: this class creates Root, finds its own labels after the base star
 * lookup, and fills them after the base has set the stars and suggestion.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 家书飞康历史记录立体视功能View
    /// </summary>
    public class SymedorTrainRecordItemStereoscopicView : SymedorTrainRecordItemBaseView
    {
        TextMeshProUGUI mTitleText;
        TextMeshProUGUI mTimeText;
        TextMeshProUGUI mTotalTimeText;
        TextMeshProUGUI mRealTimeText;
        TextMeshProUGUI mLiTiText;
        Image mLiTiTextArrow;
        TextMeshProUGUI mZhengQueText;
        public override void InitGameObject()
        {
            base.InitGameObject();

            // Root is assigned here so that the base InitView can search it.
            Root = ResTool.Load<GameObject>("UI/UserManager/TrainRecord/SYMEDOR_Item/Stereoscopic");
            GameObjectTool.SetParentAndReset(Root, Parent);
        }

        public override void InitView()
        {
            base.InitView();
            mTitleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TitleText");
            mTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TimeText");
            mTotalTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TotalTimeText");
            mRealTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "RealTimeText");
            mLiTiText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "LiTiTitleText");
            mLiTiTextArrow = GameObjectTool.GetChildUIScript<Image>(Root, "LiTiTitleText/Arrow");
            mZhengQueText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ZhengQueText");
        }

        public override void InitData()
        {
            base.InitData();
            mTitleText.SetText(GetTrainKindNameByTrainType(ItemModel.MSymedorTrainInfo.Traintype, ItemModel.MSymedorTrainInfo.EyeNMT));
            mTimeText.SetText(Tool.GetDateStr(ItemModel.MSymedorTrainInfo.Createtime, "yyyy/MM/dd  HH:mm:ss"));
            // Planned minutes use Sumtime / 60 with no format, while actual minutes use Traintime
            // / 60f with up to two decimals; for example, 45 gives 0.75.
            mTotalTimeText.SetText(string.Format("{0}分钟", ItemModel.MSymedorTrainInfo.Sumtime / 60));
            mRealTimeText.SetText((ItemModel.MSymedorTrainInfo.Traintime / 60f).ToString("0.##") + "分钟");
            // Stere is printed with its default ToString, with no unit and no table lookup.
            mLiTiText.SetText(ItemModel.MSymedorLtsTrainInfo.Stere.ToString());
            // Accuracy fraction string times 100, e.g. "0.25" shows as 25%, parsed with the
            // invariant culture; a blank value leaves the field empty.
            mZhengQueText.SetText(GameTool.GetPercentText(ItemModel.MSymedorTrainInfo.Accuracy));
        }
    }
}
