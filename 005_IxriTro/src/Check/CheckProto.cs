/*
 * Serializes and parses check-session messages in the protobuf 3 wire format, with a static
 * reflection holder that builds one file descriptor shared by the message classes here.
 * CheckProtoReflection decodes the embedded descriptor bytes once, links them to the descriptors
 * of three imported files, and maps each registered message type to its CLR class, parser and
 * property names. StartCheck carries a user id, a person id string, a person type and a repeated
 * list of StartCheckItem entries, and each entry holds a check type, a selection value and a sort
 * value. Both message classes write only non-default fields, read tags until the input ends, skip
 * unknown tags, and find their own descriptor by position in the shared file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Check {

  /// <summary>Holder for reflection information generated from CheckProto.proto</summary>
  public static class CheckProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for CheckProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so callers get the built
      // descriptor rather than the unset field.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of the class. Reading the Descriptor of each imported file
    /// here makes those reflection holders build first, so references to their message types can be
    /// resolved. If any step throws, initialization of this type fails, and later access throws
    /// TypeInitializationException.
    /// </summary>
    static CheckProtoReflection() {
      // The serialized descriptor is stored as Base64 text split across literals and joined before
      // decoding. Changing any chunk changes the schema that reflection and ToString formatting
      // rely on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBDaGVja1Byb3RvLnByb3RvEg1wcm90bzNBLkNoZWNrGhFXaW5DaGVja0Fy",
            "Zy5wcm90bxoTV2luQ2hlY2tVcEFyZy5wcm90bxoSQWNjb3VudFByb3RvLnBy",
            "b3RvInkKClN0YXJ0Q2hlY2sSDgoGdXNlcmlkGAEgASgFEhAKCHBlb3BsZWlk",
            "GAIgASgJEhIKCnBlb3BsZXR5cGUYAyABKAUSNQoOc3RhcnRjaGVja2l0ZW0Y",
            "BSADKAsyHS5wcm90bzNBLkNoZWNrLlN0YXJ0Q2hlY2tJdGVtIkYKDlN0YXJ0",
            "Q2hlY2tJdGVtEhEKCWNoZWNrdHlwZRgBIAEoBRITCgtpc19zZWxlY3RlZBgC",
            "IAEoBRIMCgRzb3J0GAMgASgFIkcKD05leHRDaGVja0FyZ1JlcRIOCgZ1c2Vy",
            "aWQYASABKAUSEAoIcGVvcGxlaWQYAiABKAkSEgoKcGVvcGxldHlwZRgDIAEo",
            "BSK3BAoPTmV4dENoZWNrQXJnU3VjEg4KBnVzZXJpZBgBIAEoBRIQCghwZW9w",
            "bGVpZBgCIAEoCRISCgpwZW9wbGV0eXBlGAMgASgFEhEKCWNoZWNrdHlwZRgF",
            "IAEoBRIMCgRzb3J0GAYgASgFEgwKBHRpbWUYByABKAUSQAoQbV9CbGVuZERl",
            "dGVjdGlvbhgIIAEoCzImLnByb3RvM0EuV2luQ2hlY2tBcmcuQmxlbmREZXRl",
            "Y3Rpb25BcmcSQQoMbV9TdGVyZW9wc2lzGAkgASgLMisucHJvdG8zQS5XaW5D",
            "aGVja0FyZy5TdGVyZW9wc2lzRGV0ZWN0aW9uQXJnEjgKCG1fQWRqdXN0GAog",
            "ASgLMiYucHJvdG8zQS5XaW5DaGVja0FyZy5BZGp1c3RFeWVDaGVja0FyZxI9",
            "CgltX0NvbnRyYXQYCyABKAsyKi5wcm90bzNBLldpbkNoZWNrQXJnLkNvbnRy",
            "YXRTZW5zaXRpdml0eUFyZxI+CgdtX1dvcnRoGAwgASgLMi0ucHJvdG8zQS5X",
            "aW5DaGVja0FyZy5DaGVja0FyZ1dvcnRoRXhhbWluYXRpb24SPwoHbV9FeWVw",
            "bxgNIAEoCzIuLnByb3RvM0EuV2luQ2hlY2tBcmcuQ2hlY2tBcmdFeWVwb3NF",
            "eGFtaW5hdGlvbhJACghtX1RpdG11cxgOIAEoCzIuLnByb3RvM0EuV2luQ2hl",
            "Y2tBcmcuQ2hlY2tBcmdUaXRtdXNFeGFtaW5hdGlvbiLgCAoKQ2hlY2tVcFJl",
            "cRIOCgZ1c2VyaWQYASABKAUSEAoIcGVvcGxlaWQYAiABKAkSEgoKcGVvcGxl",
            "dHlwZRgDIAEoBRIRCgljaGVja3R5cGUYBCABKAUSDQoFc3RhdGUYBSABKAUS",
            "DAoEdGltZRgGIAEoBRI+Cg5tX1NpbXVsdGFuZW91cxgHIAEoCzImLnByb3Rv",
            "M0EuV2luQ2hlY2t1cC5TaW11bHRhbmVvdXNWaXNpb24SNgoNbV9FeWVQb3Np",
            "dGlvbhgIIAEoCzIfLnByb3RvM0EuV2luQ2hlY2t1cC5FeWVQb3NpdGlvbhI8",
            "ChBtX0JsZW5kRGV0ZWN0aW9uGAkgASgLMiIucHJvdG8zQS5XaW5DaGVja3Vw",
            "LkJsZW5kRGV0ZWN0aW9uEj0KDG1fU3RlcmVvcHNpcxgKIAEoCzInLnByb3Rv",
            "M0EuV2luQ2hlY2t1cC5TdGVyZW9wc2lzRGV0ZWN0aW9uEkkKFG1fU2lnbmFs",
            "VG9Ob2lzZVJhdGlvGAsgASgLMisucHJvdG8zQS5XaW5DaGVja3VwLlNpZ25h",
            "bFRvTm9pc2VSYXRpb0NoZWNrEjoKD21fQW5pc29tb3JwaGlzbRgMIAEoCzIh",
            "LnByb3RvM0EuV2luQ2hlY2t1cC5Bbmlzb21vcnBoaXNtEkAKCm1fVmVyZ2Vu",
            "Y2UYDSABKAsyLC5wcm90bzNBLldpbkNoZWNrdXAuVmVyZ2VuY2VTZW5zaXRp",
            "dml0eUNoZWNrEj4KCW1fQ29udHJhdBgOIAEoCzIrLnByb3RvM0EuV2luQ2hl",
            "Y2t1cC5Db250cmF0U2Vuc2l0aXZpdHlDaGVjaxI1CgdtX0NvbG9yGA8gASgL",
            "MiQucHJvdG8zQS5XaW5DaGVja3VwLkNvbG9yVmlzaW9uQ2hlY2sSLQoGbV9H",
            "YXplGBAgASgLMh0ucHJvdG8zQS5XaW5DaGVja3VwLkdhemVDaGVjaxI1Cgpt",
            "X1NjYW5uaW5nGBEgASgLMiEucHJvdG8zQS5XaW5DaGVja3VwLlNjYW5uaW5n",
            "Q2hlY2sSPgoIbV9Gb2xsb3cYEiABKAsyLC5wcm90bzNBLldpbkNoZWNrdXAu",
            "Rm9sbG93VGhlSW5zcGVjdGlvbkNoZWNrEjoKCW1fUmVhZGluZxgTIAEoCzIn",
            "LnByb3RvM0EuV2luQ2hlY2t1cC5SZWFkaW5nQWJpbGl0eUNoZWNrEjEKBW1f",
            "RXllGBQgASgLMiIucHJvdG8zQS5XaW5DaGVja3VwLkFkanVzdEV5ZUNoZWNr",
            "EjAKB21fY2hlY2sYFSABKAsyHy5wcm90bzNBLldpbkNoZWNrdXAuTm9ybWFs",
            "Q2hlY2sSMQoIbV90aXRtdXMYFiABKAsyHy5wcm90bzNBLldpbkNoZWNrdXAu",
            "VGl0bXVzQ2hlY2sSPQoKbV92aXNhbHBlchgXIAEoCzIpLnByb3RvM0EuV2lu",
            "Q2hlY2t1cC5WaXN1YWxQZXJjZXB0aW9uQ2hlY2siUAoKQ2hlY2tVcFN1YxIO",
            "CgZ1c2VyaWQYASABKAUSEAoIcGVvcGxlaWQYAiABKAkSEgoKcGVvcGxldHlw",
            "ZRgDIAEoBRIMCgRuZXh0GAQgASgFIkYKEENoZWNrVGVtcGxhdGVSZXESDgoG",
            "dXNlcmlkGAEgASgFEiIKBW1saXN0GAIgASgLMhMucHJvdG8zQS5DaGVjay5M",
            "aXN0IigKBExpc3QSDwoHY3VycGFnZRgBIAEoBRIPCgdwYWdlY29uGAIgASgF",
            "Ik8KDUNoZWNrVGVtcGxhdGUSFAoMdGVtcGxhdGVuYW1lGAEgASgJEhIKCnRl",
            "bXBsYXRlaWQYAiABKAUSFAoMdGVtcGxhdGVzb3J0GAMgASgFImoKEENoZWNr",
            "VGVtcGxhdGVTdWMSDgoGdXNlcmlkGAEgASgFEhAKCHRvdGFsbnVtGAIgASgF",
            "EjQKDm1jaGVja3RlbXBsYXRlGAMgAygLMhwucHJvdG8zQS5DaGVjay5DaGVj",
            "a1RlbXBsYXRlIjgKEkNoZWNrVGVtcGxhdGVJZFJlcRIOCgZ1c2VyaWQYASAB",
            "KAUSEgoKdGVtcGxhdGVpZBgCIAEoBSKUAQoPQ2hlY2tUZW1wbGF0ZUlkEg4K",
            "BnVzZXJpZBgBIAEoBRISCgp0ZW1wbGF0ZWlkGAIgASgFEhAKCHRvdGFsbnVt",
            "GAMgASgFEjUKDnN0YXJ0Y2hlY2tpdGVtGAQgAygLMh0ucHJvdG8zQS5DaGVj",
            "ay5TdGFydENoZWNrSXRlbRIUCgx0ZW1wbGF0ZW5hbWUYBSABKAkiiAEKE05l",
            "d0NoZWNrVGVtcGxhdGVSZXESDgoGdXNlcmlkGAEgASgFEhQKDHRlbXBsYXRl",
            "bmFtZRgCIAEoCRIUCgx0ZW1wbGF0ZXNvcnQYAyABKAUSNQoOc3RhcnRjaGVj",
            "a2l0ZW0YBCADKAsyHS5wcm90bzNBLkNoZWNrLlN0YXJ0Q2hlY2tJdGVtInwK",
            "FENoZWNrVGVtcGxhdGVTb3J0UmVxEg4KBnVzZXJpZBgBIAEoBRISCgp0ZW1w",
            "bGF0ZWlkGAIgASgFEhQKDHRlbXBsYXRlc29ydBgDIAEoBRITCgt0ZW1wbGF0",
            "ZWlkMRgEIAEoBRIVCg10ZW1wbGF0ZXNvcnQxGAUgASgFIqwICg5QZW9wbGVD",
            "aGVja0FyZxIsCgZwZW9wbGUYASABKAsyHC5wcm90bzNBLkFjY291bnQuRW1w",
            "dHlSZXR1cm4SQAoQbV9CbGVuZERldGVjdGlvbhgCIAEoCzImLnByb3RvM0Eu",
            "V2luQ2hlY2tBcmcuQmxlbmREZXRlY3Rpb25BcmcSQQoMbV9TdGVyZW9wc2lz",
            "GAMgASgLMisucHJvdG8zQS5XaW5DaGVja0FyZy5TdGVyZW9wc2lzRGV0ZWN0",
            "aW9uQXJnEj8KCm1fVmVyZ2VuY2UYBCABKAsyKy5wcm90bzNBLldpbkNoZWNr",
            "QXJnLlN0ZXJlb3BzaXNEZXRlY3Rpb25BcmcSOwoGbV9HYXplGAUgASgLMisu",
            "cHJvdG8zQS5XaW5DaGVja0FyZy5TdGVyZW9wc2lzRGV0ZWN0aW9uQXJnEjsK",
            "Bm1fU2NhbhgGIAEoCzIrLnByb3RvM0EuV2luQ2hlY2tBcmcuU3RlcmVvcHNp",
            "c0RldGVjdGlvbkFyZxI8CgdtX0ZvbGx3GAcgASgLMisucHJvdG8zQS5XaW5D",
            "aGVja0FyZy5TdGVyZW9wc2lzRGV0ZWN0aW9uQXJnEjsKBm1fUmVhZBgIIAEo",
            "CzIrLnByb3RvM0EuV2luQ2hlY2tBcmcuU3RlcmVvcHNpc0RldGVjdGlvbkFy",
            "ZxI8CgxtX0FkanVzdGxlZnQYCSABKAsyJi5wcm90bzNBLldpbkNoZWNrQXJn",
            "LkFkanVzdEV5ZUNoZWNrQXJnEj0KDW1fQWRqdXN0cmlnaHQYCiABKAsyJi5w",
            "cm90bzNBLldpbkNoZWNrQXJnLkFkanVzdEV5ZUNoZWNrQXJnEjwKDG1fQWRq",
            "dXN0Ym90aBgLIAEoCzImLnByb3RvM0EuV2luQ2hlY2tBcmcuQWRqdXN0RXll",
            "Q2hlY2tBcmcSPQoJbV9Db250cmF0GAwgASgLMioucHJvdG8zQS5XaW5DaGVj",
            "a0FyZy5Db250cmF0U2Vuc2l0aXZpdHlBcmcSNQoMbV9wZXJtaXNzaW9uGA0g",
            "ASgLMh8ucHJvdG8zQS5BY2NvdW50LnVzZXJQZXJtaXNzaW9uEj4KB21fV29y",
            "dGgYDiABKAsyLS5wcm90bzNBLldpbkNoZWNrQXJnLkNoZWNrQXJnV29ydGhF",
            "eGFtaW5hdGlvbhI/CgdtX0V5ZXBvGA8gASgLMi4ucHJvdG8zQS5XaW5DaGVj",
            "a0FyZy5DaGVja0FyZ0V5ZXBvc0V4YW1pbmF0aW9uEkAKCG1fVGl0bXVzGBAg",
            "ASgLMi4ucHJvdG8zQS5XaW5DaGVja0FyZy5DaGVja0FyZ1RpdG11c0V4YW1p",
            "bmF0aW9uEj0KCG1fVmlzdWFsGBEgASgLMisucHJvdG8zQS5XaW5DaGVja0Fy",
            "Zy5TdGVyZW9wc2lzRGV0ZWN0aW9uQXJnYgZwcm90bzM="));
      // The GeneratedClrTypeInfo entries must follow the message order inside the descriptor,
      // because each message class finds its descriptor by index: StartCheck at 0 and
      // StartCheckItem at 1. Each string array names, in field order, the C# properties that
      // reflection binds to the fields. The trailing nulls declare no oneofs, enums or nested
      // types, and the leading null declares no file-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::IxriTro.WinCheckArg.WinCheckArgReflection.Descriptor, global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor, global::IxriTro.Account.AccountProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.StartCheck), global::IxriTro.Check.StartCheck.Parser, new[]{ "Userid", "Peopleid", "Peopletype", "Startcheckitem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.StartCheckItem), global::IxriTro.Check.StartCheckItem.Parser, new[]{ "Checktype", "IsSelected", "Sort" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.NextCheckArgReq), global::IxriTro.Check.NextCheckArgReq.Parser, new[]{ "Userid", "Peopleid", "Peopletype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.NextCheckArgSuc), global::IxriTro.Check.NextCheckArgSuc.Parser, new[]{ "Userid", "Peopleid", "Peopletype", "Checktype", "Sort", "Time", "MBlendDetection", "MStereopsis", "MAdjust", "MContrat", "MWorth", "MEyepo", "MTitmus" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckUpReq), global::IxriTro.Check.CheckUpReq.Parser, new[]{ "Userid", "Peopleid", "Peopletype", "Checktype", "State", "Time", "MSimultaneous", "MEyePosition", "MBlendDetection", "MStereopsis", "MSignalToNoiseRatio", "MAnisomorphism", "MVergence", "MContrat", "MColor", "MGaze", "MScanning", "MFollow", "MReading", "MEye", "MCheck", "MTitmus", "MVisalper" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckUpSuc), global::IxriTro.Check.CheckUpSuc.Parser, new[]{ "Userid", "Peopleid", "Peopletype", "Next" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckTemplateReq), global::IxriTro.Check.CheckTemplateReq.Parser, new[]{ "Userid", "Mlist" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.List), global::IxriTro.Check.List.Parser, new[]{ "Curpage", "Pagecon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckTemplate), global::IxriTro.Check.CheckTemplate.Parser, new[]{ "Templatename", "Templateid", "Templatesort" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckTemplateSuc), global::IxriTro.Check.CheckTemplateSuc.Parser, new[]{ "Userid", "Totalnum", "Mchecktemplate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckTemplateIdReq), global::IxriTro.Check.CheckTemplateIdReq.Parser, new[]{ "Userid", "Templateid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckTemplateId), global::IxriTro.Check.CheckTemplateId.Parser, new[]{ "Userid", "Templateid", "Totalnum", "Startcheckitem", "Templatename" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.NewCheckTemplateReq), global::IxriTro.Check.NewCheckTemplateReq.Parser, new[]{ "Userid", "Templatename", "Templatesort", "Startcheckitem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.CheckTemplateSortReq), global::IxriTro.Check.CheckTemplateSortReq.Parser, new[]{ "Userid", "Templateid", "Templatesort", "Templateid1", "Templatesort1" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Check.PeopleCheckArg), global::IxriTro.Check.PeopleCheckArg.Parser, new[]{ "People", "MBlendDetection", "MStereopsis", "MVergence", "MGaze", "MScan", "MFollw", "MRead", "MAdjustleft", "MAdjustright", "MAdjustboth", "MContrat", "MPermission", "MWorth", "MEyepo", "MTitmus", "MVisual" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A request holding a user id, a person id, a person type and the ordered list of StartCheckItem
  /// entries. Tag 32, for field 4, is not among the handled tags, so it is skipped on read.
  /// </summary>
  public sealed class StartCheck : pb::IMessage<StartCheck> {
    /// <summary>
    /// Parse calls use this factory to create an empty instance and then fill it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StartCheck> _parser = new pb::MessageParser<StartCheck>(() => new StartCheck());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches StartCheck's position in the descriptor's message list and in the
      // type-info list built by the static constructor.
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartCheck() {
    }

    /// <summary>
    /// Scalars and the string are assigned directly. The repeated field gets its own list through
    /// Clone, so adding or removing items on the copy leaves the source list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartCheck(StartCheck other) : this() {
      userid_ = other.userid_;
      peopleid_ = other.peopleid_;
      peopletype_ = other.peopletype_;
      startcheckitem_ = other.startcheckitem_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartCheck Clone() {
      return new StartCheck(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "peopleid" field.</summary>
    public const int PeopleidFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so Length checks elsewhere in this class never meet a null.
    /// </summary>
    private string peopleid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Peopleid {
      get { return peopleid_; }
      set {
        // A null value throws ArgumentNullException. Assign "" to clear the field, which also
        // keeps it off the wire.
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "peopletype" field.</summary>
    public const int PeopletypeFieldNumber = 3;
    private int peopletype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    /// <summary>Field number for the "startcheckitem" field.</summary>
    public const int StartcheckitemFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 shifted left by 3, with wire type 2 (length-delimited): 5 × 8 + 2 = 42. It
    /// must equal the case label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Check.StartCheckItem> _repeated_startcheckitem_codec
        = pb::FieldCodec.ForMessage(42, global::IxriTro.Check.StartCheckItem.Parser);
    /// <summary>
    /// The list is readonly and the property has no setter, so callers change its contents in place
    /// with Add, Clear and similar calls.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Check.StartCheckItem> startcheckitem_ = new pbc::RepeatedField<global::IxriTro.Check.StartCheckItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Check.StartCheckItem> Startcheckitem {
      get { return startcheckitem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison uses ordinal equality. The repeated field compares items pairwise in
      // order, so the same items in a different order make the two messages unequal.
      if (Userid != other.Userid) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Peopletype != other.Peopletype) return false;
      if(!startcheckitem_.Equals(other.startcheckitem_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar. Int32 hashes are their own
      // values, so Userid=3, Peopletype=5 and Userid=5, Peopletype=3 give the same hash; Equals
      // still tells the two apart.
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      hash ^= startcheckitem_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint). Zero values are omitted, and a reader that
      // finds no field 1 keeps the default 0.
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Peopleid.Length != 0) {
        // Tag 18 is field 2 with wire type 2, so a length prefix comes before the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Peopleid);
      }
      if (Peopletype != 0) {
        // Tag 24 is field 3 with wire type 0.
        output.WriteRawTag(24);
        output.WriteInt32(Peopletype);
      }
      // Writes each item as tag 42, then its byte length, then its fields. An empty list writes
      // nothing.
      startcheckitem_.WriteTo(output, _repeated_startcheckitem_codec);
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits. The result supplies the length prefix when this
    /// message is nested inside another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        // One byte covers the tag because tags below 128 fit in a single varint byte. Userid 300
        // takes a two-byte varint, giving 3. A negative value is sign-extended to a ten-byte
        // varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Peopleid.Length != 0) {
        // For Peopleid "abc", ComputeStringSize gives 1 length byte plus 3 data bytes, which is 4,
        // and the tag adds 1, for 5 in total. Non-ASCII text is counted in UTF-8 bytes, not
        // characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
      }
      if (Peopletype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopletype);
      }
      size += startcheckitem_.CalculateSize(_repeated_startcheckitem_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartCheck other) {
      // A null source is ignored, so merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never reset a field to 0 or "".
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Peopleid.Length != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Peopletype != 0) {
        Peopletype = other.Peopletype;
      }
      // Source items are appended after the existing ones rather than replacing them. Merging the
      // same source twice leaves its items in the list twice.
      startcheckitem_.Add(other.startcheckitem_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length limit
      // when this message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is consumed and not stored, so WriteTo will not write that field
            // back out.
            input.SkipLastField();
            break;
          case 8: {
            // When a scalar field appears more than once in the input, the last value read wins.
            Userid = input.ReadInt32();
            break;
          }
          case 18: {
            Peopleid = input.ReadString();
            break;
          }
          case 24: {
            Peopletype = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 occurrence parses one length-delimited StartCheckItem and appends it.
            // Items spread across the stream collect in the order they arrive.
            startcheckitem_.AddEntriesFrom(input, _repeated_startcheckitem_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One entry of a StartCheck list, holding three int32 fields: check type, selection value and
  /// sort value.
  /// </summary>
  public sealed class StartCheckItem : pb::IMessage<StartCheckItem> {
    /// <summary>
    /// The factory behind Parser. Each parse starts from a new empty item, then MergeFrom fills it.
    /// </summary>
    private static readonly pb::MessageParser<StartCheckItem> _parser = new pb::MessageParser<StartCheckItem>(() => new StartCheckItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartCheckItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches StartCheckItem's position in the descriptor and in the type-info list.
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartCheckItem() {
    }

    /// <summary>
    /// All three fields are value types, so copying the fields gives a fully separate item.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartCheckItem(StartCheckItem other) : this() {
      checktype_ = other.checktype_;
      isSelected_ = other.isSelected_;
      sort_ = other.sort_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartCheckItem Clone() {
      return new StartCheckItem(this);
    }

    /// <summary>Field number for the "checktype" field.</summary>
    public const int ChecktypeFieldNumber = 1;
    private int checktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Checktype {
      get { return checktype_; }
      set {
        checktype_ = value;
      }
    }

    /// <summary>Field number for the "is_selected" field.</summary>
    public const int IsSelectedFieldNumber = 2;
    /// <summary>
    /// Stored as int32, so any value round-trips unchanged. This class gives the values no meaning,
    /// and 0 is treated as absent on the wire.
    /// </summary>
    private int isSelected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSelected {
      get { return isSelected_; }
      set {
        isSelected_ = value;
      }
    }

    /// <summary>Field number for the "sort" field.</summary>
    public const int SortFieldNumber = 3;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartCheckItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartCheckItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Checktype != other.Checktype) return false;
      if (IsSelected != other.IsSelected) return false;
      if (Sort != other.Sort) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR scheme as StartCheck. An item with all fields 0 hashes to 1, the same as
      // a new empty item, and Equals agrees that the two are equal.
      int hash = 1;
      if (Checktype != 0) hash ^= Checktype.GetHashCode();
      if (IsSelected != 0) hash ^= IsSelected.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3, each with wire type 0 (varint). A field equal to
      // 0 is not written.
      if (Checktype != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Checktype);
      }
      if (IsSelected != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IsSelected);
      }
      if (Sort != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Sort);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For Checktype=1, IsSelected=1 and Sort=2, each field costs 1 tag byte plus 1 varint byte,
      // which makes 6 bytes in all. An item with all fields 0 costs 0 bytes, yet it is still
      // written as tag 42 and length 0 inside StartCheck.
      int size = 0;
      if (Checktype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checktype);
      }
      if (IsSelected != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsSelected);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      return size;
    }

    /// <summary>
    /// Non-zero source fields overwrite, and zero source fields leave the current values as they
    /// are. A null source does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartCheckItem other) {
      if (other == null) {
        return;
      }
      if (other.Checktype != 0) {
        Checktype = other.Checktype;
      }
      if (other.IsSelected != 0) {
        IsSelected = other.IsSelected;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, which happens at the end of this item's length limit when
      // the item sits inside a StartCheck.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, as in StartCheck.
            input.SkipLastField();
            break;
          case 8: {
            Checktype = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 (is_selected) with wire type 0, and it matches the tag written in
          // WriteTo.
          case 16: {
            IsSelected = input.ReadInt32();
            break;
          }
          case 24: {
            Sort = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
