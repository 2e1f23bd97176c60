/*
 * Holds up to five optional sub-messages for one entry and moves them to and from the protobuf
 * binary wire format. Each sub-message sits in a nullable field where null means absent, and the
 * copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads test
 * that null before touching the field. WriteTo and CalculateSize must agree field for field,
 * because the length prefix written ahead of this message when it is nested in another one comes
 * from CalculateSize. Parsing starts at the static Parser, which builds an empty instance and
 * fills it through MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  /// <summary>
  /// 群集计划训练信息列表单人
  /// </summary>
  public sealed class SymedorHomeTrainInfoList : pb::IMessage<SymedorHomeTrainInfoList> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty instance, which the parser then fills by
    /// calling MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SymedorHomeTrainInfoList> _parser = new pb::MessageParser<SymedorHomeTrainInfoList>(() => new SymedorHomeTrainInfoList());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<SymedorHomeTrainInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by its position in the record file's message-type list, so this index
      // has to match the declaration order there.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SymedorHomeTrainInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SymedorHomeTrainInfoList(SymedorHomeTrainInfoList other) : this() {
      // Deep copy: each present sub-message is cloned, so later edits to the copy do not reach the
      // source, and absent ones stay null.
      People = other.people_ != null ? other.People.Clone() : null;
      MSymedorTrainInfo = other.mSymedorTrainInfo_ != null ? other.MSymedorTrainInfo.Clone() : null;
      MSymedorTjTrainInfo = other.mSymedorTjTrainInfo_ != null ? other.MSymedorTjTrainInfo.Clone() : null;
      MSymedorRhTrainInfo = other.mSymedorRhTrainInfo_ != null ? other.MSymedorRhTrainInfo.Clone() : null;
      MSymedorLtsTrainInfo = other.mSymedorLtsTrainInfo_ != null ? other.MSymedorLtsTrainInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SymedorHomeTrainInfoList Clone() {
      return new SymedorHomeTrainInfoList(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and assigning null through the setter clears it.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    /// <summary>
    /// 占位
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "mSymedorTrainInfo" field.</summary>
    public const int MSymedorTrainInfoFieldNumber = 2;
    private global::IxriTro.Record.SymedorTrainInfo mSymedorTrainInfo_;
    /// <summary>
    /// 确认训练分配
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::IxriTro.Record.SymedorTrainInfo MSymedorTrainInfo {
      get { return mSymedorTrainInfo_; }
      set {
        mSymedorTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mSymedorTjTrainInfo" field.</summary>
    public const int MSymedorTjTrainInfoFieldNumber = 3;
    private global::IxriTro.Record.SymedorHomeTjTrainInfo mSymedorTjTrainInfo_;
    /// <summary>
    /// 腿举训练分配
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::IxriTro.Record.SymedorHomeTjTrainInfo MSymedorTjTrainInfo {
      get { return mSymedorTjTrainInfo_; }
      set {
        mSymedorTjTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mSymedorRhTrainInfo" field.</summary>
    public const int MSymedorRhTrainInfoFieldNumber = 5;
    private global::IxriTro.Record.SymedorRhTrainInfo mSymedorRhTrainInfo_;
    /// <summary>
    /// 绕环训练分配
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::IxriTro.Record.SymedorRhTrainInfo MSymedorRhTrainInfo {
      get { return mSymedorRhTrainInfo_; }
      set {
        mSymedorRhTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mSymedorLtsTrainInfo" field.</summary>
    public const int MSymedorLtsTrainInfoFieldNumber = 6;
    private global::IxriTro.Record.SymedorLtsTrainInfo mSymedorLtsTrainInfo_;
    /// <summary>
    /// 靠墙深蹲
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::IxriTro.Record.SymedorLtsTrainInfo MSymedorLtsTrainInfo {
      get { return mSymedorLtsTrainInfo_; }
      set {
        mSymedorLtsTrainInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SymedorHomeTrainInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SymedorHomeTrainInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a non-null as unequal;
      // otherwise it defers to the sub-message's own Equals.
      if (!object.Equals(People, other.People)) return false;
      if (!object.Equals(MSymedorTrainInfo, other.MSymedorTrainInfo)) return false;
      if (!object.Equals(MSymedorTjTrainInfo, other.MSymedorTjTrainInfo)) return false;
      if (!object.Equals(MSymedorRhTrainInfo, other.MSymedorRhTrainInfo)) return false;
      if (!object.Equals(MSymedorLtsTrainInfo, other.MSymedorLtsTrainInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present sub-message. Absent fields add nothing,
      // so messages that compare equal also hash alike.
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (mSymedorTrainInfo_ != null) hash ^= MSymedorTrainInfo.GetHashCode();
      if (mSymedorTjTrainInfo_ != null) hash ^= MSymedorTjTrainInfo.GetHashCode();
      if (mSymedorRhTrainInfo_ != null) hash ^= MSymedorRhTrainInfo.GetHashCode();
      if (mSymedorLtsTrainInfo_ != null) hash ^= MSymedorLtsTrainInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, a length-delimited sub-message. Tags 18, 26, 42
        // and 50 follow the same rule for fields 2, 3, 5 and 6, and fields are written in
        // ascending number order.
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
      if (mSymedorRhTrainInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MSymedorRhTrainInfo);
      }
      if (mSymedorLtsTrainInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MSymedorLtsTrainInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // The 1 counts the single-byte tag, which holds because every field number here is below
        // 16. ComputeMessageSize adds the length prefix plus the body size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (mSymedorTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorTrainInfo);
      }
      if (mSymedorTjTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorTjTrainInfo);
      }
      if (mSymedorRhTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorRhTrainInfo);
      }
      if (mSymedorLtsTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSymedorLtsTrainInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SymedorHomeTrainInfoList other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        // A present sub-message is merged recursively into the existing value, which is created
        // empty first if needed, instead of replacing it. Fields absent in other leave this field
        // as it was.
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
          mSymedorTjTrainInfo_ = new global::IxriTro.Record.SymedorHomeTjTrainInfo();
        }
        MSymedorTjTrainInfo.MergeFrom(other.MSymedorTjTrainInfo);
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped and not stored. That includes 34 for field 4 and a
            // known field sent with another wire type, so re-serializing drops such data.
            input.SkipLastField();
            break;
          case 10: {
            // When the same field appears more than once in the input, later occurrences merge
            // into the sub-message already read instead of replacing it.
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
              mSymedorTjTrainInfo_ = new global::IxriTro.Record.SymedorHomeTjTrainInfo();
            }
            input.ReadMessage(mSymedorTjTrainInfo_);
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

}

#endregion Designer generated code
