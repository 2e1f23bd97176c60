/*
 * Defines five protobuf message classes whose only contents are int32 and string fields. Each
 * class takes its schema from CheckArgReflection.Descriptor at a fixed index and exposes a static
 * MessageParser that builds instances. Encoding runs through WriteTo, with CalculateSize giving
 * the matching byte count. Decoding runs through MergeFrom(CodedInputStream), which dispatches on
 * wire tags and skips unknown ones. The copy constructor, Clone and MergeFrom(other) move values
 * between instances. Any field holding its default (0 or an empty string) is left out of WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(other).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkarg {

  /// <summary>
  /// Message with two int32 fields, Shortdistance as field 1 and Longdistance as field 2. A new
  /// instance holds 0 in both, which is also what parsing an empty buffer yields.
  /// </summary>
  public sealed class CheckArgVisualExamination : pb::IMessage<CheckArgVisualExamination> {
    /// <summary>
    /// Shared parser whose factory returns an empty instance. Parsing fills that new instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CheckArgVisualExamination> _parser = new pb::MessageParser<CheckArgVisualExamination>(() => new CheckArgVisualExamination());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgVisualExamination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in CheckArgReflection's descriptor; the
      // other classes here use 1 through 4. A mismatched index would give reflection and JSON
      // formatting the wrong field list.
      get { return global::IxriTro.Checkarg.CheckArgReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgVisualExamination() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgVisualExamination(CheckArgVisualExamination other) : this() {
      shortdistance_ = other.shortdistance_;
      longdistance_ = other.longdistance_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgVisualExamination Clone() {
      // Clone delegates to the copy constructor. A field added to the class must also be copied
      // there, or clones will come back with it at its default.
      return new CheckArgVisualExamination(this);
    }

    /// <summary>Field number for the "shortdistance" field.</summary>
    public const int ShortdistanceFieldNumber = 1;
    private int shortdistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shortdistance {
      get { return shortdistance_; }
      set {
        shortdistance_ = value;
      }
    }

    /// <summary>Field number for the "longdistance" field.</summary>
    public const int LongdistanceFieldNumber = 2;
    private int longdistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Longdistance {
      get { return longdistance_; }
      set {
        longdistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns null or an object of another type into null, which the typed overload
      // reports as unequal.
      return Equals(other as CheckArgVisualExamination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgVisualExamination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, zeros included, so two instances are equal exactly when both
      // distances match.
      if (Shortdistance != other.Shortdistance) return false;
      if (Longdistance != other.Longdistance) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field, and Int32.GetHashCode returns the value
      // itself. So Shortdistance 3 and Longdistance 5 give 1 ^ 3 ^ 5 = 7, while a default instance
      // stays at 1. Equal instances always hash alike, because every value fed into the hash is
      // also checked by Equals.
      int hash = 1;
      if (Shortdistance != 0) hash ^= Shortdistance.GetHashCode();
      if (Longdistance != 0) hash ^= Longdistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the current values as JSON text for logging and debugging; this is not the binary
      // form that WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is omitted, so a message with both fields at 0 writes no
      // bytes at all.
      if (Shortdistance != 0) {
        // Raw tag 8 is (field 1 << 3) | wire type 0 (varint), and it must match case 8 in
        // MergeFrom(CodedInputStream).
        output.WriteRawTag(8);
        output.WriteInt32(Shortdistance);
      }
      if (Longdistance != 0) {
        // Tag 16 is (2 << 3) | 0, that is, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Longdistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field: one tag byte plus the varint length of the value.
      // Shortdistance 300 takes two varint bytes, giving 3. A negative int32 is sign-extended to
      // ten varint bytes, giving 11. This method and WriteTo must stay in step, or a length prefix
      // computed here will not match the bytes actually written.
      int size = 0;
      if (Shortdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shortdistance);
      }
      if (Longdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Longdistance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgVisualExamination other) {
      // A null source is treated as a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite. Merging a source whose Shortdistance is 0 leaves
      // this instance's value unchanged, so a merge cannot reset a field to 0.
      if (other.Shortdistance != 0) {
        Shortdistance = other.Shortdistance;
      }
      if (other.Longdistance != 0) {
        Longdistance = other.Longdistance;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // is read twice, and the later value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 or 16 is skipped and its data dropped, because this class keeps
            // no store for unknown fields. That includes a known field number arriving with a
            // different wire type.
            input.SkipLastField();
            break;
          case 8: {
            Shortdistance = input.ReadInt32();
            break;
          }
          case 16: {
            Longdistance = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same two-int layout and tags as CheckArgVisualExamination, but bound to descriptor index 1.
  /// The bytes of one can be parsed as the other, yet the two are distinct message types.
  /// </summary>
  public sealed class CheckArgContrastSensitivityTest : pb::IMessage<CheckArgContrastSensitivityTest> {
    private static readonly pb::MessageParser<CheckArgContrastSensitivityTest> _parser = new pb::MessageParser<CheckArgContrastSensitivityTest>(() => new CheckArgContrastSensitivityTest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgContrastSensitivityTest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in CheckArgReflection's message type list.
      get { return global::IxriTro.Checkarg.CheckArgReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgContrastSensitivityTest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgContrastSensitivityTest(CheckArgContrastSensitivityTest other) : this() {
      shortdistance_ = other.shortdistance_;
      longdistance_ = other.longdistance_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgContrastSensitivityTest Clone() {
      return new CheckArgContrastSensitivityTest(this);
    }

    /// <summary>Field number for the "shortdistance" field.</summary>
    public const int ShortdistanceFieldNumber = 1;
    private int shortdistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shortdistance {
      get { return shortdistance_; }
      set {
        shortdistance_ = value;
      }
    }

    /// <summary>Field number for the "longdistance" field.</summary>
    public const int LongdistanceFieldNumber = 2;
    private int longdistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Longdistance {
      get { return longdistance_; }
      set {
        longdistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgContrastSensitivityTest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgContrastSensitivityTest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Shortdistance != other.Shortdistance) return false;
      if (Longdistance != other.Longdistance) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme as the other messages; Shortdistance 2 with Longdistance 0 gives 1 ^ 2 =
      // 3.
      int hash = 1;
      if (Shortdistance != 0) hash ^= Shortdistance.GetHashCode();
      if (Longdistance != 0) hash ^= Longdistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order. Readers accept any order, but a fixed order
      // makes equal messages encode to identical bytes here.
      if (Shortdistance != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Shortdistance);
      }
      if (Longdistance != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Longdistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Shortdistance 1 and Longdistance 127 each take one varint byte, so the size is (1 + 1) +
      // (1 + 1) = 4. Longdistance 128 needs two bytes and gives 5.
      int size = 0;
      if (Shortdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shortdistance);
      }
      if (Longdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Longdistance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgContrastSensitivityTest other) {
      if (other == null) {
        return;
      }
      // The same nonzero-only rule as the other merges: a zero in the source never replaces a
      // stored value.
      if (other.Shortdistance != 0) {
        Shortdistance = other.Shortdistance;
      }
      if (other.Longdistance != 0) {
        Longdistance = other.Longdistance;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Unknown or mismatched tags are consumed and discarded, so decoding stays aligned on the
      // next tag.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Shortdistance = input.ReadInt32();
            break;
          }
          case 16: {
            Longdistance = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-field message carrying Timeinterval as int32 field 1, with descriptor index 2.
  /// </summary>
  public sealed class CheckArgContrastBalanceCheck : pb::IMessage<CheckArgContrastBalanceCheck> {
    private static readonly pb::MessageParser<CheckArgContrastBalanceCheck> _parser = new pb::MessageParser<CheckArgContrastBalanceCheck>(() => new CheckArgContrastBalanceCheck());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgContrastBalanceCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Checkarg.CheckArgReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgContrastBalanceCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgContrastBalanceCheck(CheckArgContrastBalanceCheck other) : this() {
      timeinterval_ = other.timeinterval_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgContrastBalanceCheck Clone() {
      return new CheckArgContrastBalanceCheck(this);
    }

    /// <summary>Field number for the "timeinterval" field.</summary>
    public const int TimeintervalFieldNumber = 1;
    private int timeinterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Timeinterval {
      get { return timeinterval_; }
      set {
        timeinterval_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgContrastBalanceCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgContrastBalanceCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With only one field, equality reduces to comparing Timeinterval.
      if (Timeinterval != other.Timeinterval) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A Timeinterval of 0 leaves the hash at 1, the same as a fresh instance.
      if (Timeinterval != 0) hash ^= Timeinterval.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag numbers are local to each message type. The tag that means Shortdistance in the
      // two-distance messages means Timeinterval here.
      if (Timeinterval != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Timeinterval);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Timeinterval != 0) {
        // Timeinterval 1000 needs ten bits, so two varint bytes, and the size is 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timeinterval);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgContrastBalanceCheck other) {
      if (other == null) {
        return;
      }
      // Copies Timeinterval only when the source value is nonzero.
      if (other.Timeinterval != 0) {
        Timeinterval = other.Timeinterval;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tag 16 and every other tag land here. Bytes written by one of the two-field messages
            // above load only their field 1 into this class.
            input.SkipLastField();
            break;
          case 8: {
            Timeinterval = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int32 fields, Picsize (field 1) and Timeinterval (field 2), with descriptor index 3. On
  /// the wire it matches the two-distance messages field for field.
  /// </summary>
  public sealed class CheckArgDarkAdaptationTest : pb::IMessage<CheckArgDarkAdaptationTest> {
    private static readonly pb::MessageParser<CheckArgDarkAdaptationTest> _parser = new pb::MessageParser<CheckArgDarkAdaptationTest>(() => new CheckArgDarkAdaptationTest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgDarkAdaptationTest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Checkarg.CheckArgReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgDarkAdaptationTest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgDarkAdaptationTest(CheckArgDarkAdaptationTest other) : this() {
      picsize_ = other.picsize_;
      timeinterval_ = other.timeinterval_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgDarkAdaptationTest Clone() {
      return new CheckArgDarkAdaptationTest(this);
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 1;
    private int picsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "timeinterval" field.</summary>
    public const int TimeintervalFieldNumber = 2;
    private int timeinterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Timeinterval {
      get { return timeinterval_; }
      set {
        timeinterval_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgDarkAdaptationTest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgDarkAdaptationTest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields are compared directly, so a Picsize of 0 equals only another Picsize of 0.
      if (Picsize != other.Picsize) return false;
      if (Timeinterval != other.Timeinterval) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Picsize 4 with Timeinterval 4 gives 1 ^ 4 ^ 4 = 1, the same hash as a default instance.
      // This is allowed, because Equals still tells the two apart.
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Timeinterval != 0) hash ^= Timeinterval.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 carries Picsize and tag 16 carries Timeinterval, and these must match the cases in
      // MergeFrom(CodedInputStream).
      if (Picsize != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Picsize);
      }
      if (Timeinterval != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Timeinterval);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts exactly the bytes WriteTo will emit, skipping zero fields as WriteTo does.
      int size = 0;
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Timeinterval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timeinterval);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgDarkAdaptationTest other) {
      if (other == null) {
        return;
      }
      // Nonzero values from the source overwrite; zeros keep this instance's current values.
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Timeinterval != 0) {
        Timeinterval = other.Timeinterval;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports end of input. Values are applied through the property setters
      // as each tag is read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Picsize = input.ReadInt32();
            break;
          }
          case 16: {
            Timeinterval = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The widest message here: five int32 fields and two string fields, bound to descriptor index 4.
  /// Every field is scalar, so the whole state is the seven values below.
  /// </summary>
  public sealed class CheckArgFusionInspection : pb::IMessage<CheckArgFusionInspection> {
    private static readonly pb::MessageParser<CheckArgFusionInspection> _parser = new pb::MessageParser<CheckArgFusionInspection>(() => new CheckArgFusionInspection());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgFusionInspection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Checkarg.CheckArgReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgFusionInspection() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgFusionInspection(CheckArgFusionInspection other) : this() {
      // .NET strings are immutable, so sharing the two string references gives a copy as
      // independent as the int copies.
      initialeyepos_ = other.initialeyepos_;
      horizontaleyepos_ = other.horizontaleyepos_;
      verticaleyepos_ = other.verticaleyepos_;
      pictype_ = other.pictype_;
      mode_ = other.mode_;
      picsize_ = other.picsize_;
      fusionrate_ = other.fusionrate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgFusionInspection Clone() {
      return new CheckArgFusionInspection(this);
    }

    /// <summary>Field number for the "initialeyepos" field.</summary>
    public const int InitialeyeposFieldNumber = 1;
    private int initialeyepos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Initialeyepos {
      get { return initialeyepos_; }
      set {
        initialeyepos_ = value;
      }
    }

    /// <summary>Field number for the "horizontaleyepos" field.</summary>
    public const int HorizontaleyeposFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never see null.
    /// </summary>
    private string horizontaleyepos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Horizontaleyepos {
      get { return horizontaleyepos_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, keeping the never-null rule. An
        // empty string is accepted and counts as unset on the wire.
        horizontaleyepos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "verticaleyepos" field.</summary>
    public const int VerticaleyeposFieldNumber = 3;
    private string verticaleyepos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Verticaleyepos {
      get { return verticaleyepos_; }
      set {
        // Same null rejection as Horizontaleyepos, so both string fields keep the same invariant.
        verticaleyepos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pictype" field.</summary>
    public const int PictypeFieldNumber = 4;
    private int pictype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pictype {
      get { return pictype_; }
      set {
        pictype_ = value;
      }
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 5;
    private int mode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 6;
    private int picsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "fusionrate" field.</summary>
    public const int FusionrateFieldNumber = 7;
    private int fusionrate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fusionrate {
      get { return fusionrate_; }
      set {
        fusionrate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgFusionInspection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgFusionInspection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Initialeyepos != other.Initialeyepos) return false;
      // C# string != compares by value (ordinal), so two distinct string objects with the same
      // characters compare equal.
      if (Horizontaleyepos != other.Horizontaleyepos) return false;
      if (Verticaleyepos != other.Verticaleyepos) return false;
      if (Pictype != other.Pictype) return false;
      if (Mode != other.Mode) return false;
      if (Picsize != other.Picsize) return false;
      if (Fusionrate != other.Fusionrate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Initialeyepos != 0) hash ^= Initialeyepos.GetHashCode();
      // Strings use emptiness as their default test, so an empty Horizontaleyepos contributes
      // nothing to the hash.
      if (Horizontaleyepos.Length != 0) hash ^= Horizontaleyepos.GetHashCode();
      if (Verticaleyepos.Length != 0) hash ^= Verticaleyepos.GetHashCode();
      if (Pictype != 0) hash ^= Pictype.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Fusionrate != 0) hash ^= Fusionrate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Initialeyepos != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        // Tag 18 is (2 << 3) | 2. Wire type 2 is length-delimited, so WriteString emits a varint
        // byte count followed by the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Horizontaleyepos);
      }
      if (Verticaleyepos.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Verticaleyepos);
      }
      if (Pictype != 0) {
        // Tags 32, 40, 48 and 56 are fields 4 to 7 with wire type 0. They sit 8 apart because the
        // field number is shifted above the three low wire-type bits.
        output.WriteRawTag(32);
        output.WriteInt32(Pictype);
      }
      if (Mode != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Mode);
      }
      if (Picsize != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Picsize);
      }
      if (Fusionrate != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Fusionrate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Initialeyepos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 bytes, so "ab" costs 1 + (1 +
        // 2) = 4 here. Non-ASCII characters take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Horizontaleyepos);
      }
      if (Verticaleyepos.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Verticaleyepos);
      }
      if (Pictype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pictype);
      }
      if (Mode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mode);
      }
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Fusionrate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fusionrate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgFusionInspection other) {
      if (other == null) {
        return;
      }
      if (other.Initialeyepos != 0) {
        Initialeyepos = other.Initialeyepos;
      }
      // Empty source strings do not overwrite, matching the zero rule for the int fields.
      if (other.Horizontaleyepos.Length != 0) {
        Horizontaleyepos = other.Horizontaleyepos;
      }
      if (other.Verticaleyepos.Length != 0) {
        Verticaleyepos = other.Verticaleyepos;
      }
      if (other.Pictype != 0) {
        Pictype = other.Pictype;
      }
      if (other.Mode != 0) {
        Mode = other.Mode;
      }
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Fusionrate != 0) {
        Fusionrate = other.Fusionrate;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each case consumes its value from the stream. The default branch must skip its value so
      // that the next ReadTag starts on a tag boundary.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Initialeyepos = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads the length prefix and decodes that many UTF-8 bytes. The setter's
            // null check then runs, and a decoded string always passes it.
            Horizontaleyepos = input.ReadString();
            break;
          }
          case 26: {
            Verticaleyepos = input.ReadString();
            break;
          }
          case 32: {
            Pictype = input.ReadInt32();
            break;
          }
          case 40: {
            Mode = input.ReadInt32();
            break;
          }
          case 48: {
            Picsize = input.ReadInt32();
            break;
          }
          case 56: {
            // Field 7 is the last known case. The loop still continues after it until ReadTag
            // reports end of input.
            Fusionrate = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
