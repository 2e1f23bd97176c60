/*
 * Defines two protocol buffer message classes: SimultaneousVision, with three int32 fields and one
 * string, and EyePosition, with three strings. Each can be copied, compared by value, hashed, and
 * read from or written to Google.Protobuf coded streams. Both follow proto3 rules, so a field
 * holding 0 or an empty string counts as unset: WriteTo and CalculateSize leave it out,
 * GetHashCode skips it and MergeFrom does not copy it. Each class finds its descriptor by index in
 * WinCheckUpArgReflection, whose registration list must keep these classes at those positions.
 * CalculateSize and WriteTo must agree byte for byte, because the library sizes its buffer from
 * the first before writing with the second.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

  #region Messages
  public sealed partial class SimultaneousVision : pb::IMessage<SimultaneousVision> {
    /// <summary>
    /// One shared parser for all callers; its factory makes an empty instance that MergeFrom then
    /// fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<SimultaneousVision> _parser = new pb::MessageParser<SimultaneousVision>(() => new SimultaneousVision());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimultaneousVision> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this class's position in the type list registered by
      // WinCheckUpArgReflection; if the list is reordered, reflection and JSON formatting would
      // use the wrong fields.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimultaneousVision() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimultaneousVision(SimultaneousVision other) : this() {
      // A plain field copy is a full deep copy here, because ints are values and .NET strings are
      // immutable, so the clone shares no mutable state with the source.
      simultaneous_ = other.simultaneous_;
      simultaneous1_ = other.simultaneous1_;
      simultaneous3_ = other.simultaneous3_;
      simultsug_ = other.simultsug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimultaneousVision Clone() {
      return new SimultaneousVision(this);
    }

    /// <summary>Field number for the "Simultaneous" field.</summary>
    public const int SimultaneousFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, the proto3 default, which is never written to the wire and so cannot be told
    /// apart from "not sent" after a round trip.
    /// </summary>
    private int simultaneous_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Simultaneous {
      get { return simultaneous_; }
      set {
        simultaneous_ = value;
      }
    }

    /// <summary>Field number for the "Simultaneous1" field.</summary>
    public const int Simultaneous1FieldNumber = 2;
    private int simultaneous1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Simultaneous1 {
      get { return simultaneous1_; }
      set {
        simultaneous1_ = value;
      }
    }

    /// <summary>Field number for the "Simultaneous3" field.</summary>
    public const int Simultaneous3FieldNumber = 3;
    private int simultaneous3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Simultaneous3 {
      get { return simultaneous3_; }
      set {
        simultaneous3_ = value;
      }
    }

    /// <summary>Field number for the "Simultsug" field.</summary>
    public const int SimultsugFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere never hit a null
    /// reference.
    /// </summary>
    private string simultsug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Simultsug {
      get { return simultsug_; }
      set {
        // Null is rejected with an ArgumentNullException; clear the field by assigning an empty
        // string.
        simultsug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SimultaneousVision);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimultaneousVision other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Simultaneous != other.Simultaneous) return false;
      if (Simultaneous1 != other.Simultaneous1) return false;
      if (Simultaneous3 != other.Simultaneous3) return false;
      if (Simultsug != other.Simultsug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so two instances with equal
      // field values hash alike. Default fields are skipped, which matches WriteTo leaving them
      // out.
      int hash = 1;
      if (Simultaneous != 0) hash ^= Simultaneous.GetHashCode();
      if (Simultaneous1 != 0) hash ^= Simultaneous1.GetHashCode();
      if (Simultaneous3 != 0) hash ^= Simultaneous3.GetHashCode();
      if (Simultsug.Length != 0) hash ^= Simultsug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Simultaneous != 0) {
        // Each tag is the field number shifted left by three, ORed with the wire type: 8 is field
        // 1 as a varint (1<<3 | 0), and 16 and 24 below are fields 2 and 3 the same way.
        output.WriteRawTag(8);
        output.WriteInt32(Simultaneous);
      }
      if (Simultaneous1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Simultaneous1);
      }
      if (Simultaneous3 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Simultaneous3);
      }
      if (Simultsug.Length != 0) {
        // 34 is field 4 with wire type 2, length-delimited (4<<3 | 2), the encoding used for
        // strings.
        output.WriteRawTag(34);
        output.WriteString(Simultsug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Simultaneous != 0) {
        // The 1 counts the single tag byte, which is enough because every field number here is
        // below 16. A negative int32 is sign-extended and takes 10 bytes, and ComputeInt32Size
        // accounts for that.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Simultaneous);
      }
      if (Simultaneous1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Simultaneous1);
      }
      if (Simultaneous3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Simultaneous3);
      }
      if (Simultsug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Simultsug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimultaneousVision other) {
      // A null source makes the merge a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to 0 or an
      // empty string.
      if (other.Simultaneous != 0) {
        Simultaneous = other.Simultaneous;
      }
      if (other.Simultaneous1 != 0) {
        Simultaneous1 = other.Simultaneous1;
      }
      if (other.Simultaneous3 != 0) {
        Simultaneous3 = other.Simultaneous3;
      }
      if (other.Simultsug.Length != 0) {
        Simultsug = other.Simultsug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; values read for the same
      // tag more than once keep the last one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below, including ones from newer schemas, are skipped and
            // discarded, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            Simultaneous = input.ReadInt32();
            break;
          }
          case 16: {
            Simultaneous1 = input.ReadInt32();
            break;
          }
          case 24: {
            Simultaneous3 = input.ReadInt32();
            break;
          }
          // Goes through the property setter, so the null check applies, although ReadString does
          // not return null.
          case 34: {
            Simultsug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class EyePosition : pb::IMessage<EyePosition> {
    private static readonly pb::MessageParser<EyePosition> _parser = new pb::MessageParser<EyePosition>(() => new EyePosition());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EyePosition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second entry in WinCheckUpArgReflection's type list.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EyePosition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EyePosition(EyePosition other) : this() {
      // All three fields are immutable strings, so this copy is already independent of the source.
      horizontalAnisometric_ = other.horizontalAnisometric_;
      verticalAnisometric_ = other.verticalAnisometric_;
      eyesug_ = other.eyesug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EyePosition Clone() {
      return new EyePosition(this);
    }

    /// <summary>Field number for the "horizontalAnisometric" field.</summary>
    public const int HorizontalAnisometricFieldNumber = 1;
    private string horizontalAnisometric_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HorizontalAnisometric {
      get { return horizontalAnisometric_; }
      set {
        horizontalAnisometric_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "verticalAnisometric" field.</summary>
    public const int VerticalAnisometricFieldNumber = 2;
    private string verticalAnisometric_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VerticalAnisometric {
      get { return verticalAnisometric_; }
      set {
        verticalAnisometric_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eyesug" field.</summary>
    public const int EyesugFieldNumber = 4;
    /// <summary>
    /// Its field number is 4 while 3 is not used, so its tag and size below use field 4.
    /// </summary>
    private string eyesug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Eyesug {
      get { return eyesug_; }
      set {
        eyesug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EyePosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EyePosition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HorizontalAnisometric != other.HorizontalAnisometric) return false;
      if (VerticalAnisometric != other.VerticalAnisometric) return false;
      if (Eyesug != other.Eyesug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped, so an instance with all fields empty hashes to 1.
      if (HorizontalAnisometric.Length != 0) hash ^= HorizontalAnisometric.GetHashCode();
      if (VerticalAnisometric.Length != 0) hash ^= VerticalAnisometric.GetHashCode();
      if (Eyesug.Length != 0) hash ^= Eyesug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HorizontalAnisometric.Length != 0) {
        // 10 is field 1 with wire type 2 (1<<3 | 2), and 18 below is field 2 (2<<3 | 2).
        output.WriteRawTag(10);
        output.WriteString(HorizontalAnisometric);
      }
      if (VerticalAnisometric.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(VerticalAnisometric);
      }
      if (Eyesug.Length != 0) {
        // 34 encodes field 4 as length-delimited, matching EyesugFieldNumber.
        output.WriteRawTag(34);
        output.WriteString(Eyesug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HorizontalAnisometric.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the UTF-8 length prefix and the bytes;
        // "ab" gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HorizontalAnisometric);
      }
      if (VerticalAnisometric.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VerticalAnisometric);
      }
      if (Eyesug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Eyesug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EyePosition other) {
      if (other == null) {
        return;
      }
      // A non-empty string from the source replaces the current value; an empty one leaves it
      // untouched.
      if (other.HorizontalAnisometric.Length != 0) {
        HorizontalAnisometric = other.HorizontalAnisometric;
      }
      if (other.VerticalAnisometric.Length != 0) {
        VerticalAnisometric = other.VerticalAnisometric;
      }
      if (other.Eyesug.Length != 0) {
        Eyesug = other.Eyesug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, such as field 3 if a peer sends it, are skipped and lost.
            input.SkipLastField();
            break;
          // Reads field 1 as a string; a tag with the right number but a different wire type would
          // not match and is skipped by the default case.
          case 10: {
            HorizontalAnisometric = input.ReadString();
            break;
          }
          case 18: {
            VerticalAnisometric = input.ReadString();
            break;
          }
          case 34: {
            Eyesug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
