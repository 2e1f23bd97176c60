namespace BaseProto
{
    /// <summary>
    /// 人员类型（Peopletype）：1 视弱，2 双眼，训练信息走 20292 回应
    /// </summary>
    public enum PeopleClient
    {
        AdminCyb = 1,
        AdminOrg = 2,
    }
}
