/*
 * Holds the state of one check entry in a check selection grid: its check type, title, selection
 * flag, coloured and gray icons, grid slot, whether the check flow has started, and its parameter
 * object. CheckItemView reads this state to place and draw a tile. It writes IsSelect back
 * whenever the tile's toggle changes. The predicate methods classify Id with switch statements, so
 * the rest of the program can ask what kind of check an item is.
 */
using UnityEngine;
using IxriTro.Check;
/// <summary>
/// 点检查子项信息
/// </summary>
namespace JalsaTia.Scripts
{
    public class CheckItem 
    {

        // 枚举类型
        public SubCheckEnum.CHECK_TYPE Id { get; private set; }
        // 点检查标题
        public string Title { get; set; }
        // 是否选择
        public bool IsSelect { get; set; }
        // 图标
        public Sprite Icon { get; set; }
        // 图标灰色
        public Sprite IconGray { get; set; }
        // 序号
        public int Sort { get; set; }
        // 点检查流程是否开始
        public bool IsStartCheck { get; set; }
        // 原始点检查参数
        public PeopleCheckArg OurPeopleCheckArg { get; set; }
        public CheckItem(SubCheckEnum.CHECK_TYPE id,bool isSelect, Sprite icon,Sprite iconGray,string title,int sort, bool isStartCheck , PeopleCheckArg ourPeopleCheckArg) {
            Id = id;
            IsSelect = isSelect;
            Icon = icon;
            IconGray = iconGray;
            Title = title;
            Sort = sort;
            IsStartCheck = isStartCheck;
            OurPeopleCheckArg = ourPeopleCheckArg;
        }

        /// <summary>
        /// Overwrites every field, including Id, so one instance can be reused for another check
        /// type. No view is notified: a CheckItemView showing this item updates only when
        /// SetCheckItem or OnShow runs again.
        /// </summary>
        public void ChangeData(SubCheckEnum.CHECK_TYPE id, bool isSelect, Sprite icon, Sprite iconGray, string title, int sort, bool isStartCheck, PeopleCheckArg ourPeopleCheckArg)
        {
            Id = id;
            IsSelect = isSelect;
            Icon = icon;
            IconGray = iconGray;
            Title = title;
            Sort = sort;
            IsStartCheck = isStartCheck;
            OurPeopleCheckArg = ourPeopleCheckArg;
        }

        /// <summary>
        /// Replaces only the parameter object and leaves selection, icons and grid slot unchanged.
        /// </summary>
        public void RefreshOurPeopleCheckArg(PeopleCheckArg ourPeopleCheckArg)
        {
            OurPeopleCheckArg = ourPeopleCheckArg;
        }
        /// <summary>
        ///检查是否开启以及是否需要检查设置
        /// </summary>
        /// <returns></returns>
        public bool IsNeedSetting()
        {
            if (IsStartCheck == false)
            {
                return false;
            }
            switch (Id)
            {
                
                case SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck://聚散灵敏度检查
                case SubCheckEnum.CHECK_TYPE.StereopsisDetection://立体视检查
                case SubCheckEnum.CHECK_TYPE.BlendDetection://融合检查
                case SubCheckEnum.CHECK_TYPE.ContratSensitivityCheck:// 对比敏感度检查
                case SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck://调节灵敏度检查（左眼）
                case SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck://调节灵敏度检查（右眼）
                case SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck://调节灵敏度检查（双眼）
                case SubCheckEnum.CHECK_TYPE.EyePosition:// 眼位检查
                case SubCheckEnum.CHECK_TYPE.VisualPerceptionCheck://视觉综测试
                case SubCheckEnum.CHECK_TYPE.TitmusCheck://titmus检查
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 调节类型 调节灵敏度检查
        /// </summary>
        /// <returns></returns>
        public bool IsAdjustCkeck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck://调节灵敏度检查（左眼）
                case SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck://调节灵敏度检查（右眼）
                case SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck://调节灵敏度检查（双眼）
                    return true;
            }
            return false;
        }


        /// <summary>
        /// 聚散灵敏度检查检查
        /// </summary>
        /// <returns></returns>
        public bool IsVergenceSensitivityCheck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck://聚散灵敏度检查
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 眼位检查
        /// </summary>
        /// <returns></returns>
        public bool IsEyePosition()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.EyePosition:// 眼位检查
                    return true;
            }
            return false;
        }


        /// <summary>
        /// 融合检查
        /// </summary>
        /// <returns></returns>
        public bool IsSimultaneousVision()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.SimultaneousVision:// 融合检查
                    return true;
            }
            return false;
        }
        /// <summary>
        ///titmus检查
        /// </summary>
        /// <returns></returns>
        public bool IsTitmusCheck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.TitmusCheck:// titmus检查
                    return true;
            }
            return false;
        }
        /// <summary>
        ///视觉综合检查
        /// </summary>
        /// <returns></returns>
        public bool IsBlendCheck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.BlendDetection:// 视觉综测检查
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 立体视检查
        /// </summary>
        /// <returns></returns>
        public bool IsStereopsisDetection()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.StereopsisDetection:// 立体视检查
                    return true;
            }
            return false;
        }
        /// <summary>
        ///视觉感知能力
        /// </summary>
        /// <returns></returns>
        public bool IsTVPSCheck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.VisualPerceptionCheck://视觉综测试
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 动态立体视检查
        /// </summary>
        /// <returns></returns>
        public bool IsStereopsisCheck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.StereopsisDetection:// 立体视检查
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 对比敏感度检查
        /// </summary>
        /// <returns></returns>
        public bool IsContratSensitivityCheck()
        {
            switch (Id)
            {
                case SubCheckEnum.CHECK_TYPE.ContratSensitivityCheck:// 对比敏感度检查
                    return true;
            }
            return false;
        }
    }
}
