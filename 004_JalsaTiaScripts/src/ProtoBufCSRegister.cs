/*
 * Maps numeric response ids to the protobuf types PBReflector decodes them into;
 * NetWorkManager.Init calls RegisterPBMsg before it initializes the response dispatcher. There is
 * one Regist call per id, 54 in all, and every id is distinct, but many types are shared:
 * EmptyReturn covers the largest group and several other types appear twice or more. Most ids step
 * by ten and end in 1; 20000, 20002, 20292, 20342 and 20135 break that pattern. The list is not
 * sorted, so a new id has to be checked against the whole list.
 */
using Google.Protobuf;
using JalsaTia.Scripts;
namespace JalsaTia.Scripts
{
    public static class ProtoBufCSRegister
    {
        /// <summary>
        /// Only forwards to SetUpPbMsg.
        /// </summary>
        public static void RegisterPBMsg()
        {
            SetUpPbMsg();
        }

        static void SetUpPbMsg()
        {
            // 20000 and 20002, together with 20001, sit below the first step-of-ten id, 20011.
            PBReflector.Regist<IxriTro.Account.HeartBeatSuc>(20000);                  
            PBReflector.Regist<IxriTro.Account.LoginSuc>(20002);                  
            PBReflector.Regist<IxriTro.Account.ErrMsgInfo>(20001);                  
            PBReflector.Regist<IxriTro.Account.UserInfoUp>(20011);                  
            PBReflector.Regist<IxriTro.Account.UserListSuc>(20021);                  
            // UserListSuc is registered for 20021, 20031 and 20361, so all three ids decode to the
            // same type.
            PBReflector.Regist<IxriTro.Account.UserListSuc>(20031);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20041);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20051);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20061);                  
            PBReflector.Regist<IxriTro.Account.NewCheckPeople>(20071);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20081);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20091);                  
            PBReflector.Regist<IxriTro.Check.NextCheckArgSuc>(20101);                  
            PBReflector.Regist<IxriTro.Check.CheckUpSuc>(20111);                  
            PBReflector.Regist<IxriTro.Record.CheckListSuc>(20121);                  
            PBReflector.Regist<IxriTro.Record.CheckIdSuc>(20131);                  
            PBReflector.Regist<IxriTro.Account.Telphone>(20141);                  
            PBReflector.Regist<IxriTro.Account.Telphone>(20151);                  
            PBReflector.Regist<IxriTro.Account.UserInfo>(20161);                  
            PBReflector.Regist<IxriTro.Account.UserInfo>(20171);                  
            PBReflector.Regist<IxriTro.Check.CheckTemplateSuc>(20181);                  
            PBReflector.Regist<IxriTro.Check.CheckTemplateId>(20191);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20201);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20211);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20221);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20231);                  
            PBReflector.Regist<IxriTro.Record.RghRecordSuc>(20241);                  
            PBReflector.Regist<IxriTro.Record.TrainRecordDaySuc>(20251);                  
            PBReflector.Regist<IxriTro.Record.TrainRecordTypeSuc>(20261);                  
            PBReflector.Regist<IxriTro.Record.TrainRecordGameSuc>(20271);                  
            PBReflector.Regist<IxriTro.Record.TrainTgRecordSuc>(20281);                  
            // 20292 here and 20291 further down are neighbouring ids with different types;
            // RsTrainInfoSuc is also used for 20381.
            PBReflector.Regist<IxriTro.Record.RsTrainInfoSuc>(20292);                  
            PBReflector.Regist<IxriTro.Record.DoctorListSuc>(20371);                  
            PBReflector.Regist<IxriTro.Record.RsTrainInfoSuc>(20381);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20321);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20311);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20331);                  
            PBReflector.Regist<IxriTro.Record.SymedorProTrainInfoSuc>(20341);                  
            // 20341 and 20342 are adjacent ids mapped to two different types.
            PBReflector.Regist<IxriTro.Record.SymedorHomeTrainInfoSuc>(20342);                  
            PBReflector.Regist<IxriTro.Record.RsSZJTrainInfoReq>(20351);                  
            PBReflector.Regist<IxriTro.Account.UserListSuc>(20361);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20291);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20391);                  
            PBReflector.Regist<IxriTro.Account.UserPpiBind>(20401);                  
            PBReflector.Regist<IxriTro.Account.UserPpiBind>(20411);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20421);                  
            PBReflector.Regist<IxriTro.Record.CheckListSuc>(20431);                  
            PBReflector.Regist<IxriTro.Account.CaseImagesUp>(20441);                  
            PBReflector.Regist<IxriTro.Account.RechargeReq>(20451);                  
            PBReflector.Regist<IxriTro.Account.checkPermission>(20471);                  
            PBReflector.Regist<IxriTro.Check.PeopleCheckArg>(20481);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20491);                  
            PBReflector.Regist<IxriTro.Account.EmptyReturn>(20501);                                                                          
            // Registered last and out of order, 20135 shares CheckIdSuc with 20131.
            PBReflector.Regist<IxriTro.Record.CheckIdSuc>(20135);       
        }

    } 
} 
