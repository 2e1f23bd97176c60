/*
 * Defines three message types carried in Protocol Buffers binary form, with their descriptors
 * taken by index (0, 1, 2) from RecordProtoReflection. List holds four int fields (numbers 1, 2, 4
 * and 5). CheckListReq nests an IxriTro.Account.EmptyReturn and a List. CheckListSuc carries a
 * repeated list of CheckListItem plus a Totalnum count. Each type serializes by pairing
 * CalculateSize with WriteTo, and parses through its static Parser into
 * MergeFrom(CodedInputStream). Zero and null values mean "unset": they are not written, and
 * merging from another message never copies them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  /// <summary>
  ///Record-1-列表
  /// </summary>
  public sealed class List : pb::IMessage<List> {
    /// <summary>
    /// The shared parser builds each message from the parameterless constructor and then merges the
    /// input bytes into that fresh instance.
    /// </summary>
    private static readonly pb::MessageParser<List> _parser = new pb::MessageParser<List>(() => new List());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<List> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the file descriptor, and the other
      // two classes use 1 and 2, so these indexes must stay in step with the order of messages in
      // the schema.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public List() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public List(List other) : this() {
      // All four fields are value types, so plain assignment gives a fully independent copy.
      curpage_ = other.curpage_;
      pagecon_ = other.pagecon_;
      starttime_ = other.starttime_;
      endtime_ = other.endtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public List Clone() {
      return new List(this);
    }

    /// <summary>Field number for the "curpage" field.</summary>
    public const int CurpageFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "unset" marker, so a stored 0 is neither written by WriteTo
    /// nor copied by MergeFrom(List).
    /// </summary>
    private int curpage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Curpage {
      get { return curpage_; }
      set {
        curpage_ = value;
      }
    }

    /// <summary>Field number for the "pagecon" field.</summary>
    public const int PageconFieldNumber = 2;
    private int pagecon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pagecon {
      get { return pagecon_; }
      set {
        pagecon_ = value;
      }
    }

    /// <summary>Field number for the "starttime" field.</summary>
    public const int StarttimeFieldNumber = 4;
    private int starttime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Starttime {
      get { return starttime_; }
      set {
        starttime_ = value;
      }
    }

    /// <summary>Field number for the "endtime" field.</summary>
    public const int EndtimeFieldNumber = 5;
    private int endtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Endtime {
      get { return endtime_; }
      set {
        endtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as List);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(List other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No unknown fields are kept, so two messages holding the same four values compare equal
      // even if they were parsed from different bytes.
      if (Curpage != other.Curpage) return false;
      if (Pagecon != other.Pagecon) return false;
      if (Starttime != other.Starttime) return false;
      if (Endtime != other.Endtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field, and an int hashes to its own value.
      // So Curpage 3 with Pagecon 3 gives 1^3^3 = 1, the same hash as an empty List, while equal
      // messages still always hash alike.
      int hash = 1;
      if (Curpage != 0) hash ^= Curpage.GetHashCode();
      if (Pagecon != 0) hash ^= Pagecon.GetHashCode();
      if (Starttime != 0) hash ^= Starttime.GetHashCode();
      if (Endtime != 0) hash ^= Endtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with wire type 0 (varint):
      // field 1 gives 8, 2 gives 16, 4 gives 32 and 5 gives 40. An all-zero List therefore
      // serializes to zero bytes.
      if (Curpage != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Curpage);
      }
      if (Pagecon != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pagecon);
      }
      if (Starttime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Starttime);
      }
      if (Endtime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Endtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Curpage != 0) {
        // Every field number here is below 16, so each tag fits in one byte. The value adds its
        // varint length: Curpage 300 takes 2 bytes, for a total of 3, and any negative value takes
        // 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curpage);
      }
      if (Pagecon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pagecon);
      }
      if (Starttime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Starttime);
      }
      if (Endtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Endtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(List other) {
      if (other == null) {
        return;
      }
      // Only non-zero fields are copied, so a merge cannot reset a field to 0. For example, a
      // target Endtime of 9 survives a source whose Endtime is 0.
      if (other.Curpage != 0) {
        Curpage = other.Curpage;
      }
      if (other.Pagecon != 0) {
        Pagecon = other.Pagecon;
      }
      if (other.Starttime != 0) {
        Starttime = other.Starttime;
      }
      if (other.Endtime != 0) {
        Endtime = other.Endtime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are read until ReadTag returns 0 at the end of input. Tags not matched below, such as
      // field 3, which this message does not define, are skipped. A field that appears twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Curpage = input.ReadInt32();
            break;
          }
          case 16: {
            Pagecon = input.ReadInt32();
            break;
          }
          case 32: {
            Starttime = input.ReadInt32();
            break;
          }
          case 40: {
            Endtime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Record-1请求课程签到记录列表
  /// </summary>
  public sealed class CheckListReq : pb::IMessage<CheckListReq> {
    private static readonly pb::MessageParser<CheckListReq> _parser = new pb::MessageParser<CheckListReq>(() => new CheckListReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckListReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListReq(CheckListReq other) : this() {
      // Nested messages are cloned rather than shared, so editing the copy's People or
      // Mchecklistreq leaves the source untouched, and a null field stays null.
      people_ = other.people_ != null ? other.People.Clone() : null;
      mchecklistreq_ = other.mchecklistreq_ != null ? other.Mchecklistreq.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListReq Clone() {
      return new CheckListReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// For nested messages, presence is tracked by null rather than by a zero value: null means
    /// absent, while an empty instance is present.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "mchecklistreq" field.</summary>
    public const int MchecklistreqFieldNumber = 2;
    /// <summary>
    /// Holds a nested List with the four int fields; null means the field is absent.
    /// </summary>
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
      return Equals(other as CheckListReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckListReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null, and otherwise uses the nested
      // message's Equals. A null People therefore differs from an empty non-null one.
      if (!object.Equals(People, other.People)) return false;
      if (!object.Equals(Mchecklistreq, other.Mchecklistreq)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (mchecklistreq_ != null) hash ^= Mchecklistreq.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), and 18 is field 2. WriteMessage
        // writes the nested size and then its bytes, so a present but empty nested message still
        // costs 2 bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (mchecklistreq_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Mchecklistreq);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested body, and the extra 1 covers
        // the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (mchecklistreq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mchecklistreq);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckListReq other) {
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        // A present nested message is merged field by field into a target created on demand rather
        // than replacing it. The target keeps any non-zero values that the source leaves at 0.
        if (people_ == null) {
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The same on-demand creation applies while parsing, so if field 1 appears twice in
            // the stream, the second occurrence merges into the first instead of replacing it.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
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

  /// <summary>
  ///Record-1成功课程签到记录列表
  /// </summary>
  public sealed class CheckListSuc : pb::IMessage<CheckListSuc> {
    private static readonly pb::MessageParser<CheckListSuc> _parser = new pb::MessageParser<CheckListSuc>(() => new CheckListSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckListSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListSuc(CheckListSuc other) : this() {
      // The repeated field is readonly and created with the instance, so it is never null and is
      // cloned without a check, together with its item messages.
      mycheckitem_ = other.mycheckitem_.Clone();
      totalnum_ = other.totalnum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListSuc Clone() {
      return new CheckListSuc(this);
    }

    /// <summary>Field number for the "mycheckitem" field.</summary>
    public const int MycheckitemFieldNumber = 1;
    /// <summary>
    /// The codec pairs tag 10 (field 1, length-delimited) with CheckListItem.Parser, and the list
    /// uses it to write, size and read its items.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.CheckListItem> _repeated_mycheckitem_codec
        = pb::FieldCodec.ForMessage(10, global::IxriTro.Record.CheckListItem.Parser);
    /// <summary>
    /// Exposed without a setter: callers change the items through the collection but cannot swap in
    /// another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.CheckListItem> mycheckitem_ = new pbc::RepeatedField<global::IxriTro.Record.CheckListItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.CheckListItem> Mycheckitem {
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
      return Equals(other as CheckListSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckListSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only if they have the same count and equal items in the same order.
      if(!mycheckitem_.Equals(other.mycheckitem_)) return false;
      if (Totalnum != other.Totalnum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when it is empty, unlike the scalar fields, which are
      // skipped at zero.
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
      // Each item is written as its own tag 10 plus a length-prefixed body, and an empty list
      // writes nothing. Totalnum is written independently and is not derived from the list's
      // Count.
      mycheckitem_.WriteTo(output, _repeated_mycheckitem_codec);
      if (Totalnum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Totalnum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += mycheckitem_.CalculateSize(_repeated_mycheckitem_codec);
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckListSuc other) {
      if (other == null) {
        return;
      }
      // Items from the other message are appended after the existing ones rather than replacing
      // them, so merging 3 items into 2 gives 5.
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
            // Each tag-10 occurrence adds the parsed items to the end of the list, so items spread
            // through the stream accumulate in the order they arrive.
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

}

#endregion Designer generated code
