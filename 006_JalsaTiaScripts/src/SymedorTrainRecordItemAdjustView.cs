/*
 * Builds one history-list row for the adjustment training kind, adding lens, chart-size, range and
 * per-side accuracy fields to the base row. InitGameObject creates Root from its prefab. InitView
 * finds each label under Root after the base has found the stars and result text. InitData then
 * fills the labels from the shared MSymedorTrainInfo and the kind-specific MSymedorTjTrainInfo.
 * Several stored integers are indices into the two string tables, so their values must fall within
 * those tables.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 家书飞康历史记录调节项目View
    /// </summary>
    public class SymedorTrainRecordItemAdjustView : SymedorTrainRecordItemBaseView
    {
        TextMeshProUGUI trian_name;
        TextMeshProUGUI record_time;
        TextMeshProUGUI mFangAnText;
        TextMeshProUGUI mLingMinDuText;
        TextMeshProUGUI mShiJiText;
        TextMeshProUGUI mPingJunZhengText;
        TextMeshProUGUI mJingPianZheng;
        TextMeshProUGUI mJingPianFu;
        TextMeshProUGUI mKaiShiZheng;
        TextMeshProUGUI mKaiShiFu;
        TextMeshProUGUI mJieShuZheng;
        Image mJieShuZhengArrow;
        TextMeshProUGUI mJieShuFu;
        Image mJieShuFuArrow;
        TextMeshProUGUI mFangJingZheng;
        TextMeshProUGUI mFangJingFu;
        Image mFangJingZhengArrow;
        Image mFangJingFuArrow;
        TextMeshProUGUI mZhengQueLvZheng;
        TextMeshProUGUI mZhengQueLvFu;

        /// <summary>
        /// Lens labels looked up by index from the four mirror fields; with twelve entries, the
        /// valid indices are 0 to 11.
        /// </summary>
        string[] mGlassType = new string[] { "遮挡", "红蓝", "-1.50D", "+1.50D", "-2.0D", "+2.0D", "-2.50D", "+2.50D", "-3.0D", "+3.0D", "-4.0D", "-5.0D" };
        /// <summary>
        /// Starting chart sizes indexed by PosOriPicSize and NegOriPicSize; with fifteen entries
        /// the valid indices are 0 to 14, and 0 through 6 all give the same label, while 7 gives
        /// 20/40.
        /// </summary>
        string[] ESizes = new string[] { "20/50", "20/50", "20/50", "20/50", "20/50", "20/50", "20/50", "20/40", "20/30", "20/30", "20/20", "20/20", "20/15", "20/10", "20/5" };
        public override void InitGameObject()
        {
            base.InitGameObject();

            // Root must exist before InitView, which the base Init calls next and which looks up
            // children under Root.
            Root = ResTool.Load<GameObject>("UI/UserManager/TrainRecord/SYMEDOR_Item/Adjust");
            GameObjectTool.SetParentAndReset(Root, Parent);
        }

        public override void InitView()
        {
            base.InitView();
            trian_name = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "trian_name");
            record_time = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "record_time");
            mFangAnText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "FangAnText");
            mLingMinDuText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "mLingMinDuText");
            mShiJiText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ShiJiText");
            mPingJunZhengText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "PingJunZhengText");
            mJingPianZheng = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "JingPianTitleTextZheng");
            mJingPianFu = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "JingPianTitleTextFu");
            mKaiShiZheng = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "KaiShiTitleTextZheng");
            mKaiShiFu = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "KaiShiTitleTextFu");
            mJieShuZheng = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "JieShuTitleTextZheng");
            mJieShuZhengArrow = GameObjectTool.GetChildUIScript<Image>(Root, "JieShuTitleTextZheng/Arrow");
            mJieShuFu = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "JieShuTitleTextFu");
            mJieShuFuArrow = GameObjectTool.GetChildUIScript<Image>(Root, "JieShuTitleTextFu/Arrow");
            mFangJingZheng = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "FangJingTitleTextZheng");
            mFangJingZhengArrow = GameObjectTool.GetChildUIScript<Image>(Root, "FangJingTitleTextZheng/Arrow");
            mFangJingFu = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "FangJingTitleTextFu");
            mFangJingFuArrow = GameObjectTool.GetChildUIScript<Image>(Root, "FangJingTitleTextFu/Arrow");
            mZhengQueLvZheng = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ZhengQueLvTitleTextZheng");
            mZhengQueLvFu = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ZhengQueLvTitleTextFu");
        }

        public override void InitData()
        {
            base.InitData();
            trian_name.SetText(GetTrainKindNameByTrainType(ItemModel.MSymedorTrainInfo.Traintype,ItemModel.MSymedorTrainInfo.EyeNMT));
            record_time.SetText(Tool.GetDateStr(ItemModel.MSymedorTrainInfo.Createtime, "yyyy/MM/dd  HH:mm:ss"));
            // Planned time uses Sumtime / 60 with no number format, while the actual time below
            // divides by 60f and keeps up to two decimals; for example, 150 gives 2.5.
            mFangAnText.SetText(string.Format("{0}分钟", ItemModel.MSymedorTrainInfo.Sumtime / 60));
            mShiJiText.SetText((ItemModel.MSymedorTrainInfo.Traintime / 60f).ToString("0.##") + "分钟");
            // Zero means no value and shows a dash placeholder; any other value gets the cpm
            // suffix.
            mLingMinDuText.SetText(ItemModel.MSymedorTjTrainInfo.Averageperiod == 0 ? " - " : ItemModel.MSymedorTjTrainInfo.Averageperiod + "cpm");
            // Accuracy arrives as a fraction in a string, e.g. "0.856" shows as 85.6%, parsed with
            // the invariant culture; an empty or non-numeric string leaves the field empty.
            mPingJunZhengText.SetText(GameTool.GetPercentText(ItemModel.MSymedorTrainInfo.Accuracy));
            // Shows the right lens, then the left, for the positive side; an index outside the
            // table throws IndexOutOfRangeException.
            mJingPianZheng.SetText("R:" + mGlassType[ItemModel.MSymedorTjTrainInfo.Rightposmirror] + "/L:" + mGlassType[ItemModel.MSymedorTjTrainInfo.Leftposmirror]);
            mJingPianFu.SetText("R:" + mGlassType[ItemModel.MSymedorTjTrainInfo.Rightnegmirror] + "/L:" + mGlassType[ItemModel.MSymedorTjTrainInfo.Leftnegmirror]);
            mKaiShiZheng.SetText(ESizes[ItemModel.MSymedorTjTrainInfo.PosOriPicSize]);
            mKaiShiFu.SetText(ESizes[ItemModel.MSymedorTjTrainInfo.NegOriPicSize]);
            // Ending sizes are shown as raw numbers and are not mapped through ESizes, unlike the
            // starting sizes.
            mJieShuZheng.SetText(ItemModel.MSymedorTjTrainInfo.PosPicSize.ToString());
            mJieShuFu.SetText(ItemModel.MSymedorTjTrainInfo.NegPicSize.ToString());
            mFangJingZheng.SetText(ItemModel.MSymedorTjTrainInfo.Relax);
            mFangJingFu.SetText(ItemModel.MSymedorTjTrainInfo.Nervous);
            // A blank value shows 0% with no space, while a parsed value gets a space before the
            // percent sign.
            if (string.IsNullOrWhiteSpace(ItemModel.MSymedorTjTrainInfo.PosAccuracy))
            {
                mZhengQueLvZheng.SetText(0f.ToString("0.##") + "%");
            }
            else 
            {
                // Multiplies the fraction by 100 and keeps up to two decimals, so "0.856" gives
                // 85.6 %; the invariant culture makes a dot the decimal separator, and a
                // non-numeric string makes float.Parse throw.
                mZhengQueLvZheng.SetText((float.Parse(ItemModel.MSymedorTjTrainInfo.PosAccuracy, System.Globalization.CultureInfo.InvariantCulture) * 100f).ToString("0.##") + " %");
            }
            if (string.IsNullOrWhiteSpace(ItemModel.MSymedorTjTrainInfo.NegAccuracy))
            {
                mZhengQueLvFu.SetText(0f.ToString("0.##") + "%");
            }
            else 
            {
                // The negative side follows the same blank and parse rules.
                mZhengQueLvFu.SetText((float.Parse(ItemModel.MSymedorTjTrainInfo.NegAccuracy, System.Globalization.CultureInfo.InvariantCulture) * 100f).ToString("0.##") + " %");
            }
        }
    }
}
