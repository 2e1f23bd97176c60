/*
 * Defines three protocol buffer message classes: UserBindReq, which carries an optional nested
 * EmptyReturn in People plus three int fields; LogListSuc, which holds a repeated list of
 * LogListItem entries and a Totalnum count; and LogListItem, which holds six int fields and three
 * string fields. Each class pairs a static parser with a descriptor taken by index from
 * RecordProtoReflection. Each follows the same cycle: CalculateSize predicts the byte count,
 * WriteTo emits each non-default field in field-number order, and MergeFrom(CodedInputStream)
 * reads tags until the input ends and dispatches on the tag value. Scalars and strings equal to
 * their default (0 or empty) are neither written nor copied by MergeFrom, so an unset field and
 * one set to the default look the same after a round trip. Clone and the copy constructors give
 * separate instances, cloning the nested message and the list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  #region Messages
  /// <summary>
  ///用户绑定
  /// </summary>
  public sealed class UserBindReq : pb::IMessage<UserBindReq>
  {
    /// <summary>
    /// Shared parser whose factory builds an empty UserBindReq. Parsing from bytes creates one of
    /// these and fills it through MergeFrom(CodedInputStream), so any field absent from the input
    /// keeps its initial default.
    /// </summary>
    private static readonly pb::MessageParser<UserBindReq> _parser = new pb::MessageParser<UserBindReq>(() => new UserBindReq());
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over this member by default; the same attribute
    /// recurs on every member below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserBindReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the file descriptor's message list. The
      // index must stay in step with the order of messages in the schema, or reflection and JSON
      // formatting would describe the wrong type.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserBindReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserBindReq(UserBindReq other) : this() {
      // The nested message is cloned rather than shared, so editing the copy's People leaves the
      // source untouched; a null People stays null, meaning the field is absent.
      people_ = other.people_ != null ? other.People.Clone() : null;
      doctorid_ = other.doctorid_;
      bindtrain_ = other.bindtrain_;
      bindpeopleid_ = other.bindpeopleid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserBindReq Clone() {
      return new UserBindReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null means the field is not present: WriteTo, CalculateSize and GetHashCode all skip it, and
    /// Equals treats two nulls as equal through object.Equals.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      // Unlike the string setters in LogListItem, this setter performs no null check, so assigning
      // null is how the field is cleared.
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "doctorid" field.</summary>
    public const int DoctoridFieldNumber = 2;
    private int doctorid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Doctorid {
      get { return doctorid_; }
      set {
        doctorid_ = value;
      }
    }

    /// <summary>Field number for the "bindtrain" field.</summary>
    public const int BindtrainFieldNumber = 3;
    private int bindtrain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bindtrain {
      get { return bindtrain_; }
      set {
        bindtrain_ = value;
      }
    }

    /// <summary>Field number for the "bindpeopleid" field.</summary>
    public const int BindpeopleidFieldNumber = 4;
    private int bindpeopleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bindpeopleid {
      get { return bindpeopleid_; }
      set {
        bindpeopleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a UserBindReq, including null, becomes null through the as-cast
      // and so compares unequal.
      return Equals(other as UserBindReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserBindReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side and otherwise defers to the nested message's
      // own Equals.
      if (!object.Equals(People, other.People)) return false;
      if (Doctorid != other.Doctorid) return false;
      if (Bindtrain != other.Bindtrain) return false;
      if (Bindpeopleid != other.Bindpeopleid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so equal messages always hash
      // equal. Because XOR cancels, Doctorid = 5 and Bindtrain = 5 contribute 5 ^ 5 = 0, leaving
      // hash at 1 if nothing else is set.
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (Doctorid != 0) hash ^= Doctorid.GetHashCode();
      if (Bindtrain != 0) hash ^= Bindtrain.GetHashCode();
      if (Bindpeopleid != 0) hash ^= Bindpeopleid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type used for nested
        // messages; WriteMessage then emits the length prefix and the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (Doctorid != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint; tags 24 and 32 below follow the same rule
        // for fields 3 and 4.
        output.WriteRawTag(16);
        output.WriteInt32(Doctorid);
      }
      if (Bindtrain != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Bindtrain);
      }
      if (Bindpeopleid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Bindpeopleid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // One byte for the tag plus what ComputeMessageSize returns, which covers the nested
        // length prefix and body. The conditions here must mirror WriteTo exactly, since callers
        // such as ToByteArray allocate the buffer from this figure.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Doctorid != 0) {
        // ComputeInt32Size gives the varint length. For example, Doctorid = 300 takes 2 bytes, so
        // this adds 3; a negative value is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Doctorid);
      }
      if (Bindtrain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bindtrain);
      }
      if (Bindpeopleid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bindpeopleid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserBindReq other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A present nested message is merged into the existing one instead of replacing it, and an
      // empty target is created first when this side has none.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // Only non-zero values overwrite, so a merge can never reset a field here back to 0.
      if (other.Doctorid != 0) {
        Doctorid = other.Doctorid;
      }
      if (other.Bindtrain != 0) {
        Bindtrain = other.Bindtrain;
      }
      if (other.Bindpeopleid != 0) {
        Bindpeopleid = other.Bindpeopleid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and may repeat, with the last scalar value winning.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and discarded, including a known field number sent with an
            // unexpected wire type, so they are lost when the message is written back out.
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing People so that several tag-10 occurrences merge into one nested
            // message, matching MergeFrom(UserBindReq).
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            Doctorid = input.ReadInt32();
            break;
          }
          case 24: {
            Bindtrain = input.ReadInt32();
            break;
          }
          case 32: {
            Bindpeopleid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///日志列表查询成功
  /// </summary>
  public sealed class LogListSuc : pb::IMessage<LogListSuc>
  {
    private static readonly pb::MessageParser<LogListSuc> _parser = new pb::MessageParser<LogListSuc>(() => new LogListSuc());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LogListSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 50 is the entry after UserBindReq's 49; the same ordering rule applies.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogListSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogListSuc(LogListSuc other) : this() {
      // The list field is readonly and never null, so it is cloned without a null check and the
      // copy gets its own list.
      mycheckitem_ = other.mycheckitem_.Clone();
      totalnum_ = other.totalnum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogListSuc Clone() {
      return new LogListSuc(this);
    }

    /// <summary>Field number for the "mycheckitem" field.</summary>
    public const int MycheckitemFieldNumber = 1;
    /// <summary>
    /// Codec built with tag 10 (field 1, length-delimited) and LogListItem.Parser. WriteTo,
    /// CalculateSize and MergeFrom all go through it to write, size and read list elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.LogListItem> _repeated_mycheckitem_codec
        = pb::FieldCodec.ForMessage(10, global::IxriTro.Record.LogListItem.Parser);
    /// <summary>
    /// Readonly and created up front, so callers add or remove items on Mycheckitem itself rather
    /// than assigning a new list; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.LogListItem> mycheckitem_ = new pbc::RepeatedField<global::IxriTro.Record.LogListItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.LogListItem> Mycheckitem {
      get { return mycheckitem_; }
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 2;
    private int totalnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LogListSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LogListSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares element by element in order, so the same items in a
      // different order make the messages unequal.
      if(!mycheckitem_.Equals(other.mycheckitem_)) return false;
      if (Totalnum != other.Totalnum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when the list is empty, unlike the scalar field below.
      hash ^= mycheckitem_.GetHashCode();
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element, each with its own length prefix; nothing is written
      // for an empty list.
      mycheckitem_.WriteTo(output, _repeated_mycheckitem_codec);
      if (Totalnum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Totalnum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, two elements whose bodies are 5 and 12 bytes add (1 + 1 + 5) + (1 + 1 + 12) =
      // 21 bytes: tag, length prefix and body for each.
      size += mycheckitem_.CalculateSize(_repeated_mycheckitem_codec);
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LogListSuc other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced: merging a message with 2 items into one with 3 leaves 5.
      mycheckitem_.Add(other.mycheckitem_);
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Appends the elements read at this tag to the list, so items accumulate rather than
            // replacing earlier ones.
            mycheckitem_.AddEntriesFrom(input, _repeated_mycheckitem_codec);
            break;
          }
          case 16: {
            Totalnum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One entry in LogListSuc's list: six int32 fields and three strings (Ipaddr, Reqarg,
  /// Returnarg), numbered 1 to 9 in declaration order.
  /// </summary>
  public sealed class LogListItem : pb::IMessage<LogListItem>
  {
    private static readonly pb::MessageParser<LogListItem> _parser = new pb::MessageParser<LogListItem>(() => new LogListItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LogListItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogListItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogListItem(LogListItem other) : this() {
      // Strings are immutable in .NET, so sharing the references is enough for an independent
      // copy.
      userid_ = other.userid_;
      sysmode_ = other.sysmode_;
      operationtype_ = other.operationtype_;
      logid_ = other.logid_;
      createtime_ = other.createtime_;
      ipaddr_ = other.ipaddr_;
      state_ = other.state_;
      reqarg_ = other.reqarg_;
      returnarg_ = other.returnarg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogListItem Clone() {
      return new LogListItem(this);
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

    /// <summary>Field number for the "sysmode" field.</summary>
    public const int SysmodeFieldNumber = 2;
    private int sysmode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sysmode {
      get { return sysmode_; }
      set {
        sysmode_ = value;
      }
    }

    /// <summary>Field number for the "operationtype" field.</summary>
    public const int OperationtypeFieldNumber = 3;
    private int operationtype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Operationtype {
      get { return operationtype_; }
      set {
        operationtype_ = value;
      }
    }

    /// <summary>Field number for the "logid" field.</summary>
    public const int LogidFieldNumber = 4;
    private int logid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Logid {
      get { return logid_; }
      set {
        logid_ = value;
      }
    }

    /// <summary>Field number for the "createtime" field.</summary>
    public const int CreatetimeFieldNumber = 5;
    private int createtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Createtime {
      get { return createtime_; }
      set {
        createtime_ = value;
      }
    }

    /// <summary>Field number for the "ipaddr" field.</summary>
    public const int IpaddrFieldNumber = 6;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom can run without a null test.
    /// </summary>
    private string ipaddr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ipaddr {
      get { return ipaddr_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // the Length checks rely on; clear the field by assigning the empty string instead.
        ipaddr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 7;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "reqarg" field.</summary>
    public const int ReqargFieldNumber = 8;
    private string reqarg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reqarg {
      get { return reqarg_; }
      set {
        reqarg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "returnarg" field.</summary>
    public const int ReturnargFieldNumber = 9;
    private string returnarg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Returnarg {
      get { return returnarg_; }
      set {
        returnarg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LogListItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LogListItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Sysmode != other.Sysmode) return false;
      if (Operationtype != other.Operationtype) return false;
      if (Logid != other.Logid) return false;
      if (Createtime != other.Createtime) return false;
      // Strings compare with ordinal ==, so any difference in case makes the items unequal.
      if (Ipaddr != other.Ipaddr) return false;
      if (State != other.State) return false;
      if (Reqarg != other.Reqarg) return false;
      if (Returnarg != other.Returnarg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Sysmode != 0) hash ^= Sysmode.GetHashCode();
      if (Operationtype != 0) hash ^= Operationtype.GetHashCode();
      if (Logid != 0) hash ^= Logid.GetHashCode();
      if (Createtime != 0) hash ^= Createtime.GetHashCode();
      // An empty string is treated like an unset field and skipped, the same test WriteTo uses.
      if (Ipaddr.Length != 0) hash ^= Ipaddr.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Reqarg.Length != 0) hash ^= Reqarg.GetHashCode();
      if (Returnarg.Length != 0) hash ^= Returnarg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Sysmode != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Sysmode);
      }
      if (Operationtype != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Operationtype);
      }
      if (Logid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Logid);
      }
      if (Createtime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Createtime);
      }
      if (Ipaddr.Length != 0) {
        // Tag 50 is (6 << 3) | 2, a length-delimited string; Reqarg and Returnarg use 66 and 74
        // for fields 8 and 9. Each string is written as UTF-8 after its length prefix.
        output.WriteRawTag(50);
        output.WriteString(Ipaddr);
      }
      if (State != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(State);
      }
      if (Reqarg.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Reqarg);
      }
      if (Returnarg.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Returnarg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Sysmode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sysmode);
      }
      if (Operationtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Operationtype);
      }
      if (Logid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Logid);
      }
      if (Createtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Createtime);
      }
      if (Ipaddr.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so a 9-character
        // ASCII string adds 1 + 1 + 9 = 11 bytes. Non-ASCII characters take more than one byte
        // each, so Length is not the byte count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ipaddr);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (Reqarg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reqarg);
      }
      if (Returnarg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Returnarg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LogListItem other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Sysmode != 0) {
        Sysmode = other.Sysmode;
      }
      if (other.Operationtype != 0) {
        Operationtype = other.Operationtype;
      }
      if (other.Logid != 0) {
        Logid = other.Logid;
      }
      if (other.Createtime != 0) {
        Createtime = other.Createtime;
      }
      // Non-empty strings overwrite and empty ones are ignored, so a merge cannot clear a string.
      if (other.Ipaddr.Length != 0) {
        Ipaddr = other.Ipaddr;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Reqarg.Length != 0) {
        Reqarg = other.Reqarg;
      }
      if (other.Returnarg.Length != 0) {
        Returnarg = other.Returnarg;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as in the other two classes: it reads until tag 0, assigns through the property
      // setters and skips unknown tags.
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
            Sysmode = input.ReadInt32();
            break;
          }
          case 24: {
            Operationtype = input.ReadInt32();
            break;
          }
          case 32: {
            Logid = input.ReadInt32();
            break;
          }
          case 40: {
            Createtime = input.ReadInt32();
            break;
          }
          case 50: {
            // ReadString decodes the length-prefixed UTF-8 bytes into the field.
            Ipaddr = input.ReadString();
            break;
          }
          case 56: {
            State = input.ReadInt32();
            break;
          }
          case 66: {
            Reqarg = input.ReadString();
            break;
          }
          case 74: {
            Returnarg = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
