/*
 * Holds the single shared Notifier that panels use to open and close one another, plus string
 * names for those events. A dispatch reaches a listener only when both sides use the same string.
 * CommonTools, for example, dispatches the literal PANEL_TIP_OPEN.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// The panels' event bus: logics register their PANEL_*_OPEN/CLOSE names here and views
    /// dispatch them. Each constant's value is the name other files use for the same event.
    /// </summary>
    public class PanelEventsCenter
    {
        /// <summary>
        /// Every listener and dispatcher reaches the bus through this static field. Assigning a new
        /// Notifier would drop all registrations made on the old one.
        /// </summary>
        public static Notifier sNotifier = new Notifier();

        /// <summary>
        /// Each value equals its name, so a string literal written elsewhere matches the constant.
        /// Changing a value breaks every literal user of that event. Const values are copied into
        /// callers at compile time, so callers must be rebuilt when a value changes.
        /// </summary>
        public const string PANEL_ADD_PROJECT_VIEW_OPEN = "PANEL_ADD_PROJECT_VIEW_OPEN";
        public const string PANEL_ADD_PROJECT_VIEW_CLOSE = "PANEL_ADD_PROJECT_VIEW_CLOSE";
        public const string PANEL_CASES_RECORD_VIEW_OPEN = "PANEL_CASES_RECORD_VIEW_OPEN";
        /// <summary>
        /// Has no OPEN or CLOSE suffix; to the Notifier it is simply another string.
        /// </summary>
        public const string PANEL_CHECK_MANAGER_NOT_SELECT_VIEW = "PANEL_CHECK_MANAGER_NOT_SELECT_VIEW";
        public const string PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN = "PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN";
        public const string PANEL_CHECK_RECORD_INFO_SAVE_VIEW_CLOSE = "PANEL_CHECK_RECORD_INFO_SAVE_VIEW_CLOSE";
        public const string PANEL_CHECK_RECORD_INFO_VIEW_OPEN = "PANEL_CHECK_RECORD_INFO_VIEW_OPEN";
        public const string PANEL_CHECK_RECORD_INFO_VIEW_CLOSE = "PANEL_CHECK_RECORD_INFO_VIEW_CLOSE";
        public const string PANEL_CHECK_RECORD_VIEW_OPEN = "PANEL_CHECK_RECORD_VIEW_OPEN";
        public const string PANEL_CHECK_SETTING_VIEW_OPEN = "PANEL_CHECK_SETTING_VIEW_OPEN";
        /// <summary>
        /// Not every event here has both halves; some have only a CLOSE name and some only an OPEN
        /// name.
        /// </summary>
        public const string PANEL_PERSONAL_CENTER_PAGE_CLOSE = "PANEL_PERSONAL_CENTER_PAGE_CLOSE";
        public const string PANEL_RECHARGE_OPEN = "PANEL_RECHARGE_OPEN";
        public const string PANEL_RECHARGE_CLOSE = "PANEL_RECHARGE_CLOSE";
        public const string PANEL_RECHARGE_RECORD_VIEW_OPEN = "PANEL_RECHARGE_RECORD_VIEW_OPEN";
        public const string PANEL_RECHARGE_RECORD_VIEW_CLOSE = "PANEL_RECHARGE_RECORD_VIEW_CLOSE";
        public const string PANEL_SECOND_MOVE_USER_CLOSE = "PANEL_SECOND_MOVE_USER_CLOSE";
        public const string PANEL_TRAIN_RECORD_RS_VIEW_OPEN = "PANEL_TRAIN_RECORD_RS_VIEW_OPEN";
        public const string PANEL_TRAIN_RECORD_TG_VIEW_OPEN = "PANEL_TRAIN_RECORD_TG_VIEW_OPEN";
    }
}
