/*
 * Defines four message types in the IxriTro.Account namespace that convert between typed
 * properties and the Protocol Buffers binary wire format. Each type follows the same pattern:
 * private backing fields with public properties, a copy constructor used by Clone, and value-based
 * Equals and GetHashCode. WriteTo and CalculateSize emit and measure only fields that differ from
 * zero or the empty string. The two MergeFrom overloads either overlay another instance or decode
 * a stream tag by tag. Each static Descriptor indexes the shared AccountProtoReflection
 * descriptor, so the index must match the message order in that descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Account {

  /// <summary>
  /// Carries Userid, Sex, Birthday and RealName. All three ints use varint encoding, and RealName
  /// is a length-prefixed UTF-8 string, as the tags in WriteTo show.
  /// </summary>
  public sealed class UserInfoUp : pb::IMessage<UserInfoUp> {
    /// <summary>
    /// One shared parser is built once per type, and its factory lambda creates an empty instance
    /// to fill from input. Parser.ParseFrom therefore always starts from defaults: zeros and empty
    /// strings.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoUp> _parser = new pb::MessageParser<UserInfoUp>(() => new UserInfoUp());
    public static pb::MessageParser<UserInfoUp> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the descriptor's message list, with HeartBeatReq, HeartBeatSuc, EmptyReturn
      // and UserListReq at 4 to 7. If messages are reordered in the descriptor, these indexes must
      // change with them, or reflection will describe the wrong type.
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[3]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserInfoUp() {
    }

    /// <summary>
    /// Copies every backing field directly and skips the setters. Strings are immutable, so the two
    /// instances can share them safely.
    /// </summary>
    public UserInfoUp(UserInfoUp other) : this() {
      userid_ = other.userid_;
      sex_ = other.sex_;
      birthday_ = other.birthday_;
      realName_ = other.realName_;
    }

    public UserInfoUp Clone() {
      return new UserInfoUp(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int SexFieldNumber = 2;
    private int sex_;
    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    public const int BirthdayFieldNumber = 3;
    private int birthday_;
    public int Birthday {
      get { return birthday_; }
      set {
        birthday_ = value;
      }
    }

    public const int RealNameFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string rather than null, so Length checks in WriteTo, CalculateSize and
    /// GetHashCode never meet a null.
    /// </summary>
    private string realName_ = "";
    public string RealName {
      get { return realName_; }
      set {
        // A null value throws ArgumentNullException, so RealName is never null. To clear the
        // field, assign the empty string.
        realName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserInfoUp);
    }

    /// <summary>
    /// Two instances are equal when all four fields match by value, with strings compared ordinally
    /// through the == operator. A null argument gives false, and the same reference gives true
    /// without comparing fields.
    /// </summary>
    public bool Equals(UserInfoUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Sex != other.Sex) return false;
      if (Birthday != other.Birthday) return false;
      if (RealName != other.RealName) return false;
      return true;
    }

    public override int GetHashCode() {
      // Begins at 1 and XORs in the hash of each non-default field. Int32.GetHashCode returns the
      // value itself, so Userid 5 with every other field at default gives 1 ^ 5 = 4.
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (Birthday != 0) hash ^= Birthday.GetHashCode();
      if (RealName.Length != 0) hash ^= RealName.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number and omits any field holding zero or the empty
    /// string. A default-valued field therefore cannot be told apart from an absent one after a
    /// round trip.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        // A tag is the field number shifted left three bits, ORed with the wire type: field 1 with
        // varint type 0 gives 8. Fields 2 and 3 give 16 and 24 the same way.
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Sex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Sex);
      }
      if (Birthday != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Birthday);
      }
      if (RealName.Length != 0) {
        // Field 4 with wire type 2 (length-delimited) gives (4 << 3) | 2 = 34. WriteString then
        // writes the UTF-8 byte length before the bytes.
        output.WriteRawTag(34);
        output.WriteString(RealName);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field for field, or callers that pre-size buffers will get a wrong
    /// length. The leading 1 is the tag byte, which takes one byte for every field number up to 15.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        // For example, Userid 300 is a two-byte varint, so it adds 1 + 2 = 3 bytes. A negative
        // int32 is sign-extended and always takes 10 varint bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (Birthday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Birthday);
      }
      if (RealName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RealName);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not zero or empty. A zero or empty value in other
    /// leaves the current value in place. A null argument does nothing.
    /// </summary>
    public void MergeFrom(UserInfoUp other) {
      if (other == null) {
        return;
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
      if (other.RealName.Length != 0) {
        RealName = other.RealName;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here, including a known field number sent with another wire type,
            // are skipped and discarded. They are not kept, so re-serializing the message drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Sex = input.ReadInt32();
            break;
          }
          case 24: {
            Birthday = input.ReadInt32();
            break;
          }
          case 34: {
            RealName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has no fields. It serializes to zero bytes and reads any input by skipping every field.
  /// </summary>
  public sealed class HeartBeatReq : pb::IMessage<HeartBeatReq> {
    private static readonly pb::MessageParser<HeartBeatReq> _parser = new pb::MessageParser<HeartBeatReq>(() => new HeartBeatReq());
    public static pb::MessageParser<HeartBeatReq> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[4]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HeartBeatReq() {
    }

    public HeartBeatReq(HeartBeatReq other) : this() {
    }

    public HeartBeatReq Clone() {
      return new HeartBeatReq(this);
    }

    public override bool Equals(object other) {
      return Equals(other as HeartBeatReq);
    }

    /// <summary>
    /// Any non-null HeartBeatReq equals any other, because there are no fields to compare. This
    /// matches GetHashCode always returning 1.
    /// </summary>
    public bool Equals(HeartBeatReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which agrees with CalculateSize returning 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(HeartBeatReq other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Still loops over the whole input, so a non-empty stream is consumed and every field in it is
    /// discarded rather than left unread.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Holds two int32 values, Sendtickcount and Recvtickcount, as varint fields 1 and 2.
  /// </summary>
  public sealed class HeartBeatSuc : pb::IMessage<HeartBeatSuc> {
    private static readonly pb::MessageParser<HeartBeatSuc> _parser = new pb::MessageParser<HeartBeatSuc>(() => new HeartBeatSuc());
    public static pb::MessageParser<HeartBeatSuc> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[5]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HeartBeatSuc() {
    }

    public HeartBeatSuc(HeartBeatSuc other) : this() {
      sendtickcount_ = other.sendtickcount_;
      recvtickcount_ = other.recvtickcount_;
    }

    public HeartBeatSuc Clone() {
      return new HeartBeatSuc(this);
    }

    public const int SendtickcountFieldNumber = 1;
    private int sendtickcount_;
    public int Sendtickcount {
      get { return sendtickcount_; }
      set {
        sendtickcount_ = value;
      }
    }

    public const int RecvtickcountFieldNumber = 2;
    private int recvtickcount_;
    public int Recvtickcount {
      get { return recvtickcount_; }
      set {
        recvtickcount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as HeartBeatSuc);
    }

    public bool Equals(HeartBeatSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sendtickcount != other.Sendtickcount) return false;
      if (Recvtickcount != other.Recvtickcount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With Sendtickcount 6 and Recvtickcount 3, the result is 1 ^ 6 ^ 3 = 4. Because of XOR,
      // swapping the two values gives the same hash.
      if (Sendtickcount != 0) hash ^= Sendtickcount.GetHashCode();
      if (Recvtickcount != 0) hash ^= Recvtickcount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sendtickcount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Sendtickcount);
      }
      if (Recvtickcount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Recvtickcount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Sendtickcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sendtickcount);
      }
      if (Recvtickcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Recvtickcount);
      }
      return size;
    }

    /// <summary>
    /// A zero in other leaves the current count in place, so merging cannot reset a count to 0. To
    /// reset it, assign the property directly.
    /// </summary>
    public void MergeFrom(HeartBeatSuc other) {
      if (other == null) {
        return;
      }
      if (other.Sendtickcount != 0) {
        Sendtickcount = other.Sendtickcount;
      }
      if (other.Recvtickcount != 0) {
        Recvtickcount = other.Recvtickcount;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Sendtickcount = input.ReadInt32();
            break;
          }
          case 16: {
            Recvtickcount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Userid, Peopletype, Peopleid, Errorcode and Errormsg. Peopleid and Errormsg are strings,
  /// and the rest are int32.
  /// </summary>
  public sealed class EmptyReturn : pb::IMessage<EmptyReturn> {
    private static readonly pb::MessageParser<EmptyReturn> _parser = new pb::MessageParser<EmptyReturn>(() => new EmptyReturn());
    public static pb::MessageParser<EmptyReturn> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[6]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EmptyReturn() {
    }

    /// <summary>
    /// Copies all five backing fields, so Clone gives an instance that Equals the source.
    /// </summary>
    public EmptyReturn(EmptyReturn other) : this() {
      userid_ = other.userid_;
      peopletype_ = other.peopletype_;
      peopleid_ = other.peopleid_;
      errorcode_ = other.errorcode_;
      errormsg_ = other.errormsg_;
    }

    public EmptyReturn Clone() {
      return new EmptyReturn(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int PeopletypeFieldNumber = 2;
    private int peopletype_;
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    public const int PeopleidFieldNumber = 3;
    private string peopleid_ = "";
    public string Peopleid {
      get { return peopleid_; }
      set {
        // Null throws here as it does for RealName. Assign the empty string to leave Peopleid off
        // the wire.
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ErrorcodeFieldNumber = 4;
    private int errorcode_;
    public int Errorcode {
      get { return errorcode_; }
      set {
        errorcode_ = value;
      }
    }

    public const int ErrormsgFieldNumber = 5;
    private string errormsg_ = "";
    public string Errormsg {
      get { return errormsg_; }
      set {
        errormsg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EmptyReturn);
    }

    public bool Equals(EmptyReturn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Peopletype != other.Peopletype) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Errorcode != other.Errorcode) return false;
      if (Errormsg != other.Errormsg) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Errorcode != 0) hash ^= Errorcode.GetHashCode();
      if (Errormsg.Length != 0) hash ^= Errormsg.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Peopletype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Peopletype);
      }
      if (Peopleid.Length != 0) {
        // Peopleid is field 3 but a string, so its tag is (3 << 3) | 2 = 26 rather than the 24 a
        // varint field 3 would use.
        output.WriteRawTag(26);
        output.WriteString(Peopleid);
      }
      if (Errorcode != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Errorcode);
      }
      if (Errormsg.Length != 0) {
        // Field 5 with wire type 2 gives (5 << 3) | 2 = 42.
        output.WriteRawTag(42);
        output.WriteString(Errormsg);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Peopletype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopletype);
      }
      if (Peopleid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
      }
      if (Errorcode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Errorcode);
      }
      if (Errormsg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Errormsg);
      }
      return size;
    }

    /// <summary>
    /// An Errorcode of 0 in other is treated as unset. Merging therefore cannot replace a non-zero
    /// Errorcode with 0, nor a non-empty Errormsg with empty text.
    /// </summary>
    public void MergeFrom(EmptyReturn other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Peopletype != 0) {
        Peopletype = other.Peopletype;
      }
      if (other.Peopleid.Length != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Errorcode != 0) {
        Errorcode = other.Errorcode;
      }
      if (other.Errormsg.Length != 0) {
        Errormsg = other.Errormsg;
      }
    }

    /// <summary>
    /// The case labels must match the tags in WriteTo. If a field's type changes, for example from
    /// int to string, both its tag and its case label change.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Peopletype = input.ReadInt32();
            break;
          }
          case 26: {
            Peopleid = input.ReadString();
            break;
          }
          case 32: {
            Errorcode = input.ReadInt32();
            break;
          }
          case 42: {
            Errormsg = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds seven fields: four int32 (Userid, Curpage, Pagecon and Type) and three strings (Name,
  /// Telphone and Account). Every field fits in a one-byte tag because all field numbers are 15 or
  /// less.
  /// </summary>
  public sealed class UserListReq : pb::IMessage<UserListReq> {
    private static readonly pb::MessageParser<UserListReq> _parser = new pb::MessageParser<UserListReq>(() => new UserListReq());
    public static pb::MessageParser<UserListReq> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[7]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserListReq() {
    }

    /// <summary>
    /// Copies all seven backing fields. If a field is added, it must also be added here, in Equals,
    /// GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads, or those methods will
    /// disagree.
    /// </summary>
    public UserListReq(UserListReq other) : this() {
      userid_ = other.userid_;
      curpage_ = other.curpage_;
      pagecon_ = other.pagecon_;
      name_ = other.name_;
      type_ = other.type_;
      telphone_ = other.telphone_;
      account_ = other.account_;
    }

    public UserListReq Clone() {
      return new UserListReq(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int CurpageFieldNumber = 2;
    private int curpage_;
    public int Curpage {
      get { return curpage_; }
      set {
        curpage_ = value;
      }
    }

    public const int PageconFieldNumber = 3;
    private int pagecon_;
    public int Pagecon {
      get { return pagecon_; }
      set {
        pagecon_ = value;
      }
    }

    public const int NameFieldNumber = 4;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TypeFieldNumber = 5;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int TelphoneFieldNumber = 6;
    private string telphone_ = "";
    public string Telphone {
      get { return telphone_; }
      set {
        telphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AccountFieldNumber = 7;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserListReq);
    }

    public bool Equals(UserListReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Curpage != other.Curpage) return false;
      if (Pagecon != other.Pagecon) return false;
      // All seven fields take part in equality. Two requests that differ only in Curpage are
      // unequal.
      if (Name != other.Name) return false;
      if (Type != other.Type) return false;
      if (Telphone != other.Telphone) return false;
      if (Account != other.Account) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Curpage != 0) hash ^= Curpage.GetHashCode();
      if (Pagecon != 0) hash ^= Pagecon.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Telphone.Length != 0) hash ^= Telphone.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Curpage != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Curpage);
      }
      if (Pagecon != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pagecon);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Type != 0) {
        // Type is field 5 as a varint: (5 << 3) | 0 = 40.
        output.WriteRawTag(40);
        output.WriteInt32(Type);
      }
      if (Telphone.Length != 0) {
        // Telphone is field 6, length-delimited: (6 << 3) | 2 = 50.
        output.WriteRawTag(50);
        output.WriteString(Telphone);
      }
      if (Account.Length != 0) {
        // Account is field 7, length-delimited: (7 << 3) | 2 = 58.
        output.WriteRawTag(58);
        output.WriteString(Account);
      }
    }

    /// <summary>
    /// For example, Curpage 2 and Name "ab" with every other field at default give (1 + 1) + (1 + 1
    /// + 2) = 6 bytes: tag and value for Curpage, then tag, length byte and two UTF-8 bytes for
    /// Name.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Curpage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curpage);
      }
      if (Pagecon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pagecon);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Telphone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telphone);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      return size;
    }

    /// <summary>
    /// Overlays only the non-default fields of other. Merging a request that has just Curpage set
    /// changes Curpage and keeps every other filter already present.
    /// </summary>
    public void MergeFrom(UserListReq other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Curpage != 0) {
        Curpage = other.Curpage;
      }
      if (other.Pagecon != 0) {
        Pagecon = other.Pagecon;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Telphone.Length != 0) {
        Telphone = other.Telphone;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
    }

    /// <summary>
    /// Reads fields in any order. A well-formed stream can carry them in a different order than
    /// WriteTo produces, and this loop still assigns each one by tag.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Curpage = input.ReadInt32();
            break;
          }
          case 24: {
            Pagecon = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            Type = input.ReadInt32();
            break;
          }
          case 50: {
            Telphone = input.ReadString();
            break;
          }
          case 58: {
            Account = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
