/*
 * Defines three protocol buffer message types for train records. RsTrainInfoList bundles up to
 * five optional sub-messages. RsTrainInfoSuc wraps a count, a repeated list of RsTrainInfoList
 * entries and a lock-state integer. RsTrainClockReq carries a people sub-message plus a lock flag.
 * Each type follows the same cycle: CalculateSize predicts the byte count, WriteTo emits fields in
 * ascending field-number order, MergeFrom(CodedInputStream) reads them back, and the static Parser
 * supplies a fresh instance for each parse; fields holding null or zero are treated as absent and
 * are neither written, sized nor hashed.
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
  /// 列车
  /// </summary>
  public sealed class RsTrainInfoList : pb::IMessage<RsTrainInfoList> {
    /// <summary>
    /// The factory lambda gives every parse its own empty instance, so parsed messages share no
    /// state through this static field.
    /// </summary>
    private static readonly pb::MessageParser<RsTrainInfoList> _parser = new pb::MessageParser<RsTrainInfoList>(() => new RsTrainInfoList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsTrainInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 is this message's position in RecordProtoReflection's message list; if that order
      // changes, the lookup resolves to a different message type.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainInfoList(RsTrainInfoList other) : this() {
      // Each present sub-message is cloned rather than shared, so changes to the copy's
      // sub-messages leave the source untouched; absent ones stay null.
      People = other.people_ != null ? other.People.Clone() : null;
      MTraininfo = other.mTraininfo_ != null ? other.MTraininfo.Clone() : null;
      MRsCjTrainInfo = other.mRsCjTrainInfo_ != null ? other.MRsCjTrainInfo.Clone() : null;
      MRsTSSTrainInfo = other.mRsTSSTrainInfo_ != null ? other.MRsTSSTrainInfo.Clone() : null;
      MRsSZJTrainInfo = other.mRsSZJTrainInfo_ != null ? other.MRsSZJTrainInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainInfoList Clone() {
      // Returns a deep copy through the copy constructor above.
      return new RsTrainInfoList(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; every method below checks the backing field for null before
    /// using the property.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "mTraininfo" field.</summary>
    public const int MTraininfoFieldNumber = 2;
    private global::IxriTro.Record.TrainInfo mTraininfo_;
    /// <summary>
    /// 车次信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.TrainInfo MTraininfo {
      get { return mTraininfo_; }
      set {
        mTraininfo_ = value;
      }
    }

    /// <summary>Field number for the "mRsCjTrainInfo" field.</summary>
    public const int MRsCjTrainInfoFieldNumber = 3;
    private global::IxriTro.Record.RsCjTrainInfo mRsCjTrainInfo_;
    /// <summary>
    /// 采集信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.RsCjTrainInfo MRsCjTrainInfo {
      get { return mRsCjTrainInfo_; }
      set {
        mRsCjTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mRsTSSTrainInfo" field.</summary>
    public const int MRsTSSTrainInfoFieldNumber = 4;
    private global::IxriTro.Record.RsTSSTrainInfo mRsTSSTrainInfo_;
    /// <summary>
    /// TSS信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.RsTSSTrainInfo MRsTSSTrainInfo {
      get { return mRsTSSTrainInfo_; }
      set {
        mRsTSSTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mRsSZJTrainInfo" field.</summary>
    public const int MRsSZJTrainInfoFieldNumber = 5;
    private global::IxriTro.Record.RsSZJTrainInfo mRsSZJTrainInfo_;
    /// <summary>
    /// ，苏州街信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.RsSZJTrainInfo MRsSZJTrainInfo {
      get { return mRsSZJTrainInfo_; }
      set {
        mRsSZJTrainInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as RsTrainInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsTrainInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, a null against a set field as unequal, and
      // otherwise calls the sub-message's own Equals, so comparison is by content, field by field.
      if (!object.Equals(People, other.People)) return false;
      if (!object.Equals(MTraininfo, other.MTraininfo)) return false;
      if (!object.Equals(MRsCjTrainInfo, other.MRsCjTrainInfo)) return false;
      if (!object.Equals(MRsTSSTrainInfo, other.MRsTSSTrainInfo)) return false;
      if (!object.Equals(MRsSZJTrainInfo, other.MRsSZJTrainInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present sub-message; absent fields add nothing,
      // so messages that compare equal also hash equal.
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (mTraininfo_ != null) hash ^= MTraininfo.GetHashCode();
      if (mRsCjTrainInfo_ != null) hash ^= MRsCjTrainInfo.GetHashCode();
      if (mRsTSSTrainInfo_ != null) hash ^= MRsTSSTrainInfo.GetHashCode();
      if (mRsSZJTrainInfo_ != null) hash ^= MRsSZJTrainInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits, ORed with wire type 2
      // (length-delimited): field 1 gives 10, field 2 gives 18, and so on up to field 5 giving 42.
      // WriteMessage then writes a length prefix followed by the sub-message bytes.
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (mTraininfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MTraininfo);
      }
      if (mRsCjTrainInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MRsCjTrainInfo);
      }
      if (mRsTSSTrainInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MRsTSSTrainInfo);
      }
      if (mRsSZJTrainInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MRsSZJTrainInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // A single byte covers the tag, because tags 10 to 42 fit in one varint byte;
        // ComputeMessageSize adds the length prefix to the sub-message's own size. A 200-byte
        // sub-message therefore counts 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (mTraininfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MTraininfo);
      }
      if (mRsCjTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MRsCjTrainInfo);
      }
      if (mRsTSSTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MRsTSSTrainInfo);
      }
      if (mRsSZJTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MRsSZJTrainInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsTrainInfoList other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // When the local field is absent, it is first set to an empty instance, so the source
      // content is merged into a fresh object. When it is present, the source content is merged
      // into it in place through the sub-message's own MergeFrom.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      if (other.mTraininfo_ != null) {
        if (mTraininfo_ == null) {
          mTraininfo_ = new global::IxriTro.Record.TrainInfo();
        }
        MTraininfo.MergeFrom(other.MTraininfo);
      }
      if (other.mRsCjTrainInfo_ != null) {
        if (mRsCjTrainInfo_ == null) {
          mRsCjTrainInfo_ = new global::IxriTro.Record.RsCjTrainInfo();
        }
        MRsCjTrainInfo.MergeFrom(other.MRsCjTrainInfo);
      }
      if (other.mRsTSSTrainInfo_ != null) {
        if (mRsTSSTrainInfo_ == null) {
          mRsTSSTrainInfo_ = new global::IxriTro.Record.RsTSSTrainInfo();
        }
        MRsTSSTrainInfo.MergeFrom(other.MRsTSSTrainInfo);
      }
      if (other.mRsSZJTrainInfo_ != null) {
        if (mRsSZJTrainInfo_ == null) {
          mRsSZJTrainInfo_ = new global::IxriTro.Record.RsSZJTrainInfo();
        }
        MRsSZJTrainInfo.MergeFrom(other.MRsSZJTrainInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; any tag not listed, including
      // a known field number with an unexpected wire type, is passed to SkipLastField so
      // unrecognised data does not stop parsing.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If the same field occurs twice in the input, the second occurrence merges into the
            // instance created by the first instead of replacing it.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 18: {
            if (mTraininfo_ == null) {
              mTraininfo_ = new global::IxriTro.Record.TrainInfo();
            }
            input.ReadMessage(mTraininfo_);
            break;
          }
          case 26: {
            if (mRsCjTrainInfo_ == null) {
              mRsCjTrainInfo_ = new global::IxriTro.Record.RsCjTrainInfo();
            }
            input.ReadMessage(mRsCjTrainInfo_);
            break;
          }
          case 34: {
            if (mRsTSSTrainInfo_ == null) {
              mRsTSSTrainInfo_ = new global::IxriTro.Record.RsTSSTrainInfo();
            }
            input.ReadMessage(mRsTSSTrainInfo_);
            break;
          }
          case 42: {
            if (mRsSZJTrainInfo_ == null) {
              mRsSZJTrainInfo_ = new global::IxriTro.Record.RsSZJTrainInfo();
            }
            input.ReadMessage(mRsSZJTrainInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 返回
  /// </summary>
  public sealed class RsTrainInfoSuc : pb::IMessage<RsTrainInfoSuc> {
    private static readonly pb::MessageParser<RsTrainInfoSuc> _parser = new pb::MessageParser<RsTrainInfoSuc>(() => new RsTrainInfoSuc());
    /// <summary>
    /// Codec tag 18 is field 2 with wire type 2; the list writes and reads each element as its own
    /// length-delimited entry under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.RsTrainInfoList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.RsTrainInfoList.Parser);
    /// <summary>
    /// The list object is created once and exposed only through the getter of MList, so callers can
    /// change its contents but not replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.RsTrainInfoList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.RsTrainInfoList>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsTrainInfoSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 35 must match this message's position in RecordProtoReflection's message list.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainInfoSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainInfoSuc(RsTrainInfoSuc other) : this() {
      // RepeatedField.Clone also clones message elements, so the copy's list entries are
      // independent of the source's.
      totalnum_ = other.totalnum_;
      mList_ = other.mList_.Clone();
      isclock_ = other.isclock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainInfoSuc Clone() {
      return new RsTrainInfoSuc(this);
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

    /// <summary>Field number for the "mList" field.</summary>
    public const int MListFieldNumber = 2;
    /// <summary>
    /// There is no setter; to replace the entries, clear the list and add new ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.RsTrainInfoList> MList {
      get { return mList_; }
    }

    /// <summary>Field number for the "isclock" field.</summary>
    public const int IsclockFieldNumber = 3;
    private int isclock_;
    /// <summary>
    /// 锁的情况 0未锁，1加锁，2占用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isclock {
      get { return isclock_; }
      set {
        isclock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsTrainInfoSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsTrainInfoSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField.Equals compares the count and then the elements in order, so lists holding
      // the same entries in a different order are unequal.
      if(!mList_.Equals(other.mList_)) return false;
      if (Isclock != other.Isclock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are skipped to match serialization, where 0 is the default and is not stored.
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      hash ^= mList_.GetHashCode();
      if (Isclock != 0) hash ^= Isclock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint). A Totalnum of 0 is left out, so a reader
      // cannot tell an explicit zero from an unset value.
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
      // An empty list writes nothing.
      mList_.WriteTo(output, _repeated_mList_codec);
      if (Isclock != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Isclock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        // For example, a Totalnum of 300 needs a 2-byte varint, giving 1 + 2 = 3 bytes. A negative
        // value costs 10 varint bytes, because int32 is sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      size += mList_.CalculateSize(_repeated_mList_codec);
      if (Isclock != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isclock);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsTrainInfoSuc other) {
      if (other == null) {
        return;
      }
      // A nonzero source value overwrites the local one, and zero leaves it as it was; merging
      // therefore cannot reset Totalnum or Isclock to 0.
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Entries are appended, not matched, so merging two results with the same entries keeps
      // duplicates. Totalnum is not recomputed from the list length.
      mList_.Add(other.mList_);
      if (other.Isclock != 0) {
        Isclock = other.Isclock;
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
            // A repeated scalar occurrence simply overwrites the earlier one, so the last value in
            // the stream wins.
            Totalnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence holds one list element; AddEntriesFrom parses it with
            // RsTrainInfoList.Parser and appends it, so the input order is preserved.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
          case 24: {
            Isclock = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 会议加锁/解锁请求
  /// </summary>
  public sealed class RsTrainClockReq : pb::IMessage<RsTrainClockReq> {
    private static readonly pb::MessageParser<RsTrainClockReq> _parser = new pb::MessageParser<RsTrainClockReq>(() => new RsTrainClockReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsTrainClockReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 36 must match this message's position in RecordProtoReflection's message list.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainClockReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainClockReq(RsTrainClockReq other) : this() {
      // People is deep-cloned when present, and isLock is copied by value.
      People = other.people_ != null ? other.People.Clone() : null;
      isLock_ = other.isLock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTrainClockReq Clone() {
      return new RsTrainClockReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null marks the people field as absent, the same convention as the field of this type in
    /// RsTrainInfoList.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "isLock" field.</summary>
    public const int IsLockFieldNumber = 2;
    private int isLock_;
    /// <summary>
    /// 0解锁：1加锁
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsLock {
      get { return isLock_; }
      set {
        isLock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsTrainClockReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsTrainClockReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // People is compared by content through object.Equals, so two requests with null people and
      // the same IsLock are equal.
      if (!object.Equals(People, other.People)) return false;
      if (IsLock != other.IsLock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (IsLock != 0) hash ^= IsLock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1, length-delimited; it is written first, so the fields go out in
      // field-number order.
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (IsLock != 0) {
        // Tag 16 is field 2 as a varint. An IsLock of 0 is not written, so a request with value 0
        // carries no isLock field on the wire and reads back as the default 0.
        output.WriteRawTag(16);
        output.WriteInt32(IsLock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (IsLock != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsLock);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsTrainClockReq other) {
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // Because zero is skipped, merging a request with IsLock 0 into one with IsLock 1 leaves the
      // value at 1.
      if (other.IsLock != 0) {
        IsLock = other.IsLock;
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
            // As in RsTrainInfoList, a repeated people field merges into the instance already
            // created rather than replacing it.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            // The last isLock occurrence in the stream wins, as with the other scalar fields.
            IsLock = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
