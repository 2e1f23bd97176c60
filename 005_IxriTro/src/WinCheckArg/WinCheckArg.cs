/*
 * Declares the reflection holder for this proto file and the BlendDetectionArg message, which
 * carries seven int32 fields and three string fields. The static constructor of
 * WinCheckArgReflection builds one file descriptor from embedded bytes and binds each listed
 * message type, its parser and its property names to it. BlendDetectionArg.Descriptor reads
 * position 0 of that descriptor. When sending, CalculateSize and WriteTo encode the message; when
 * receiving, the parser builds a message through MergeFrom(CodedInputStream). Every one of these
 * paths skips a field that holds its default, 0 or "", so an unset field and a zero or empty field
 * look the same on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckArg {

  /// <summary>Holder for reflection information generated from WinCheckArg.proto</summary>
  public static partial class WinCheckArgReflection {

    #region Descriptor
    /// <summary>File descriptor for WinCheckArg.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so callers never see the field
      // before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member, so every message
    /// Descriptor getter sees the finished descriptor.
    /// </summary>
    static WinCheckArgReflection() {
      // The Base64 text is the serialized descriptor of the proto file. It must stay in step with
      // the message classes below, because their field numbers and property names are matched
      // against it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFXaW5DaGVja0FyZy5wcm90bxITcHJvdG8zQS5XaW5DaGVja0FyZyLcAQoR",
            "QmxlbmREZXRlY3Rpb25BcmcSFQoNaW5pdGlhbGV5ZXBvcxgBIAEoBRIYChBo",
            "b3Jpem9udGFsZXllcG9zGAIgASgJEhYKDnZlcnRpY2FsZXllcG9zGAMgASgJ",
            "Eg8KB3BpY3R5cGUYBCABKAUSDAoEbW9kZRgFIAEoBRIPCgdwaWNzaXplGAYg",
            "ASgFEhIKCmZ1c2lvbnJhdGUYByABKAUSDwoHaXNmdXp6eRgIIAEoBRIRCglp",
            "c3Jlc3RvcmUYCSABKAUSFgoOZnVzaW9uZGlzdGFuY2UYCiABKAkiZwoWU3Rl",
            "cmVvcHNpc0RldGVjdGlvbkFyZxIPCgdwaWNzaXplGAEgASgFEhMKC3BpY3Np",
            "emV0eXBlGAIgASgFEhUKDXN0ZXJlZGlzdGFuY2UYAyABKAkSEAoIYmlydGhk",
            "YXkYBCABKAUilQEKEUFkanVzdEV5ZUNoZWNrQXJnEg8KB3BpY3NpemUYASAB",
            "KAUSEgoKaG9yaXpvbnRhbBgCIAEoCRIQCgh2ZXJ0aWNhbBgDIAEoCRIOCgZk",
            "ZXZpY2UYBCABKAkSEQoJcG9zbWlycm9yGAUgASgFEhEKCW5lZ21pcnJvchgG",
            "IAEoBRITCgtwaWNzaXpldHlwZRgHIAEoBSJIChVDb250cmF0U2Vuc2l0aXZp",
            "dHlBcmcSDgoGaXNsZWZ0GAEgASgFEg8KB2lzcmlnaHQYAiABKAUSDgoGaXNi",
            "b3RoGAMgASgFIjEKGENoZWNrQXJnV29ydGhFeGFtaW5hdGlvbhIVCg13b3J0",
            "aGRpc3RhbmNlGAEgASgJIi8KGUNoZWNrQXJnRXllcG9zRXhhbWluYXRpb24S",
            "EgoKZXllcG9zdHlwZRgBIAEoCSI0ChpDaGVja0FyVmVyZ2VuY2VFeGFtaW5h",
            "dGlvbhIWCg52ZXJnZW5kaXN0YW5jZRgBIAEoCSIrChlDaGVja0FyZ1RpdG11",
            "c0V4YW1pbmF0aW9uEg4KBnRpdG11cxgBIAEoCWIGcHJvdG8z"));
      // The empty array declares no dependencies on other files, and the outer null declares no
      // top-level enums. Each inner entry pairs a message type with its parser and its property
      // names in field order, and its three nulls declare no oneofs, nested enums or nested
      // messages. The entries are in the same order as the messages in the descriptor, because the
      // Descriptor getters look messages up by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.BlendDetectionArg), global::IxriTro.WinCheckArg.BlendDetectionArg.Parser, new[]{ "Initialeyepos", "Horizontaleyepos", "Verticaleyepos", "Pictype", "Mode", "Picsize", "Fusionrate", "Isfuzzy", "Isrestore", "Fusiondistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.StereopsisDetectionArg), global::IxriTro.WinCheckArg.StereopsisDetectionArg.Parser, new[]{ "Picsize", "Picsizetype", "Steredistance", "Birthday" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.AdjustEyeCheckArg), global::IxriTro.WinCheckArg.AdjustEyeCheckArg.Parser, new[]{ "Picsize", "Horizontal", "Vertical", "Device", "Posmirror", "Negmirror", "Picsizetype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.ContratSensitivityArg), global::IxriTro.WinCheckArg.ContratSensitivityArg.Parser, new[]{ "Isleft", "Isright", "Isboth" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.CheckArgWorthExamination), global::IxriTro.WinCheckArg.CheckArgWorthExamination.Parser, new[]{ "Worthdistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.CheckArgEyeposExamination), global::IxriTro.WinCheckArg.CheckArgEyeposExamination.Parser, new[]{ "Eyepostype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.CheckArVergenceExamination), global::IxriTro.WinCheckArg.CheckArVergenceExamination.Parser, new[]{ "Vergendistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckArg.CheckArgTitmusExamination), global::IxriTro.WinCheckArg.CheckArgTitmusExamination.Parser, new[]{ "Titmus" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class BlendDetectionArg : pb::IMessage<BlendDetectionArg> {
    /// <summary>
    /// One parser is shared by all callers. Its factory gives each parse a new empty instance to
    /// merge into.
    /// </summary>
    private static readonly pb::MessageParser<BlendDetectionArg> _parser = new pb::MessageParser<BlendDetectionArg>(() => new BlendDetectionArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlendDetectionArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 depends on BlendDetectionArg being the first entry registered in
      // WinCheckArgReflection.
      get { return global::IxriTro.WinCheckArg.WinCheckArgReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance has every int at 0 and every string at "", which are the values the encoding
    /// treats as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlendDetectionArg() {
    }

    /// <summary>
    /// Every field is an int or an immutable string, so copying each field gives a copy that is
    /// independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlendDetectionArg(BlendDetectionArg other) : this() {
      initialeyepos_ = other.initialeyepos_;
      horizontaleyepos_ = other.horizontaleyepos_;
      verticaleyepos_ = other.verticaleyepos_;
      pictype_ = other.pictype_;
      mode_ = other.mode_;
      picsize_ = other.picsize_;
      fusionrate_ = other.fusionrate_;
      isfuzzy_ = other.isfuzzy_;
      isrestore_ = other.isrestore_;
      fusiondistance_ = other.fusiondistance_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlendDetectionArg Clone() {
      return new BlendDetectionArg(this);
    }

    /// <summary>Field number for the "initialeyepos" field.</summary>
    public const int InitialeyeposFieldNumber = 1;
    /// <summary>
    /// Field 1, written with tag 8. As with the other int fields, 0 is never sent.
    /// </summary>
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
    /// Strings start as "" rather than null, so the Length checks in the other members never meet
    /// null. The setter keeps this rule, because CheckNotNull throws ArgumentNullException for
    /// null.
    /// </summary>
    private string horizontaleyepos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Horizontaleyepos {
      get { return horizontaleyepos_; }
      set {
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

    /// <summary>Field number for the "isfuzzy" field.</summary>
    public const int IsfuzzyFieldNumber = 8;
    private int isfuzzy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isfuzzy {
      get { return isfuzzy_; }
      set {
        isfuzzy_ = value;
      }
    }

    /// <summary>Field number for the "isrestore" field.</summary>
    public const int IsrestoreFieldNumber = 9;
    private int isrestore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isrestore {
      get { return isrestore_; }
      set {
        isrestore_ = value;
      }
    }

    /// <summary>Field number for the "fusiondistance" field.</summary>
    public const int FusiondistanceFieldNumber = 10;
    /// <summary>
    /// Field 10. It is a string like fields 2 and 3, so its tag is 82 and not 80.
    /// </summary>
    private string fusiondistance_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fusiondistance {
      get { return fusiondistance_; }
      set {
        fusiondistance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast yields null for any other type, so a comparison with a different type returns
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BlendDetectionArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlendDetectionArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared by value in field-number order. For strings, != compares content
      // ordinally, not references.
      if (Initialeyepos != other.Initialeyepos) return false;
      if (Horizontaleyepos != other.Horizontaleyepos) return false;
      if (Verticaleyepos != other.Verticaleyepos) return false;
      if (Pictype != other.Pictype) return false;
      if (Mode != other.Mode) return false;
      if (Picsize != other.Picsize) return false;
      if (Fusionrate != other.Fusionrate) return false;
      if (Isfuzzy != other.Isfuzzy) return false;
      if (Isrestore != other.Isrestore) return false;
      if (Fusiondistance != other.Fusiondistance) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in the hash of each non-default field. Default fields are left
    /// out, so equal messages always hash alike. Example: with only Mode = 3 set, the hash is 1 ^ 3
    /// = 2, because int.GetHashCode returns the value itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Initialeyepos != 0) hash ^= Initialeyepos.GetHashCode();
      if (Horizontaleyepos.Length != 0) hash ^= Horizontaleyepos.GetHashCode();
      if (Verticaleyepos.Length != 0) hash ^= Verticaleyepos.GetHashCode();
      if (Pictype != 0) hash ^= Pictype.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Fusionrate != 0) hash ^= Fusionrate.GetHashCode();
      if (Isfuzzy != 0) hash ^= Isfuzzy.GetHashCode();
      if (Isrestore != 0) hash ^= Isrestore.GetHashCode();
      if (Fusiondistance.Length != 0) hash ^= Fusiondistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The message is rendered as JSON for diagnostics. Default fields are omitted, as they are
      // in the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type. For example, 8 is field 1 as a
    /// varint, 18 is field 2 as length-delimited data, and 82 is field 10 as length-delimited data.
    /// Fields are written in ascending field-number order, and a field is written only when
    /// CalculateSize also counts it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Initialeyepos != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Horizontaleyepos);
      }
      if (Verticaleyepos.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Verticaleyepos);
      }
      if (Pictype != 0) {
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
      if (Isfuzzy != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Isfuzzy);
      }
      if (Isrestore != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Isrestore);
      }
      if (Fusiondistance.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Fusiondistance);
      }
    }

    /// <summary>
    /// This must agree byte for byte with WriteTo. Every field number is 15 or less, so each tag
    /// takes 1 byte. Example: Initialeyepos = 300 adds 1 + 2 = 3 bytes, and Horizontaleyepos = "ab"
    /// adds 1 + 1 (length) + 2 = 4 bytes. A negative int32 takes 10 varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Initialeyepos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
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
      if (Isfuzzy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isfuzzy);
      }
      if (Isrestore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isrestore);
      }
      if (Fusiondistance.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fusiondistance);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Only non-default values overwrite, so a merge cannot reset a field
    /// to 0 or "". Example: if this.Mode is 2 and other.Mode is 0, this.Mode stays 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlendDetectionArg other) {
      if (other == null) {
        return;
      }
      if (other.Initialeyepos != 0) {
        Initialeyepos = other.Initialeyepos;
      }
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
      if (other.Isfuzzy != 0) {
        Isfuzzy = other.Isfuzzy;
      }
      if (other.Isrestore != 0) {
        Isrestore = other.Isrestore;
      }
      if (other.Fusiondistance.Length != 0) {
        Fusiondistance = other.Fusiondistance;
      }
    }

    /// <summary>
    /// Tags are read until ReadTag returns 0 at the end of the input. When a field occurs more than
    /// once, its last value wins. The case labels use the same tag values as WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unknown tag is skipped rather than rejected, so data that carries extra fields
            // still parses. Those extra fields are not kept.
            input.SkipLastField();
            break;
          case 8: {
            Initialeyepos = input.ReadInt32();
            break;
          }
          case 18: {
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
            Fusionrate = input.ReadInt32();
            break;
          }
          case 64: {
            Isfuzzy = input.ReadInt32();
            break;
          }
          case 72: {
            Isrestore = input.ReadInt32();
            break;
          }
          // Tag 82 is field 10 as length-delimited data. ReadString decodes the bytes as UTF-8.
          case 82: {
            Fusiondistance = input.ReadString();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
