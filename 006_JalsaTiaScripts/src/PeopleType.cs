namespace JalsaTia.Scripts
{
    /// <summary>
    /// 人员类型（Peopletype）：1 和 2 有充值记录
    /// </summary>
    public enum PeopleType
    {
        DlGuest = 1,
        DlMember = 2,
    }
}
