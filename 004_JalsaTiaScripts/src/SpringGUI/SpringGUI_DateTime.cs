/*
 * Enumerations for calendar granularity (day, month, year) and for standard or Chinese display.
 */
namespace SpringGUI
{
    /// <summary>
    /// 定义日历展示类型
    /// </summary>
    public enum E_CalendarType
    {
        Day,
        Month,
        Year,
    }

    public enum E_DisplayType
    {
        Standard,
        Chinese
    }
}
