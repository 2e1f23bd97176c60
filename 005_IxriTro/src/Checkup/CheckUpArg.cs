#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkup {

  /// <summary>Holder for reflection information generated from CheckUpArg.proto</summary>
  public static class CheckUpArgReflection {

    #region Descriptor
    /// <summary>File descriptor for CheckUpArg.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, as C# guarantees, so callers get
      // the built descriptor and never the unset field.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The order of GeneratedClrTypeInfo entries must match the order of message types in the
    /// decoded descriptor. Visual reads MessageTypes[0] and ColorVision reads MessageTypes[1], so
    /// reordering one list without the other pairs a class with the wrong schema.
    /// </summary>
    static CheckUpArgReflection() {
      // The joined fragments form one Base64 text holding the serialized descriptor. Altering any
      // fragment corrupts the whole decode, and FromBase64String throws FormatException on
      // malformed text.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBDaGVja1VwQXJnLnByb3RvEg9wcm90bzNBLkNoZWNrdXAicgoGVmlzdWFs",
            "EhUKDXNob3J0ZGlzdGFuY2UYASABKAUSFAoMbG9uZ2Rpc3RhbmNlGAIgASgF",
            "EhIKClZpc3VhbExlZnQYAyABKAkSEwoLVmlzdWFsUmlnaHQYBCABKAkSEgoK",
            "VmlzdWFsRXllcxgFIAEoCSIzCgtDb2xvclZpc2lvbhITCgtDb2xvclZpc2lv",
            "bhgBIAEoCRIPCgdkaXN0YW5jGAIgASgFIoUBChNDb250cmFzdFNlbnNpdGl2",
            "aXR5EhUKDXNob3J0ZGlzdGFuY2UYASABKAUSFAoMbG9uZ2Rpc3RhbmNlGAIg",
            "ASgFEh8KF0NvbnRyYXN0U2Vuc2l0aXZpdHlMZWZ0GAMgASgJEiAKGENvbnRy",
            "YXN0U2Vuc2l0aXZpdHlSaWdodBgEIAEoCSLOAQoPQ29udHJhc3RCYWxhbmNl",
            "EhQKDHRpbWVpbnRlcnZhbBgBIAEoBRIbChNDb250cmFzdEJhbGFuY2VMZWZ0",
            "GAIgASgJEhwKFENvbnRyYXN0QmFsYW5jZVJpZ2h0GAMgASgJEhoKEkNvbnRy",
            "YXN0QmFsYW5jZUFCUxgEIAEoCRIOCgZyZXN1bHQYBSABKAkSDwoHZGlzdGFu",
            "YxgGIAEoBRINCgV3aWR0aBgHIAEoCRIPCgdvcGFjaXR5GAggASgJEg0KBWNv",
            "bG9yGAkgASgJIjcKDk1vdGlvblBhcmFsbGF4EhQKDE1vdGlvbnJlc3VsdBgB",
            "IAEoCRIPCgdkaXN0YW5jGAIgASgFIowBCg5EYXJrQWRhcHRhdGlvbhIPCgdw",
            "aWNzaXplGAEgASgFEhQKDHRpbWVpbnRlcnZhbBgCIAEoBRIaChJwaG90b3Bp",
            "Y2FkYXB0YXRpb24YAyABKAkSFgoOZGFya2FkYXB0YXRpb24YBCABKAkSDgoG",
            "cmVzdWx0GAUgASgJEg8KB2Rpc3RhbmMYBiABKAUiTgoKSGVzc1NjcmVlbhIW",
            "Cg5MZWZ0SGVzc1Jlc3VsdBgBIAEoCRIXCg9SaWdodEhlc3NSZXN1bHQYAiAB",
            "KAkSDwoHZGlzdGFuYxgDIAEoBSJhChJGaXhhdGlvbkRpZmZlcmVuY2USHQoV",
            "aG9yaXpvbnRhbEFuaXNvbWV0cmljGAEgASgJEhsKE3ZlcnRpY2FsQW5pc29t",
            "ZXRyaWMYAiABKAkSDwoHZGlzdGFuYxgDIAEoBSJqCgtBbmlzb21ldHJpYxId",
            "ChVob3Jpem9udGFsQW5pc29tZXRyaWMYASABKAkSGwoTdmVydGljYWxBbmlz",
            "b21ldHJpYxgCIAEoCRIOCgZyZXN1bHQYAyABKAkSDwoHZGlzdGFuYxgEIAEo",
            "BSI1CgxTaW11bHRhbmVvdXMSFAoMU2ltdWx0YW5lb3VzGAEgASgFEg8KB2Rp",
            "c3RhbmMYAiABKAUisgIKBkZ1c2lvbhIVCg1pbml0aWFsZXllcG9zGAEgASgF",
            "EhgKEGhvcml6b250YWxleWVwb3MYAiABKAkSFgoOdmVydGljYWxleWVwb3MY",
            "AyABKAkSDwoHcGljdHlwZRgEIAEoBRIMCgRtb2RlGAUgASgFEg8KB3BpY3Np",
            "emUYBiABKAUSEgoKZnVzaW9ucmF0ZRgHIAEoBRIUCgxTZXBhcmF0ZUJsdXIY",
            "CCABKAkSFQoNU2VwYXJhdGVCcmVhaxgJIAEoCRIXCg9TZXBhcmF0ZVJlc3Rv",
            "cmUYCiABKAkSFAoMQ29udmVyZ2VCbHVyGAsgASgJEhUKDUNvbnZlcmdlQnJl",
            "YWsYDCABKAkSFwoPQ29udmVyZ2VSZXN0b3JlGA0gASgJEg8KB2Rpc3RhbmMY",
            "DiABKAUiRgoMU3RlcmVvc2NvcGljEg8KB3BpY3NpemUYASABKAUSFAoMU3Rl",
            "cmVvc2NvcGljGAIgASgFEg8KB2Rpc3RhbmMYAyABKAUivgIKClJlc29sdXRp",
            "b24SFQoNQ29sb3Jjb3JyZWN0cxgBIAEoBRISCgpDb2xvclRvdGFsGAIgASgF",
            "EhUKDUNvbG9yQWNjdXJhY3kYAyABKAkSFQoNU2hhcGVjb3JyZWN0cxgEIAEo",
            "BRISCgpTaGFwZVRvdGFsGAUgASgFEhUKDVNoYXBlQWNjdXJhY3kYBiABKAkS",
            "FAoMU2l6ZWNvcnJlY3RzGAcgASgFEhEKCVNpemVUb3RhbBgIIAEoBRIUCgxT",
            "aXplQWNjdXJhY3kYCSABKAkSGQoRRGlyZWN0aW9uY29ycmVjdHMYCiABKAUS",
            "FgoORGlyZWN0aW9uVG90YWwYCyABKAUSGQoRRGlyZWN0aW9uQWNjdXJhY3kY",
            "DCABKAkSDgoGcmVzdWx0GA0gASgJEg8KB2Rpc3RhbmMYDiABKAUidQoNTWVt",
            "b3J5QWJpbGl0eRIWCg5NZW1vcnljb3JyZWN0cxgBIAEoBRITCgtNZW1vcnlU",
            "b3RhbBgCIAEoBRIWCg5NZW1vcnlBY2N1cmFjeRgDIAEoCRIOCgZyZXN1bHQY",
            "BCABKAkSDwoHZGlzdGFuYxgPIAEoBSKNAQoTRGlzY3JpbWluYW50QWJpbGl0",
            "eRIcChREaXNjcmltaW5hbnRjb3JyZWN0cxgBIAEoBRIZChFEaXNjcmltaW5h",
            "bnRUb3RhbBgCIAEoBRIcChREaXNjcmltaW5hbnRBY2N1cmFjeRgDIAEoCRIO",
            "CgZyZXN1bHQYBCABKAkSDwoHZGlzdGFuYxgFIAEoBSKMAQoVUmVwbGljYXRp",
            "b25DYXBhYmlsaXR5EhsKE1JlcGxpY2F0aW9uY29ycmVjdHMYASABKAUSGAoQ",
            "UmVwbGljYXRpb25Ub3RhbBgCIAEoBRIbChNSZXBsaWNhdGlvbkFjY3VyYWN5",
            "GAMgASgJEg4KBnJlc3VsdBgEIAEoCRIPCgdkaXN0YW5jGAUgASgFIjcKDUNv",
            "bXByZWhlbnNpdmUSFQoNQ29tcHJlaGVuc2l2ZRgBIAEoCRIPCgdkaXN0YW5j",
            "GAIgASgFYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other file. In each entry, the
      // property names, listed in field order, let reflection get and set fields by name. The
      // trailing nulls mean the message has no oneofs, nested enums or nested types. Names such as
      // ColorVision_ end in an underscore because C# forbids a member named like its enclosing
      // type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Visual), global::IxriTro.Checkup.Visual.Parser, new[]{ "Shortdistance", "Longdistance", "VisualLeft", "VisualRight", "VisualEyes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.ColorVision), global::IxriTro.Checkup.ColorVision.Parser, new[]{ "ColorVision_", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.ContrastSensitivity), global::IxriTro.Checkup.ContrastSensitivity.Parser, new[]{ "Shortdistance", "Longdistance", "ContrastSensitivityLeft", "ContrastSensitivityRight" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.ContrastBalance), global::IxriTro.Checkup.ContrastBalance.Parser, new[]{ "Timeinterval", "ContrastBalanceLeft", "ContrastBalanceRight", "ContrastBalanceABS", "Result", "Distanc", "Width", "Opacity", "Color" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.MotionParallax), global::IxriTro.Checkup.MotionParallax.Parser, new[]{ "Motionresult", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.DarkAdaptation), global::IxriTro.Checkup.DarkAdaptation.Parser, new[]{ "Picsize", "Timeinterval", "Photopicadaptation", "Darkadaptation", "Result", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.HessScreen), global::IxriTro.Checkup.HessScreen.Parser, new[]{ "LeftHessResult", "RightHessResult", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.FixationDifference), global::IxriTro.Checkup.FixationDifference.Parser, new[]{ "HorizontalAnisometric", "VerticalAnisometric", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Anisometric), global::IxriTro.Checkup.Anisometric.Parser, new[]{ "HorizontalAnisometric", "VerticalAnisometric", "Result", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Simultaneous), global::IxriTro.Checkup.Simultaneous.Parser, new[]{ "Simultaneous_", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Fusion), global::IxriTro.Checkup.Fusion.Parser, new[]{ "Initialeyepos", "Horizontaleyepos", "Verticaleyepos", "Pictype", "Mode", "Picsize", "Fusionrate", "SeparateBlur", "SeparateBreak", "SeparateRestore", "ConvergeBlur", "ConvergeBreak", "ConvergeRestore", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Stereoscopic), global::IxriTro.Checkup.Stereoscopic.Parser, new[]{ "Picsize", "Stereoscopic_", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Resolution), global::IxriTro.Checkup.Resolution.Parser, new[]{ "Colorcorrects", "ColorTotal", "ColorAccuracy", "Shapecorrects", "ShapeTotal", "ShapeAccuracy", "Sizecorrects", "SizeTotal", "SizeAccuracy", "Directioncorrects", "DirectionTotal", "DirectionAccuracy", "Result", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.MemoryAbility), global::IxriTro.Checkup.MemoryAbility.Parser, new[]{ "Memorycorrects", "MemoryTotal", "MemoryAccuracy", "Result", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.DiscriminantAbility), global::IxriTro.Checkup.DiscriminantAbility.Parser, new[]{ "Discriminantcorrects", "DiscriminantTotal", "DiscriminantAccuracy", "Result", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.ReplicationCapability), global::IxriTro.Checkup.ReplicationCapability.Parser, new[]{ "Replicationcorrects", "ReplicationTotal", "ReplicationAccuracy", "Result", "Distanc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkup.Comprehensive), global::IxriTro.Checkup.Comprehensive.Parser, new[]{ "Comprehensive_", "Distanc" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Holds two int fields and three string fields, numbered 1 to 5 on the wire.
  /// </summary>
  public sealed class Visual : pb::IMessage<Visual> {
    /// <summary>
    /// One shared parser serves all parses: it creates an empty Visual with this factory and then
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Visual> _parser = new pb::MessageParser<Visual>(() => new Visual());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Visual> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message of the descriptor, matching the first
      // GeneratedClrTypeInfo entry in CheckUpArgReflection.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves the ints at 0 and the strings at "", the proto3 defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Visual() {
    }

    /// <summary>
    /// Used by Clone. Copying the string references is enough because strings are immutable, so the
    /// copy shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Visual(Visual other) : this() {
      shortdistance_ = other.shortdistance_;
      longdistance_ = other.longdistance_;
      visualLeft_ = other.visualLeft_;
      visualRight_ = other.visualRight_;
      visualEyes_ = other.visualEyes_;
    }

    /// <summary>
    /// Gives an independent copy; changing the clone's fields leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Visual Clone() {
      return new Visual(this);
    }

    /// <summary>Field number for the "shortdistance" field.</summary>
    public const int ShortdistanceFieldNumber = 1;
    /// <summary>
    /// A value of 0 is the proto3 default, so it is never written to the wire and never merged over
    /// another value.
    /// </summary>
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

    /// <summary>Field number for the "VisualLeft" field.</summary>
    public const int VisualLeftFieldNumber = 3;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, MergeFrom and
    /// GetHashCode never meet a null.
    /// </summary>
    private string visualLeft_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VisualLeft {
      get { return visualLeft_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the field non-null;
        // assign "" to clear it.
        visualLeft_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VisualRight" field.</summary>
    public const int VisualRightFieldNumber = 4;
    private string visualRight_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VisualRight {
      get { return visualRight_; }
      set {
        visualRight_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VisualEyes" field.</summary>
    public const int VisualEyesFieldNumber = 5;
    private string visualEyes_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VisualEyes {
      get { return visualEyes_; }
      set {
        visualEyes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns a null or non-Visual argument into null, which the typed overload
      // reports as unequal.
      return Equals(other as Visual);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Visual other) {
      // The reference checks settle the null and self cases before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Shortdistance != other.Shortdistance) return false;
      if (Longdistance != other.Longdistance) return false;
      // The string != operator compares values ordinally, not by reference.
      if (VisualLeft != other.VisualLeft) return false;
      if (VisualRight != other.VisualRight) return false;
      if (VisualEyes != other.VisualEyes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hashes of non-default fields only. A message with every field
      // at its default therefore hashes to 1. Equal messages hash alike because only the fields
      // Equals compares are mixed in.
      int hash = 1;
      if (Shortdistance != 0) hash ^= Shortdistance.GetHashCode();
      if (Longdistance != 0) hash ^= Longdistance.GetHashCode();
      if (VisualLeft.Length != 0) hash ^= VisualLeft.GetHashCode();
      if (VisualRight.Length != 0) hash ^= VisualRight.GetHashCode();
      if (VisualEyes.Length != 0) hash ^= VisualEyes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging; WriteTo produces the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. Field 1 as a varint gives 8 and field 2 gives
      // 16. The strings are length-delimited (type 2), so field 3 gives 26, field 4 gives 34 and
      // field 5 gives 42. Default values are skipped, so a new Visual serializes to zero bytes.
      if (Shortdistance != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Shortdistance);
      }
      if (Longdistance != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Longdistance);
      }
      if (VisualLeft.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(VisualLeft);
      }
      if (VisualRight.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(VisualRight);
      }
      if (VisualEyes.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(VisualEyes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field, since callers size buffers from it. Each present
      // field costs one tag byte, because field numbers below 16 fit in one varint byte, plus its
      // payload. For example, Shortdistance 300 costs 1 + 2 = 3 bytes, a negative int costs 1 +
      // 10, and VisualLeft "ab" costs 1 + 1 length byte + 2 = 4.
      int size = 0;
      if (Shortdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shortdistance);
      }
      if (Longdistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Longdistance);
      }
      if (VisualLeft.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VisualLeft);
      }
      if (VisualRight.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VisualRight);
      }
      if (VisualEyes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VisualEyes);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other, so a 0 or "" in other cannot clear a field
    /// already set here. A null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Visual other) {
      if (other == null) {
        return;
      }
      if (other.Shortdistance != 0) {
        Shortdistance = other.Shortdistance;
      }
      if (other.Longdistance != 0) {
        Longdistance = other.Longdistance;
      }
      if (other.VisualLeft.Length != 0) {
        VisualLeft = other.VisualLeft;
      }
      if (other.VisualRight.Length != 0) {
        VisualRight = other.VisualRight;
      }
      if (other.VisualEyes.Length != 0) {
        VisualEyes = other.VisualEyes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. When a tag repeats, each read
      // overwrites the last, so the final occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and dropped, so such fields are lost when
            // the message is read and written back.
            input.SkipLastField();
            break;
          // Each case must equal the tag WriteTo emits for that field; a mismatched value falls to
          // the default branch and is discarded.
          case 8: {
            Shortdistance = input.ReadInt32();
            break;
          }
          case 16: {
            Longdistance = input.ReadInt32();
            break;
          }
          case 26: {
            VisualLeft = input.ReadString();
            break;
          }
          case 34: {
            VisualRight = input.ReadString();
            break;
          }
          case 42: {
            VisualEyes = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///颜色视觉
  /// </summary>
  public sealed class ColorVision : pb::IMessage<ColorVision> {
    /// <summary>
    /// The factory gives the parser an empty ColorVision, which MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<ColorVision> _parser = new pb::MessageParser<ColorVision>(() => new ColorVision());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ColorVision> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 binds this class to the second message of the descriptor, matching the second
      // GeneratedClrTypeInfo entry.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorVision() {
    }

    /// <summary>
    /// String and int copies suffice for an independent clone, since neither field is mutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorVision(ColorVision other) : this() {
      colorVision_ = other.colorVision_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorVision Clone() {
      return new ColorVision(this);
    }

    /// <summary>Field number for the "ColorVision" field.</summary>
    public const int ColorVision_FieldNumber = 1;
    /// <summary>
    /// Starts as "" so that the Length checks in the other members never meet null.
    /// </summary>
    private string colorVision_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ColorVision_ {
      get { return colorVision_; }
      set {
        // Rejects null with ArgumentNullException; "" is the value that leaves the field unset on
        // the wire.
        colorVision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Distanc" field.</summary>
    public const int DistancFieldNumber = 2;
    /// <summary>
    /// Omitted from the output while 0, and a 0 in a merge source never overwrites it.
    /// </summary>
    private int distanc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distanc {
      get { return distanc_; }
      set {
        distanc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ColorVision);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColorVision other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string comparison is ordinal; the reference checks above have already handled null and
      // self.
      if (ColorVision_ != other.ColorVision_) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR scheme as Visual: with ColorVision_ "" and Distanc 0, both checks are
      // skipped and the hash stays 1.
      int hash = 1;
      if (ColorVision_.Length != 0) hash ^= ColorVision_.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Here the string is field 1, so its tag is (1 << 3) | 2 = 10, while the int in field 2 is
      // still tagged 16.
      if (ColorVision_.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ColorVision_);
      }
      if (Distanc != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Distanc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // ComputeStringSize counts UTF-8 bytes plus a length prefix. For example, "abc" with Distanc
      // 5 gives (1 + 1 + 3) + (1 + 1) = 7 bytes; non-ASCII characters take more than one byte
      // each.
      int size = 0;
      if (ColorVision_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ColorVision_);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColorVision other) {
      // A null source is ignored, and fields left at their defaults in other keep this instance's
      // values.
      if (other == null) {
        return;
      }
      if (other.ColorVision_.Length != 0) {
        ColorVision_ = other.ColorVision_;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; for a repeated tag, the last value read
      // is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips unknown fields without storing them, so they do not survive a round trip
            // through this class.
            input.SkipLastField();
            break;
          case 10: {
            ColorVision_ = input.ReadString();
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

  #endregion

}

#endregion Designer generated code
