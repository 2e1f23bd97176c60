/*
 * Lists string names for app focus, soft keyboard, and panel open, close and back events, plus one
 * static Notifier that any code can use to register and dispatch them.
 */
namespace JalsaTia.Scripts
{
    public class FoundationEvents
    {
        //退后台
        public const string APP_FOCUS_CHANGED = "APP_FOCUS_CHANGED";
        //软键盘隐藏
        public const string SYSTEM_KEYBOARD_HIDE = "SYSTEM_KEYBOARD_HIDE";
        //软键盘显示
        public const string SYSTEM_KEYBOARD_SHOW = "SYSTEM_KEYBOARD_SHOW";

        //游戏全局面板关闭
        public const string PANEL_CLOSE_NOTIFY = "PANEL_CLOSE_NOTIFY";
        //游戏全局面板打开
        public const string PANEL_OPEN_NOTIFY = "PANEL_OPEN_NOTIFY";

        public const string PANEL_BACK_TO_INIT = "PANEL_BACK_TO_INIT";
        public const string PANEL_BACK_TO_MAIN = "PANEL_BACK_TO_MAIN";
    }
    public class FoundationEventsCenter
    {
	    public static Notifier sNotifier = new Notifier();

    }
}
