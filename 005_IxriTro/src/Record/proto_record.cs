/*
 * Defines four protobuf message classes for the record namespace: ListReq, RghRecordList,
 * RghRecordSuc, TrainRecordDaySuc and TrainRecordDayList. Each class serializes its fields with
 * the protobuf wire format in WriteTo, predicts the byte count in CalculateSize, and rebuilds
 * itself from bytes in MergeFrom(CodedInputStream). ListReq wraps two nested messages.
 * RghRecordSuc and TrainRecordDaySuc each carry a count plus a repeated list of RghRecordList or
 * TrainRecordDayList entries. Field numbers, wire tags and descriptor indexes must stay in step
 * with the schema on both ends of the connection, or peers will decode fields into the wrong
 * slots.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
namespace IxriTro.Record {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ListReq : pb::IMessage<ListReq>
  {
    /// <summary>
    /// One shared parser per message type. Its factory lambda supplies the empty instance that
    /// Parser.ParseFrom fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ListReq> _parser = new pb::MessageParser<ListReq>(() => new ListReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ListReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is this message's position in the record schema's message list. If messages are
      // reordered in the schema, this index must move with it, or reflection and JSON formatting
      // will describe the wrong type.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface member lets code holding only an IMessage reference reach the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListReq(ListReq other) : this() {
      // Nested messages are cloned rather than shared, so editing the copy's People or
      // Mchecklistreq leaves the source unchanged. A null field stays null, which keeps it absent
      // in the copy.
      people_ = other.people_ != null ? other.people_.Clone() : null;
      mchecklistreq_ = other.mchecklistreq_ != null ? other.mchecklistreq_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListReq Clone() {
      return new ListReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode all skip it in that
    /// case, while an empty but non-null instance is still written as a zero-length message.
    /// </summary>
    private EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EmptyReturn People {
      get { return people_; }
      set {
        // Unlike the string setters in this namespace, this setter has no null check. Assigning
        // null is the way to clear the field.
        people_ = value;
      }
    }

    /// <summary>Field number for the "mchecklistreq" field.</summary>
    public const int MchecklistreqFieldNumber = 2;
    private global::IxriTro.Record.List mchecklistreq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.List Mchecklistreq {
      get { return mchecklistreq_; }
      set {
        mchecklistreq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns any object of another type into null, and the typed overload then
      // returns false for it.
      return Equals(other as ListReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ListReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals covers a null on either side, so two absent fields count as equal. An absent
      // field and a present empty message do not.
      if (!object.Equals(People, other.People)) return false;
      if (!object.Equals(Mchecklistreq, other.Mchecklistreq)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting at 1 and XOR-ing in only present fields keeps the hash stable for messages that
      // are equal under Equals.
      if (people_ != null) hash ^= People.GetHashCode();
      if (mchecklistreq_ != null) hash ^= Mchecklistreq.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and the debugger display; this output is not meant
      // for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type, followed by the
        // nested message's length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (mchecklistreq_ != null) {
        // Tag 18 is (2 << 3) | 2, meaning field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(Mchecklistreq);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // The leading 1 is the one-byte tag, because field numbers up to 15 encode in a single
        // byte. ComputeMessageSize already adds the length prefix. This sum must match exactly
        // what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (mchecklistreq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mchecklistreq);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ListReq other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        if (people_ == null) {
          // The target is created first so that MergeFrom combines the two nested messages field
          // by field, instead of replacing this one.
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      if (other.mchecklistreq_ != null) {
        if (mchecklistreq_ == null) {
          mchecklistreq_ = new global::IxriTro.Record.List();
        }
        Mchecklistreq.MergeFrom(other.Mchecklistreq);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of a nested message's length
      // limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so fields from a newer schema are lost if
            // this message is re-serialized.
            input.SkipLastField();
            break;
          case 10: {
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            // ReadMessage fills the existing instance. If the same field occurs twice in the
            // input, the two occurrences are merged, not replaced.
            input.ReadMessage(people_);
            break;
          }
          case 18: {
            if (mchecklistreq_ == null) {
              mchecklistreq_ = new global::IxriTro.Record.List();
            }
            input.ReadMessage(mchecklistreq_);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RghRecordList : pb::IMessage<RghRecordList>
  {
    /// <summary>
    /// Parser used both for standalone parsing and by RghRecordSuc's repeated-field codec.
    /// </summary>
    private static readonly pb::MessageParser<RghRecordList> _parser = new pb::MessageParser<RghRecordList>(() => new RghRecordList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RghRecordList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the record schema's message list; keep it aligned with the schema order.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RghRecordList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RghRecordList(RghRecordList other) : this() {
      // Strings are immutable in .NET, so copying the references gives an independent copy.
      createtime_ = other.createtime_;
      count_ = other.count_;
      ordercode_ = other.ordercode_;
      ctype_ = other.ctype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RghRecordList Clone() {
      return new RghRecordList(this);
    }

    /// <summary>Field number for the "createtime" field.</summary>
    public const int CreatetimeFieldNumber = 1;
    private int createtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Createtime {
      get { return createtime_; }
      set {
        createtime_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Defaults to "", and the setter rejects null, so Length checks elsewhere never meet a null
    /// string.
    /// </summary>
    private string count_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Count {
      get { return count_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null. Assign "" to
        // clear the field.
        count_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ordercode" field.</summary>
    public const int OrdercodeFieldNumber = 3;
    private string ordercode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ordercode {
      get { return ordercode_; }
      set {
        ordercode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ctype" field.</summary>
    public const int CtypeFieldNumber = 4;
    private string ctype_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ctype {
      get { return ctype_; }
      set {
        ctype_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RghRecordList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RghRecordList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Createtime != other.Createtime) return false;
      // String == compares ordinally, so values that differ only in case are unequal.
      if (Count != other.Count) return false;
      if (Ordercode != other.Ordercode) return false;
      if (Ctype != other.Ctype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and empty values are skipped here just as WriteTo skips them, so a default field adds
      // nothing to the hash.
      if (Createtime != 0) hash ^= Createtime.GetHashCode();
      if (Count.Length != 0) hash ^= Count.GetHashCode();
      if (Ordercode.Length != 0) hash ^= Ordercode.GetHashCode();
      if (Ctype.Length != 0) hash ^= Ctype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Createtime != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint. A Createtime of 0 is never written,
        // so a reader cannot tell 0 from unset.
        output.WriteRawTag(8);
        output.WriteInt32(Createtime);
      }
      if (Count.Length != 0) {
        // Tags 18, 26 and 34 mark fields 2, 3 and 4 as length-delimited UTF-8 strings.
        output.WriteRawTag(18);
        output.WriteString(Count);
      }
      if (Ordercode.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Ordercode);
      }
      if (Ctype.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Ctype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Createtime != 0) {
        // Example: a Createtime of 300 takes a 2-byte varint, so this adds 1 + 2 = 3. A negative
        // int32 is sign-extended and always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Createtime);
      }
      if (Count.Length != 0) {
        // Example: for a Count of "abc", ComputeStringSize gives 1 length byte plus 3 UTF-8 bytes,
        // which is 4, and the tag makes it 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Count);
      }
      if (Ordercode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ordercode);
      }
      if (Ctype.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ctype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RghRecordList other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to 0 or "".
      if (other.Createtime != 0) {
        Createtime = other.Createtime;
      }
      if (other.Count.Length != 0) {
        Count = other.Count;
      }
      if (other.Ordercode.Length != 0) {
        Ordercode = other.Ordercode;
      }
      if (other.Ctype.Length != 0) {
        Ctype = other.Ctype;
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
          case 8: {
            // When a tag repeats in the input, the last value read wins for scalar and string
            // fields.
            Createtime = input.ReadInt32();
            break;
          }
          case 18: {
            Count = input.ReadString();
            break;
          }
          case 26: {
            Ordercode = input.ReadString();
            break;
          }
          case 34: {
            Ctype = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RghRecordSuc : pb::IMessage<RghRecordSuc>
  {
    private static readonly pb::MessageParser<RghRecordSuc> _parser = new pb::MessageParser<RghRecordSuc>(() => new RghRecordSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RghRecordSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the record schema's message list.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RghRecordSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RghRecordSuc(RghRecordSuc other) : this() {
      totalnum_ = other.totalnum_;
      // The copy gets its own list, so adding to or removing from one list does not affect the
      // other.
      mRghRecordList_ = other.mRghRecordList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RghRecordSuc Clone() {
      return new RghRecordSuc(this);
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 1;
    private int totalnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "m_RghRecordList" field.</summary>
    public const int MRghRecordListFieldNumber = 2;
    /// <summary>
    /// The codec pairs tag 18 (field 2, length-delimited) with RghRecordList's parser to read and
    /// write each list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.RghRecordList> _repeated_mRghRecordList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.RghRecordList.Parser);
    /// <summary>
    /// The field is readonly and has no setter. Callers change the contents through Add, Clear and
    /// similar calls, but cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.RghRecordList> mRghRecordList_ = new pbc::RepeatedField<global::IxriTro.Record.RghRecordList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.RghRecordList> MRghRecordList {
      get { return mRghRecordList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RghRecordSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RghRecordSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField equality compares counts and then each element in order, so the same entries
      // in a different order are unequal.
      if(!mRghRecordList_.Equals(other.mRghRecordList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      // The list always feeds the hash, including when empty, which is consistent because equal
      // lists give equal hashes.
      hash ^= mRghRecordList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
      // Writes each element as its own tag-18 record. An empty list writes nothing.
      mRghRecordList_.WriteTo(output, _repeated_mRghRecordList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      // Adds one tag byte plus a length prefix plus the body for every element. Zero elements add
      // 0.
      size += mRghRecordList_.CalculateSize(_repeated_mRghRecordList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RghRecordSuc other) {
      if (other == null) {
        return;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends the other message's entries after the existing ones, so merging the same message
      // twice duplicates them.
      mRghRecordList_.Add(other.mRghRecordList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Totalnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record in the input appends one parsed entry, so entries keep their wire
            // order.
            mRghRecordList_.AddEntriesFrom(input, _repeated_mRghRecordList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TrainRecordDaySuc : pb::IMessage<TrainRecordDaySuc>
  {
    /// <summary>
    /// Parser used for whole-message parsing of the day-record response.
    /// </summary>
    private static readonly pb::MessageParser<TrainRecordDaySuc> _parser = new pb::MessageParser<TrainRecordDaySuc>(() => new TrainRecordDaySuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainRecordDaySuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the record schema's message list.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordDaySuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordDaySuc(TrainRecordDaySuc other) : this() {
      totalnum_ = other.totalnum_;
      // The copy gets its own list of entries, independent of the source's list.
      mList_ = other.mList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordDaySuc Clone() {
      return new TrainRecordDaySuc(this);
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 1;
    private int totalnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "m_List" field.</summary>
    public const int MListFieldNumber = 2;
    /// <summary>
    /// Tag 18 again marks field 2 as length-delimited; each element is decoded with
    /// TrainRecordDayList.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.TrainRecordDayList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.TrainRecordDayList.Parser);
    /// <summary>
    /// Readonly list; its entries are edited in place and the list itself is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.TrainRecordDayList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.TrainRecordDayList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.TrainRecordDayList> MList {
      get { return mList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrainRecordDaySuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainRecordDaySuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // Element-wise, ordered comparison of the two lists.
      if(!mList_.Equals(other.mList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      hash ^= mList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
      mList_.WriteTo(output, _repeated_mList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      size += mList_.CalculateSize(_repeated_mList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainRecordDaySuc other) {
      if (other == null) {
        return;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends rather than replaces, matching how repeated fields merge on the wire.
      mList_.Add(other.mList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Totalnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends one TrainRecordDayList per tag-18 record read.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TrainRecordDayList : pb::IMessage<TrainRecordDayList>
  {
    /// <summary>
    /// Also used by TrainRecordDaySuc's list codec for each element.
    /// </summary>
    private static readonly pb::MessageParser<TrainRecordDayList> _parser = new pb::MessageParser<TrainRecordDayList>(() => new TrainRecordDayList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainRecordDayList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in the record schema's message list.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordDayList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordDayList(TrainRecordDayList other) : this() {
      // All six fields are ints or immutable strings, so a field-by-field copy is enough.
      ugarId_ = other.ugarId_;
      creattime_ = other.creattime_;
      playtime_ = other.playtime_;
      trainTime_ = other.trainTime_;
      accuracy_ = other.accuracy_;
      tascomrates_ = other.tascomrates_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordDayList Clone() {
      return new TrainRecordDayList(this);
    }

    /// <summary>Field number for the "UgarId" field.</summary>
    public const int UgarIdFieldNumber = 1;
    private int ugarId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UgarId {
      get { return ugarId_; }
      set {
        ugarId_ = value;
      }
    }

    /// <summary>Field number for the "Creattime" field.</summary>
    public const int CreattimeFieldNumber = 2;
    private int creattime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Creattime {
      get { return creattime_; }
      set {
        creattime_ = value;
      }
    }

    /// <summary>Field number for the "Playtime" field.</summary>
    public const int PlaytimeFieldNumber = 3;
    private int playtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Playtime {
      get { return playtime_; }
      set {
        playtime_ = value;
      }
    }

    /// <summary>Field number for the "TrainTime" field.</summary>
    public const int TrainTimeFieldNumber = 4;
    private int trainTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainTime {
      get { return trainTime_; }
      set {
        trainTime_ = value;
      }
    }

    /// <summary>Field number for the "accuracy" field.</summary>
    public const int AccuracyFieldNumber = 5;
    /// <summary>
    /// Defaults to "", and the setter refuses null, as with the other string fields.
    /// </summary>
    private string accuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Accuracy {
      get { return accuracy_; }
      set {
        accuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tascomrates" field.</summary>
    public const int TascomratesFieldNumber = 6;
    private string tascomrates_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tascomrates {
      get { return tascomrates_; }
      set {
        tascomrates_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrainRecordDayList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainRecordDayList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UgarId != other.UgarId) return false;
      if (Creattime != other.Creattime) return false;
      if (Playtime != other.Playtime) return false;
      if (TrainTime != other.TrainTime) return false;
      if (Accuracy != other.Accuracy) return false;
      if (Tascomrates != other.Tascomrates) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields left at 0 or "" do not affect the hash, which mirrors how WriteTo omits them.
      if (UgarId != 0) hash ^= UgarId.GetHashCode();
      if (Creattime != 0) hash ^= Creattime.GetHashCode();
      if (Playtime != 0) hash ^= Playtime.GetHashCode();
      if (TrainTime != 0) hash ^= TrainTime.GetHashCode();
      if (Accuracy.Length != 0) hash ^= Accuracy.GetHashCode();
      if (Tascomrates.Length != 0) hash ^= Tascomrates.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UgarId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UgarId);
      }
      if (Creattime != 0) {
        // Tags 16, 24 and 32 are (n << 3) | 0, giving fields 2, 3 and 4 as varints. Tags 42 and 50
        // are (5 << 3) | 2 and (6 << 3) | 2, the two string fields.
        output.WriteRawTag(16);
        output.WriteInt32(Creattime);
      }
      if (Playtime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Playtime);
      }
      if (TrainTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TrainTime);
      }
      if (Accuracy.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Accuracy);
      }
      if (Tascomrates.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Tascomrates);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UgarId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UgarId);
      }
      if (Creattime != 0) {
        // Each int field costs 1 tag byte plus 1 to 5 varint bytes for non-negative values, or 10
        // bytes when negative.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Creattime);
      }
      if (Playtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Playtime);
      }
      if (TrainTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrainTime);
      }
      if (Accuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Accuracy);
      }
      if (Tascomrates.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tascomrates);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainRecordDayList other) {
      if (other == null) {
        return;
      }
      // Non-default values only; a 0 in the other message leaves this message's value as it was.
      if (other.UgarId != 0) {
        UgarId = other.UgarId;
      }
      if (other.Creattime != 0) {
        Creattime = other.Creattime;
      }
      if (other.Playtime != 0) {
        Playtime = other.Playtime;
      }
      if (other.TrainTime != 0) {
        TrainTime = other.TrainTime;
      }
      if (other.Accuracy.Length != 0) {
        Accuracy = other.Accuracy;
      }
      if (other.Tascomrates.Length != 0) {
        Tascomrates = other.Tascomrates;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until end of input. Fields may arrive in any order and each tag is handled
      // independently.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UgarId = input.ReadInt32();
            break;
          }
          case 16: {
            Creattime = input.ReadInt32();
            break;
          }
          case 24: {
            Playtime = input.ReadInt32();
            break;
          }
          case 32: {
            TrainTime = input.ReadInt32();
            break;
          }
          // The string cases are reached only with wire type 2; a field 5 sent as a varint would
          // carry tag 40 and be skipped by the default case.
          case 42: {
            Accuracy = input.ReadString();
            break;
          }
          case 50: {
            Tascomrates = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
