/*
 * Three parallel lookup tables of 28 entries each hold display names, coloured icon names and gray
 * icon names. They are indexed by a check type's numeric value, as CheckItemTagView does with
 * Checktype. Entry 0 is a placeholder in all three tables.
 */
using UnityEngine;
namespace JalsaTia.Scripts
{
    public class CheckManagerConst
    {
        /// <summary>
        /// The "\n" in some names splits the label onto two lines.
        /// </summary>
        public static readonly string[] CHECK_TYPE_NAME = { "--", "worth4点检查", "眼位检查", "融合检查", "立体视检查", "动态立体视\n信噪比检查"
            , "不等像检查", "对比敏感度检查", "色觉检查", "注视检查", "扫视检查", "跟随检查", "阅读能力\n综合检查"
            , "调节灵敏度\n检查(左眼)", "调节灵敏度\n检查(右眼)", "调节灵敏度\n检查(双眼)", "聚散灵敏度检查"
            , "判别能力检查","记忆能力检查","分辨能力检查", "复制能力检查", "视觉轮廓检查", "空间方向检查", "精细能力检查"
            ,"周边大范围立体视检查","动态立体视检查","titmus检查","视觉感知检查"};

        public static readonly string[] CHECK_TYPE_IMG = { "", "worth4", "yanwei", "ronghe", "litishi", "xinzaobi"
            , "budengxiang", "duibimingandu", "sejue", "zhushi", "saoshi", "gensui", "yuedunengli"
            , "tiaojie_zuo", "tiaojie_you", "tiaojie_shuang", "jusanlinmin"
            , "panbie" ,"jiyi" ,"fenbian" ,"fuzhi" ,"shijuelunkuo" ,"kongjianfangxiang" ,"jinxi"
            ,"zhoubiandafanwei","dongtailitishi","titmus","shijueganzhinengli"};

        /// <summary>
        /// Each gray name is the coloured name with "_no" appended, so an entry added to one table
        /// must be added at the same index in the other two.
        /// </summary>
        public static readonly string[] CHECK_TYPE_IMG_GRAY = { "", "worth4_no", "yanwei_no", "ronghe_no", "litishi_no", "xinzaobi_no"
            , "budengxiang_no", "duibimingandu_no", "sejue_no", "zhushi_no", "saoshi_no", "gensui_no", "yuedunengli_no"
            , "tiaojie_zuo_no", "tiaojie_you_no", "tiaojie_shuang_no", "jusanlinmin_no"
            , "panbie_no","jiyi_no", "fenbian_no", "fuzhi_no", "shijuelunkuo_no", "kongjianfangxiang_no", "jinxi_no"
            ,"zhoubiandafanwei_no","dongtailitishi_no","titmus_no","shijueganzhinengli_no" };
    }
}
