/*
 * Defines the menu content kinds and the models passed to the menu panel to pick which content it
 * shows. Each model carries its content kind, and the check model also carries whether a check
 * starts and the user item.
 */
namespace JalsaTia.Scripts
{
    public class MenuEnum
    {
        public enum MENU_CONTENT
        {
            /// <summary>
            /// Numbering starts at 1, so CHECK_MODEL is 2 and PERSONAL_CENTER is 3.
            /// </summary>
            USER_CONTROL = 1,
            CHECK_MODEL,
            PERSONAL_CENTER,
        }
    }

    /// <summary>
    /// 二级菜单基础数据
    /// </summary>
    public class MenuBaseModel
    {
        public MenuEnum.MENU_CONTENT MenuContent { get; private set; } = MenuEnum.MENU_CONTENT.USER_CONTROL;

        /// <summary>
        /// Returns this for chaining; models without their own constructor keep USER_CONTROL until
        /// Init is called.
        /// </summary>
        public MenuBaseModel Init(MenuEnum.MENU_CONTENT content)
        {
            MenuContent = content;
            return this;
        }
    }

    /// <summary>
    /// 二级菜单用户控制数据
    /// </summary>
    public class MenuUserControlModel : MenuBaseModel
    {

    }

    /// <summary>
    /// 二级菜单检查模式数据
    /// </summary>
    public class MenuCheckControlModel : MenuBaseModel
    {
        /// <summary>
        /// 是否开始检查
        /// </summary>
        public bool IsStartCheck { get; private set; }
        public IxriTro.Account.UserItemSuc UserItem { get; private set; }

        public MenuCheckControlModel(bool isStartCheck, IxriTro.Account.UserItemSuc item)
        {
            Init(MenuEnum.MENU_CONTENT.CHECK_MODEL);
            IsStartCheck = isStartCheck;
            UserItem = item;
        }
    }

    /// <summary>
    /// 二级菜单个人中心数据
    /// </summary>
    public class MenuPersonalCenterModel : MenuBaseModel
    {

    }
}
