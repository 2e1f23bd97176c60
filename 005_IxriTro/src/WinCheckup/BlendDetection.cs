/*
 * Defines five Google.Protobuf message types for check-up results: BlendDetection,
 * StereopsisDetection, SignalToNoiseRatioCheck, Anisomorphism and VergenceSensitivityCheck. Each
 * type keeps its values in private fields whose defaults are 0 or "". Those same fields drive
 * Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads. Bytes enter through
 * the static Parser, which creates an empty instance and runs MergeFrom(CodedInputStream) over the
 * input. Bytes leave through WriteTo, and CalculateSize must predict WriteTo's output exactly. A
 * value equal to its default is never written, and unknown tags are discarded on read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

  /// <summary>
  /// Holds 23 fields numbered 1 to 23. Seven of them are int32 (fields 1, 4, 5, 6, 7, 14 and 15)
  /// and the other sixteen are strings. Fields 16 to 23 need two-byte tags on the wire, which is
  /// why their WriteTo and CalculateSize entries differ from the rest.
  /// </summary>
  public sealed class BlendDetection : pb::IMessage<BlendDetection> {
    /// <summary>
    /// A single static parser instance serves every caller. It has no per-call state apart from the
    /// instance created by the factory.
    /// </summary>
    private static readonly pb::MessageParser<BlendDetection> _parser = new pb::MessageParser<BlendDetection>(() => new BlendDetection());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlendDetection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 2 of the message list in WinCheckUpArgReflection.Descriptor. The other types
      // in this file use entries 3 to 6, so reordering that list moves every one of them.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlendDetection() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlendDetection(BlendDetection other) : this() {
      // Each of the 23 backing fields is assigned here. Adding a field means touching this
      // constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom methods
      // together, or clones and round trips will lose it.
      initialeyepos_ = other.initialeyepos_;
      horizontaleyepos_ = other.horizontaleyepos_;
      verticaleyepos_ = other.verticaleyepos_;
      pictype_ = other.pictype_;
      mode_ = other.mode_;
      picsize_ = other.picsize_;
      fusionrate_ = other.fusionrate_;
      separateBlur_ = other.separateBlur_;
      separateBreak_ = other.separateBreak_;
      separateRestore_ = other.separateRestore_;
      convergeBlur_ = other.convergeBlur_;
      convergeBreak_ = other.convergeBreak_;
      convergeRestore_ = other.convergeRestore_;
      isfuzzy_ = other.isfuzzy_;
      isrestore_ = other.isrestore_;
      separateBlur3_ = other.separateBlur3_;
      separateBreak3_ = other.separateBreak3_;
      separateRestore3_ = other.separateRestore3_;
      convergeBlur3_ = other.convergeBlur3_;
      convergeBreak3_ = other.convergeBreak3_;
      convergeRestore3_ = other.convergeRestore3_;
      blendSug_ = other.blendSug_;
      blendSug3_ = other.blendSug3_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlendDetection Clone() {
      return new BlendDetection(this);
    }

    /// <summary>Field number for the "initialeyepos" field.</summary>
    public const int InitialeyeposFieldNumber = 1;
    /// <summary>
    /// The value 0 is the default and is never written. A message with Initialeyepos = 0 therefore
    /// reads back the same as one that never set it.
    /// </summary>
    private int initialeyepos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Initialeyepos {
      get { return initialeyepos_; }
      set {
        // No range is enforced, so negative values are stored as given. They cost ten bytes on the
        // wire, as the CalculateSize comments show.
        initialeyepos_ = value;
      }
    }

    /// <summary>Field number for the "horizontaleyepos" field.</summary>
    public const int HorizontaleyeposFieldNumber = 2;
    /// <summary>
    /// Although the name suggests a position, this field is a string, field 2, and is sent with
    /// wire type 2.
    /// </summary>
    private string horizontaleyepos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Horizontaleyepos {
      get { return horizontaleyepos_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps the Length checks in every
        // method below valid.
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

    /// <summary>Field number for the "SeparateBlur" field.</summary>
    public const int SeparateBlurFieldNumber = 8;
    /// <summary>
    /// This is field 8, and its tag byte is (8 &lt;&lt; 3) | 2 = 66.
    /// </summary>
    private string separateBlur_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateBlur {
      get { return separateBlur_; }
      set {
        separateBlur_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SeparateBreak" field.</summary>
    public const int SeparateBreakFieldNumber = 9;
    private string separateBreak_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateBreak {
      get { return separateBreak_; }
      set {
        separateBreak_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SeparateRestore" field.</summary>
    public const int SeparateRestoreFieldNumber = 10;
    private string separateRestore_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateRestore {
      get { return separateRestore_; }
      set {
        separateRestore_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConvergeBlur" field.</summary>
    public const int ConvergeBlurFieldNumber = 11;
    private string convergeBlur_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeBlur {
      get { return convergeBlur_; }
      set {
        convergeBlur_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConvergeBreak" field.</summary>
    public const int ConvergeBreakFieldNumber = 12;
    private string convergeBreak_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeBreak {
      get { return convergeBreak_; }
      set {
        convergeBreak_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConvergeRestore" field.</summary>
    public const int ConvergeRestoreFieldNumber = 13;
    private string convergeRestore_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeRestore {
      get { return convergeRestore_; }
      set {
        convergeRestore_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isfuzzy" field.</summary>
    public const int IsfuzzyFieldNumber = 14;
    /// <summary>
    /// This is declared as int32, not bool. Any non-zero value, 2 for example, is stored, written
    /// and read back unchanged, while 0 is omitted.
    /// </summary>
    private int isfuzzy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isfuzzy {
      get { return isfuzzy_; }
      set {
        isfuzzy_ = value;
      }
    }

    /// <summary>Field number for the "isrestore" field.</summary>
    public const int IsrestoreFieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest field number whose tag still fits in one byte: (15 &lt;&lt; 3) | 0 =
    /// 120.
    /// </summary>
    private int isrestore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isrestore {
      get { return isrestore_; }
      set {
        isrestore_ = value;
      }
    }

    /// <summary>Field number for the "SeparateBlur3" field.</summary>
    public const int SeparateBlur3FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two varint bytes, because (16 &lt;&lt; 3) | 2 =
    /// 130 exceeds 127.
    /// </summary>
    private string separateBlur3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateBlur3 {
      get { return separateBlur3_; }
      set {
        separateBlur3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SeparateBreak3" field.</summary>
    public const int SeparateBreak3FieldNumber = 17;
    private string separateBreak3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateBreak3 {
      get { return separateBreak3_; }
      set {
        separateBreak3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SeparateRestore3" field.</summary>
    public const int SeparateRestore3FieldNumber = 18;
    private string separateRestore3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateRestore3 {
      get { return separateRestore3_; }
      set {
        separateRestore3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConvergeBlur3" field.</summary>
    public const int ConvergeBlur3FieldNumber = 19;
    private string convergeBlur3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeBlur3 {
      get { return convergeBlur3_; }
      set {
        convergeBlur3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConvergeBreak3" field.</summary>
    public const int ConvergeBreak3FieldNumber = 20;
    private string convergeBreak3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeBreak3 {
      get { return convergeBreak3_; }
      set {
        convergeBreak3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConvergeRestore3" field.</summary>
    public const int ConvergeRestore3FieldNumber = 21;
    private string convergeRestore3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeRestore3 {
      get { return convergeRestore3_; }
      set {
        convergeRestore3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BlendSug" field.</summary>
    public const int BlendSugFieldNumber = 22;
    /// <summary>
    /// BlendSug is field 22 and BlendSug3 is field 23. Both are plain strings with two-byte tags.
    /// </summary>
    private string blendSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BlendSug {
      get { return blendSug_; }
      set {
        blendSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BlendSug3" field.</summary>
    public const int BlendSug3FieldNumber = 23;
    private string blendSug3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BlendSug3 {
      get { return blendSug3_; }
      set {
        blendSug3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a BlendDetection becomes null through the 'as' cast and compares
      // unequal.
      return Equals(other as BlendDetection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlendDetection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparisons run in field-number order and stop at the first mismatch. Every one of the
      // 23 fields takes part, so equality is purely by value.
      if (Initialeyepos != other.Initialeyepos) return false;
      if (Horizontaleyepos != other.Horizontaleyepos) return false;
      if (Verticaleyepos != other.Verticaleyepos) return false;
      if (Pictype != other.Pictype) return false;
      if (Mode != other.Mode) return false;
      if (Picsize != other.Picsize) return false;
      if (Fusionrate != other.Fusionrate) return false;
      // Ordinal string comparison applies here. "Ok" and "OK" make two messages unequal.
      if (SeparateBlur != other.SeparateBlur) return false;
      if (SeparateBreak != other.SeparateBreak) return false;
      if (SeparateRestore != other.SeparateRestore) return false;
      if (ConvergeBlur != other.ConvergeBlur) return false;
      if (ConvergeBreak != other.ConvergeBreak) return false;
      if (ConvergeRestore != other.ConvergeRestore) return false;
      if (Isfuzzy != other.Isfuzzy) return false;
      if (Isrestore != other.Isrestore) return false;
      if (SeparateBlur3 != other.SeparateBlur3) return false;
      if (SeparateBreak3 != other.SeparateBreak3) return false;
      if (SeparateRestore3 != other.SeparateRestore3) return false;
      if (ConvergeBlur3 != other.ConvergeBlur3) return false;
      if (ConvergeBreak3 != other.ConvergeBreak3) return false;
      if (ConvergeRestore3 != other.ConvergeRestore3) return false;
      if (BlendSug != other.BlendSug) return false;
      if (BlendSug3 != other.BlendSug3) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Int32.GetHashCode returns the value itself. A message whose only non-default field is
      // Pictype = 3 therefore hashes to 1 ^ 3 = 2.
      int hash = 1;
      if (Initialeyepos != 0) hash ^= Initialeyepos.GetHashCode();
      if (Horizontaleyepos.Length != 0) hash ^= Horizontaleyepos.GetHashCode();
      if (Verticaleyepos.Length != 0) hash ^= Verticaleyepos.GetHashCode();
      if (Pictype != 0) hash ^= Pictype.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      // Equal values in two int fields cancel out under XOR. For example, Picsize = 5 with
      // Fusionrate = 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty message, while Equals still
      // tells them apart.
      if (Fusionrate != 0) hash ^= Fusionrate.GetHashCode();
      if (SeparateBlur.Length != 0) hash ^= SeparateBlur.GetHashCode();
      if (SeparateBreak.Length != 0) hash ^= SeparateBreak.GetHashCode();
      if (SeparateRestore.Length != 0) hash ^= SeparateRestore.GetHashCode();
      if (ConvergeBlur.Length != 0) hash ^= ConvergeBlur.GetHashCode();
      if (ConvergeBreak.Length != 0) hash ^= ConvergeBreak.GetHashCode();
      if (ConvergeRestore.Length != 0) hash ^= ConvergeRestore.GetHashCode();
      if (Isfuzzy != 0) hash ^= Isfuzzy.GetHashCode();
      if (Isrestore != 0) hash ^= Isrestore.GetHashCode();
      if (SeparateBlur3.Length != 0) hash ^= SeparateBlur3.GetHashCode();
      if (SeparateBreak3.Length != 0) hash ^= SeparateBreak3.GetHashCode();
      if (SeparateRestore3.Length != 0) hash ^= SeparateRestore3.GetHashCode();
      if (ConvergeBlur3.Length != 0) hash ^= ConvergeBlur3.GetHashCode();
      if (ConvergeBreak3.Length != 0) hash ^= ConvergeBreak3.GetHashCode();
      if (ConvergeRestore3.Length != 0) hash ^= ConvergeRestore3.GetHashCode();
      if (BlendSug.Length != 0) hash ^= BlendSug.GetHashCode();
      if (BlendSug3.Length != 0) hash ^= BlendSug3.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tag 8 is (field 1 << 3) | wire type 0 (varint). WriteInt32 then writes the value as a
      // varint, and a negative number is sign-extended to ten bytes.
      if (Initialeyepos != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        // The tag 18 is (2 << 3) | 2. The string follows as a UTF-8 length prefix and its bytes.
        output.WriteRawTag(18);
        output.WriteString(Horizontaleyepos);
      }
      if (Verticaleyepos.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Verticaleyepos);
      }
      if (Pictype != 0) {
        // Tags for the varint fields 4 to 7 step by 8: 32, 40, 48 and 56.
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
      if (SeparateBlur.Length != 0) {
        // The string fields 8 to 13 use tags 66, 74, 82, 90, 98 and 106. Each one is (field << 3)
        // | 2.
        output.WriteRawTag(66);
        output.WriteString(SeparateBlur);
      }
      if (SeparateBreak.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SeparateBreak);
      }
      if (SeparateRestore.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(SeparateRestore);
      }
      if (ConvergeBlur.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(ConvergeBlur);
      }
      if (ConvergeBreak.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(ConvergeBreak);
      }
      if (ConvergeRestore.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ConvergeRestore);
      }
      if (Isfuzzy != 0) {
        // The tag 112 is (14 << 3) | 0.
        output.WriteRawTag(112);
        output.WriteInt32(Isfuzzy);
      }
      if (Isrestore != 0) {
        // The tag 120 is (15 << 3) | 0, the last tag in this message that fits in a single byte.
        output.WriteRawTag(120);
        output.WriteInt32(Isrestore);
      }
      if (SeparateBlur3.Length != 0) {
        // The tag value 130 is written as the varint bytes 130 and 1. The low seven bits, 2, are
        // ORed with the continuation bit to give 130, and 130 >> 7 = 1 supplies the second byte.
        output.WriteRawTag(130, 1);
        output.WriteString(SeparateBlur3);
      }
      if (SeparateBreak3.Length != 0) {
        // Field 17 gives (17 << 3) | 2 = 138, which is written as 138 and then 1 by the same
        // split.
        output.WriteRawTag(138, 1);
        output.WriteString(SeparateBreak3);
      }
      if (SeparateRestore3.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(SeparateRestore3);
      }
      if (ConvergeBlur3.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(ConvergeBlur3);
      }
      if (ConvergeBreak3.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(ConvergeBreak3);
      }
      if (ConvergeRestore3.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(ConvergeRestore3);
      }
      if (BlendSug.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(BlendSug);
      }
      if (BlendSug3.Length != 0) {
        // Field 23 gives (23 << 3) | 2 = 186, written as 186 and 1. The fields are written in
        // ascending field-number order.
        output.WriteRawTag(186, 1);
        output.WriteString(BlendSug3);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Initialeyepos != 0) {
        // One byte goes to the tag and the rest to the varint. For example, Initialeyepos = 300
        // gives 1 + 2 = 3 bytes, and -1 gives 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Horizontaleyepos =
        // "12.5" gives 1 + (1 + 4) = 6.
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
      if (SeparateBlur.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SeparateBlur);
      }
      if (SeparateBreak.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SeparateBreak);
      }
      if (SeparateRestore.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SeparateRestore);
      }
      if (ConvergeBlur.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConvergeBlur);
      }
      if (ConvergeBreak.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConvergeBreak);
      }
      if (ConvergeRestore.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConvergeRestore);
      }
      if (Isfuzzy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isfuzzy);
      }
      if (Isrestore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isrestore);
      }
      if (SeparateBlur3.Length != 0) {
        // The constant is 2 instead of 1 because the tags of fields 16 to 23 take two bytes, as
        // WriteTo shows. Changing a field number across 15/16 means updating both places.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SeparateBlur3);
      }
      if (SeparateBreak3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SeparateBreak3);
      }
      if (SeparateRestore3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SeparateRestore3);
      }
      if (ConvergeBlur3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ConvergeBlur3);
      }
      if (ConvergeBreak3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ConvergeBreak3);
      }
      if (ConvergeRestore3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ConvergeRestore3);
      }
      if (BlendSug.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BlendSug);
      }
      if (BlendSug3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BlendSug3);
      }
      // A message whose fields all hold defaults yields 0, and WriteTo emits nothing for it.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlendDetection other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied. Merging can overwrite a value but never reset
      // it to 0 or "", and fields the source leaves at default keep their current values.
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
      if (other.SeparateBlur.Length != 0) {
        SeparateBlur = other.SeparateBlur;
      }
      if (other.SeparateBreak.Length != 0) {
        SeparateBreak = other.SeparateBreak;
      }
      if (other.SeparateRestore.Length != 0) {
        SeparateRestore = other.SeparateRestore;
      }
      if (other.ConvergeBlur.Length != 0) {
        ConvergeBlur = other.ConvergeBlur;
      }
      if (other.ConvergeBreak.Length != 0) {
        ConvergeBreak = other.ConvergeBreak;
      }
      if (other.ConvergeRestore.Length != 0) {
        ConvergeRestore = other.ConvergeRestore;
      }
      if (other.Isfuzzy != 0) {
        Isfuzzy = other.Isfuzzy;
      }
      if (other.Isrestore != 0) {
        Isrestore = other.Isrestore;
      }
      // From here on the rule is the same for the two-byte-tag string fields: a non-empty source
      // string replaces the current one.
      if (other.SeparateBlur3.Length != 0) {
        SeparateBlur3 = other.SeparateBlur3;
      }
      if (other.SeparateBreak3.Length != 0) {
        SeparateBreak3 = other.SeparateBreak3;
      }
      if (other.SeparateRestore3.Length != 0) {
        SeparateRestore3 = other.SeparateRestore3;
      }
      if (other.ConvergeBlur3.Length != 0) {
        ConvergeBlur3 = other.ConvergeBlur3;
      }
      if (other.ConvergeBreak3.Length != 0) {
        ConvergeBreak3 = other.ConvergeBreak3;
      }
      if (other.ConvergeRestore3.Length != 0) {
        ConvergeRestore3 = other.ConvergeRestore3;
      }
      if (other.BlendSug.Length != 0) {
        BlendSug = other.BlendSug;
      }
      if (other.BlendSug3.Length != 0) {
        BlendSug3 = other.BlendSug3;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which stops the loop. Fields missing from the input
      // keep whatever this instance already held.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, or a known field arriving with an unexpected wire type, are read past
            // and discarded. They are not kept for a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // If the same tag appears twice, the later value wins, since each case just assigns.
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
          case 66: {
            SeparateBlur = input.ReadString();
            break;
          }
          case 74: {
            SeparateBreak = input.ReadString();
            break;
          }
          case 82: {
            SeparateRestore = input.ReadString();
            break;
          }
          case 90: {
            ConvergeBlur = input.ReadString();
            break;
          }
          case 98: {
            ConvergeBreak = input.ReadString();
            break;
          }
          case 106: {
            ConvergeRestore = input.ReadString();
            break;
          }
          case 112: {
            Isfuzzy = input.ReadInt32();
            break;
          }
          case 120: {
            Isrestore = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag number, so the two bytes 130 and 1 written by WriteTo
          // arrive here as the single value 130.
          case 130: {
            SeparateBlur3 = input.ReadString();
            break;
          }
          case 138: {
            SeparateBreak3 = input.ReadString();
            break;
          }
          case 146: {
            SeparateRestore3 = input.ReadString();
            break;
          }
          case 154: {
            ConvergeBlur3 = input.ReadString();
            break;
          }
          case 162: {
            ConvergeBreak3 = input.ReadString();
            break;
          }
          case 170: {
            ConvergeRestore3 = input.ReadString();
            break;
          }
          case 178: {
            BlendSug = input.ReadString();
            break;
          }
          // The last known tag, 186 (field 23).
          case 186: {
            BlendSug3 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five fields. Picsize, Stereoscopic and Stereoscopic3 are int32 fields 1 to 3, and
  /// StereSug and StereSug3 are string fields 4 and 5. All tags fit in one byte.
  /// </summary>
  public sealed class StereopsisDetection : pb::IMessage<StereopsisDetection> {
    private static readonly pb::MessageParser<StereopsisDetection> _parser = new pb::MessageParser<StereopsisDetection>(() => new StereopsisDetection());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StereopsisDetection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 3 of the WinCheckUpArgReflection descriptor list.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StereopsisDetection() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StereopsisDetection(StereopsisDetection other) : this() {
      // All five backing fields are copied, and the strings are shared safely because .NET strings
      // are immutable.
      picsize_ = other.picsize_;
      stereoscopic_ = other.stereoscopic_;
      stereoscopic3_ = other.stereoscopic3_;
      stereSug_ = other.stereSug_;
      stereSug3_ = other.stereSug3_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StereopsisDetection Clone() {
      return new StereopsisDetection(this);
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 1;
    /// <summary>
    /// Picsize is field 1 here but field 6 in BlendDetection and field 2 in
    /// VergenceSensitivityCheck. The bytes of one type cannot be read as another.
    /// </summary>
    private int picsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "Stereoscopic" field.</summary>
    public const int StereoscopicFieldNumber = 2;
    /// <summary>
    /// Stereoscopic and Stereoscopic3 are separate int32 fields (2 and 3). Zero in either is not
    /// sent.
    /// </summary>
    private int stereoscopic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stereoscopic {
      get { return stereoscopic_; }
      set {
        stereoscopic_ = value;
      }
    }

    /// <summary>Field number for the "Stereoscopic3" field.</summary>
    public const int Stereoscopic3FieldNumber = 3;
    private int stereoscopic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stereoscopic3 {
      get { return stereoscopic3_; }
      set {
        stereoscopic3_ = value;
      }
    }

    /// <summary>Field number for the "StereSug" field.</summary>
    public const int StereSugFieldNumber = 4;
    private string stereSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StereSug {
      get { return stereSug_; }
      set {
        stereSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StereSug3" field.</summary>
    public const int StereSug3FieldNumber = 5;
    private string stereSug3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StereSug3 {
      get { return stereSug3_; }
      set {
        stereSug3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StereopsisDetection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StereopsisDetection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Picsize != other.Picsize) return false;
      if (Stereoscopic != other.Stereoscopic) return false;
      if (Stereoscopic3 != other.Stereoscopic3) return false;
      if (StereSug != other.StereSug) return false;
      if (StereSug3 != other.StereSug3) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Picsize = 4 and Stereoscopic = 6 and everything else at default, the hash is 1 ^ 4 ^
      // 6 = 3.
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Stereoscopic != 0) hash ^= Stereoscopic.GetHashCode();
      if (Stereoscopic3 != 0) hash ^= Stereoscopic3.GetHashCode();
      if (StereSug.Length != 0) hash ^= StereSug.GetHashCode();
      if (StereSug3.Length != 0) hash ^= StereSug3.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Picsize != 0) {
        // The tag 8 here belongs to Picsize, field 1. In BlendDetection the same byte marks
        // Initialeyepos.
        output.WriteRawTag(8);
        output.WriteInt32(Picsize);
      }
      if (Stereoscopic != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Stereoscopic);
      }
      if (Stereoscopic3 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Stereoscopic3);
      }
      if (StereSug.Length != 0) {
        // The string tags are 34 = (4 << 3) | 2 and 42 = (5 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(StereSug);
      }
      if (StereSug3.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(StereSug3);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Picsize != 0) {
        // Each int field takes 1 tag byte plus its varint length. For example, Picsize = 1 costs 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Stereoscopic != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stereoscopic);
      }
      if (Stereoscopic3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stereoscopic3);
      }
      if (StereSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StereSug);
      }
      if (StereSug3.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StereSug3);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StereopsisDetection other) {
      if (other == null) {
        return;
      }
      // Zero ints and empty strings in the source never overwrite values held here.
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Stereoscopic != 0) {
        Stereoscopic = other.Stereoscopic;
      }
      if (other.Stereoscopic3 != 0) {
        Stereoscopic3 = other.Stereoscopic3;
      }
      if (other.StereSug.Length != 0) {
        StereSug = other.StereSug;
      }
      if (other.StereSug3.Length != 0) {
        StereSug3 = other.StereSug3;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0. Tags other than 8, 16, 24, 34 and 42 are skipped.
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
            Stereoscopic = input.ReadInt32();
            break;
          }
          case 24: {
            Stereoscopic3 = input.ReadInt32();
            break;
          }
          case 34: {
            StereSug = input.ReadString();
            break;
          }
          case 42: {
            StereSug3 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds three string fields: Motionresult (1), Motionresultright (2) and SignalSug (3). It has
  /// no numeric fields, so every tag uses wire type 2.
  /// </summary>
  public sealed class SignalToNoiseRatioCheck : pb::IMessage<SignalToNoiseRatioCheck> {
    private static readonly pb::MessageParser<SignalToNoiseRatioCheck> _parser = new pb::MessageParser<SignalToNoiseRatioCheck>(() => new SignalToNoiseRatioCheck());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignalToNoiseRatioCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 4 of the WinCheckUpArgReflection descriptor list.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalToNoiseRatioCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalToNoiseRatioCheck(SignalToNoiseRatioCheck other) : this() {
      motionresult_ = other.motionresult_;
      motionresultright_ = other.motionresultright_;
      signalSug_ = other.signalSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalToNoiseRatioCheck Clone() {
      return new SignalToNoiseRatioCheck(this);
    }

    /// <summary>Field number for the "Motionresult" field.</summary>
    public const int MotionresultFieldNumber = 1;
    /// <summary>
    /// The value is kept as text rather than as a number. Any formatting or parsing of the value
    /// happens outside this type.
    /// </summary>
    private string motionresult_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Motionresult {
      get { return motionresult_; }
      set {
        motionresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Motionresultright" field.</summary>
    public const int MotionresultrightFieldNumber = 2;
    private string motionresultright_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Motionresultright {
      get { return motionresultright_; }
      set {
        motionresultright_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SignalSug" field.</summary>
    public const int SignalSugFieldNumber = 3;
    private string signalSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SignalSug {
      get { return signalSug_; }
      set {
        signalSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SignalToNoiseRatioCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignalToNoiseRatioCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The three strings are compared ordinally, in field order.
      if (Motionresult != other.Motionresult) return false;
      if (Motionresultright != other.Motionresultright) return false;
      if (SignalSug != other.SignalSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Motionresult.Length != 0) hash ^= Motionresult.GetHashCode();
      if (Motionresultright.Length != 0) hash ^= Motionresultright.GetHashCode();
      if (SignalSug.Length != 0) hash ^= SignalSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Motionresult.Length != 0) {
        // The tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2. They match the case
        // labels in MergeFrom(CodedInputStream).
        output.WriteRawTag(10);
        output.WriteString(Motionresult);
      }
      if (Motionresultright.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Motionresultright);
      }
      if (SignalSug.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SignalSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Motionresult.Length != 0) {
        // With Motionresult = "ok" and the others empty, the total is 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Motionresult);
      }
      if (Motionresultright.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Motionresultright);
      }
      if (SignalSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SignalSug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SignalToNoiseRatioCheck other) {
      if (other == null) {
        return;
      }
      // Only non-empty source strings are copied, so an empty source never clears a value here.
      if (other.Motionresult.Length != 0) {
        Motionresult = other.Motionresult;
      }
      if (other.Motionresultright.Length != 0) {
        Motionresultright = other.Motionresultright;
      }
      if (other.SignalSug.Length != 0) {
        SignalSug = other.SignalSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A repeated tag overwrites the earlier value, and unrecognised tags are dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Motionresult = input.ReadString();
            break;
          }
          case 18: {
            Motionresultright = input.ReadString();
            break;
          }
          case 26: {
            SignalSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds four string fields: HorizontalAnisometric (1), VerticalAnisometric (2), Result (3) and
  /// AnisomoSug (4). All use one-byte tags with wire type 2.
  /// </summary>
  public sealed class Anisomorphism : pb::IMessage<Anisomorphism> {
    private static readonly pb::MessageParser<Anisomorphism> _parser = new pb::MessageParser<Anisomorphism>(() => new Anisomorphism());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Anisomorphism> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 5 of the WinCheckUpArgReflection descriptor list.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Anisomorphism() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Anisomorphism(Anisomorphism other) : this() {
      horizontalAnisometric_ = other.horizontalAnisometric_;
      verticalAnisometric_ = other.verticalAnisometric_;
      result_ = other.result_;
      anisomoSug_ = other.anisomoSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Anisomorphism Clone() {
      return new Anisomorphism(this);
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

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 3;
    /// <summary>
    /// Result is a string field 3 here, whereas VergenceSensitivityCheck.Result is an int32 field
    /// 1. The two are not interchangeable.
    /// </summary>
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AnisomoSug" field.</summary>
    public const int AnisomoSugFieldNumber = 4;
    private string anisomoSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AnisomoSug {
      get { return anisomoSug_; }
      set {
        anisomoSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Anisomorphism);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Anisomorphism other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HorizontalAnisometric != other.HorizontalAnisometric) return false;
      if (VerticalAnisometric != other.VerticalAnisometric) return false;
      if (Result != other.Result) return false;
      if (AnisomoSug != other.AnisomoSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the XOR, so a default Anisomorphism hashes to 1.
      if (HorizontalAnisometric.Length != 0) hash ^= HorizontalAnisometric.GetHashCode();
      if (VerticalAnisometric.Length != 0) hash ^= VerticalAnisometric.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (AnisomoSug.Length != 0) hash ^= AnisomoSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HorizontalAnisometric.Length != 0) {
        // The tags 10, 18, 26 and 34 step by 8 as the field number rises by one.
        output.WriteRawTag(10);
        output.WriteString(HorizontalAnisometric);
      }
      if (VerticalAnisometric.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(VerticalAnisometric);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Result);
      }
      if (AnisomoSug.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AnisomoSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string adds a tag byte, a length prefix and its UTF-8 byte count. A
      // non-ASCII character can add more than one byte.
      if (HorizontalAnisometric.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HorizontalAnisometric);
      }
      if (VerticalAnisometric.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VerticalAnisometric);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (AnisomoSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AnisomoSug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Anisomorphism other) {
      if (other == null) {
        return;
      }
      // A null source returns early above. After that, each non-empty source string overwrites the
      // matching field.
      if (other.HorizontalAnisometric.Length != 0) {
        HorizontalAnisometric = other.HorizontalAnisometric;
      }
      if (other.VerticalAnisometric.Length != 0) {
        VerticalAnisometric = other.VerticalAnisometric;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.AnisomoSug.Length != 0) {
        AnisomoSug = other.AnisomoSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until 0. Only 10, 18, 26 and 34 are recognised, and anything else is skipped
      // and lost.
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
          case 26: {
            Result = input.ReadString();
            break;
          }
          case 34: {
            AnisomoSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds three int32 fields (Result 1, Picsize 2, Picsizetype 3) followed by two string fields
  /// (Reactiontime 4, VergenceSug 5). All tags fit in one byte.
  /// </summary>
  public sealed class VergenceSensitivityCheck : pb::IMessage<VergenceSensitivityCheck> {
    private static readonly pb::MessageParser<VergenceSensitivityCheck> _parser = new pb::MessageParser<VergenceSensitivityCheck>(() => new VergenceSensitivityCheck());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VergenceSensitivityCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 6 of the WinCheckUpArgReflection descriptor list, the last one used in this
      // file.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VergenceSensitivityCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VergenceSensitivityCheck(VergenceSensitivityCheck other) : this() {
      result_ = other.result_;
      picsize_ = other.picsize_;
      picsizetype_ = other.picsizetype_;
      reactiontime_ = other.reactiontime_;
      vergenceSug_ = other.vergenceSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VergenceSensitivityCheck Clone() {
      return new VergenceSensitivityCheck(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// An int32 with default 0, so a stored Result of 0 is never written and reads back as unset.
    /// </summary>
    private int result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 2;
    private int picsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "picsizetype" field.</summary>
    public const int PicsizetypeFieldNumber = 3;
    private int picsizetype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsizetype {
      get { return picsizetype_; }
      set {
        picsizetype_ = value;
      }
    }

    /// <summary>Field number for the "reactiontime" field.</summary>
    public const int ReactiontimeFieldNumber = 4;
    /// <summary>
    /// Reactiontime is carried as a string, not a number. An empty string is treated as not set.
    /// </summary>
    private string reactiontime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reactiontime {
      get { return reactiontime_; }
      set {
        reactiontime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VergenceSug" field.</summary>
    public const int VergenceSugFieldNumber = 5;
    private string vergenceSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VergenceSug {
      get { return vergenceSug_; }
      set {
        vergenceSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VergenceSensitivityCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VergenceSensitivityCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Picsize != other.Picsize) return false;
      if (Picsizetype != other.Picsizetype) return false;
      if (Reactiontime != other.Reactiontime) return false;
      if (VergenceSug != other.VergenceSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int fields are XORed by value. Result = 2 with Picsize = 2 cancels back to 1.
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Picsizetype != 0) hash ^= Picsizetype.GetHashCode();
      if (Reactiontime.Length != 0) hash ^= Reactiontime.GetHashCode();
      if (VergenceSug.Length != 0) hash ^= VergenceSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        // The varint tags 8, 16 and 24 are fields 1 to 3 with wire type 0. Negative values take
        // ten bytes after the tag.
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Picsize != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Picsize);
      }
      if (Picsizetype != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Picsizetype);
      }
      if (Reactiontime.Length != 0) {
        // The tags 34 and 42 carry the two strings with wire type 2.
        output.WriteRawTag(34);
        output.WriteString(Reactiontime);
      }
      if (VergenceSug.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(VergenceSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // Picsizetype = 200 needs a two-byte varint, since it exceeds 127, so it adds 1 + 2 = 3
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Picsizetype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsizetype);
      }
      if (Reactiontime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reactiontime);
      }
      if (VergenceSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VergenceSug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VergenceSensitivityCheck other) {
      if (other == null) {
        return;
      }
      // Copies only non-zero ints and non-empty strings from the source. Values held here survive
      // wherever the source is at default.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Picsizetype != 0) {
        Picsizetype = other.Picsizetype;
      }
      if (other.Reactiontime.Length != 0) {
        Reactiontime = other.Reactiontime;
      }
      if (other.VergenceSug.Length != 0) {
        VergenceSug = other.VergenceSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. A truncated or malformed stream makes the
      // Google.Protobuf reader throw rather than return partial data silently.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 16: {
            Picsize = input.ReadInt32();
            break;
          }
          case 24: {
            Picsizetype = input.ReadInt32();
            break;
          }
          case 34: {
            Reactiontime = input.ReadString();
            break;
          }
          case 42: {
            // The last recognised tag, 42 (field 5). Nothing after the switch depends on which
            // fields appeared.
            VergenceSug = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
