/*
 * Defines four Google.Protobuf message classes: ContratSensitivityCheck, ColorVisionCheck,
 * GazeCheck and ScanningCheck. Each holds a few string and int32 fields and can copy, compare,
 * hash, print itself as JSON, compute its size, write itself and read itself in the protobuf
 * binary format. Every class follows one pattern: a static parser builds an empty instance and
 * fills it through MergeFrom(CodedInputStream), while WriteTo and CalculateSize walk the same
 * fields in field-number order and must agree byte for byte. A field holding its default (empty
 * string or zero) is skipped when writing, when sizing, in the hash and when merging from another
 * instance, so defaults never go on the wire and never overwrite values already set. Setters
 * reject null strings, which is why every method can read Length without a null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

  #region Messages
  /// <summary>
  /// Holds four string fields, numbered 1 to 4, all sent as length-delimited values; an instance
  /// whose fields are all empty serializes to zero bytes.
  /// </summary>
  public sealed class ContratSensitivityCheck : pb::IMessage<ContratSensitivityCheck> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance on each call, which the parser
    /// then fills from the input through MergeFrom(CodedInputStream), so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<ContratSensitivityCheck> _parser = new pb::MessageParser<ContratSensitivityCheck>(() => new ContratSensitivityCheck());
    public static pb::MessageParser<ContratSensitivityCheck> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 7 of the message types in the file descriptor exposed by
      // WinCheckUpArgReflection; reflection-based tools such as the JSON formatter use this link
      // to find the field names and numbers.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[7]; }
    }

    /// <summary>
    /// Explicit interface member that gives code holding only an IMessage the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratSensitivityCheck() {
    }

    /// <summary>
    /// Copies the fields directly, bypassing the setters, because the source's fields are already
    /// non-null; strings are immutable in .NET, so sharing the references makes the copy as
    /// independent as a deep copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratSensitivityCheck(ContratSensitivityCheck other) : this() {
      contrastSensitivityLeft_ = other.contrastSensitivityLeft_;
      contrastSensitivityRight_ = other.contrastSensitivityRight_;
      contrastSensitivityBoth_ = other.contrastSensitivityBoth_;
      contrastSug_ = other.contrastSug_;
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor; setting fields on the clone leaves
    /// this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratSensitivityCheck Clone() {
      return new ContratSensitivityCheck(this);
    }

    /// <summary>Field number for the "ContrastSensitivityLeft" field.</summary>
    public const int ContrastSensitivityLeftFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, the proto3 default, so a new or parsed message never holds null
    /// here.
    /// </summary>
    private string contrastSensitivityLeft_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastSensitivityLeft {
      get { return contrastSensitivityLeft_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value,
        // keeping the field non-null; the empty string is accepted and is treated as unset when
        // writing, sizing, hashing and merging.
        contrastSensitivityLeft_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContrastSensitivityRight" field.</summary>
    public const int ContrastSensitivityRightFieldNumber = 2;
    private string contrastSensitivityRight_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastSensitivityRight {
      get { return contrastSensitivityRight_; }
      set {
        contrastSensitivityRight_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContrastSensitivityBoth" field.</summary>
    public const int ContrastSensitivityBothFieldNumber = 3;
    private string contrastSensitivityBoth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastSensitivityBoth {
      get { return contrastSensitivityBoth_; }
      set {
        contrastSensitivityBoth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContrastSug" field.</summary>
    public const int ContrastSugFieldNumber = 4;
    private string contrastSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContrastSug {
      get { return contrastSug_; }
      set {
        contrastSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Routes through the typed overload; "as" gives null for any other type, and that overload
    /// answers false for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContratSensitivityCheck);
    }

    /// <summary>
    /// Value equality: null gives false, the same reference gives true, otherwise all four fields
    /// must match; a field omitted on the wire and one set to empty compare equal, since both read
    /// as the empty string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContratSensitivityCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares content ordinally, not references, so two separately parsed messages
      // with the same text are equal.
      if (ContrastSensitivityLeft != other.ContrastSensitivityLeft) return false;
      if (ContrastSensitivityRight != other.ContrastSensitivityRight) return false;
      if (ContrastSensitivityBoth != other.ContrastSensitivityBoth) return false;
      if (ContrastSug != other.ContrastSug) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-empty field; skipping empty fields matches
    /// Equals, because an empty field contributes nothing in either case, so equal messages always
    /// get equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ContrastSensitivityLeft.Length != 0) hash ^= ContrastSensitivityLeft.GetHashCode();
      if (ContrastSensitivityRight.Length != 0) hash ^= ContrastSensitivityRight.GetHashCode();
      if (ContrastSensitivityBoth.Length != 0) hash ^= ContrastSensitivityBoth.GetHashCode();
      if (ContrastSug.Length != 0) hash ^= ContrastSug.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON text for logs and debugging through the protobuf JsonFormatter; it is not the
    /// binary wire form.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-empty field as a one-byte tag followed by the string's varint length prefix
    /// and its UTF-8 bytes, in field-number order, so a fully empty message writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ContrastSensitivityLeft.Length != 0) {
        // Tag 10 is field 1 shifted left three bits combined with wire type 2 (length-delimited):
        // (1 << 3) | 2 = 10; the tags 18, 26 and 34 below are fields 2, 3 and 4 in the same form.
        output.WriteRawTag(10);
        output.WriteString(ContrastSensitivityLeft);
      }
      if (ContrastSensitivityRight.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ContrastSensitivityRight);
      }
      if (ContrastSensitivityBoth.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ContrastSensitivityBoth);
      }
      if (ContrastSug.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ContrastSug);
      }
    }

    /// <summary>
    /// Has to return exactly the number of bytes WriteTo produces, because the library uses it to
    /// size output buffers and length prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ContrastSensitivityLeft.Length != 0) {
        // Adds one byte for the tag plus ComputeStringSize, which counts the varint length prefix
        // and the UTF-8 bytes; for "abc" that is 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastSensitivityLeft);
      }
      if (ContrastSensitivityRight.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastSensitivityRight);
      }
      if (ContrastSensitivityBoth.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastSensitivityBoth);
      }
      if (ContrastSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContrastSug);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-empty in other, so an empty field there never clears a
    /// value here; a null argument leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContratSensitivityCheck other) {
      if (other == null) {
        return;
      }
      if (other.ContrastSensitivityLeft.Length != 0) {
        ContrastSensitivityLeft = other.ContrastSensitivityLeft;
      }
      if (other.ContrastSensitivityRight.Length != 0) {
        ContrastSensitivityRight = other.ContrastSensitivityRight;
      }
      if (other.ContrastSensitivityBoth.Length != 0) {
        ContrastSensitivityBoth = other.ContrastSensitivityBoth;
      }
      if (other.ContrastSug.Length != 0) {
        ContrastSug = other.ContrastSug;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Each known tag overwrites its
    /// field, so a field that appears twice keeps the last value, and fields already set but absent
    /// from the input keep their values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag, including a known field number with an unexpected wire type, is
            // skipped and its data is dropped rather than kept for writing back out.
            input.SkipLastField();
            break;
          case 10: {
            ContrastSensitivityLeft = input.ReadString();
            break;
          }
          case 18: {
            ContrastSensitivityRight = input.ReadString();
            break;
          }
          case 26: {
            ContrastSensitivityBoth = input.ReadString();
            break;
          }
          case 34: {
            ContrastSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two string fields, numbered 1 and 2, handled with the same pattern as ContratSensitivityCheck
  /// and tied to descriptor entry 8.
  /// </summary>
  public sealed class ColorVisionCheck : pb::IMessage<ColorVisionCheck> {
    private static readonly pb::MessageParser<ColorVisionCheck> _parser = new pb::MessageParser<ColorVisionCheck>(() => new ColorVisionCheck());
    public static pb::MessageParser<ColorVisionCheck> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorVisionCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorVisionCheck(ColorVisionCheck other) : this() {
      // Both fields are immutable strings, so copying the references is enough to make the new
      // instance independent.
      colorVision_ = other.colorVision_;
      colorSug_ = other.colorSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorVisionCheck Clone() {
      return new ColorVisionCheck(this);
    }

    /// <summary>Field number for the "ColorVision" field.</summary>
    public const int ColorVisionFieldNumber = 1;
    private string colorVision_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ColorVision {
      get { return colorVision_; }
      set {
        colorVision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ColorSug" field.</summary>
    public const int ColorSugFieldNumber = 2;
    private string colorSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ColorSug {
      get { return colorSug_; }
      set {
        colorSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ColorVisionCheck);
    }

    /// <summary>
    /// Null gives false and the same reference gives true; otherwise both strings must match by
    /// content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColorVisionCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ColorVision != other.ColorVision) return false;
      if (ColorSug != other.ColorSug) return false;
      return true;
    }

    /// <summary>
    /// XOR of the hashes of the non-empty fields, starting at 1; a message with both fields empty
    /// hashes to exactly 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ColorVision.Length != 0) hash ^= ColorVision.GetHashCode();
      if (ColorSug.Length != 0) hash ^= ColorSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10 and 18 are fields 1 and 2 with wire type 2; an empty string writes no tag and no
      // bytes.
      if (ColorVision.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ColorVision);
      }
      if (ColorSug.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ColorSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string adds one tag byte plus its length prefix and UTF-8 bytes, the same
      // count WriteTo emits.
      if (ColorVision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ColorVision);
      }
      if (ColorSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ColorSug);
      }
      return size;
    }

    /// <summary>
    /// A field left empty in other keeps this instance's current value; null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColorVisionCheck other) {
      if (other == null) {
        return;
      }
      if (other.ColorVision.Length != 0) {
        ColorVision = other.ColorVision;
      }
      if (other.ColorSug.Length != 0) {
        ColorSug = other.ColorSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Unknown tags are skipped; tags 10 and 18 replace the current string, so repeated
        // occurrences keep the last value.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ColorVision = input.ReadString();
            break;
          }
          case 18: {
            ColorSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three strings (fields 1, 3 and 4) and one int32, Picsize (field 2), tied to descriptor entry
  /// 9; the int field is written as a varint rather than as a length-delimited value.
  /// </summary>
  public sealed class GazeCheck : pb::IMessage<GazeCheck> {
    private static readonly pb::MessageParser<GazeCheck> _parser = new pb::MessageParser<GazeCheck>(() => new GazeCheck());
    public static pb::MessageParser<GazeCheck> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GazeCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GazeCheck(GazeCheck other) : this() {
      result_ = other.result_;
      picsize_ = other.picsize_;
      rightresult_ = other.rightresult_;
      gazeSug_ = other.gazeSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GazeCheck Clone() {
      return new GazeCheck(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Picsize" field.</summary>
    public const int PicsizeFieldNumber = 2;
    /// <summary>
    /// Zero is both the default and the unset state: it is not written, not hashed and not copied
    /// by MergeFrom(GazeCheck), so merging can never set a non-zero Picsize back to 0.
    /// </summary>
    private int picsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "Rightresult" field.</summary>
    public const int RightresultFieldNumber = 3;
    private string rightresult_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Rightresult {
      get { return rightresult_; }
      set {
        rightresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GazeSug" field.</summary>
    public const int GazeSugFieldNumber = 4;
    private string gazeSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GazeSug {
      get { return gazeSug_; }
      set {
        gazeSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GazeCheck);
    }

    /// <summary>
    /// Compares the three strings by content and Picsize by value; an unset Picsize and an explicit
    /// 0 are indistinguishable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GazeCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Picsize != other.Picsize) return false;
      if (Rightresult != other.Rightresult) return false;
      if (GazeSug != other.GazeSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      // Skips Picsize when it is 0, so unset and zero hash alike, keeping GetHashCode consistent
      // with Equals.
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Rightresult.Length != 0) hash ^= Rightresult.GetHashCode();
      if (GazeSug.Length != 0) hash ^= GazeSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Result);
      }
      if (Picsize != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16, and the number follows
        // as a varint instead of a length prefix.
        output.WriteRawTag(16);
        output.WriteInt32(Picsize);
      }
      if (Rightresult.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Rightresult);
      }
      if (GazeSug.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GazeSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (Picsize != 0) {
        // ComputeInt32Size counts varint bytes: 100 takes 1 byte and 300 takes 2, so Picsize = 300
        // adds 1 + 2 = 3; a negative value is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Rightresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rightresult);
      }
      if (GazeSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GazeSug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GazeCheck other) {
      if (other == null) {
        return;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      // Merges Picsize only when it is non-zero in other, the int counterpart of the empty-string
      // rule for the string fields.
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Rightresult.Length != 0) {
        Rightresult = other.Rightresult;
      }
      if (other.GazeSug.Length != 0) {
        GazeSug = other.GazeSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // The switch matches the whole tag, so field 2 is accepted only as a varint (tag 16); the
        // same field number arriving with another wire type falls to the default branch and is
        // skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Result = input.ReadString();
            break;
          }
          case 16: {
            Picsize = input.ReadInt32();
            break;
          }
          case 26: {
            Rightresult = input.ReadString();
            break;
          }
          case 34: {
            GazeSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four strings (fields 1 to 4), two int32 fields Picsize (5) and Correctnum (6), and a final
  /// string ScanningSug (7), tied to descriptor entry 10; the field-number order sets the order in
  /// WriteTo, CalculateSize and the parse switch.
  /// </summary>
  public sealed class ScanningCheck : pb::IMessage<ScanningCheck> {
    private static readonly pb::MessageParser<ScanningCheck> _parser = new pb::MessageParser<ScanningCheck>(() => new ScanningCheck());
    public static pb::MessageParser<ScanningCheck> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScanningCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScanningCheck(ScanningCheck other) : this() {
      // All seven fields are strings or ints, so plain assignment copies them fully and the new
      // instance shares no mutable state.
      smallresult_ = other.smallresult_;
      mediumresult_ = other.mediumresult_;
      largeresult_ = other.largeresult_;
      rightresult_ = other.rightresult_;
      picsize_ = other.picsize_;
      correctnum_ = other.correctnum_;
      scanningSug_ = other.scanningSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScanningCheck Clone() {
      return new ScanningCheck(this);
    }

    /// <summary>Field number for the "Smallresult" field.</summary>
    public const int SmallresultFieldNumber = 1;
    private string smallresult_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Smallresult {
      get { return smallresult_; }
      set {
        smallresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Mediumresult" field.</summary>
    public const int MediumresultFieldNumber = 2;
    private string mediumresult_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mediumresult {
      get { return mediumresult_; }
      set {
        mediumresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Largeresult" field.</summary>
    public const int LargeresultFieldNumber = 3;
    private string largeresult_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Largeresult {
      get { return largeresult_; }
      set {
        largeresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Rightresult" field.</summary>
    public const int RightresultFieldNumber = 4;
    private string rightresult_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Rightresult {
      get { return rightresult_; }
      set {
        rightresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Picsize" field.</summary>
    public const int PicsizeFieldNumber = 5;
    private int picsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "Correctnum" field.</summary>
    public const int CorrectnumFieldNumber = 6;
    /// <summary>
    /// As with Picsize, zero means unset: it is neither written nor hashed, and merging from
    /// another instance never copies a zero.
    /// </summary>
    private int correctnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Correctnum {
      get { return correctnum_; }
      set {
        correctnum_ = value;
      }
    }

    /// <summary>Field number for the "ScanningSug" field.</summary>
    public const int ScanningSugFieldNumber = 7;
    private string scanningSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ScanningSug {
      get { return scanningSug_; }
      set {
        scanningSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ScanningCheck);
    }

    /// <summary>
    /// Compares all seven fields, the two ints by value and the five strings by content; null and
    /// other types give false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScanningCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Smallresult != other.Smallresult) return false;
      if (Mediumresult != other.Mediumresult) return false;
      if (Largeresult != other.Largeresult) return false;
      if (Rightresult != other.Rightresult) return false;
      if (Picsize != other.Picsize) return false;
      if (Correctnum != other.Correctnum) return false;
      if (ScanningSug != other.ScanningSug) return false;
      return true;
    }

    /// <summary>
    /// Only fields away from their defaults take part; with Picsize = 0 and Correctnum = 0 the hash
    /// depends on the strings alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Smallresult.Length != 0) hash ^= Smallresult.GetHashCode();
      if (Mediumresult.Length != 0) hash ^= Mediumresult.GetHashCode();
      if (Largeresult.Length != 0) hash ^= Largeresult.GetHashCode();
      if (Rightresult.Length != 0) hash ^= Rightresult.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Correctnum != 0) hash ^= Correctnum.GetHashCode();
      if (ScanningSug.Length != 0) hash ^= ScanningSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Smallresult.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Smallresult);
      }
      if (Mediumresult.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Mediumresult);
      }
      if (Largeresult.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Largeresult);
      }
      if (Rightresult.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Rightresult);
      }
      if (Picsize != 0) {
        // Tag 40 = (5 << 3) | 0, field 5 as a varint; tag 48 below is field 6 written the same
        // way.
        output.WriteRawTag(40);
        output.WriteInt32(Picsize);
      }
      if (Correctnum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Correctnum);
      }
      if (ScanningSug.Length != 0) {
        // Tag 58 = (7 << 3) | 2, the last field, written as a length-delimited string.
        output.WriteRawTag(58);
        output.WriteString(ScanningSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here fits in one byte because all field numbers are below 16, which is why each
      // term adds a flat 1; a field numbered 16 or higher would need a two-byte tag.
      int size = 0;
      if (Smallresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Smallresult);
      }
      if (Mediumresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mediumresult);
      }
      if (Largeresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Largeresult);
      }
      if (Rightresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rightresult);
      }
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Correctnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Correctnum);
      }
      if (ScanningSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScanningSug);
      }
      return size;
    }

    /// <summary>
    /// Same merge rule as the other classes: empty strings and zero ints in other leave this
    /// instance's fields untouched, and a null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScanningCheck other) {
      if (other == null) {
        return;
      }
      if (other.Smallresult.Length != 0) {
        Smallresult = other.Smallresult;
      }
      if (other.Mediumresult.Length != 0) {
        Mediumresult = other.Mediumresult;
      }
      if (other.Largeresult.Length != 0) {
        Largeresult = other.Largeresult;
      }
      if (other.Rightresult.Length != 0) {
        Rightresult = other.Rightresult;
      }
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Correctnum != 0) {
        Correctnum = other.Correctnum;
      }
      if (other.ScanningSug.Length != 0) {
        ScanningSug = other.ScanningSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags 40 and 48 read varints into the int fields and the other known tags read strings;
        // anything else is skipped, and input ends when ReadTag returns 0.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Smallresult = input.ReadString();
            break;
          }
          case 18: {
            Mediumresult = input.ReadString();
            break;
          }
          case 26: {
            Largeresult = input.ReadString();
            break;
          }
          case 34: {
            Rightresult = input.ReadString();
            break;
          }
          case 40: {
            Picsize = input.ReadInt32();
            break;
          }
          case 48: {
            Correctnum = input.ReadInt32();
            break;
          }
          case 58: {
            ScanningSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
