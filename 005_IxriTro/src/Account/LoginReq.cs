/*
 * Defines three protobuf messages of the account service: LoginReq with four strings, LoginSuc
 * with seventeen fields including a nested userPermission, and ErrMsgInfo with one string, which
 * NetRspDispatcher reads as Msg for CONNECT_EXCEPTION. Each type follows proto3 rules: a field at
 * its default (empty string, zero, or null submessage) is left out by WriteTo and CalculateSize,
 * skipped by MergeFrom(other) and ignored by GetHashCode, so an unset field and a defaulted one
 * cannot be told apart. Reading goes through the static Parser or MergeFrom(CodedInputStream).
 * Writing goes through WriteTo, and CalculateSize predicts its byte count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Account {

  /// <summary>
  /// Login request carrying account, password, device info and version strings. Every string starts
  /// empty and each setter rejects null, so no field is ever null.
  /// </summary>
  public sealed class LoginReq : pb::IMessage<LoginReq> {
    /// <summary>
    /// One shared parser whose factory builds a fresh LoginReq for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<LoginReq> _parser = new pb::MessageParser<LoginReq>(() => new LoginReq());
    public static pb::MessageParser<LoginReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the account proto's file descriptor.
      // LoginSuc uses 1 and ErrMsgInfo 2, so the indexes must follow that descriptor's message
      // order.
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage member, so code that works through the interface, such as JsonFormatter in
    /// ToString, reaches the same static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LoginReq() {
    }

    /// <summary>
    /// Copies field by field. Strings are immutable, so sharing them still leaves the clone
    /// independent of the source.
    /// </summary>
    public LoginReq(LoginReq other) : this() {
      account_ = other.account_;
      password_ = other.password_;
      deviceInf_ = other.deviceInf_;
      versionstr_ = other.versionstr_;
    }

    /// <summary>
    /// Goes through the copy constructor, so a clone is exactly as deep as that constructor.
    /// </summary>
    public LoginReq Clone() {
      return new LoginReq(this);
    }

    /// <summary>
    /// Field number 1. With wire type 2 for strings, it gives the tag 10 (1 &lt;&lt; 3 | 2) used in
    /// WriteTo and MergeFrom.
    /// </summary>
    public const int AccountFieldNumber = 1;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the Length checks in
        // WriteTo, CalculateSize and GetHashCode from failing.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 2, so the tag is 2 &lt;&lt; 3 | 2 = 18. Fields 3 and 4 below follow the same rule with
    /// 26 and 34.
    /// </summary>
    public const int PasswordFieldNumber = 2;
    private string password_ = "";
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DeviceInfFieldNumber = 3;
    private string deviceInf_ = "";
    public string DeviceInf {
      get { return deviceInf_; }
      set {
        deviceInf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int VersionstrFieldNumber = 4;
    private string versionstr_ = "";
    public string Versionstr {
      get { return versionstr_; }
      set {
        versionstr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// A non-LoginReq argument becomes null through the cast and so compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as LoginReq);
    }

    /// <summary>
    /// Compares the four strings by value. An unset field and an explicitly empty one both hold ""
    /// and so compare equal.
    /// </summary>
    public bool Equals(LoginReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same-instance shortcut skips the field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      if (Password != other.Password) return false;
      if (DeviceInf != other.DeviceInf) return false;
      if (Versionstr != other.Versionstr) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-empty field. A message with every field empty
    /// therefore hashes to 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (DeviceInf.Length != 0) hash ^= DeviceInf.GetHashCode();
      if (Versionstr.Length != 0) hash ^= Versionstr.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through JsonFormatter. Fields at their default are left out of
    /// that text.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-empty field as its tag byte followed by a length-prefixed UTF-8 string, in
    /// field-number order. A message with every field empty writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Password);
      }
      if (DeviceInf.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DeviceInf);
      }
      if (Versionstr.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Versionstr);
      }
    }

    /// <summary>
    /// Must agree with WriteTo byte for byte. Each non-empty string costs one tag byte plus
    /// ComputeStringSize, which counts the length prefix and the UTF-8 bytes. Example: Account
    /// "abc" alone gives 1 + (1 + 3) = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (DeviceInf.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceInf);
      }
      if (Versionstr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Versionstr);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-empty fields of other, so merging cannot clear a field: if this Account
    /// is "a" and other.Account is "", Account stays "a". A null other leaves this message
    /// unchanged.
    /// </summary>
    public void MergeFrom(LoginReq other) {
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.DeviceInf.Length != 0) {
        DeviceInf = other.DeviceInf;
      }
      if (other.Versionstr.Length != 0) {
        Versionstr = other.Versionstr;
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of input. A field that appears twice
    /// keeps its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped rather than rejected. This covers fields this class does not
          // declare, and also a known field number arriving with a different wire type, since that
          // yields a different tag.
          default:
            input.SkipLastField();
            break;
          case 10: {
            Account = input.ReadString();
            break;
          }
          case 18: {
            Password = input.ReadString();
            break;
          }
          case 26: {
            DeviceInf = input.ReadString();
            break;
          }
          case 34: {
            Versionstr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Login reply holding account strings, profile numbers, a nested permission message, an error
  /// text and a report title. The string fields are never null, but the nested message may be.
  /// </summary>
  public sealed class LoginSuc : pb::IMessage<LoginSuc> {
    /// <summary>
    /// Same parser pattern as LoginReq: every parse starts from a new, empty LoginSuc.
    /// </summary>
    private static readonly pb::MessageParser<LoginSuc> _parser = new pb::MessageParser<LoginSuc>(() => new LoginSuc());
    public static pb::MessageParser<LoginSuc> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LoginSuc() {
    }

    /// <summary>
    /// Ints and immutable strings are plain assignments. The nested userPermission is cloned
    /// instead, so the copy and the source do not share that mutable object.
    /// </summary>
    public LoginSuc(LoginSuc other) : this() {
      account_ = other.account_;
      password_ = other.password_;
      realName_ = other.realName_;
      telphone_ = other.telphone_;
      hospitalname_ = other.hospitalname_;
      doctorname_ = other.doctorname_;
      userid_ = other.userid_;
      sex_ = other.sex_;
      birthday_ = other.birthday_;
      usertype_ = other.usertype_;
      hospitalid_ = other.hospitalid_;
      doctorid_ = other.doctorid_;
      type_ = other.type_;
      overCount_ = other.overCount_;
      mUserpemission_ = other.mUserpemission_ != null ? other.MUserpemission.Clone() : null;
      errormsg_ = other.errormsg_;
      reportTitle_ = other.reportTitle_;
    }

    public LoginSuc Clone() {
      return new LoginSuc(this);
    }

    public const int AccountFieldNumber = 1;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PasswordFieldNumber = 2;
    private string password_ = "";
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RealNameFieldNumber = 3;
    private string realName_ = "";
    public string RealName {
      get { return realName_; }
      set {
        realName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TelphoneFieldNumber = 4;
    private string telphone_ = "";
    public string Telphone {
      get { return telphone_; }
      set {
        telphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HospitalnameFieldNumber = 5;
    private string hospitalname_ = "";
    public string Hospitalname {
      get { return hospitalname_; }
      set {
        hospitalname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DoctornameFieldNumber = 6;
    private string doctorname_ = "";
    public string Doctorname {
      get { return doctorname_; }
      set {
        doctorname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Int fields 7 to 14 use varint wire type 0, so each tag is just field &lt;&lt; 3: Userid 56,
    /// Sex 64, and so on up to OverCount 112.
    /// </summary>
    public const int UseridFieldNumber = 7;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int SexFieldNumber = 8;
    private int sex_;
    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    public const int BirthdayFieldNumber = 9;
    private int birthday_;
    public int Birthday {
      get { return birthday_; }
      set {
        birthday_ = value;
      }
    }

    public const int UsertypeFieldNumber = 10;
    private int usertype_;
    public int Usertype {
      get { return usertype_; }
      set {
        usertype_ = value;
      }
    }

    public const int HospitalidFieldNumber = 11;
    private int hospitalid_;
    public int Hospitalid {
      get { return hospitalid_; }
      set {
        hospitalid_ = value;
      }
    }

    public const int DoctoridFieldNumber = 12;
    private int doctorid_;
    public int Doctorid {
      get { return doctorid_; }
      set {
        doctorid_ = value;
      }
    }

    public const int TypeFieldNumber = 13;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int OverCountFieldNumber = 14;
    private int overCount_;
    public int OverCount {
      get { return overCount_; }
      set {
        overCount_ = value;
      }
    }

    /// <summary>
    /// Field 15 is length-delimited, so the tag is 15 &lt;&lt; 3 | 2 = 122. Unlike the string
    /// setters, this setter accepts null, which means the field is absent.
    /// </summary>
    public const int MUserpemissionFieldNumber = 15;
    private global::IxriTro.Account.userPermission mUserpemission_;
    public global::IxriTro.Account.userPermission MUserpemission {
      get { return mUserpemission_; }
      set {
        mUserpemission_ = value;
      }
    }

    /// <summary>
    /// Field 16 gives tag 130 and field 17 gives tag 138. Neither fits in seven bits, so each takes
    /// two varint bytes on the wire.
    /// </summary>
    public const int ErrormsgFieldNumber = 16;
    private string errormsg_ = "";
    public string Errormsg {
      get { return errormsg_; }
      set {
        errormsg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ReportTitleFieldNumber = 17;
    private string reportTitle_ = "";
    public string ReportTitle {
      get { return reportTitle_; }
      set {
        reportTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LoginSuc);
    }

    /// <summary>
    /// Compares all seventeen fields. As in LoginReq, a missing field and a default one compare
    /// equal.
    /// </summary>
    public bool Equals(LoginSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      if (Password != other.Password) return false;
      if (RealName != other.RealName) return false;
      if (Telphone != other.Telphone) return false;
      if (Hospitalname != other.Hospitalname) return false;
      if (Doctorname != other.Doctorname) return false;
      if (Userid != other.Userid) return false;
      if (Sex != other.Sex) return false;
      if (Birthday != other.Birthday) return false;
      if (Usertype != other.Usertype) return false;
      if (Hospitalid != other.Hospitalid) return false;
      if (Doctorid != other.Doctorid) return false;
      if (Type != other.Type) return false;
      if (OverCount != other.OverCount) return false;
      // object.Equals counts two null submessages as equal and otherwise defers to
      // userPermission's own Equals.
      if (!object.Equals(MUserpemission, other.MUserpemission)) return false;
      if (Errormsg != other.Errormsg) return false;
      if (ReportTitle != other.ReportTitle) return false;
      return true;
    }

    /// <summary>
    /// XORs from a start of 1 and leaves out defaults: zero ints, empty strings and a null
    /// submessage add nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RealName.Length != 0) hash ^= RealName.GetHashCode();
      if (Telphone.Length != 0) hash ^= Telphone.GetHashCode();
      if (Hospitalname.Length != 0) hash ^= Hospitalname.GetHashCode();
      if (Doctorname.Length != 0) hash ^= Doctorname.GetHashCode();
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (Birthday != 0) hash ^= Birthday.GetHashCode();
      if (Usertype != 0) hash ^= Usertype.GetHashCode();
      if (Hospitalid != 0) hash ^= Hospitalid.GetHashCode();
      if (Doctorid != 0) hash ^= Doctorid.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (OverCount != 0) hash ^= OverCount.GetHashCode();
      if (mUserpemission_ != null) hash ^= MUserpemission.GetHashCode();
      if (Errormsg.Length != 0) hash ^= Errormsg.GetHashCode();
      if (ReportTitle.Length != 0) hash ^= ReportTitle.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in ascending field-number order. A zero int writes nothing, so Userid 0 reads
    /// back as 0 whether or not it was ever set.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Password);
      }
      if (RealName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(RealName);
      }
      if (Telphone.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Telphone);
      }
      if (Hospitalname.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Hospitalname);
      }
      if (Doctorname.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Doctorname);
      }
      if (Userid != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Userid);
      }
      if (Sex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Sex);
      }
      if (Birthday != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Birthday);
      }
      if (Usertype != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Usertype);
      }
      if (Hospitalid != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Hospitalid);
      }
      if (Doctorid != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Doctorid);
      }
      if (Type != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Type);
      }
      if (OverCount != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(OverCount);
      }
      // Written as tag 122, then the submessage's length and bytes. An empty but non-null
      // userPermission still writes its tag and a zero length, 2 bytes in all.
      if (mUserpemission_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MUserpemission);
      }
      if (Errormsg.Length != 0) {
        // Two-byte tag: 130 is 0b10000010, so its low seven bits (2) plus the continuation bit
        // give 130, and the remaining high part, 1, follows. For 138 the same steps give 138, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(Errormsg);
      }
      if (ReportTitle.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(ReportTitle);
      }
    }

    /// <summary>
    /// Mirrors WriteTo. An int field costs 1 + ComputeInt32Size, and a negative int is
    /// sign-extended to ten bytes. So Userid 5 costs 2 bytes, while Userid -1 costs 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (RealName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RealName);
      }
      if (Telphone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telphone);
      }
      if (Hospitalname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hospitalname);
      }
      if (Doctorname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Doctorname);
      }
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (Birthday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Birthday);
      }
      if (Usertype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Usertype);
      }
      if (Hospitalid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hospitalid);
      }
      if (Doctorid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Doctorid);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (OverCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OverCount);
      }
      if (mUserpemission_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, so the tag byte is
        // the only extra.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MUserpemission);
      }
      if (Errormsg.Length != 0) {
        // 2, not 1, because fields 16 and 17 have two-byte tags.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Errormsg);
      }
      if (ReportTitle.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ReportTitle);
      }
      return size;
    }

    /// <summary>
    /// Takes only non-default values from other. The nested userPermission is merged field by field
    /// into the existing one rather than replaced, and it is created first if this side has none.
    /// </summary>
    public void MergeFrom(LoginSuc other) {
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.RealName.Length != 0) {
        RealName = other.RealName;
      }
      if (other.Telphone.Length != 0) {
        Telphone = other.Telphone;
      }
      if (other.Hospitalname.Length != 0) {
        Hospitalname = other.Hospitalname;
      }
      if (other.Doctorname.Length != 0) {
        Doctorname = other.Doctorname;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.Birthday != 0) {
        Birthday = other.Birthday;
      }
      if (other.Usertype != 0) {
        Usertype = other.Usertype;
      }
      if (other.Hospitalid != 0) {
        Hospitalid = other.Hospitalid;
      }
      if (other.Doctorid != 0) {
        Doctorid = other.Doctorid;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.OverCount != 0) {
        OverCount = other.OverCount;
      }
      if (other.mUserpemission_ != null) {
        if (mUserpemission_ == null) {
          mUserpemission_ = new global::IxriTro.Account.userPermission();
        }
        MUserpemission.MergeFrom(other.MUserpemission);
      }
      if (other.Errormsg.Length != 0) {
        Errormsg = other.Errormsg;
      }
      if (other.ReportTitle.Length != 0) {
        ReportTitle = other.ReportTitle;
      }
    }

    /// <summary>
    /// Same loop as LoginReq. Case 122 merges into any submessage already present, so two
    /// occurrences of field 15 are combined rather than the first being dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Account = input.ReadString();
            break;
          }
          case 18: {
            Password = input.ReadString();
            break;
          }
          case 26: {
            RealName = input.ReadString();
            break;
          }
          case 34: {
            Telphone = input.ReadString();
            break;
          }
          case 42: {
            Hospitalname = input.ReadString();
            break;
          }
          case 50: {
            Doctorname = input.ReadString();
            break;
          }
          case 56: {
            Userid = input.ReadInt32();
            break;
          }
          case 64: {
            Sex = input.ReadInt32();
            break;
          }
          case 72: {
            Birthday = input.ReadInt32();
            break;
          }
          case 80: {
            Usertype = input.ReadInt32();
            break;
          }
          case 88: {
            Hospitalid = input.ReadInt32();
            break;
          }
          case 96: {
            Doctorid = input.ReadInt32();
            break;
          }
          case 104: {
            Type = input.ReadInt32();
            break;
          }
          case 112: {
            OverCount = input.ReadInt32();
            break;
          }
          case 122: {
            if (mUserpemission_ == null) {
              mUserpemission_ = new global::IxriTro.Account.userPermission();
            }
            input.ReadMessage(mUserpemission_);
            break;
          }
          // 130 and 138 are the decoded tag values of fields 16 and 17 that ReadTag returns, not
          // the first bytes seen on the wire.
          case 130: {
            Errormsg = input.ReadString();
            break;
          }
          case 138: {
            ReportTitle = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-string error message. NetRspDispatcher casts a received message to this type and
  /// forwards its Msg.
  /// </summary>
  public sealed class ErrMsgInfo : pb::IMessage<ErrMsgInfo> {
    private static readonly pb::MessageParser<ErrMsgInfo> _parser = new pb::MessageParser<ErrMsgInfo>(() => new ErrMsgInfo());
    public static pb::MessageParser<ErrMsgInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2: the third message type in the account descriptor.
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ErrMsgInfo() {
    }

    /// <summary>
    /// Only one immutable string to copy, so the clone shares nothing mutable with the source.
    /// </summary>
    public ErrMsgInfo(ErrMsgInfo other) : this() {
      msg_ = other.msg_;
    }

    public ErrMsgInfo Clone() {
      return new ErrMsgInfo(this);
    }

    public const int MsgFieldNumber = 1;
    private string msg_ = "";
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ErrMsgInfo);
    }

    public bool Equals(ErrMsgInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // An absent Msg and an empty one compare equal, since both are "".
      if (Msg != other.Msg) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty Msg leaves the hash at 1.
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty Msg writes nothing, so the whole message is then zero bytes long.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Msg.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Msg);
      }
    }

    /// <summary>
    /// Example: Msg "ok" gives 1 tag byte + 1 length byte + 2 bytes = 4.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Msg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      return size;
    }

    /// <summary>
    /// An empty Msg in other leaves this one unchanged, and a null other does nothing.
    /// </summary>
    public void MergeFrom(ErrMsgInfo other) {
      if (other == null) {
        return;
      }
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
      }
    }

    /// <summary>
    /// Only tag 10 is read and every other tag is skipped. A repeated field 1 keeps the last
    /// string.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Msg = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
