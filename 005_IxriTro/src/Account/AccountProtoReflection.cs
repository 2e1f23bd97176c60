#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Account {

  /// <summary>Holder for reflection information generated from AccountProto.proto</summary>
  public static class AccountProtoReflection {
    #region Descriptor
    /// <summary>File descriptor for AccountProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what first triggers the static constructor, so the value returned
      // is always the finished descriptor and never the field's default null. If that constructor
      // throws, for example on malformed base64, the runtime rethrows a
      // TypeInitializationException on this and on every later access, and the descriptor cannot
      // be rebuilt in the same process.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, by the static constructor, and read only through Descriptor. The runtime
    /// runs type initialization once and blocks other threads until it completes, so concurrent
    /// first readers all see the same instance without any locking here.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The two statements must run in this order: the bytes have to be fully decoded before
    /// FromGeneratedCode can parse them into message and field descriptors. Any exception thrown by
    /// either step escapes the type initializer and leaves the whole class unusable for the life of
    /// the process.
    /// </summary>
    static AccountProtoReflection() {
      // string.Concat joins the pieces into one base64 text before decoding, so the pieces can
      // break at any character. FromBase64String decodes only the joined whole, whose length must
      // be a multiple of four with padding only at the very end. Editing, dropping or reordering a
      // single piece changes the bytes, and that either makes decoding fail or breaks the later
      // parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJBY2NvdW50UHJvdG8ucHJvdG8SD3Byb3RvM0EuQWNjb3VudCJUCghMb2dp",
            "blJlcRIPCgdhY2NvdW50GAEgASgJEhAKCHBhc3N3b3JkGAIgASgJEhEKCWRl",
            "dmljZUluZhgDIAEoCRISCgp2ZXJzaW9uc3RyGAQgASgJIuUCCghMb2dpblN1",
            "YxIPCgdhY2NvdW50GAEgASgJEhAKCHBhc3N3b3JkGAIgASgJEhAKCHJlYWxO",
            "YW1lGAMgASgJEhAKCHRlbHBob25lGAQgASgJEhQKDGhvc3BpdGFsbmFtZRgF",
            "IAEoCRISCgpkb2N0b3JuYW1lGAYgASgJEg4KBnVzZXJpZBgHIAEoBRILCgNz",
            "ZXgYCCABKAUSEAoIYmlydGhkYXkYCSABKAUSEAoIdXNlcnR5cGUYCiABKAUS",
            "EgoKaG9zcGl0YWxpZBgLIAEoBRIQCghkb2N0b3JpZBgMIAEoBRIMCgR0eXBl",
            "GA0gASgFEhIKCm92ZXJfY291bnQYDiABKAUSOAoPbV91c2VycGVtaXNzaW9u",
            "GA8gASgLMh8ucHJvdG8zQS5BY2NvdW50LnVzZXJQZXJtaXNzaW9uEhAKCGVy",
            "cm9ybXNnGBAgASgJEhMKC3JlcG9ydFRpdGxlGBEgASgJIhkKCkVyck1zZ0lu",
            "Zm8SCwoDbXNnGAEgASgJIk0KClVzZXJJbmZvVXASDgoGdXNlcmlkGAEgASgF",
            "EgsKA3NleBgCIAEoBRIQCghiaXJ0aGRheRgDIAEoBRIQCghyZWFsTmFtZRgE",
            "IAEoCSIOCgxIZWFydEJlYXRSZXEiPAoMSGVhcnRCZWF0U3VjEhUKDXNlbmR0",
            "aWNrY291bnQYASABKAUSFQoNcmVjdnRpY2tjb3VudBgCIAEoBSJoCgtFbXB0",
            "eVJldHVybhIOCgZ1c2VyaWQYASABKAUSEgoKcGVvcGxldHlwZRgCIAEoBRIQ",
            "CghwZW9wbGVpZBgDIAEoCRIRCgllcnJvcmNvZGUYBCABKAUSEAoIZXJyb3Jt",
            "c2cYBSABKAkifgoLVXNlckxpc3RSZXESDgoGdXNlcmlkGAEgASgFEg8KB2N1",
            "cnBhZ2UYAiABKAUSDwoHcGFnZWNvbhgDIAEoBRIMCgRuYW1lGAQgASgJEgwK",
            "BHR5cGUYBSABKAUSEAoIdGVscGhvbmUYBiABKAkSDwoHYWNjb3VudBgHIAEo",
            "CSJPCgtVc2VyTGlzdFN1YxIuCghpdGVtTGlzdBgBIAMoCzIcLnByb3RvM0Eu",
            "QWNjb3VudC5Vc2VySXRlbVN1YxIQCgh0b3RhbG51bRgCIAEoBSLrAQoLVXNl",
            "ckl0ZW1TdWMSDgoGdXNlcmlkGAEgASgFEhAKCHBlb3BsZWlkGAIgASgJEhIK",
            "CnBlb3BsZXR5cGUYAyABKAUSFAoMcmVzaWR1ZXRpbWVzGAQgASgFEhIKCnRv",
            "dGFsdGltZXMYBSABKAUSEwoLY2hlY2tzdGF0dXMYBiABKAUSDAoEbmFtZRgH",
            "IAEoCRIQCgh0ZWxwaG9uZRgIIAEoCRISCgpjcmVhdGV0aW1lGAkgASgFEg8K",
            "B2FjY291bnQYCiABKAkSEAoIYmlydGhkYXkYCyABKAUSEAoIaW5mb3N0YXQY",
            "DCABKAUiHAoITGlzdE92ZXISEAoIdG90YWxudW0YASABKAUiRAoNVXNlcklt",
            "cHJvdFJlcRIzCgppbXBvcnRpdGVtGAEgAygLMh8ucHJvdG8zQS5BY2NvdW50",
            "LlVzZXJJbXBvcnRJdGVtIkYKDlVzZXJJbXBvcnRJdGVtEg4KBnVzZXJpZBgB",
            "IAEoBRIQCghwZW9wbGVpZBgCIAEoCRISCgpwZW9wbGV0eXBlGAMgASgFIukD",
            "Cg5OZXdDaGVja1Blb3BsZRIOCgZ1c2VyaWQYASABKAUSEAoIcmVhbG5hbWUY",
            "AiABKAkSCwoDc2V4GAMgASgJEhAKCHRlbHBob25lGAQgASgJEhAKCGJpcnRo",
            "ZGF5GAUgASgFEhEKCWxyaWdodGV5ZRgGIAEoCRIQCghsbGVmdGV5ZRgHIAEo",
            "CRIOCgZsdGV5ZXMYCCABKAkSEQoJanJpZ2h0ZXllGAkgASgJEhAKCGpsZWZ0",
            "ZXllGAogASgJEg4KBmp0ZXllcxgLIAEoCRILCgNsZGMYDCABKAkSCwoDbGRz",
            "GA0gASgJEhAKCGxxdWd1YW5nGA4gASgJEhAKCHJxdWd1YW5nGA8gASgJEgsK",
            "A3JkYxgQIAEoCRILCgNyZHMYESABKAkSEgoKcGVvcGxldHlwZRgSIAEoBRIQ",
            "CghwZW9wbGVpZBgTIAEoCRIOCgZsTm9ybWwYFCABKAUSDgoGck5vcm1sGBUg",
            "ASgFEg4KBnJlc2lvbhgWIAEoCRIRCglleWV0eXBlaWQYFyABKAUSEQoJbnlz",
            "dGFnbXVzGBggASgFEhQKDGhvc3BpdGFsY29kZRgZIAEoCRIwCgttY2FzZWlt",
            "YWdlcxgaIAMoCzIbLnByb3RvM0EuQWNjb3VudC5jYXNlaW1hZ2VzIoABCgxD",
            "YXNlSW1hZ2VzVXASLAoGcGVvcGxlGAEgASgLMhwucHJvdG8zQS5BY2NvdW50",
            "LkVtcHR5UmV0dXJuEjAKC21jYXNlaW1hZ2VzGAIgAygLMhsucHJvdG8zQS5B",
            "Y2NvdW50LmNhc2VpbWFnZXMSEAoIdG90YWxudW0YAyABKAUiMAoKY2FzZWlt",
            "YWdlcxIRCgl0aHVtYm5haWwYASABKAkSDwoHY29udGVudBgCIAEoCSJKCghU",
            "ZWxwaG9uZRIOCgZ1c2VyaWQYASABKAUSEAoIdGVscGhvbmUYAiABKAkSDgoG",
            "Y29kZWlkGAMgASgFEgwKBGNvZGUYBCABKAkiqAEKCFVzZXJJbmZvEg4KBnVz",
            "ZXJpZBgBIAEoBRIPCgdhY2NvdW50GAIgASgJEhAKCHBhc3N3b3JkGAMgASgJ",
            "EhAKCHJlYWxOYW1lGAQgASgJEhAKCHRlbHBob25lGAUgASgJEgsKA3NleBgG",
            "IAEoBRIQCghiaXJ0aGRheRgHIAEoBRITCgtvbGRwYXNzd29yZBgIIAEoCRIR",
            "CgllcnJvcmNvZGUYCSABKAUiUwoLVXNlclBwaUJpbmQSDgoGdXNlcmlkGAEg",
            "ASgFEhIKCmhvcml6b250YWwYAiABKAkSEAoIdmVydGljYWwYAyABKAkSDgoG",
            "ZGV2aWNlGAQgASgJIsMBCg51c2VyUGVybWlzc2lvbhIOCgZ1c2VyaWQYASAB",
            "KAUSEwoLaXNBbWJseW9waWEYAiABKAUSEwoLaXNCaW5vY3VsYXIYAyABKAUS",
            "EAoIaXNMeEhvbWUYBCABKAUSGAoQaXNMeFByb2Zlc3Npb25hbBgFIAEoBRIR",
            "Cglpc1NlbnNvcnkYBiABKAUSEQoJaXNFeHBsYWluGAcgASgFEg4KBmlzU2hv",
            "dxgIIAEoBRIVCg1wb2xhcml6ZWR0eXBlGAkgASgFIjgKDXBvbGFyaXplZHR5",
            "cGUSDgoGdXNlcmlkGAEgASgFEhcKD215cG9sYXJpemVkdHlwZRgCIAEoBSJj",
            "Cg9jaGVja1Blcm1pc3Npb24SDgoGdXNlcmlkGAEgASgFEhAKCHRvdGFsbnVt",
            "GAIgASgFEi4KCm1jaGVja2xpc3QYAyADKAsyGi5wcm90bzNBLkFjY291bnQu",
            "Q2hlY2tMaXN0IkMKCUNoZWNrTGlzdBIRCgljaGVja25hbWUYASABKAkSDwoH",
            "Y2hlY2tpZBgCIAEoBRISCgpjaGVja3N0YXRlGAMgASgFIm4KC1JlY2hhcmdl",
            "UmVxEiwKBnBlb3BsZRgBIAEoCzIcLnByb3RvM0EuQWNjb3VudC5FbXB0eVJl",
            "dHVybhINCgVyaGdpZBgCIAEoCRISCgpzelBhc3N3b3JkGAMgASgJEg4KBnJl",
            "YXNvbhgEIAEoCWIGcHJvdG8z"));
      // The empty array says this descriptor imports no other proto files. The outer
      // GeneratedClrTypeInfo has null for its enum list, so no top-level enums are registered.
      // Each inner entry supplies a type, its static Parser and its property names, and null for
      // oneofs, nested enums and nested types. The entries are matched by position to the messages
      // in the decoded bytes, and each entry's names are matched by position to that message's
      // fields, so the order of both lists has to follow the descriptor. For example, HeartBeatReq
      // passes null names because it has no fields, while the Telphone entry names its property
      // Telphone_, so the table must use that spelling and not the field's. Reflection later looks
      // these names up as properties on each class, so a misspelled or reordered name breaks
      // property lookup for that message. To add a message or field, update the encoded bytes and
      // this table together, and keep their order the same.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.LoginReq), global::IxriTro.Account.LoginReq.Parser, new[]{ "Account", "Password", "DeviceInf", "Versionstr" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.LoginSuc), global::IxriTro.Account.LoginSuc.Parser, new[]{ "Account", "Password", "RealName", "Telphone", "Hospitalname", "Doctorname", "Userid", "Sex", "Birthday", "Usertype", "Hospitalid", "Doctorid", "Type", "OverCount", "MUserpemission", "Errormsg", "ReportTitle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.ErrMsgInfo), global::IxriTro.Account.ErrMsgInfo.Parser, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserInfoUp), global::IxriTro.Account.UserInfoUp.Parser, new[]{ "Userid", "Sex", "Birthday", "RealName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.HeartBeatReq), global::IxriTro.Account.HeartBeatReq.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.HeartBeatSuc), global::IxriTro.Account.HeartBeatSuc.Parser, new[]{ "Sendtickcount", "Recvtickcount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.EmptyReturn), global::IxriTro.Account.EmptyReturn.Parser, new[]{ "Userid", "Peopletype", "Peopleid", "Errorcode", "Errormsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserListReq), global::IxriTro.Account.UserListReq.Parser, new[]{ "Userid", "Curpage", "Pagecon", "Name", "Type", "Telphone", "Account" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserListSuc), global::IxriTro.Account.UserListSuc.Parser, new[]{ "ItemList", "Totalnum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserItemSuc), global::IxriTro.Account.UserItemSuc.Parser, new[]{ "Userid", "Peopleid", "Peopletype", "Residuetimes", "Totaltimes", "Checkstatus", "Name", "Telphone", "Createtime", "Account", "Birthday", "Infostat" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.ListOver), global::IxriTro.Account.ListOver.Parser, new[]{ "Totalnum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserImprotReq), global::IxriTro.Account.UserImprotReq.Parser, new[]{ "Importitem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserImportItem), global::IxriTro.Account.UserImportItem.Parser, new[]{ "Userid", "Peopleid", "Peopletype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.NewCheckPeople), global::IxriTro.Account.NewCheckPeople.Parser, new[]{ "Userid", "Realname", "Sex", "Telphone", "Birthday", "Lrighteye", "Llefteye", "Lteyes", "Jrighteye", "Jlefteye", "Jteyes", "Ldc", "Lds", "Lquguang", "Rquguang", "Rdc", "Rds", "Peopletype", "Peopleid", "LNorml", "RNorml", "Resion", "Eyetypeid", "Nystagmus", "Hospitalcode", "Mcaseimages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.CaseImagesUp), global::IxriTro.Account.CaseImagesUp.Parser, new[]{ "People", "Mcaseimages", "Totalnum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.caseimages), global::IxriTro.Account.caseimages.Parser, new[]{ "Thumbnail", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.Telphone), global::IxriTro.Account.Telphone.Parser, new[]{ "Userid", "Telphone_", "Codeid", "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserInfo), global::IxriTro.Account.UserInfo.Parser, new[]{ "Userid", "Account", "Password", "RealName", "Telphone", "Sex", "Birthday", "Oldpassword", "Errorcode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.UserPpiBind), global::IxriTro.Account.UserPpiBind.Parser, new[]{ "Userid", "Horizontal", "Vertical", "Device" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.userPermission), global::IxriTro.Account.userPermission.Parser, new[]{ "Userid", "IsAmblyopia", "IsBinocular", "IsLxHome", "IsLxProfessional", "IsSensory", "IsExplain", "IsShow", "Polarizedtype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.polarizedtype), global::IxriTro.Account.polarizedtype.Parser, new[]{ "Userid", "Mypolarizedtype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.checkPermission), global::IxriTro.Account.checkPermission.Parser, new[]{ "Userid", "Totalnum", "Mchecklist" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.CheckList), global::IxriTro.Account.CheckList.Parser, new[]{ "Checkname", "Checkid", "Checkstate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Account.RechargeReq), global::IxriTro.Account.RechargeReq.Parser, new[]{ "People", "Rhgid", "SzPassword", "Reason" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
