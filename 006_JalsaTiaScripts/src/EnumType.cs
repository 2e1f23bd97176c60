namespace UIEditor
{
    /// <summary>
    /// 界面编辑器的事件类型；MenuView 和 PageSetView 只给它起了别名 EventType，没有用到成员
    /// </summary>
    public enum EnumType
    {
    }
}
