/*
 * Defines five Protocol Buffers message classes (DarkAdaptation, HessScreen, FixationDifference,
 * Anisometric, Simultaneous). Each is a flat record of int and string fields that ends with an int
 * Distanc field, and each can be cloned, compared, hashed, merged, written to and read from the
 * protobuf binary wire format. Each class takes its schema descriptor by position, indices 5
 * through 9, from CheckUpArgReflection.Descriptor.MessageTypes. Each parses through a static
 * MessageParser that builds an empty instance and fills it with MergeFrom(CodedInputStream).
 * CalculateSize and WriteTo must skip exactly the same fields, those equal to 0 or "". Fields
 * absent on the wire stay at their defaults after reading.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkup {

#region Messages
/// <summary>
/// 暗适应
/// </summary>
public sealed class DarkAdaptation : pb::IMessage<DarkAdaptation> {
/// <summary>
/// Shared parser whose factory returns a fresh, empty DarkAdaptation. Parsing then fills it through
/// MergeFrom(CodedInputStream), so every parsed message starts from all-default values.
/// </summary>
private static readonly pb::MessageParser<DarkAdaptation> _parser = new pb::MessageParser<DarkAdaptation>(() => new DarkAdaptation());
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<DarkAdaptation> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Picks the descriptor at position 5 of the file's message list. The index must match the order
  // of messages in the schema, or reflection and JSON output would describe the wrong message
  // type.
  get { return CheckUpArgReflection.Descriptor.MessageTypes[5]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  // Explicit interface member, so code holding only an IMessage reaches the same static
  // descriptor.
  get { return Descriptor; }
}

/// <summary>
/// Backing field for field 1. The default is 0, and a 0 value is never written to the wire.
/// </summary>
private int picsize_;
/// <summary>Field number for the "Picsize" field.</summary>
public const int PicsizeFieldNumber = 1;
private int timeinterval_;
/// <summary>Field number for the "Timeinterval" field.</summary>
public const int TimeintervalFieldNumber = 2;
/// <summary>
/// String fields start as "" and their setters reject null. This keeps the Length checks in
/// hashing, sizing, writing and merging from ever seeing a null.
/// </summary>
private string photopicadaptation_ = "";
/// <summary>Field number for the "Photopicadaptation" field.</summary>
public const int PhotopicadaptationFieldNumber = 3;
private string darkadaptation_ = "";
/// <summary>Field number for the "Darkadaptation" field.</summary>
public const int DarkadaptationFieldNumber = 4;
private string result_ = "";
/// <summary>Field number for the "Result" field.</summary>
public const int ResultFieldNumber = 5;
/// <summary>
/// Field 6, an int32 like Picsize and Timeinterval, and likewise omitted from output when 0.
/// </summary>
private int distanc_;
/// <summary>Field number for the "Distanc" field.</summary>
public const int DistancFieldNumber = 6;
#region Constructors
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public DarkAdaptation() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public DarkAdaptation(DarkAdaptation other) : this() {
  // Copies every backing field directly. The clone shares the same string instances, but .NET
  // strings cannot change in place and setters only replace references, so later edits to either
  // object never reach the other.
  picsize_ = other.picsize_;
  timeinterval_ = other.timeinterval_;
  photopicadaptation_ = other.photopicadaptation_;
  darkadaptation_ = other.darkadaptation_;
  result_ = other.result_;
  distanc_ = other.distanc_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public DarkAdaptation Clone() {
  return new DarkAdaptation(this);
}
#endregion
#region Properties
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Picsize {
  get { return picsize_; }
  set {
    picsize_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Timeinterval {
  get { return timeinterval_; }
  set {
    timeinterval_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Photopicadaptation {
  get { return photopicadaptation_; }
  set {
    // CheckNotNull throws ArgumentNullException on null, so assign "" to clear the field.
    photopicadaptation_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Darkadaptation {
  get { return darkadaptation_; }
  set {
    darkadaptation_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
#endregion
#region Methods
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  // `as` gives null for any object that is not a DarkAdaptation, and the typed overload then
  // returns false.
  return Equals(other as DarkAdaptation);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(DarkAdaptation other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  // Compares the six fields in field-number order and returns false at the first mismatch. Strings
  // are compared by value with the string != operator, not by reference.
  if (Picsize != other.Picsize) return false;
  if (Timeinterval != other.Timeinterval) return false;
  if (Photopicadaptation != other.Photopicadaptation) return false;
  if (Darkadaptation != other.Darkadaptation) return false;
  if (Result != other.Result) return false;
  if (Distanc != other.Distanc) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // Starts at 1 and XORs in the hash of each non-default field only. Equal messages therefore
  // always hash alike. Example: only Picsize = 3 set gives 1 ^ 3 = 2, because an int hashes to
  // itself.
  int hash = 1;
  if (Picsize != 0) hash ^= Picsize.GetHashCode();
  if (Timeinterval != 0) hash ^= Timeinterval.GetHashCode();
  if (Photopicadaptation.Length != 0) hash ^= Photopicadaptation.GetHashCode();
  if (Darkadaptation.Length != 0) hash ^= Darkadaptation.GetHashCode();
  if (Result.Length != 0) hash ^= Result.GetHashCode();
  if (Distanc != 0) hash ^= Distanc.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  // Renders the message as JSON text for logging and debugging.
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  // Each tag byte is (field number << 3) | wire type. So 8 is field 1 as varint, 16 is field 2, 26
  // is field 3 as length-delimited (3 << 3 | 2), 34 is field 4, 42 is field 5 and 48 is field 6 as
  // varint.
  if (Picsize != 0) {
    // The tag is a precomputed constant written as a raw byte. It must equal the case label
    // MergeFrom(CodedInputStream) expects, or the field would be skipped on reading.
    output.WriteRawTag(8);
    output.WriteInt32(Picsize);
  }
  if (Timeinterval != 0) {
    output.WriteRawTag(16);
    output.WriteInt32(Timeinterval);
  }
  if (Photopicadaptation.Length != 0) {
    output.WriteRawTag(26);
    output.WriteString(Photopicadaptation);
  }
  if (Darkadaptation.Length != 0) {
    output.WriteRawTag(34);
    output.WriteString(Darkadaptation);
  }
  if (Result.Length != 0) {
    output.WriteRawTag(42);
    output.WriteString(Result);
  }
  if (Distanc != 0) {
    output.WriteRawTag(48);
    output.WriteInt32(Distanc);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  // All tags here fit in one byte because field numbers are below 16, hence the 1 +. Example:
  // Picsize = 300 needs a 2-byte varint, giving 3 bytes. A negative int32 is encoded as a 10-byte
  // varint, giving 11.
  if (Picsize != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
  }
  if (Timeinterval != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timeinterval);
  }
  if (Photopicadaptation.Length != 0) {
    // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "abc" gives 1 + 3 = 4, plus
    // the tag byte makes 5.
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Photopicadaptation);
  }
  if (Darkadaptation.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Darkadaptation);
  }
  if (Result.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
  }
  if (Distanc != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(DarkAdaptation other) {
  // Merging from null leaves this message unchanged.
  if (other == null) {
    return;
  }
  // Only non-default values in other overwrite this message. Merging therefore cannot reset a
  // field to 0 or "": other.Picsize = 0 leaves this.Picsize as it was.
  if (other.Picsize != 0) {
    Picsize = other.Picsize;
  }
  if (other.Timeinterval != 0) {
    Timeinterval = other.Timeinterval;
  }
  if (other.Photopicadaptation.Length != 0) {
    Photopicadaptation = other.Photopicadaptation;
  }
  if (other.Darkadaptation.Length != 0) {
    Darkadaptation = other.Darkadaptation;
  }
  if (other.Result.Length != 0) {
    Result = other.Result;
  }
  if (other.Distanc != 0) {
    Distanc = other.Distanc;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(pb::CodedInputStream input) {
  uint tag;
  // ReadTag returns 0 at the end of the input, ending the loop. If a field number appears twice,
  // the later value overwrites the earlier one.
  while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Unknown tags are skipped and not stored, so they are lost if the message is written out
        // again. This includes a known field number that arrives with a different wire type.
        input.SkipLastField();
        break;
      // Field 1 as a varint. Values are read in whatever order they arrive, not necessarily
      // ascending.
      case 8: {
        Picsize = input.ReadInt32();
        break;
      }
      case 16: {
        Timeinterval = input.ReadInt32();
        break;
      }
      // Field 3 as a length-delimited string. ReadString decodes the bytes as UTF-8.
      case 26: {
        Photopicadaptation = input.ReadString();
        break;
      }
      case 34: {
        Darkadaptation = input.ReadString();
        break;
      }
      case 42: {
        Result = input.ReadString();
        break;
      }
      case 48: {
        Distanc = input.ReadInt32();
        break;
      }
    }
  }
}
#endregion
}

/// <summary>
/// Two string results (fields 1 and 2) and a Distanc int32 (field 3), with the same clone, merge
/// and serialize cycle as DarkAdaptation.
/// </summary>
public sealed class HessScreen : pb::IMessage<HessScreen> {
private static readonly pb::MessageParser<HessScreen> _parser = new pb::MessageParser<HessScreen>(() => new HessScreen());
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<HessScreen> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Descriptor at position 5 + 1 = 6 of the same message list, tied to schema order as above.
  get { return CheckUpArgReflection.Descriptor.MessageTypes[6]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

/// <summary>
/// Field 1, a string. It is written only when non-empty.
/// </summary>
private string leftHessResult_ = "";
/// <summary>Field number for the "LeftHessResult" field.</summary>
public const int LeftHessResultFieldNumber = 1;
private string rightHessResult_ = "";
/// <summary>Field number for the "RightHessResult" field.</summary>
public const int RightHessResultFieldNumber = 2;
private int distanc_;
/// <summary>Field number for the "Distanc" field.</summary>
public const int DistancFieldNumber = 3;
#region Constructors
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public HessScreen() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public HessScreen(HessScreen other) : this() {
  // Field-by-field copy that shares the immutable string instances with the source.
  leftHessResult_ = other.leftHessResult_;
  rightHessResult_ = other.rightHessResult_;
  distanc_ = other.distanc_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public HessScreen Clone() {
  return new HessScreen(this);
}
#endregion
#region Properties
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string LeftHessResult {
  get { return leftHessResult_; }
  set {
    // Null throws here, so "" is the only way to clear the value.
    leftHessResult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string RightHessResult {
  get { return rightHessResult_; }
  set {
    rightHessResult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Distanc {
  get { return distanc_; }
  set {
    distanc_ = value;
  }
}
#endregion
#region Methods
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as HessScreen);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(HessScreen other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  // Fields are compared in order with value comparison for strings. A reference to itself returned
  // true earlier without these checks.
  if (LeftHessResult != other.LeftHessResult) return false;
  if (RightHessResult != other.RightHessResult) return false;
  if (Distanc != other.Distanc) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // Only non-default fields enter the XOR. Example: LeftHessResult = "", RightHessResult = "" and
  // Distanc = 5 gives 1 ^ 5 = 4.
  int hash = 1;
  if (LeftHessResult.Length != 0) hash ^= LeftHessResult.GetHashCode();
  if (RightHessResult.Length != 0) hash ^= RightHessResult.GetHashCode();
  if (Distanc != 0) hash ^= Distanc.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  if (LeftHessResult.Length != 0) {
    // Tag 10 is field 1 length-delimited (1 << 3 | 2), 18 is field 2 length-delimited, and 24 is
    // field 3 as varint (3 << 3 | 0).
    output.WriteRawTag(10);
    output.WriteString(LeftHessResult);
  }
  if (RightHessResult.Length != 0) {
    output.WriteRawTag(18);
    output.WriteString(RightHessResult);
  }
  if (Distanc != 0) {
    output.WriteRawTag(24);
    output.WriteInt32(Distanc);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  if (LeftHessResult.Length != 0) {
    // Example: LeftHessResult = "OK" sizes to 1 tag + 1 length + 2 bytes = 4.
    size += 1 + pb::CodedOutputStream.ComputeStringSize(LeftHessResult);
  }
  if (RightHessResult.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(RightHessResult);
  }
  if (Distanc != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(HessScreen other) {
  if (other == null) {
    return;
  }
  // A non-empty incoming string replaces the current one. An empty incoming string leaves the
  // current one in place.
  if (other.LeftHessResult.Length != 0) {
    LeftHessResult = other.LeftHessResult;
  }
  if (other.RightHessResult.Length != 0) {
    RightHessResult = other.RightHessResult;
  }
  if (other.Distanc != 0) {
    Distanc = other.Distanc;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(pb::CodedInputStream input) {
  uint tag;
  // Reads tags until the input ends at tag 0. Cases must keep the same tag values WriteTo emits.
  while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        input.SkipLastField();
        break;
      // Field 1 length-delimited. A repeated occurrence overwrites the earlier string.
      case 10: {
        LeftHessResult = input.ReadString();
        break;
      }
      case 18: {
        RightHessResult = input.ReadString();
        break;
      }
      case 24: {
        Distanc = input.ReadInt32();
        break;
      }
    }
  }
}
#endregion
}

/// <summary>
/// Two strings and a Distanc int32 on fields 1 to 3, with the same tags (10, 18, 24) as HessScreen.
/// The bytes of either message therefore parse as the other without any error.
/// </summary>
public sealed class FixationDifference : pb::IMessage<FixationDifference> {
private static readonly pb::MessageParser<FixationDifference> _parser = new pb::MessageParser<FixationDifference>(() => new FixationDifference());
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<FixationDifference> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Descriptor at position 7 of the file's message list.
  get { return CheckUpArgReflection.Descriptor.MessageTypes[7]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

private string horizontalAnisometric_ = "";
/// <summary>Field number for the "HorizontalAnisometric" field.</summary>
public const int HorizontalAnisometricFieldNumber = 1;
private string verticalAnisometric_ = "";
/// <summary>Field number for the "VerticalAnisometric" field.</summary>
public const int VerticalAnisometricFieldNumber = 2;
private int distanc_;
/// <summary>Field number for the "Distanc" field.</summary>
public const int DistancFieldNumber = 3;
#region Constructors
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public FixationDifference() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public FixationDifference(FixationDifference other) : this() {
  // Plain copy of all three backing fields, sharing the immutable strings.
  horizontalAnisometric_ = other.horizontalAnisometric_;
  verticalAnisometric_ = other.verticalAnisometric_;
  distanc_ = other.distanc_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public FixationDifference Clone() {
  return new FixationDifference(this);
}
#endregion
#region Properties
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string HorizontalAnisometric {
  get { return horizontalAnisometric_; }
  set {
    horizontalAnisometric_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string VerticalAnisometric {
  get { return verticalAnisometric_; }
  set {
    verticalAnisometric_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Distanc {
  get { return distanc_; }
  set {
    distanc_ = value;
  }
}
#endregion
#region Methods
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as FixationDifference);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(FixationDifference other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  // Horizontal, then vertical, then Distanc, each must match for true.
  if (HorizontalAnisometric != other.HorizontalAnisometric) return false;
  if (VerticalAnisometric != other.VerticalAnisometric) return false;
  if (Distanc != other.Distanc) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  int hash = 1;
  // XOR of non-default field hashes over a start value of 1. A message with all fields at default
  // hashes to 1.
  if (HorizontalAnisometric.Length != 0) hash ^= HorizontalAnisometric.GetHashCode();
  if (VerticalAnisometric.Length != 0) hash ^= VerticalAnisometric.GetHashCode();
  if (Distanc != 0) hash ^= Distanc.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  if (HorizontalAnisometric.Length != 0) {
    // Tags 10 and 18 are the string fields 1 and 2. The int field 3 follows below with tag 24.
    output.WriteRawTag(10);
    output.WriteString(HorizontalAnisometric);
  }
  if (VerticalAnisometric.Length != 0) {
    output.WriteRawTag(18);
    output.WriteString(VerticalAnisometric);
  }
  if (Distanc != 0) {
    output.WriteRawTag(24);
    output.WriteInt32(Distanc);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  // Strings longer than 127 UTF-8 bytes need a 2-byte length prefix. A 200-byte string therefore
  // sizes to 1 + 2 + 200 = 203.
  if (HorizontalAnisometric.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(HorizontalAnisometric);
  }
  if (VerticalAnisometric.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(VerticalAnisometric);
  }
  if (Distanc != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(FixationDifference other) {
  if (other == null) {
    return;
  }
  // Overwrites only with non-empty or non-zero values from other. Everything else keeps its
  // current value.
  if (other.HorizontalAnisometric.Length != 0) {
    HorizontalAnisometric = other.HorizontalAnisometric;
  }
  if (other.VerticalAnisometric.Length != 0) {
    VerticalAnisometric = other.VerticalAnisometric;
  }
  if (other.Distanc != 0) {
    Distanc = other.Distanc;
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
      // Field 1 length-delimited, matching the tag 10 written in WriteTo.
      case 10: {
        HorizontalAnisometric = input.ReadString();
        break;
      }
      case 18: {
        VerticalAnisometric = input.ReadString();
        break;
      }
      case 24: {
        Distanc = input.ReadInt32();
        break;
      }
    }
  }
}
#endregion
}

/// <summary>
/// Like FixationDifference with an added Result string at field 3. This moves Distanc to field 4,
/// so its tag becomes 32 instead of 24.
/// </summary>
public sealed class Anisometric : pb::IMessage<Anisometric> {
private static readonly pb::MessageParser<Anisometric> _parser = new pb::MessageParser<Anisometric>(() => new Anisometric());
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<Anisometric> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Descriptor at position 8 of the file's message list.
  get { return CheckUpArgReflection.Descriptor.MessageTypes[8]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

private string horizontalAnisometric_ = "";
/// <summary>Field number for the "HorizontalAnisometric" field.</summary>
public const int HorizontalAnisometricFieldNumber = 1;
private string verticalAnisometric_ = "";
/// <summary>Field number for the "VerticalAnisometric" field.</summary>
public const int VerticalAnisometricFieldNumber = 2;
private string result_ = "";
/// <summary>Field number for the "Result" field.</summary>
public const int ResultFieldNumber = 3;
private int distanc_;
/// <summary>Field number for the "Distanc" field.</summary>
public const int DistancFieldNumber = 4;
#region Constructors
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public Anisometric() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public Anisometric(Anisometric other) : this() {
  // Copies all four backing fields. Strings are shared, which is harmless because they cannot be
  // modified in place.
  horizontalAnisometric_ = other.horizontalAnisometric_;
  verticalAnisometric_ = other.verticalAnisometric_;
  result_ = other.result_;
  distanc_ = other.distanc_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public Anisometric Clone() {
  return new Anisometric(this);
}
#endregion
#region Properties
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string HorizontalAnisometric {
  get { return horizontalAnisometric_; }
  set {
    horizontalAnisometric_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string VerticalAnisometric {
  get { return verticalAnisometric_; }
  set {
    verticalAnisometric_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
#endregion
#region Methods
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as Anisometric);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(Anisometric other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  // All four fields are compared in field-number order. The first difference returns false.
  if (HorizontalAnisometric != other.HorizontalAnisometric) return false;
  if (VerticalAnisometric != other.VerticalAnisometric) return false;
  if (Result != other.Result) return false;
  if (Distanc != other.Distanc) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  int hash = 1;
  // Example: only Distanc = 7 set gives 1 ^ 7 = 6.
  if (HorizontalAnisometric.Length != 0) hash ^= HorizontalAnisometric.GetHashCode();
  if (VerticalAnisometric.Length != 0) hash ^= VerticalAnisometric.GetHashCode();
  if (Result.Length != 0) hash ^= Result.GetHashCode();
  if (Distanc != 0) hash ^= Distanc.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  if (HorizontalAnisometric.Length != 0) {
    // Tag 10 (field 1, length-delimited). Fields are emitted in ascending field-number order.
    output.WriteRawTag(10);
    output.WriteString(HorizontalAnisometric);
  }
  if (VerticalAnisometric.Length != 0) {
    output.WriteRawTag(18);
    output.WriteString(VerticalAnisometric);
  }
  if (Result.Length != 0) {
    // Here 26 is field 3, Result. The same byte is Photopicadaptation in DarkAdaptation, because
    // tags are only meaningful per message type.
    output.WriteRawTag(26);
    output.WriteString(Result);
  }
  if (Distanc != 0) {
    // 32 is 4 << 3 | 0, field 4 as a varint.
    output.WriteRawTag(32);
    output.WriteInt32(Distanc);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  // Each of the four fields adds its tag byte plus its encoded payload. Skipped defaults add
  // nothing, keeping the total equal to what WriteTo emits.
  if (HorizontalAnisometric.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(HorizontalAnisometric);
  }
  if (VerticalAnisometric.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(VerticalAnisometric);
  }
  if (Result.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
  }
  if (Distanc != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(Anisometric other) {
  if (other == null) {
    return;
  }
  // Non-default values from other win. Defaults in other never erase values already set here.
  if (other.HorizontalAnisometric.Length != 0) {
    HorizontalAnisometric = other.HorizontalAnisometric;
  }
  if (other.VerticalAnisometric.Length != 0) {
    VerticalAnisometric = other.VerticalAnisometric;
  }
  if (other.Result.Length != 0) {
    Result = other.Result;
  }
  if (other.Distanc != 0) {
    Distanc = other.Distanc;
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
        HorizontalAnisometric = input.ReadString();
        break;
      }
      case 18: {
        VerticalAnisometric = input.ReadString();
        break;
      }
      // Field 3 length-delimited, read as the Result string.
      case 26: {
        Result = input.ReadString();
        break;
      }
      // Field 4 as a varint. Tag 24 would mean field 3 as a varint, which has no case here and is
      // skipped.
      case 32: {
        Distanc = input.ReadInt32();
        break;
      }
    }
  }
}
#endregion
}

/// <summary>
/// Holds two int32 fields: Simultaneous_ (field 1) and Distanc (field 2).
/// </summary>
public sealed class Simultaneous : pb::IMessage<Simultaneous> {
private static readonly pb::MessageParser<Simultaneous> _parser = new pb::MessageParser<Simultaneous>(() => new Simultaneous());
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<Simultaneous> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Descriptor at position 9 of the file's message list.
  get { return CheckUpArgReflection.Descriptor.MessageTypes[9]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

/// <summary>
/// The property and its field-number constant end in an underscore because C# forbids a member
/// named like its enclosing type.
/// </summary>
private int simultaneous_;
/// <summary>Field number for the "Simultaneous" field.</summary>
public const int Simultaneous_FieldNumber = 1;
private int distanc_;
/// <summary>Field number for the "Distanc" field.</summary>
public const int DistancFieldNumber = 2;
#region Constructors
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public Simultaneous() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public Simultaneous(Simultaneous other) : this() {
  simultaneous_ = other.simultaneous_;
  distanc_ = other.distanc_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public Simultaneous Clone() {
  return new Simultaneous(this);
}
#endregion
#region Properties
/// <summary>
/// Plain int property with no range check. Any value, including negatives, is stored and
/// serialized.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Simultaneous_ {
  get { return simultaneous_; }
  set {
    simultaneous_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Distanc {
  get { return distanc_; }
  set {
    distanc_ = value;
  }
}
#endregion
#region Methods
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as Simultaneous);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(Simultaneous other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  // Both ints must match. There are no string fields, so no value comparison of text is needed.
  if (Simultaneous_ != other.Simultaneous_) return false;
  if (Distanc != other.Distanc) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  int hash = 1;
  // Example: Simultaneous_ = 2 and Distanc = 2 give 1 ^ 2 ^ 2 = 1, the same hash as an empty
  // message. Equals still tells the two apart.
  if (Simultaneous_ != 0) hash ^= Simultaneous_.GetHashCode();
  if (Distanc != 0) hash ^= Distanc.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  if (Simultaneous_ != 0) {
    // Tag 8 is field 1 and tag 16 is field 2, both varints.
    output.WriteRawTag(8);
    output.WriteInt32(Simultaneous_);
  }
  if (Distanc != 0) {
    output.WriteRawTag(16);
    output.WriteInt32(Distanc);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  if (Simultaneous_ != 0) {
    // Example: Simultaneous_ = 1 and Distanc = 0 give 1 + 1 = 2 bytes, since Distanc is skipped.
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Simultaneous_);
  }
  if (Distanc != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(Simultaneous other) {
  if (other == null) {
    return;
  }
  // A zero in other leaves the current value. Only a non-zero value replaces it.
  if (other.Simultaneous_ != 0) {
    Simultaneous_ = other.Simultaneous_;
  }
  if (other.Distanc != 0) {
    Distanc = other.Distanc;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(pb::CodedInputStream input) {
  uint tag;
  // Loops until ReadTag returns 0 at the end of the input. Unknown tags fall to the default case
  // and are discarded.
  while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        input.SkipLastField();
        break;
      // Field 1 as a varint, filling the underscore-named property.
      case 8: {
        Simultaneous_ = input.ReadInt32();
        break;
      }
      case 16: {
        Distanc = input.ReadInt32();
        break;
      }
    }
  }
}
#endregion
}
#endregion

}
#endregion Designer generated code
