/*
 * Defines three protobuf message types with parsing, serialization, cloning, merging and value
 * equality built on Google.Protobuf. SymedorProTrainInfoSuc holds a count and a repeated list of
 * SymedorProTrainInfoList entries. Each entry holds up to six optional sub-messages, one of which
 * is a SymedorTrainInfo, a flat record of int32 and string fields. Bytes come in through Parser or
 * MergeFrom(CodedInputStream), which reads tag by tag and hands each nested field to that
 * sub-message's own MergeFrom; WriteTo sends data the other way, and CalculateSize gives the byte
 * counts that length prefixes need. Zero, empty-string and null fields count as absent, so they
 * are not written, hashed or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

#region Messages
/// <summary>
/// One list entry made of six independent sub-message slots. Each slot is either null, meaning
/// absent, or holds an instance; no rule ties the slots together, so any mix of them may be set at
/// once.
/// </summary>
public sealed class SymedorProTrainInfoList : pb::IMessage<SymedorProTrainInfoList> {
  /// <summary>
  /// The factory lambda gives Parser a fresh, empty instance for every parse, so parsed messages
  /// never share state through this static field.
  /// </summary>
  private static readonly pb::MessageParser<SymedorProTrainInfoList> _parser = new pb::MessageParser<SymedorProTrainInfoList>(() => new SymedorProTrainInfoList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SymedorProTrainInfoList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by position 37 in the message list of RecordProtoReflection. The
    // index must match this message's place in that list, or reflection and JSON formatting will
    // describe the wrong type.
    get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[37]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorProTrainInfoList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorProTrainInfoList(SymedorProTrainInfoList other) : this() {
    // Deep copy: each present sub-message is cloned and each absent one stays null, so later edits
    // to either copy do not reach the other.
    people_ = other.people_ != null ? other.People.Clone() : null;
    mSymedorTrainInfo_ = other.mSymedorTrainInfo_ != null ? other.MSymedorTrainInfo.Clone() : null;
    mSymedorTjTrainInfo_ = other.mSymedorTjTrainInfo_ != null ? other.MSymedorTjTrainInfo.Clone() : null;
    mSymedorTssTrainInfo_ = other.mSymedorTssTrainInfo_ != null ? other.MSymedorTssTrainInfo.Clone() : null;
    mSymedorRhTrainInfo_ = other.mSymedorRhTrainInfo_ != null ? other.MSymedorRhTrainInfo.Clone() : null;
    mSymedorLtsTrainInfo_ = other.mSymedorLtsTrainInfo_ != null ? other.MSymedorLtsTrainInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorProTrainInfoList Clone() {
    return new SymedorProTrainInfoList(this);
  }

  /// <summary>Field number for the "people" field.</summary>
  public const int PeopleFieldNumber = 1;
  /// <summary>
  /// A null value means field 1 is absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom
  /// overloads test this backing field for null rather than the property.
  /// </summary>
  private global::IxriTro.Account.EmptyReturn people_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::IxriTro.Account.EmptyReturn People {
    get { return people_; }
    set {
      // Sub-message setters take null without a check; assigning null clears the field so it is no
      // longer serialized.
      people_ = value;
    }
  }

  /// <summary>Field number for the "m_symedor_TrainInfo" field.</summary>
  public const int MSymedorTrainInfoFieldNumber = 2;
  /// <summary>
  /// Fields 2 to 6 follow the same pattern as field 1: each is a nullable reference in which null
  /// means absent.
  /// </summary>
  private global::IxriTro.Record.SymedorTrainInfo mSymedorTrainInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::IxriTro.Record.SymedorTrainInfo MSymedorTrainInfo {
    get { return mSymedorTrainInfo_; }
    set {
      mSymedorTrainInfo_ = value;
    }
  }

  /// <summary>Field number for the "m_symedor_tj_TrainInfo" field.</summary>
  public const int MSymedorTjTrainInfoFieldNumber = 3;
  private global::IxriTro.Record.SymedorTjTrainInfo mSymedorTjTrainInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::IxriTro.Record.SymedorTjTrainInfo MSymedorTjTrainInfo {
    get { return mSymedorTjTrainInfo_; }
    set {
      mSymedorTjTrainInfo_ = value;
    }
  }

  /// <summary>Field number for the "m_symedor_tss_TrainInfo" field.</summary>
  public const int MSymedorTssTrainInfoFieldNumber = 4;
  private global::IxriTro.Record.SymedorTssTrainInfo mSymedorTssTrainInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::IxriTro.Record.SymedorTssTrainInfo MSymedorTssTrainInfo {
    get { return mSymedorTssTrainInfo_; }
    set {
      mSymedorTssTrainInfo_ = value;
    }
  }

  /// <summary>Field number for the "m_symedor_rh_TrainInfo" field.</summary>
  public const int MSymedorRhTrainInfoFieldNumber = 5;
  private global::IxriTro.Record.SymedorRhTrainInfo mSymedorRhTrainInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::IxriTro.Record.SymedorRhTrainInfo MSymedorRhTrainInfo {
    get { return mSymedorRhTrainInfo_; }
    set {
      mSymedorRhTrainInfo_ = value;
    }
  }

  /// <summary>Field number for the "m_symedor_lts_TrainInfo" field.</summary>
  public const int MSymedorLtsTrainInfoFieldNumber = 6;
  private global::IxriTro.Record.SymedorLtsTrainInfo mSymedorLtsTrainInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::IxriTro.Record.SymedorLtsTrainInfo MSymedorLtsTrainInfo {
    get { return mSymedorLtsTrainInfo_; }
    set {
      mSymedorLtsTrainInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The `as` cast turns an object of any other type into null, and the typed overload then
    // returns false for it.
    return Equals(other as SymedorProTrainInfoList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SymedorProTrainInfoList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
    // sub-message's own Equals. Two entries therefore match only when the same slots are present
    // and each pair of present slots compares equal.
    if (!object.Equals(People, other.People)) return false;
    if (!object.Equals(MSymedorTrainInfo, other.MSymedorTrainInfo)) return false;
    if (!object.Equals(MSymedorTjTrainInfo, other.MSymedorTjTrainInfo)) return false;
    if (!object.Equals(MSymedorTssTrainInfo, other.MSymedorTssTrainInfo)) return false;
    if (!object.Equals(MSymedorRhTrainInfo, other.MSymedorRhTrainInfo)) return false;
    if (!object.Equals(MSymedorLtsTrainInfo, other.MSymedorLtsTrainInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present sub-message. Absent slots add nothing,
    // which keeps the hash consistent with Equals, where two null slots count as equal.
    int hash = 1;
    if (people_ != null) hash ^= People.GetHashCode();
    if (mSymedorTrainInfo_ != null) hash ^= MSymedorTrainInfo.GetHashCode();
    if (mSymedorTjTrainInfo_ != null) hash ^= MSymedorTjTrainInfo.GetHashCode();
    if (mSymedorTssTrainInfo_ != null) hash ^= MSymedorTssTrainInfo.GetHashCode();
    if (mSymedorRhTrainInfo_ != null) hash ^= MSymedorRhTrainInfo.GetHashCode();
    if (mSymedorLtsTrainInfo_ != null) hash ^= MSymedorLtsTrainInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Gives the JSON form of the message for logs and debugging, not a wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each tag is (field number &lt;&lt; 3) | 2, because sub-messages are length-delimited: field 1
  /// gives 10, field 6 gives 50. These values must stay in step with the cases in
  /// MergeFrom(CodedInputStream) and with the FieldCodec tag in SymedorProTrainInfoSuc.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Presence depends only on the reference not being null. A sub-message that is present but has
    // no fields set is still written, as tag 10 followed by a zero length.
    if (people_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(People);
    }
    if (mSymedorTrainInfo_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(MSymedorTrainInfo);
    }
    if (mSymedorTjTrainInfo_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(MSymedorTjTrainInfo);
    }
    if (mSymedorTssTrainInfo_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(MSymedorTssTrainInfo);
    }
    if (mSymedorRhTrainInfo_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(MSymedorRhTrainInfo);
    }
    if (mSymedorLtsTrainInfo_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(MSymedorLtsTrainInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (people_ != null) {
      // The 1 is the tag byte: every tag here is below 128 and fits in one varint byte.
      // ComputeMessageSize adds the length prefix to the body size, so an empty present
      // sub-message costs 1 + 1 = 2 bytes, and one with a 5-byte body costs 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
    }
    if (mSymedorTrainInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorTrainInfo);
    }
    if (mSymedorTjTrainInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorTjTrainInfo);
    }
    if (mSymedorTssTrainInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorTssTrainInfo);
    }
    if (mSymedorRhTrainInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorRhTrainInfo);
    }
    if (mSymedorLtsTrainInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorLtsTrainInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SymedorProTrainInfoList other) {
    // A null source is a no-op, not an error.
    if (other == null) {
      return;
    }
    // A present sub-message in other is merged field by field into this one, and an empty target
    // is created first when the slot is null. Fields that other leaves unset keep their current
    // values here.
    if (other.people_ != null) {
      if (people_ == null) {
        people_ = new global::IxriTro.Account.EmptyReturn();
      }
      People.MergeFrom(other.People);
    }
    if (other.mSymedorTrainInfo_ != null) {
      if (mSymedorTrainInfo_ == null) {
        mSymedorTrainInfo_ = new global::IxriTro.Record.SymedorTrainInfo();
      }
      MSymedorTrainInfo.MergeFrom(other.MSymedorTrainInfo);
    }
    if (other.mSymedorTjTrainInfo_ != null) {
      if (mSymedorTjTrainInfo_ == null) {
        mSymedorTjTrainInfo_ = new global::IxriTro.Record.SymedorTjTrainInfo();
      }
      MSymedorTjTrainInfo.MergeFrom(other.MSymedorTjTrainInfo);
    }
    if (other.mSymedorTssTrainInfo_ != null) {
      if (mSymedorTssTrainInfo_ == null) {
        mSymedorTssTrainInfo_ = new global::IxriTro.Record.SymedorTssTrainInfo();
      }
      MSymedorTssTrainInfo.MergeFrom(other.MSymedorTssTrainInfo);
    }
    if (other.mSymedorRhTrainInfo_ != null) {
      if (mSymedorRhTrainInfo_ == null) {
        mSymedorRhTrainInfo_ = new global::IxriTro.Record.SymedorRhTrainInfo();
      }
      MSymedorRhTrainInfo.MergeFrom(other.MSymedorRhTrainInfo);
    }
    if (other.mSymedorLtsTrainInfo_ != null) {
      if (mSymedorLtsTrainInfo_ == null) {
        mSymedorLtsTrainInfo_ = new global::IxriTro.Record.SymedorLtsTrainInfo();
      }
      MSymedorLtsTrainInfo.MergeFrom(other.MSymedorLtsTrainInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the enclosing length-delimited block, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Unknown tags are skipped and not stored, so WriteTo will not write them back out.
        default:
          input.SkipLastField();
          break;
        // If tag 10 occurs more than once, ReadMessage merges each occurrence into the same
        // instance instead of replacing it. This matches what MergeFrom(SymedorProTrainInfoList)
        // does.
        case 10: {
          if (people_ == null) {
            people_ = new global::IxriTro.Account.EmptyReturn();
          }
          input.ReadMessage(people_);
          break;
        }
        case 18: {
          if (mSymedorTrainInfo_ == null) {
            mSymedorTrainInfo_ = new global::IxriTro.Record.SymedorTrainInfo();
          }
          input.ReadMessage(mSymedorTrainInfo_);
          break;
        }
        case 26: {
          if (mSymedorTjTrainInfo_ == null) {
            mSymedorTjTrainInfo_ = new global::IxriTro.Record.SymedorTjTrainInfo();
          }
          input.ReadMessage(mSymedorTjTrainInfo_);
          break;
        }
        case 34: {
          if (mSymedorTssTrainInfo_ == null) {
            mSymedorTssTrainInfo_ = new global::IxriTro.Record.SymedorTssTrainInfo();
          }
          input.ReadMessage(mSymedorTssTrainInfo_);
          break;
        }
        case 42: {
          if (mSymedorRhTrainInfo_ == null) {
            mSymedorRhTrainInfo_ = new global::IxriTro.Record.SymedorRhTrainInfo();
          }
          input.ReadMessage(mSymedorRhTrainInfo_);
          break;
        }
        case 50: {
          if (mSymedorLtsTrainInfo_ == null) {
            mSymedorLtsTrainInfo_ = new global::IxriTro.Record.SymedorLtsTrainInfo();
          }
          input.ReadMessage(mSymedorLtsTrainInfo_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Top-level message: field 1 is an int32 count and field 2 a repeated list of
/// SymedorProTrainInfoList entries. No code here ties Totalnum to the number of entries in MList.
/// </summary>
public sealed class SymedorProTrainInfoSuc : pb::IMessage<SymedorProTrainInfoSuc> {
  private static readonly pb::MessageParser<SymedorProTrainInfoSuc> _parser = new pb::MessageParser<SymedorProTrainInfoSuc>(() => new SymedorProTrainInfoSuc());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SymedorProTrainInfoSuc> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorProTrainInfoSuc() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorProTrainInfoSuc(SymedorProTrainInfoSuc other) : this() {
    totalnum_ = other.totalnum_;
    // The list is never null, so it is cloned without a check. Cloning copies the list and clones
    // each message element, so the copy shares no entries with the source.
    mList_ = other.mList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorProTrainInfoSuc Clone() {
    return new SymedorProTrainInfoSuc(this);
  }

  /// <summary>Field number for the "totalnum" field.</summary>
  public const int TotalnumFieldNumber = 1;
  /// <summary>
  /// An int32 with proto3 default semantics: 0 is the default and is never written on the wire.
  /// </summary>
  private int totalnum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Totalnum {
    get { return totalnum_; }
    set {
      totalnum_ = value;
    }
  }

  /// <summary>Field number for the "m_list" field.</summary>
  public const int MListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 as length-delimited. WriteTo, CalculateSize and
  /// AddEntriesFrom all use this codec, so it must agree with case 18 in
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::FieldCodec<global::IxriTro.Record.SymedorProTrainInfoList> _repeated_mList_codec
      = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.SymedorProTrainInfoList.Parser);
  /// <summary>
  /// The list field is readonly and MList has no setter, so callers change the contents in place
  /// and cannot replace the list or set it to null.
  /// </summary>
  private readonly pbc::RepeatedField<global::IxriTro.Record.SymedorProTrainInfoList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.SymedorProTrainInfoList>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::IxriTro.Record.SymedorProTrainInfoList> MList {
    get { return mList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SymedorProTrainInfoSuc);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SymedorProTrainInfoSuc other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares the counts and then each element in order with its Equals,
    // so the same entries in a different order are not equal.
    if (Totalnum != other.Totalnum) return false;
    if(!mList_.Equals(other.mList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A Totalnum of 0 adds nothing, as in WriteTo. The list hash is always mixed in, even when the
    // list is empty.
    if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
    hash ^= mList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A count of 0 is left out entirely; a reader that sees no tag 8 keeps its default of 0.
    if (Totalnum != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Totalnum);
    }
    // Writes each element as tag 18 followed by its length and body. An empty list writes nothing.
    mList_.WriteTo(output, _repeated_mList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Totalnum != 0) {
      // Tag byte plus varint size. For example, Totalnum 300 needs two varint bytes, giving 3. A
      // negative int32 is sign-extended and takes 10 varint bytes, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
    }
    size += mList_.CalculateSize(_repeated_mList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SymedorProTrainInfoSuc other) {
    if (other == null) {
      return;
    }
    // Only a nonzero count overwrites, so merging cannot reset Totalnum to 0.
    if (other.Totalnum != 0) {
      Totalnum = other.Totalnum;
    }
    // Entries are appended, not matched or replaced. Merging the same source twice leaves each of
    // its entries in the list twice.
    mList_.Add(other.mList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        // If tag 8 occurs more than once, the last value read wins.
        case 8: {
          Totalnum = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag 18 in the stream is one element: the codec reads its length prefix, parses
          // the body with SymedorProTrainInfoList.Parser and appends the result to the end of the
          // list.
          mList_.AddEntriesFrom(input, _repeated_mList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// A flat record of eight int32 fields and three string fields, numbered 1 to 11. It has no nested
/// messages, so copying, merging and hashing work field by field.
/// </summary>
public sealed class SymedorTrainInfo : pb::IMessage<SymedorTrainInfo> {
  private static readonly pb::MessageParser<SymedorTrainInfo> _parser = new pb::MessageParser<SymedorTrainInfo>(() => new SymedorTrainInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SymedorTrainInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[39]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorTrainInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorTrainInfo(SymedorTrainInfo other) : this() {
    // Every field is a value type or an immutable string, so copying each field is enough to make
    // the new instance independent.
    createtime_ = other.createtime_;
    traintype_ = other.traintype_;
    traintime_ = other.traintime_;
    sumtime_ = other.sumtime_;
    eyeNMT_ = other.eyeNMT_;
    accuracy_ = other.accuracy_;
    score_ = other.score_;
    picsize_ = other.picsize_;
    trainname_ = other.trainname_;
    suggest_ = other.suggest_;
    starnum_ = other.starnum_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SymedorTrainInfo Clone() {
    return new SymedorTrainInfo(this);
  }

  /// <summary>Field number for the "createtime" field.</summary>
  public const int CreatetimeFieldNumber = 1;
  private int createtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Createtime {
    get { return createtime_; }
    set {
      createtime_ = value;
    }
  }

  /// <summary>Field number for the "traintype" field.</summary>
  public const int TraintypeFieldNumber = 2;
  private int traintype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Traintype {
    get { return traintype_; }
    set {
      traintype_ = value;
    }
  }

  /// <summary>Field number for the "traintime" field.</summary>
  public const int TraintimeFieldNumber = 3;
  private int traintime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Traintime {
    get { return traintime_; }
    set {
      traintime_ = value;
    }
  }

  /// <summary>Field number for the "sumtime" field.</summary>
  public const int SumtimeFieldNumber = 4;
  private int sumtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Sumtime {
    get { return sumtime_; }
    set {
      sumtime_ = value;
    }
  }

  /// <summary>Field number for the "EyeNMT" field.</summary>
  public const int EyeNMTFieldNumber = 5;
  private int eyeNMT_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int EyeNMT {
    get { return eyeNMT_; }
    set {
      eyeNMT_ = value;
    }
  }

  /// <summary>Field number for the "accuracy" field.</summary>
  public const int AccuracyFieldNumber = 6;
  /// <summary>
  /// String fields start as "" and their setters reject null, so the Length checks in WriteTo,
  /// CalculateSize, GetHashCode and MergeFrom never meet a null.
  /// </summary>
  private string accuracy_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Accuracy {
    get { return accuracy_; }
    set {
      // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null. To clear the field,
      // assign "" instead.
      accuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "score" field.</summary>
  public const int ScoreFieldNumber = 7;
  private int score_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Score {
    get { return score_; }
    set {
      score_ = value;
    }
  }

  /// <summary>Field number for the "picsize" field.</summary>
  public const int PicsizeFieldNumber = 8;
  private int picsize_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Picsize {
    get { return picsize_; }
    set {
      picsize_ = value;
    }
  }

  /// <summary>Field number for the "trainname" field.</summary>
  public const int TrainnameFieldNumber = 9;
  private string trainname_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Trainname {
    get { return trainname_; }
    set {
      trainname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "suggest" field.</summary>
  public const int SuggestFieldNumber = 10;
  private string suggest_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Suggest {
    get { return suggest_; }
    set {
      suggest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "starnum" field.</summary>
  public const int StarnumFieldNumber = 11;
  private int starnum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Starnum {
    get { return starnum_; }
    set {
      starnum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SymedorTrainInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SymedorTrainInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // C# string != compares by ordinal value, so Accuracy, Trainname and Suggest must match
    // character for character, including case.
    if (Createtime != other.Createtime) return false;
    if (Traintype != other.Traintype) return false;
    if (Traintime != other.Traintime) return false;
    if (Sumtime != other.Sumtime) return false;
    if (EyeNMT != other.EyeNMT) return false;
    if (Accuracy != other.Accuracy) return false;
    if (Score != other.Score) return false;
    if (Picsize != other.Picsize) return false;
    if (Trainname != other.Trainname) return false;
    if (Suggest != other.Suggest) return false;
    if (Starnum != other.Starnum) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Default fields (0 or "") are skipped, so they add nothing to the hash. Any two instances
    // that are equal under Equals still get the same hash.
    if (Createtime != 0) hash ^= Createtime.GetHashCode();
    if (Traintype != 0) hash ^= Traintype.GetHashCode();
    if (Traintime != 0) hash ^= Traintime.GetHashCode();
    if (Sumtime != 0) hash ^= Sumtime.GetHashCode();
    if (EyeNMT != 0) hash ^= EyeNMT.GetHashCode();
    if (Accuracy.Length != 0) hash ^= Accuracy.GetHashCode();
    if (Score != 0) hash ^= Score.GetHashCode();
    if (Picsize != 0) hash ^= Picsize.GetHashCode();
    if (Trainname.Length != 0) hash ^= Trainname.GetHashCode();
    if (Suggest.Length != 0) hash ^= Suggest.GetHashCode();
    if (Starnum != 0) hash ^= Starnum.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Int32 fields use wire type 0 (varint), so each tag is field number × 8. Field 1 gives 8,
    // field 2 gives 16, and so on up to field 8 at 64.
    if (Createtime != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Createtime);
    }
    if (Traintype != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Traintype);
    }
    if (Traintime != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Traintime);
    }
    if (Sumtime != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Sumtime);
    }
    if (EyeNMT != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(EyeNMT);
    }
    if (Accuracy.Length != 0) {
      // String fields use wire type 2 (length-delimited): field 6 gives (6 << 3) | 2 = 50, field 9
      // gives 74 and field 10 gives 82.
      output.WriteRawTag(50);
      output.WriteString(Accuracy);
    }
    if (Score != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Score);
    }
    if (Picsize != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Picsize);
    }
    if (Trainname.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Trainname);
    }
    if (Suggest.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Suggest);
    }
    if (Starnum != 0) {
      // Field 11 gives 11 × 8 = 88, still below 128, so the tag stays one byte and the 1 + size
      // rule in CalculateSize holds for every field.
      output.WriteRawTag(88);
      output.WriteInt32(Starnum);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Createtime != 0) {
      // Each int32 costs one tag byte plus its varint length. A Createtime of 100 gives 1 + 1 = 2
      // bytes. A negative value takes the full 10-byte varint, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Createtime);
    }
    if (Traintype != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Traintype);
    }
    if (Traintime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Traintime);
    }
    if (Sumtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sumtime);
    }
    if (EyeNMT != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeNMT);
    }
    if (Accuracy.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "ab" gives 1 + (1 + 2) =
      // 4 bytes, and a character outside ASCII takes two or more UTF-8 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Accuracy);
    }
    if (Score != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
    }
    if (Picsize != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
    }
    if (Trainname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Trainname);
    }
    if (Suggest.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Suggest);
    }
    if (Starnum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Starnum);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SymedorTrainInfo other) {
    if (other == null) {
      return;
    }
    // Each field overwrites only when the source value is nonzero or non-empty. A merge can set
    // new values but cannot reset a field to 0 or "".
    if (other.Createtime != 0) {
      Createtime = other.Createtime;
    }
    if (other.Traintype != 0) {
      Traintype = other.Traintype;
    }
    if (other.Traintime != 0) {
      Traintime = other.Traintime;
    }
    if (other.Sumtime != 0) {
      Sumtime = other.Sumtime;
    }
    if (other.EyeNMT != 0) {
      EyeNMT = other.EyeNMT;
    }
    if (other.Accuracy.Length != 0) {
      Accuracy = other.Accuracy;
    }
    if (other.Score != 0) {
      Score = other.Score;
    }
    if (other.Picsize != 0) {
      Picsize = other.Picsize;
    }
    if (other.Trainname.Length != 0) {
      Trainname = other.Trainname;
    }
    if (other.Suggest.Length != 0) {
      Suggest = other.Suggest;
    }
    if (other.Starnum != 0) {
      Starnum = other.Starnum;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Fields can come in any order, and tags not listed below are skipped, so a newer sender's
    // extra fields do not stop the parse.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        // A repeated tag overwrites the field, so the last occurrence in the stream wins.
        case 8: {
          Createtime = input.ReadInt32();
          break;
        }
        case 16: {
          Traintype = input.ReadInt32();
          break;
        }
        case 24: {
          Traintime = input.ReadInt32();
          break;
        }
        case 32: {
          Sumtime = input.ReadInt32();
          break;
        }
        case 40: {
          EyeNMT = input.ReadInt32();
          break;
        }
        case 50: {
          // ReadString reads a length prefix and then decodes that many bytes as UTF-8. The value
          // goes through the property setter, whose null check never fires here because ReadString
          // returns a string.
          Accuracy = input.ReadString();
          break;
        }
        case 56: {
          Score = input.ReadInt32();
          break;
        }
        case 64: {
          Picsize = input.ReadInt32();
          break;
        }
        case 74: {
          Trainname = input.ReadString();
          break;
        }
        case 82: {
          Suggest = input.ReadString();
          break;
        }
        case 88: {
          Starnum = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
