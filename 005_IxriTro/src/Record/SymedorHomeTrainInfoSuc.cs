/*
 * Wraps a count and a repeated list of SymedorHomeTrainInfoList entries for the protobuf wire
 * format. The list field is readonly and never null, so callers change its contents through MList
 * rather than replacing it. Serialization writes the count first, when non-zero, and then each
 * entry through a shared codec; parsing reads them back through Parser and
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  /// <summary>
  /// 群集计划训练信息列表
  /// </summary>
  public sealed class SymedorHomeTrainInfoSuc : pb::IMessage<SymedorHomeTrainInfoSuc> {
    private static readonly pb::MessageParser<SymedorHomeTrainInfoSuc> _parser = new pb::MessageParser<SymedorHomeTrainInfoSuc>(() => new SymedorHomeTrainInfoSuc());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<SymedorHomeTrainInfoSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Position in the record file's message-type list, which has to follow the declaration order
      // there.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SymedorHomeTrainInfoSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SymedorHomeTrainInfoSuc(SymedorHomeTrainInfoSuc other) : this() {
      totalnum_ = other.totalnum_;
      // RepeatedField.Clone deep-clones message elements, so the copy shares no entries with the
      // source.
      mList_ = other.mList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SymedorHomeTrainInfoSuc Clone() {
      return new SymedorHomeTrainInfoSuc(this);
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as absent: it is neither written nor hashed, and merging a
    /// zero keeps the current value.
    /// </summary>
    private int totalnum_;
    /// <summary>
    /// 总数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "mList" field.</summary>
    public const int MListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, which is (2 &lt;&lt; 3) | 2. It writes each entry
    /// length-prefixed and parses entries with SymedorHomeTrainInfoList.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.SymedorHomeTrainInfoList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.SymedorHomeTrainInfoList.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Record.SymedorHomeTrainInfoList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.SymedorHomeTrainInfoList>();
    /// <summary>
    /// 信息列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::IxriTro.Record.SymedorHomeTrainInfoList> MList {
      get { return mList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SymedorHomeTrainInfoSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SymedorHomeTrainInfoSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField equality compares the length and then each element in order.
      if(!mList_.Equals(other.mList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      hash ^= mList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
      // Each element goes out as its own tag-18 record, and an empty list writes nothing.
      mList_.WriteTo(output, _repeated_mList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      size += mList_.CalculateSize(_repeated_mList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SymedorHomeTrainInfoSuc other) {
      if (other == null) {
        return;
      }
      // A non-zero count overwrites, while the list is appended to rather than replaced; merging
      // lists of 2 and 3 entries yields 5.
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      mList_.Add(other.mList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 with wire type 0 (varint), and a later occurrence overwrites an
          // earlier one.
          case 8: {
            Totalnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends one parsed entry per tag-18 record, so entries accumulate across
            // occurrences.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
