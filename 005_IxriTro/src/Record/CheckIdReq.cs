/*
 * Defines three protocol buffer message types in the IxriTro.Record namespace: CheckIdReq carries
 * a People account message and one int Checkid, CheckTypeIdReq carries a People message and a
 * repeated list of CheckTypeIdItem entries, and CheckTypeIdItem holds a Checkid and Checktype
 * pair. Each type reads itself from a CodedInputStream in MergeFrom, writes itself in WriteTo and
 * sizes itself in CalculateSize, and these three must agree on the same field tags. Fields at
 * their default value (zero or null) are neither written nor counted, and merging from another
 * instance skips them too. Descriptor lookups go through RecordProtoReflection by message index.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace IxriTro.Record {
  /// <summary>
  ///查看自己可卡ID收藏
  /// </summary>
  public sealed class CheckIdReq : pb::IMessage<CheckIdReq>
      , global::System.IEquatable<CheckIdReq>, pb::IDeepCloneable<CheckIdReq>
  {
    /// <summary>
    /// Shared parser whose factory yields an empty CheckIdReq; the library fills that instance by
    /// calling MergeFrom(CodedInputStream), so parsing and manual merging take the same path.
    /// </summary>
    private static readonly pb::MessageParser<CheckIdReq> _parser = new pb::MessageParser<CheckIdReq>(() => new CheckIdReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckIdReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this message from the descriptor's message list, which follows declaration
      // order in the schema; if messages are reordered there, this index and 5 and 6 below must
      // move with them or reflection will describe the wrong type.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckIdReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckIdReq(CheckIdReq other) : this() {
      // Null stays null so the copy also reports People as absent; otherwise the copy gets the
      // result of the nested message's own Clone instead of the same reference.
      people_ = other.people_ != null ? other.people_.Clone() : null;
      checkid_ = other.checkid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckIdReq Clone() {
      return new CheckIdReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    private global::IxriTro.Account.EmptyReturn people_;
    /// <summary>
    ///账户--用户唯一标识
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        // Assigning null marks the field absent, so WriteTo and CalculateSize skip it and Equals
        // treats it as unequal to any set value.
        people_ = value;
      }
    }

    /// <summary>Field number for the "checkid" field.</summary>
    public const int CheckidFieldNumber = 2;
    private int checkid_;
    /// <summary>
    ///可卡ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Checkid {
      get { return checkid_; }
      set {
        // Any int is accepted; zero is the default and looks the same on the wire as never setting
        // the field, since WriteTo omits it.
        checkid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckIdReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckIdReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles either side being null and otherwise defers to the nested message's
      // own Equals.
      if (!object.Equals(People, other.People)) return false;
      if (Checkid != other.Checkid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with People null and
      // Checkid 0 hashes to 1; with Checkid 5 and no People the hash is 1 ^ 5 = 4, because an int
      // hashes to its own value.
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (Checkid != 0) hash ^= Checkid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited), (1
        // << 3) | 2; WriteMessage then writes the nested message's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (Checkid != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Checkid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // Each tag here fits in one byte because field numbers below 16 give tags under 128, hence
        // the constant 1; ComputeMessageSize covers the length prefix plus the nested bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Checkid != 0) {
        // Adds the varint length of the value: Checkid 300 takes 2 bytes, so this adds 3; a
        // negative int32 is sign-extended to 10 bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checkid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckIdReq other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        // An absent local People is created empty first so the incoming fields merge into it; an
        // existing one is merged field by field rather than replaced.
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // A zero in the source means unset and leaves the current value alone, so merging from
      // another message can never clear Checkid back to 0.
      if (other.Checkid != 0) {
        Checkid = other.Checkid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or of the current length-limited nested
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including a known field number sent with a different wire type,
            // are skipped; this class keeps no store for them, so they are lost if the message is
            // written out again.
            input.SkipLastField();
            break;
          case 10: {
            // Reusing an existing People means that if field 1 appears more than once in the
            // input, the occurrences merge into one message instead of the last one winning.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value read is kept.
            Checkid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///收藏查找可卡分类查找那可卡
  /// </summary>
  public sealed class CheckTypeIdReq : pb::IMessage<CheckTypeIdReq>
      , global::System.IEquatable<CheckTypeIdReq>, pb::IDeepCloneable<CheckTypeIdReq>
  {
    /// <summary>
    /// Same parser scheme as CheckIdReq, producing an empty CheckTypeIdReq to merge into.
    /// </summary>
    private static readonly pb::MessageParser<CheckTypeIdReq> _parser = new pb::MessageParser<CheckTypeIdReq>(() => new CheckTypeIdReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTypeIdReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTypeIdReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTypeIdReq(CheckTypeIdReq other) : this() {
      people_ = other.people_ != null ? other.people_.Clone() : null;
      // mycheck_ is readonly and initialized at its declaration, so it is cloned without the null
      // check that people_ needs.
      mycheck_ = other.mycheck_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTypeIdReq Clone() {
      return new CheckTypeIdReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    private global::IxriTro.Account.EmptyReturn people_;
    /// <summary>
    ///你的账号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "mycheck" field.</summary>
    public const int MycheckFieldNumber = 2;
    /// <summary>
    /// Codec for the list elements: tag 18 is (2 &lt;&lt; 3) | 2, field 2 length-delimited, and
    /// each element is parsed with CheckTypeIdItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.CheckTypeIdItem> _repeated_mycheck_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.CheckTypeIdItem.Parser);
    /// <summary>
    /// Mycheck has no setter, so callers change the contents through Add, Clear and similar calls
    /// on the returned list rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.CheckTypeIdItem> mycheck_ = new pbc::RepeatedField<global::IxriTro.Record.CheckTypeIdItem>();
    /// <summary>
    ///你的分类查找
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.CheckTypeIdItem> Mycheck {
      get { return mycheck_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTypeIdReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTypeIdReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(People, other.People)) return false;
      // RepeatedField equality compares counts and then elements in order, so the same items in a
      // different order make the requests unequal.
      if(!mycheck_.Equals(other.mycheck_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike the single fields above.
      hash ^= mycheck_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      // Writes one tag-18 record per element, each with its own length prefix; an empty list
      // writes nothing.
      mycheck_.WriteTo(output, _repeated_mycheck_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      // Sums, over the elements, one tag byte, the length varint and the element's own size; an
      // empty list adds zero.
      size += mycheck_.CalculateSize(_repeated_mycheck_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTypeIdReq other) {
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // Appends the other list's elements after the existing ones without removing duplicates, so
      // merging the same request twice doubles the list.
      mycheck_.Add(other.mycheck_);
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
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one item to the end of the list, so elements keep the
            // order in which they arrive.
            mycheck_.AddEntriesFrom(input, _repeated_mycheck_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Pairs a Checkid with a Checktype as the element type of CheckTypeIdReq.Mycheck; both are int32
  /// values with 0 as their unset default.
  /// </summary>
  public sealed class CheckTypeIdItem : pb::IMessage<CheckTypeIdItem>
      , global::System.IEquatable<CheckTypeIdItem>, pb::IDeepCloneable<CheckTypeIdItem>
  {
    private static readonly pb::MessageParser<CheckTypeIdItem> _parser = new pb::MessageParser<CheckTypeIdItem>(() => new CheckTypeIdItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTypeIdItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTypeIdItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTypeIdItem(CheckTypeIdItem other) : this() {
      // Both fields are value types, so a plain copy already gives an independent instance.
      checkid_ = other.checkid_;
      checktype_ = other.checktype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTypeIdItem Clone() {
      return new CheckTypeIdItem(this);
    }

    /// <summary>Field number for the "checkid" field.</summary>
    public const int CheckidFieldNumber = 1;
    private int checkid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Checkid {
      get { return checkid_; }
      set {
        checkid_ = value;
      }
    }

    /// <summary>Field number for the "checktype" field.</summary>
    public const int ChecktypeFieldNumber = 2;
    private int checktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Checktype {
      get { return checktype_; }
      set {
        checktype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTypeIdItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTypeIdItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Checkid != other.Checkid) return false;
      if (Checktype != other.Checktype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: Checkid 3 and Checktype 6 give 1 ^ 3 = 2, then 2 ^ 6 = 4.
      if (Checkid != 0) hash ^= Checkid.GetHashCode();
      if (Checktype != 0) hash ^= Checktype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Checkid != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint; here Checkid is field 1 and Checktype field
        // 2, whereas in CheckIdReq Checkid is field 2.
        output.WriteRawTag(8);
        output.WriteInt32(Checkid);
      }
      if (Checktype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Checktype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Checkid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checkid);
      }
      if (Checktype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checktype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTypeIdItem other) {
      if (other == null) {
        return;
      }
      if (other.Checkid != 0) {
        // As in CheckIdReq, only non-zero source values overwrite, so merging an item whose
        // Checktype is 0 keeps the current Checktype.
        Checkid = other.Checkid;
      }
      if (other.Checktype != 0) {
        Checktype = other.Checktype;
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
          // Must match the tag written in WriteTo; a mismatch would send the value to the default
          // branch, where it is skipped and dropped.
          case 8: {
            Checkid = input.ReadInt32();
            break;
          }
          case 16: {
            Checktype = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
