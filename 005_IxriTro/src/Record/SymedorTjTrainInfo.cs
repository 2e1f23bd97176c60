/*
 * Defines four protocol buffer messages, each holding a few 32-bit integer fields, that can be
 * copied, compared, hashed, sized, written to and read from the protobuf binary format. Each class
 * gets its descriptor by position in RecordProtoReflection's message list, so these types must sit
 * at indices 40 to 43 there. CalculateSize and WriteTo follow the same rule: only non-zero fields
 * are counted and written, in field-number order. MergeFrom(CodedInputStream) reads tags until the
 * input ends, overwrites the fields it knows and discards the rest. Instances share only the
 * static parser and descriptor.
 */
#pragma warning disable 0612, 1591, 8981, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  #region Messages
  /// <summary>
  /// Holds five int fields numbered 1 to 5. Every method here treats 0 as absent, so a field set to
  /// zero cannot be told apart from one never set.
  /// </summary>
  public sealed class SymedorTjTrainInfo : pb::IMessage<SymedorTjTrainInfo>, pb::IMessage, global::System.IEquatable<SymedorTjTrainInfo>, pb::IDeepCloneable<SymedorTjTrainInfo> {
    /// <summary>
    /// The parser calls this lambda to make an empty instance for each parse, then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SymedorTjTrainInfo> _parser = new pb::MessageParser<SymedorTjTrainInfo>(() => new SymedorTjTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SymedorTjTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 selects this type from the file descriptor's message list. Adding or reordering
      // messages in the schema would shift that index and bind the wrong descriptor.
      get { return RecordProtoReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code that reaches the
      // message through IMessage sees the type-level metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorTjTrainInfo() {
    }

    /// <summary>
    /// All fields are plain ints, so assigning each one gives a full deep copy. Any field added to
    /// the class must also be copied here, or Clone will drop it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorTjTrainInfo(SymedorTjTrainInfo other) : this() {
      leftposmirror_ = other.leftposmirror_;
      leftnegmirror_ = other.leftnegmirror_;
      rightposmirror_ = other.rightposmirror_;
      rightnegmirror_ = other.rightnegmirror_;
      averageperiod_ = other.averageperiod_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorTjTrainInfo Clone() {
      // Clone meets IDeepCloneable by delegating to the copy constructor.
      return new SymedorTjTrainInfo(this);
    }

    /// <summary>Field number for the "Leftposmirror" field.</summary>
    public const int LeftposmirrorFieldNumber = 1;
    /// <summary>
    /// The setter stores any int, negatives included, without checking it.
    /// </summary>
    private int leftposmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Leftposmirror {
      get { return leftposmirror_; }
      set {
        leftposmirror_ = value;
      }
    }

    /// <summary>Field number for the "Leftnegmirror" field.</summary>
    public const int LeftnegmirrorFieldNumber = 2;
    private int leftnegmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Leftnegmirror {
      get { return leftnegmirror_; }
      set {
        leftnegmirror_ = value;
      }
    }

    /// <summary>Field number for the "Rightposmirror" field.</summary>
    public const int RightposmirrorFieldNumber = 3;
    private int rightposmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rightposmirror {
      get { return rightposmirror_; }
      set {
        rightposmirror_ = value;
      }
    }

    /// <summary>Field number for the "Rightnegmirror" field.</summary>
    public const int RightnegmirrorFieldNumber = 4;
    private int rightnegmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rightnegmirror {
      get { return rightnegmirror_; }
      set {
        rightnegmirror_ = value;
      }
    }

    /// <summary>Field number for the "Averageperiod" field.</summary>
    public const int AverageperiodFieldNumber = 5;
    private int averageperiod_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Averageperiod {
      get { return averageperiod_; }
      set {
        averageperiod_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns any object that is not a SymedorTjTrainInfo into null, and the typed
      // overload reports null as unequal.
      return Equals(other as SymedorTjTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SymedorTjTrainInfo other) {
      // A null argument is never equal. A reference to this same instance returns true on the next
      // check without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch returns false. Equal
      // messages therefore match on all five values.
      if (Leftposmirror != other.Leftposmirror) return false;
      if (Leftnegmirror != other.Leftnegmirror) return false;
      if (Rightposmirror != other.Rightposmirror) return false;
      if (Rightnegmirror != other.Rightnegmirror) return false;
      if (Averageperiod != other.Averageperiod) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field; an int's hash is its own value. For
      // example, Leftposmirror=3 and Leftnegmirror=5 with the rest zero give 1^3^5=7. Equal
      // messages always produce equal hashes.
      int hash = 1;
      if (Leftposmirror != 0) hash ^= Leftposmirror.GetHashCode();
      if (Leftnegmirror != 0) hash ^= Leftnegmirror.GetHashCode();
      if (Rightposmirror != 0) hash ^= Rightposmirror.GetHashCode();
      if (Rightnegmirror != 0) hash ^= Rightnegmirror.GetHashCode();
      if (Averageperiod != 0) hash ^= Averageperiod.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the protobuf library's diagnostic formatter, for
      // logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero-valued fields are skipped, so an all-zero message serializes to no bytes at all.
      if (Leftposmirror != 0) {
        // Tag 8 is field number 1 shifted left by three, ORed with wire type 0 (varint). Tags 16,
        // 24, 32 and 40 below encode fields 2 to 5 the same way.
        output.WriteRawTag(8);
        // The value is written as a varint. A negative value is sign-extended to 64 bits and takes
        // ten bytes.
        output.WriteInt32(Leftposmirror);
      }
      if (Leftnegmirror != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Leftnegmirror);
      }
      if (Rightposmirror != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Rightposmirror);
      }
      if (Rightnegmirror != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Rightnegmirror);
      }
      if (Averageperiod != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Averageperiod);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, since field numbers up to 15 fit in one byte, plus
      // its varint length. Averageperiod=300 adds 1+2=3 bytes, and a negative value adds 1+10=11.
      int size = 0;
      if (Leftposmirror != 0) {
        // These conditions must stay in step with WriteTo. Otherwise the size reported here will
        // differ from the number of bytes actually written.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Leftposmirror);
      }
      if (Leftnegmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Leftnegmirror);
      }
      if (Rightposmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rightposmirror);
      }
      if (Rightnegmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rightnegmirror);
      }
      if (Averageperiod != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Averageperiod);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SymedorTjTrainInfo other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source fields overwrite. A zero in other cannot clear a value already here:
      // merging Leftposmirror=0 into Leftposmirror=7 keeps 7.
      if (other.Leftposmirror != 0) {
        Leftposmirror = other.Leftposmirror;
      }
      if (other.Leftnegmirror != 0) {
        Leftnegmirror = other.Leftnegmirror;
      }
      if (other.Rightposmirror != 0) {
        Rightposmirror = other.Rightposmirror;
      }
      if (other.Rightnegmirror != 0) {
        Rightnegmirror = other.Rightnegmirror;
      }
      if (other.Averageperiod != 0) {
        Averageperiod = other.Averageperiod;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so re-serializing this message drops
            // them. This includes a known field number sent with another wire type.
            input.SkipLastField();
            break;
          case 8: {
            // ReadInt32 reads a varint and keeps its low 32 bits.
            Leftposmirror = input.ReadInt32();
            break;
          }
          case 16: {
            Leftnegmirror = input.ReadInt32();
            break;
          }
          case 24: {
            Rightposmirror = input.ReadInt32();
            break;
          }
          case 32: {
            Rightnegmirror = input.ReadInt32();
            break;
          }
          case 40: {
            Averageperiod = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one int field, ExamTongshishi, as field number 1, with the same zero-means-absent
  /// handling as the class above.
  /// </summary>
  public sealed class SymedorTssTrainInfo : pb::IMessage<SymedorTssTrainInfo>, pb::IMessage, global::System.IEquatable<SymedorTssTrainInfo>, pb::IDeepCloneable<SymedorTssTrainInfo> {
    private static readonly pb::MessageParser<SymedorTssTrainInfo> _parser = new pb::MessageParser<SymedorTssTrainInfo>(() => new SymedorTssTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SymedorTssTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 41 in the shared message list must correspond to this type.
      get { return RecordProtoReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorTssTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorTssTrainInfo(SymedorTssTrainInfo other) : this() {
      // The only field is a value type, so this single assignment is a full copy.
      examTongshishi_ = other.examTongshishi_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorTssTrainInfo Clone() {
      return new SymedorTssTrainInfo(this);
    }

    /// <summary>Field number for the "ExamTongshishi" field.</summary>
    public const int ExamTongshishiFieldNumber = 1;
    private int examTongshishi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExamTongshishi {
      get { return examTongshishi_; }
      set {
        examTongshishi_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SymedorTssTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SymedorTssTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ExamTongshishi != other.ExamTongshishi) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // For example, ExamTongshishi=6 gives 1^6=7, while zero leaves the hash at 1.
      int hash = 1;
      if (ExamTongshishi != 0) hash ^= ExamTongshishi.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ExamTongshishi != 0) {
        // Tag 8 marks field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(ExamTongshishi);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ExamTongshishi != 0) {
        // For example, ExamTongshishi=1 costs one tag byte plus one value byte, so 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExamTongshishi);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SymedorTssTrainInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source leaves the current value unchanged.
      if (other.ExamTongshishi != 0) {
        ExamTongshishi = other.ExamTongshishi;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag other than 8 is skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            ExamTongshishi = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int fields, Fusiondivide (1) and Fusionconverge (2), each omitted from the output
  /// when zero.
  /// </summary>
  public sealed class SymedorRhTrainInfo : pb::IMessage<SymedorRhTrainInfo>, pb::IMessage, global::System.IEquatable<SymedorRhTrainInfo>, pb::IDeepCloneable<SymedorRhTrainInfo> {
    private static readonly pb::MessageParser<SymedorRhTrainInfo> _parser = new pb::MessageParser<SymedorRhTrainInfo>(() => new SymedorRhTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SymedorRhTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 in the shared message list must correspond to this type.
      get { return RecordProtoReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorRhTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorRhTrainInfo(SymedorRhTrainInfo other) : this() {
      // Both fields are copied by value, which makes the copy independent of the source.
      fusiondivide_ = other.fusiondivide_;
      fusionconverge_ = other.fusionconverge_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorRhTrainInfo Clone() {
      return new SymedorRhTrainInfo(this);
    }

    /// <summary>Field number for the "Fusiondivide" field.</summary>
    public const int FusiondivideFieldNumber = 1;
    private int fusiondivide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fusiondivide {
      get { return fusiondivide_; }
      set {
        fusiondivide_ = value;
      }
    }

    /// <summary>Field number for the "Fusionconverge" field.</summary>
    public const int FusionconvergeFieldNumber = 2;
    private int fusionconverge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fusionconverge {
      get { return fusionconverge_; }
      set {
        fusionconverge_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SymedorRhTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SymedorRhTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Fusiondivide != other.Fusiondivide) return false;
      if (Fusionconverge != other.Fusionconverge) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, Fusiondivide=2 and Fusionconverge=4 give 1^2^4=7.
      if (Fusiondivide != 0) hash ^= Fusiondivide.GetHashCode();
      if (Fusionconverge != 0) hash ^= Fusionconverge.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Fusiondivide != 0) {
        // Tags 8 and 16 encode fields 1 and 2 as varints, written in field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(Fusiondivide);
      }
      if (Fusionconverge != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Fusionconverge);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Fusiondivide=200 adds 1+2=3 bytes, and a zero Fusionconverge adds nothing.
      if (Fusiondivide != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fusiondivide);
      }
      if (Fusionconverge != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fusionconverge);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SymedorRhTrainInfo other) {
      if (other == null) {
        return;
      }
      // Each non-zero source field overwrites its own field on its own, so a partial source
      // updates only part of the target.
      if (other.Fusiondivide != 0) {
        Fusiondivide = other.Fusiondivide;
      }
      if (other.Fusionconverge != 0) {
        Fusionconverge = other.Fusionconverge;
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
          // Case 8 fills field 1 and case 16 fills field 2. A later duplicate of either tag
          // replaces the earlier value.
          case 8: {
            Fusiondivide = input.ReadInt32();
            break;
          }
          case 16: {
            Fusionconverge = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one int field, Stere, as field number 1, handled in the same way as the single-field
  /// class above.
  /// </summary>
  public sealed class SymedorLtsTrainInfo : pb::IMessage<SymedorLtsTrainInfo>, pb::IMessage, global::System.IEquatable<SymedorLtsTrainInfo>, pb::IDeepCloneable<SymedorLtsTrainInfo> {
    private static readonly pb::MessageParser<SymedorLtsTrainInfo> _parser = new pb::MessageParser<SymedorLtsTrainInfo>(() => new SymedorLtsTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SymedorLtsTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 in the shared message list must correspond to this type.
      get { return RecordProtoReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorLtsTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorLtsTrainInfo(SymedorLtsTrainInfo other) : this() {
      // A single value copy is the full deep copy.
      stere_ = other.stere_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SymedorLtsTrainInfo Clone() {
      return new SymedorLtsTrainInfo(this);
    }

    /// <summary>Field number for the "Stere" field.</summary>
    public const int StereFieldNumber = 1;
    private int stere_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stere {
      get { return stere_; }
      set {
        stere_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SymedorLtsTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SymedorLtsTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Stere != other.Stere) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, a zero Stere leaves the hash at 1, and Stere=2 gives 1^2=3.
      if (Stere != 0) hash ^= Stere.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Stere != 0) {
        // Tag 8 marks field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Stere);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Stere != 0) {
        // For example, Stere=-1 costs 1+10=11 bytes, because negative ints are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stere);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SymedorLtsTrainInfo other) {
      if (other == null) {
        return;
      }
      // A zero source value does not reset a non-zero Stere.
      if (other.Stere != 0) {
        Stere = other.Stere;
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
          // Only tag 8 is read. All other input is skipped.
          case 8: {
            Stere = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
