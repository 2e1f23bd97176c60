/*
 * Defines three message types (ContrastSensitivity, ContrastBalance and MotionParallax) that carry
 * checkup values as plain integers and strings and convert them to and from the protobuf binary
 * format. Each type follows the same pattern. A static parser creates empty instances and fills
 * them through MergeFrom(CodedInputStream). WriteTo and CalculateSize skip every field that holds
 * its default (0 or the empty string), so the two must keep identical conditions for the computed
 * size to match the bytes written. Equality, hashing and object merging compare field by field.
 * The reflection descriptor of each type comes from CheckUpArgReflection by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkup {

  /// <summary>对比敏感度.</summary>
  public sealed partial class ContrastSensitivity : pb::IMessage<ContrastSensitivity> {
    /// <summary>
    /// Shared, stateless parser whose factory returns a fresh empty message; Parser.ParseFrom then
    /// fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ContrastSensitivity> _parser = new pb::MessageParser<ContrastSensitivity>(() => new ContrastSensitivity());

    /// <summary>Field number for the "shortdistance" field.</summary>
    public const int ShortdistanceFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 is never written to the wire, so a stored 0 and an absent field read
    /// back the same.
    /// </summary>
    private int shortdistance_;

    /// <summary>Field number for the "longdistance" field.</summary>
    public const int LongdistanceFieldNumber = 2;
    private int longdistance_;

    /// <summary>Field number for the "contrastSensitivityLeft" field.</summary>
    public const int ContrastSensitivityLeftFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so the Length checks below never
    /// meet a null reference.
    /// </summary>
    private string contrastSensitivityLeft_ = "";

    /// <summary>Field number for the "contrastSensitivityRight" field.</summary>
    public const int ContrastSensitivityRightFieldNumber = 4;
    private string contrastSensitivityRight_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContrastSensitivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 2 of the message list in the file descriptor held by CheckUpArgReflection;
      // JSON formatting and reflection over this type depend on that entry describing these four
      // fields.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContrastSensitivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContrastSensitivity(ContrastSensitivity other) : this() {
      // Copying the references is a full copy because ints are values and .NET strings are
      // immutable.
      shortdistance_ = other.shortdistance_;
      longdistance_ = other.longdistance_;
      contrastSensitivityLeft_ = other.contrastSensitivityLeft_;
      contrastSensitivityRight_ = other.contrastSensitivityRight_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContrastSensitivity Clone() {
      return new ContrastSensitivity(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shortdistance {
      get { return shortdistance_; }
      set {
        shortdistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Longdistance {
      get { return longdistance_; }
      set {
        longdistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastSensitivityLeft {
      get { return contrastSensitivityLeft_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so "" is the only way to clear this
        // field.
        contrastSensitivityLeft_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastSensitivityRight {
      get { return contrastSensitivityRight_; }
      set {
        contrastSensitivityRight_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, which the typed overload answers
      // with false.
      return Equals(other as ContrastSensitivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContrastSensitivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Shortdistance != other.Shortdistance) return false;
      if (Longdistance != other.Longdistance) return false;
      // String inequality here compares contents ordinally, not references, so two separately
      // parsed equal strings match.
      if (ContrastSensitivityLeft != other.ContrastSensitivityLeft) return false;
      if (ContrastSensitivityRight != other.ContrastSensitivityRight) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields are skipped and the rest are XORed onto a seed of 1, so equal messages hash
      // alike; for example, Shortdistance = 5 with all else default gives 1 ^ 5 = 4, since
      // Int32.GetHashCode returns the value itself.
      if (Shortdistance != 0) hash ^= Shortdistance.GetHashCode();
      if (Longdistance != 0) hash ^= Longdistance.GetHashCode();
      if (ContrastSensitivityLeft.Length != 0) hash ^= ContrastSensitivityLeft.GetHashCode();
      if (ContrastSensitivityRight.Length != 0) hash ^= ContrastSensitivityRight.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message, using the descriptor above for field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tag byte is (field number << 3) | wire type, so 8 = (1 << 3) | 0 marks field 1 as a
      // varint; zero values are left out entirely.
      if (Shortdistance != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Shortdistance);
      }
      if (Longdistance != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Longdistance);
      }
      if (ContrastSensitivityLeft.Length != 0) {
        // 26 = (3 << 3) | 2 marks field 3 as length-delimited; WriteString emits the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(ContrastSensitivityLeft);
      }
      if (ContrastSensitivityRight.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ContrastSensitivityRight);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test exactly the same conditions as WriteTo. Each tag costs 1 byte because field
      // numbers up to 15 fit in one varint byte; for example, Shortdistance = 300 adds 1 + 2 = 3,
      // while any negative int32 takes 10 varint bytes.
      int size = 0;
      if (Shortdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shortdistance);
      }
      if (Longdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Longdistance);
      }
      if (ContrastSensitivityLeft.Length != 0) {
        // ComputeStringSize counts the length prefix as well as the UTF-8 bytes, so "abc" adds 1 +
        // 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastSensitivityLeft);
      }
      if (ContrastSensitivityRight.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastSensitivityRight);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContrastSensitivity other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field here back to
      // 0 or "".
      if (other.Shortdistance != 0) {
        Shortdistance = other.Shortdistance;
      }
      if (other.Longdistance != 0) {
        Longdistance = other.Longdistance;
      }
      if (other.ContrastSensitivityLeft.Length != 0) {
        ContrastSensitivityLeft = other.ContrastSensitivityLeft;
      }
      if (other.ContrastSensitivityRight.Length != 0) {
        ContrastSensitivityRight = other.ContrastSensitivityRight;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and nothing of them is kept, so re-serialising drops
            // them; a known field number with an unexpected wire type (e.g. tag 10 for field 1)
            // also lands here.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, each read overwrites the last, so
            // the final occurrence wins.
            Shortdistance = input.ReadInt32();
            break;
          }
          case 16: {
            Longdistance = input.ReadInt32();
            break;
          }
          case 26: {
            ContrastSensitivityLeft = input.ReadString();
            break;
          }
          case 34: {
            ContrastSensitivityRight = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>对比平衡.</summary>
  public sealed partial class ContrastBalance : pb::IMessage<ContrastBalance> {
    /// <summary>
    /// Same parser pattern as above, used by Parser.ParseFrom for this nine-field message.
    /// </summary>
    private static readonly pb::MessageParser<ContrastBalance> _parser = new pb::MessageParser<ContrastBalance>(() => new ContrastBalance());

    /// <summary>Field number for the "timeinterval" field.</summary>
    public const int TimeintervalFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint; of the nine fields only this and Distanc (field 6) are integers, and the
    /// rest are strings.
    /// </summary>
    private int timeinterval_;

    /// <summary>Field number for the "contrastBalanceLeft" field.</summary>
    public const int ContrastBalanceLeftFieldNumber = 2;
    private string contrastBalanceLeft_ = "";

    /// <summary>Field number for the "contrastBalanceRight" field.</summary>
    public const int ContrastBalanceRightFieldNumber = 3;
    private string contrastBalanceRight_ = "";

    /// <summary>Field number for the "contrastBalanceABS" field.</summary>
    public const int ContrastBalanceABSFieldNumber = 4;
    private string contrastBalanceABS_ = "";

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 5;
    private string result_ = "";

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 6;
    /// <summary>
    /// Field 6, an int; like the other integers it is omitted from the output when 0.
    /// </summary>
    private int distanc_;

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 7;
    private string width_ = "";

    /// <summary>Field number for the "opacity" field.</summary>
    public const int OpacityFieldNumber = 8;
    private string opacity_ = "";

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 9;
    private string color_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContrastBalance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the same descriptor list; the position must keep describing these nine fields.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContrastBalance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContrastBalance(ContrastBalance other) : this() {
      // Copies all nine fields; a new field added to the class would also need a line here, in
      // Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom methods.
      timeinterval_ = other.timeinterval_;
      contrastBalanceLeft_ = other.contrastBalanceLeft_;
      contrastBalanceRight_ = other.contrastBalanceRight_;
      contrastBalanceABS_ = other.contrastBalanceABS_;
      result_ = other.result_;
      distanc_ = other.distanc_;
      width_ = other.width_;
      opacity_ = other.opacity_;
      color_ = other.color_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContrastBalance Clone() {
      return new ContrastBalance(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Timeinterval {
      get { return timeinterval_; }
      set {
        timeinterval_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastBalanceLeft {
      get { return contrastBalanceLeft_; }
      set {
        // Null is rejected with ArgumentNullException, keeping the non-null rule the Length checks
        // rely on.
        contrastBalanceLeft_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastBalanceRight {
      get { return contrastBalanceRight_; }
      set {
        contrastBalanceRight_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastBalanceABS {
      get { return contrastBalanceABS_; }
      set {
        contrastBalanceABS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distanc {
      get { return distanc_; }
      set {
        distanc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Width {
      get { return width_; }
      set {
        width_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Opacity {
      get { return opacity_; }
      set {
        opacity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Color {
      get { return color_; }
      set {
        color_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContrastBalance);
    }

    /// <summary>
    /// Returns false for null and true at once for the same instance, then compares all nine fields
    /// in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContrastBalance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Timeinterval != other.Timeinterval) return false;
      if (ContrastBalanceLeft != other.ContrastBalanceLeft) return false;
      if (ContrastBalanceRight != other.ContrastBalanceRight) return false;
      if (ContrastBalanceABS != other.ContrastBalanceABS) return false;
      if (Result != other.Result) return false;
      if (Distanc != other.Distanc) return false;
      if (Width != other.Width) return false;
      if (Opacity != other.Opacity) return false;
      if (Color != other.Color) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme with seed 1; a message with every field at default hashes to 1.
      if (Timeinterval != 0) hash ^= Timeinterval.GetHashCode();
      if (ContrastBalanceLeft.Length != 0) hash ^= ContrastBalanceLeft.GetHashCode();
      if (ContrastBalanceRight.Length != 0) hash ^= ContrastBalanceRight.GetHashCode();
      if (ContrastBalanceABS.Length != 0) hash ^= ContrastBalanceABS.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      if (Width.Length != 0) hash ^= Width.GetHashCode();
      if (Opacity.Length != 0) hash ^= Opacity.GetHashCode();
      if (Color.Length != 0) hash ^= Color.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Timeinterval != 0) {
        // Tags climb with field numbers: 8, 18, 26, 34, 42 for fields 1 to 5, then 48, 58, 66, 74
        // for fields 6 to 9.
        output.WriteRawTag(8);
        output.WriteInt32(Timeinterval);
      }
      if (ContrastBalanceLeft.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ContrastBalanceLeft);
      }
      if (ContrastBalanceRight.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ContrastBalanceRight);
      }
      if (ContrastBalanceABS.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ContrastBalanceABS);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Result);
      }
      if (Distanc != 0) {
        // 48 = (6 << 3) | 0, a varint for field 6, which is why Distanc is written between the
        // string fields.
        output.WriteRawTag(48);
        output.WriteInt32(Distanc);
      }
      if (Width.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Width);
      }
      if (Opacity.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Opacity);
      }
      if (Color.Length != 0) {
        // 74 = (9 << 3) | 2, the length-delimited tag of field 9, which is still one byte because
        // it is below 128.
        output.WriteRawTag(74);
        output.WriteString(Color);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field; for example, only Result = "ok" set gives 1 + 1 + 2 = 4
      // bytes.
      int size = 0;
      if (Timeinterval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timeinterval);
      }
      if (ContrastBalanceLeft.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastBalanceLeft);
      }
      if (ContrastBalanceRight.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastBalanceRight);
      }
      if (ContrastBalanceABS.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastBalanceABS);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      if (Width.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Width);
      }
      if (Opacity.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Opacity);
      }
      if (Color.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Color);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContrastBalance other) {
      // Null source is ignored.
      if (other == null) {
        return;
      }
      // Copies only non-default values, so an empty string or 0 in the source leaves the existing
      // value in place.
      if (other.Timeinterval != 0) {
        Timeinterval = other.Timeinterval;
      }
      if (other.ContrastBalanceLeft.Length != 0) {
        ContrastBalanceLeft = other.ContrastBalanceLeft;
      }
      if (other.ContrastBalanceRight.Length != 0) {
        ContrastBalanceRight = other.ContrastBalanceRight;
      }
      if (other.ContrastBalanceABS.Length != 0) {
        ContrastBalanceABS = other.ContrastBalanceABS;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
      if (other.Width.Length != 0) {
        Width = other.Width;
      }
      if (other.Opacity.Length != 0) {
        Opacity = other.Opacity;
      }
      if (other.Color.Length != 0) {
        Color = other.Color;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; each case must use the same tag value that WriteTo writes
      // for that field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mistyped tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            Timeinterval = input.ReadInt32();
            break;
          }
          case 18: {
            ContrastBalanceLeft = input.ReadString();
            break;
          }
          case 26: {
            ContrastBalanceRight = input.ReadString();
            break;
          }
          case 34: {
            ContrastBalanceABS = input.ReadString();
            break;
          }
          case 42: {
            Result = input.ReadString();
            break;
          }
          // Field 6 arrives as a varint under tag 48, between the length-delimited tags 42 and 58.
          case 48: {
            Distanc = input.ReadInt32();
            break;
          }
          case 58: {
            Width = input.ReadString();
            break;
          }
          case 66: {
            Opacity = input.ReadString();
            break;
          }
          case 74: {
            Color = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>距离视差.</summary>
  public sealed partial class MotionParallax : pb::IMessage<MotionParallax> {
    /// <summary>
    /// Parser for the two-field message, built the same way as the ones above.
    /// </summary>
    private static readonly pb::MessageParser<MotionParallax> _parser = new pb::MessageParser<MotionParallax>(() => new MotionParallax());

    /// <summary>Field number for the "motionresult" field.</summary>
    public const int MotionresultFieldNumber = 1;
    /// <summary>
    /// Unlike the other two types, field 1 here is a string, so its tag is length-delimited rather
    /// than a varint.
    /// </summary>
    private string motionresult_ = "";

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 2;
    private int distanc_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MotionParallax> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the descriptor list held by CheckUpArgReflection.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MotionParallax() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MotionParallax(MotionParallax other) : this() {
      // Both fields are immutable values, so the clone shares nothing mutable with the source.
      motionresult_ = other.motionresult_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MotionParallax Clone() {
      return new MotionParallax(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Motionresult {
      get { return motionresult_; }
      set {
        motionresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distanc {
      get { return distanc_; }
      set {
        distanc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MotionParallax);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MotionParallax other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the string contents first and then the integer; either difference returns false.
      if (Motionresult != other.Motionresult) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A default instance hashes to 1; only non-default fields take part.
      if (Motionresult.Length != 0) hash ^= Motionresult.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Motionresult.Length != 0) {
        // 10 = (1 << 3) | 2, field 1 as length-delimited, followed by the UTF-8 length and bytes.
        output.WriteRawTag(10);
        output.WriteString(Motionresult);
      }
      if (Distanc != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Distanc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must stay in step with WriteTo; for example, Motionresult = "ab" and Distanc = 3 give (1 +
      // 1 + 2) + (1 + 1) = 6 bytes.
      int size = 0;
      if (Motionresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Motionresult);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MotionParallax other) {
      if (other == null) {
        return;
      }
      // An empty source string or a source Distanc of 0 leaves the current value unchanged.
      if (other.Motionresult.Length != 0) {
        Motionresult = other.Motionresult;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, skipping any tag that is neither 10 nor 16.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2; field 1 sent as a varint (tag 8) would instead
          // fall to the default branch and be skipped.
          case 10: {
            Motionresult = input.ReadString();
            break;
          }
          case 16: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
