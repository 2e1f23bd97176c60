namespace JalsaTia.Scripts
{
/// <summary>
/// Message codes. Each request is 1xxxx and its reply is the same code plus 10000, as in 10001 and
/// 20001.
/// </summary>
public struct E_NetCSCmd
{
  /// <summary>
    /// 心跳
    /// </summary>
    public const ushort HEARTBEAT_REQ = 10000;
    /// <summary>
    /// Reply to HEARTBEAT_REQ.
    /// </summary>
    public const ushort HEARTBEAT_RSP = 20000;

  /// <summary>
    ///  登录
    /// </summary>
    public const ushort cmd_game_logon = 10001;
    /// <summary>
    /// Two possible replies to cmd_game_logon, 20001 and 20002.
    /// </summary>
    public const ushort cmd_logoned_squeeze = 20001;
    public const ushort cmd_logon_scuess = 20002;

  /// <summary>
    ///  医护端登录用户信息
    /// </summary>
    public const ushort cmd_userinfo_update = 10011;
    public const ushort cmd_userinfo_upsuc = 20011;

  /// <summary>
    ///  返回用户人员列表
    /// </summary>
    public const ushort cmd_userinfo_listreq = 10021;
    public const ushort cmd_userinfo_listsuc = 20021;

  /// <summary>
    ///  人员 搜索
    /// </summary>
    public const ushort cmd_userinfosearch_req = 10031;
    public const ushort cmd_userinfosearch_suc = 20031;

  /// <summary>
    ///  新增 导入
    /// </summary>
    public const ushort cmd_userinfoimport_req = 10041;
    public const ushort cmd_userinfoimport_suc = 20041;

  /// <summary>
    ///   删除用户
    /// </summary>
    public const ushort cmd_userinfodelete_req = 10051;
    public const ushort cmd_userinfodelete_suc = 20051;

  /// <summary>
    ///   开始新的体检    用于卡面获取身份证，创建一个并发的体检
    /// </summary>
    public const ushort cmd_newcheckpeople_req = 10061;
    public const ushort cmd_newcheckpeople_suc = 20061;

  /// <summary>
    ///   安卓获取体检人详细信息   用于计算 体检参数中进度条
    /// </summary>
    public const ushort cmd_peopleinfo_req = 10071;
    public const ushort cmd_peopleinfo_suc = 20071;

  /// <summary>
    ///   计算安卓降低后的体检参数
    /// </summary>
    public const ushort cmd_peopleinfochange_req = 10081;
    public const ushort cmd_peopleinfochange_suc = 20081;

  /// <summary>
    ///   开始体检
    /// </summary>
    public const ushort cmd_startcheck_req = 10091;
    public const ushort cmd_startcheck_suc = 20091;

  /// <summary>
    ///  下一场检测的arg
    /// </summary>
    public const ushort cmd_next_check_arg_req = 10101;
    /// <summary>
    /// Reply to cmd_next_check_arg_req; the two names follow different spelling.
    /// </summary>
    public const ushort cmd_nextcheckarg_suc = 20101;

  /// <summary>
    ///   上传体检数据
    /// </summary>
    public const ushort cmd_checkup_req = 10111;
    public const ushort cmd_checkup_suc = 20111;

  /// <summary>
    ///   卡面绑定搜索
    /// </summary>
    public const ushort cmd_userbindsearch_req = 10361;
    public const ushort cmd_userbindsearch_suc = 20361;

  /// <summary>
    ///   卡面绑定医生
    /// </summary>
    public const ushort cmd_userdoctor_req = 10371;
    public const ushort cmd_userdoctor_suc = 20371;
  /// <summary>
    ///  体检
    /// </summary>
  /// <summary>
    ///   体检中的人员信息
    /// </summary>
    public const ushort cmd_peoplechecktraininfo_req = 10381;
    public const ushort cmd_peoplechecktraininfo_suc = 20381;

  /// <summary>
    ///   卡面绑定用户
    /// </summary>
    public const ushort cmd_peoplebind_req = 10391;
    public const ushort cmd_peoplebind_suc = 20391;

  /// <summary>
    ///  用户查看
    /// </summary>
  /// <summary>
    /// 人员查看体检列表
    /// </summary>
    public const ushort cmd_peoplechecklistreq = 10121;
    public const ushort cmd_peoplechecklistsuc = 20121;

  /// <summary>
    /// 人员 根据体检ID查看详情
    /// </summary>
    public const ushort cmd_peoplecheckidreq = 10131;
    public const ushort cmd_peoplecheckidsuc = 20131;

  /// <summary>
    /// 输入手机号 并 获取验证码
    /// </summary>
    public const ushort cmd_telphonecode_req = 10141;
    public const ushort cmd_telphonecode_suc = 20141;

  /// <summary>
    /// 新的手机号 忘记密码
    /// </summary>
    public const ushort cmd_newtelphone_req = 10151;
    public const ushort cmd_newtelphone_suc = 20151;

  /// <summary>
    /// 新的 密码
    /// </summary>
    public const ushort cmd_newpassword_req = 10161;
    public const ushort cmd_newpassword_suc = 20161;

  /// <summary>
    /// 用户个人信息
    /// </summary>
    public const ushort cmd_userinfo_req = 10171;
    public const ushort cmd_userinfo_suc = 20171;

  /// <summary>
    /// 体检模板方案 -》 体检方案列表
    /// </summary>
    public const ushort cmd_userchecktemplate_req = 10181;
    public const ushort cmd_userchecktemplate_suc = 20181;

  /// <summary>
    /// 体检模板方案 -》 体检方案 根据 体检方案ID
    /// </summary>
    public const ushort cmd_userchecktemplateid_req = 10191;
    public const ushort cmd_userchecktemplateid_suc = 20191;

  /// <summary>
    /// 体检模板方案 -》 新建方案
    /// </summary>
    public const ushort cmd_usernewchecktemplate_req = 10201;
    public const ushort cmd_usernewchecktemplate_suc = 20201;

  /// <summary>
    /// 体检模板方案 -》 修改方案
    /// </summary>
    public const ushort cmd_userchangechecktemplate_req = 10211;
    public const ushort cmd_userchangechecktemplate_suc = 20211;

  /// <summary>
    /// 体检模板方案 -》 修改方案的排序
    /// </summary>
    public const ushort cmd_userchecktemplatesort_req = 10221;
    public const ushort cmd_userchecktemplatesort_suc = 20221;

  /// <summary>
    /// 体检模板方案 -》 删除方案
    /// </summary>
    public const ushort cmd_userchecktemplatedel_req = 10231;
    public const ushort cmd_userchecktemplatedel_suc = 20231;

  /// <summary>
    /// peopleInfo -》 增加金额记录
    /// </summary>
    public const ushort cmd_peoplerechargerecord_req = 10241;
    public const ushort cmd_peoplerechargerecord_suc = 20241;

  /// <summary>
    /// peopleInfo -》 查看TrainRecord记录
    /// </summary>
    public const ushort cmd_peopletrainrecord_req = 10251;
    public const ushort cmd_peopletrainrecord_suc = 20251;

  /// <summary>
    /// peopleInfo -》 查看TrainRecordType记录
    /// </summary>
    public const ushort cmd_peopletrainrecordtype_req = 10261;
    public const ushort cmd_peopletrainrecordtype_suc = 20261;

  /// <summary>
    /// peopleInfo -》 查看TrainRecordGame记录
    /// </summary>
    public const ushort cmd_peopletrainrecordgame_req = 10271;
    public const ushort cmd_peopletrainrecordgame_suc = 20271;

  /// <summary>
    /// peopleInfo -》 查看TGTrainRecord记录
    /// </summary>
    public const ushort cmd_peopletgtrainrecord_req = 10281;
    public const ushort cmd_peopletgtrainrecord_suc = 20281;

  /// <summary>
    /// peopleInfo -》 查看TrainInfo记录
    /// </summary>
    public const ushort cmd_peopletraininfo_req = 10291;
    /// <summary>
    /// A single request, 10291, has two replies, 20291 and 20292; a handler must listen for both.
    /// </summary>
    public const ushort cmd_homepeopletraininfo_suc = 20291;
    public const ushort cmd_rspeopletraininfo_suc = 20292;

  /// <summary>
    /// peopleInfo -》 删除TrainInfo记录
    /// </summary>
    public const ushort cmd_peopletraindel_req = 10311;
    /// <summary>
    /// No 20321 pairs with this; the reply for 10311 is 20311.
    /// </summary>
    public const ushort cmd_homepeopletraindel_suc = 20311;

  /// <summary>
    /// peopleInfo -》 修改TrainInfo记录
    /// </summary>
    public const ushort cmd_rspeopletrainchange_req = 10321;
    public const ushort cmd_rspeopletrainchange_suc = 20321;

  /// <summary>
    /// peopleInfo -》 锁定TrainInfo记录
    /// </summary>
    public const ushort cmd_rspeopletrainlock_req = 10331;
    public const ushort cmd_rspeopletrainlock_suc = 20331;

  /// <summary>
    /// peopleInfo -》 戒烟及反应训练记录
    /// </summary>
    public const ushort cmd_peoplejsfktrainrecord_req = 10341;
    public const ushort cmd_peoplejsfktrainrecord_suc = 20341;
    /// <summary>
    /// Second reply to 10341, at 20342.
    /// </summary>
    public const ushort cmd_peoplejsfkhometrainrecord_suc = 20342;

    /// <summary>
    /// Same pairing rule, 10351 to 20351.
    /// </summary>
    public const ushort cmd_peoplersszjtrain_req = 10351;
    public const ushort cmd_peoplersszjtrain_suc = 20351;
  /// <summary>
    ///  绑定ppi
    /// </summary>
    /// <summary>
    ///   查询ppi绑定状态
    /// </summary>
    public const ushort cmd_userppibindup_req = 10401;
    public const ushort cmd_userppibindup_suc = 20401;

  /// <summary>
    ///   绑定ppi
    /// </summary>
    public const ushort cmd_userppibind_req = 10411;
    public const ushort cmd_userppibind_suc = 20411;
  /// <summary>
    ///  图片
    /// </summary>
  /// <summary>
    /// 上传图片
    /// </summary>
    public const ushort cmd_peoplecaseimagesup_req = 10421;
    public const ushort cmd_peoplecaseimagesup_suc = 20421;

  /// <summary>
    /// 人员 查看图片列表
    /// </summary>
    public const ushort cmd_peoplecaseimagelistreq = 10431;
    public const ushort cmd_peoplecaseimagelistsuc = 20431;

  /// <summary>
    /// 人员 根据 图片caseID 查看具体的图片
    /// </summary>
    public const ushort cmd_peoplecaseimageid_req = 10441;
    public const ushort cmd_peoplecaseimageid_suc = 20441;
  /// <summary>
    /// 医院老年人管理  上传老年人缴费金额
    /// </summary>
    public const ushort cmd_peoplerecharge_req = 10451;
    public const ushort cmd_peoplerecharge_suc = 20451;
  /// <summary>
    ///  Master 分配到Android体检权限模块
    /// </summary>
    /// <summary>
    /// 医护端 从Master 检查是否能进行体检
    /// </summary>
    public const ushort cmd_checkpermission_req = 10471;
    public const ushort cmd_checkpermission_suc = 20471;
  /// <summary>
    /// 医护端  获取体检参数 并 一直独占这个体检参数   从Master 锁定体检arg
    /// </summary>
    public const ushort cmd_peoplecheckarg_req = 10481;
    /// <summary>
    /// Follows the same pairing, 10481 to 20481.
    /// </summary>
    public const ushort cmd_peoplecheckarg_suc = 20481;
  /// <summary>
    /// 医护端 上传体检参数 并关闭 从Master解锁体检arg
    /// </summary>
    public const ushort cmd_peoplecheckargup_req = 10491;
    /// <summary>
    /// Follows the same pairing, 10491 to 20491.
    /// </summary>
    public const ushort cmd_peoplecheckargup_suc = 20491;
  /// <summary>
    /// 医护端 改变偏振片
    /// </summary>
    public const ushort cmd_changepolarizedtype_req = 10501;
    public const ushort cmd_changepolarizedtype_suc = 20501;
    /// <summary>
    /// Sits outside the usual step of ten; 10135 still pairs with 20135.
    /// </summary>
    public const ushort cmd_peoplechecktypeid_req = 10135;
    public const ushort cmd_peoplechecktypeid_suc = 20135;
}
}
