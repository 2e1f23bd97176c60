/*
 * Holds two flat message types, Fusion and Stereoscopic, that serialize to and from the protobuf
 * binary wire format through Google.Protobuf. Each type keeps one private backing field per
 * message field, and the public properties feed WriteTo, CalculateSize, Equals, GetHashCode and
 * both MergeFrom overloads, which all walk the fields in ascending field-number order. A caller
 * parses through the static Parser, which builds a fresh instance and fills it from a
 * CodedInputStream via MergeFrom, and serializes through WriteTo, whose byte count CalculateSize
 * predicts by applying the same conditions. A field equal to its default (0 or the empty string)
 * is never written, so on the wire it cannot be told apart from an absent field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkup {

  /// <summary>
  /// Message with fourteen fields, six int32 and eight string, numbered 1 to 14; sealed, so every
  /// behavior below is final for the type.
  /// </summary>
  public sealed class Fusion : pb::IMessage<Fusion> {
    /// <summary>
    /// Static parser shared by all parse calls; the factory lambda hands each call a new
    /// default-valued Fusion to merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<Fusion> _parser = new pb::MessageParser<Fusion>(() => new Fusion());
    /// <summary>
    /// Entry point for parsing, e.g. Fusion.Parser.ParseFrom(bytes), which creates an instance
    /// through the factory above and runs MergeFrom(CodedInputStream) on it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Fusion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position: entry 10 of the message types in CheckUpArgReflection's file
      // descriptor. The index has to match where Fusion sits in that descriptor, or
      // descriptor-driven code such as JsonFormatter would read the wrong field list.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that only holds an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Fusion() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Fusion(Fusion other) : this() {
      // Copies every backing field directly, bypassing the setters; strings are immutable in .NET,
      // so sharing their references still leaves the two instances independent.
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
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Fusion Clone() {
      // Clone goes through the copy constructor, so any field added to the type must also be
      // copied there or clones will lack it.
      return new Fusion(this);
    }

    /// <summary>Field number for the "initialeyepos" field.</summary>
    public const int InitialeyeposFieldNumber = 1;
    /// <summary>
    /// Defaults to 0; because WriteTo skips zero, an explicit 0 and an unset value look the same to
    /// a reader.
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
    /// String fields start as the empty string, never null; together with the CheckNotNull setter
    /// this lets the rest of the class call Length without a null test.
    /// </summary>
    private string horizontaleyepos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Horizontaleyepos {
      get { return horizontaleyepos_; }
      set {
        // Assigning null throws ArgumentNullException instead of storing it; to clear the field,
        // assign the empty string.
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

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 14;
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
      // The as-cast yields null for any argument that is not a Fusion, and the typed overload
      // turns that null into false.
      return Equals(other as Fusion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Fusion other) {
      // An instance is never equal to null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference returns true at once, before the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all fourteen properties in field-number order and returns at the first
      // difference; string inequality is ordinal and case-sensitive, so "A" and "a" differ.
      if (Initialeyepos != other.Initialeyepos) return false;
      if (Horizontaleyepos != other.Horizontaleyepos) return false;
      if (Verticaleyepos != other.Verticaleyepos) return false;
      if (Pictype != other.Pictype) return false;
      if (Mode != other.Mode) return false;
      if (Picsize != other.Picsize) return false;
      if (Fusionrate != other.Fusionrate) return false;
      if (SeparateBlur != other.SeparateBlur) return false;
      if (SeparateBreak != other.SeparateBreak) return false;
      if (SeparateRestore != other.SeparateRestore) return false;
      if (ConvergeBlur != other.ConvergeBlur) return false;
      if (ConvergeBreak != other.ConvergeBreak) return false;
      if (ConvergeRestore != other.ConvergeRestore) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so a default
      // Fusion hashes to 1 and messages that Equals accepts always share a hash. Example: Pictype
      // 3 with everything else default gives 1 ^ 3 = 2, since Int32.GetHashCode returns the value
      // itself.
      int hash = 1;
      if (Initialeyepos != 0) hash ^= Initialeyepos.GetHashCode();
      if (Horizontaleyepos.Length != 0) hash ^= Horizontaleyepos.GetHashCode();
      if (Verticaleyepos.Length != 0) hash ^= Verticaleyepos.GetHashCode();
      if (Pictype != 0) hash ^= Pictype.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Fusionrate != 0) hash ^= Fusionrate.GetHashCode();
      if (SeparateBlur.Length != 0) hash ^= SeparateBlur.GetHashCode();
      if (SeparateBreak.Length != 0) hash ^= SeparateBreak.GetHashCode();
      if (SeparateRestore.Length != 0) hash ^= SeparateRestore.GetHashCode();
      if (ConvergeBlur.Length != 0) hash ^= ConvergeBlur.GetHashCode();
      if (ConvergeBreak.Length != 0) hash ^= ConvergeBreak.GetHashCode();
      if (ConvergeRestore.Length != 0) hash ^= ConvergeRestore.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through JsonFormatter's diagnostic mode, which walks the
      // fields using the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default fields, each as a tag followed by its value, in ascending field
    /// order; CalculateSize repeats exactly these conditions, so the two methods must change
    /// together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Initialeyepos != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, the varint type used for int32.
        output.WriteRawTag(8);
        output.WriteInt32(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        // Tag 18 is (2 << 3) | 2; wire type 2 is length-delimited, so WriteString emits the UTF-8
        // byte count before the bytes.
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
      if (SeparateBlur.Length != 0) {
        // String tags from field 8 onward step by 8: 66 = (8 << 3) | 2, then 74, 82, 90, 98 and
        // 106 for field 13.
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
      if (Distanc != 0) {
        // Tag 112 = (14 << 3) | 0; it still fits in one byte because every field number here is
        // below 16.
        output.WriteRawTag(112);
        output.WriteInt32(Distanc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums, for each non-default field, one tag byte plus the encoded value size, matching what
      // WriteTo emits byte for byte.
      int size = 0;
      if (Initialeyepos != 0) {
        // Example: Initialeyepos 5 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 = 3, and any negative
        // value costs 1 + 10, since a negative int32 is sign-extended to a ten-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Initialeyepos);
      }
      if (Horizontaleyepos.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "ab" costs 1 + 1 + 2
        // = 4 bytes.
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
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Fusion other) {
      // Merging null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so this merge cannot reset a field: with this.Mode = 3
      // and other.Mode = 0, Mode stays 3.
      if (other.Initialeyepos != 0) {
        Initialeyepos = other.Initialeyepos;
      }
      // Same rule for strings: an empty string in other leaves the current value as it is.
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
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; every other tag selects
      // one case below.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case here, including a known field number arriving with a different
            // wire type, have their value skipped whole instead of failing the parse.
            input.SkipLastField();
            break;
          // If the same tag appears more than once, each read overwrites the previous one, so the
          // last occurrence in the stream wins.
          case 8: {
            Initialeyepos = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter, so the string field keeps its non-null rule even when
            // filled from input.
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
            // Field 14 arrives as tag 112; an explicit 0 on the wire does overwrite an earlier
            // value here, unlike MergeFrom(Fusion).
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three int32 fields, Picsize, Stereoscopic_ and Distanc, numbered 1 to 3; copy, compare, hash,
  /// size, write and merge each walk them in that order.
  /// </summary>
  public sealed class Stereoscopic : pb::IMessage<Stereoscopic> {
    private static readonly pb::MessageParser<Stereoscopic> _parser = new pb::MessageParser<Stereoscopic>(() => new Stereoscopic());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Stereoscopic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of the same descriptor's message list, the position right after Fusion.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Stereoscopic() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Stereoscopic(Stereoscopic other) : this() {
      // Value copy of all three ints; there is no reference data to share.
      picsize_ = other.picsize_;
      stereoscopic_ = other.stereoscopic_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Stereoscopic Clone() {
      return new Stereoscopic(this);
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

    /// <summary>Field number for the "Stereoscopic" field.</summary>
    public const int Stereoscopic_FieldNumber = 2;
    /// <summary>
    /// The property is Stereoscopic_ with a trailing underscore because C# forbids a member with
    /// the same name as its enclosing type; the wire encoding of field 2 does not depend on the C#
    /// name.
    /// </summary>
    private int stereoscopic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stereoscopic_ {
      get { return stereoscopic_; }
      set {
        stereoscopic_ = value;
      }
    }

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 3;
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
      return Equals(other as Stereoscopic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Stereoscopic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain int comparisons; order only affects how early a mismatch returns.
      if (Picsize != other.Picsize) return false;
      if (Stereoscopic_ != other.Stereoscopic_) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A default instance hashes to 1; for example Picsize 4 and Distanc 6 give 1 ^ 4 ^ 6 = 3.
      int hash = 1;
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Stereoscopic_ != 0) hash ^= Stereoscopic_.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Same skip-zero rule as Fusion; a message whose three fields are all 0 writes no bytes at
      // all.
      if (Picsize != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Picsize);
      }
      if (Stereoscopic_ != 0) {
        // 16 = (2 << 3) | 0 and, below, 24 = (3 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Stereoscopic_);
      }
      if (Distanc != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Distanc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size stays 0 for a default message, matching WriteTo writing nothing.
      int size = 0;
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Stereoscopic_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stereoscopic_);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Stereoscopic other) {
      if (other == null) {
        return;
      }
      // Non-zero fields in other overwrite; zeros leave this instance's values in place.
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Stereoscopic_ != 0) {
        Stereoscopic_ = other.Stereoscopic_;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same read loop as Fusion: end of input gives tag 0, unknown tags are skipped, repeated
      // tags overwrite.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Picsize = input.ReadInt32();
            break;
          }
          // This case value must equal the tag WriteTo emits for field 2; changing one without the
          // other would send the value to SkipLastField and drop it.
          case 16: {
            Stereoscopic_ = input.ReadInt32();
            break;
          }
          case 24: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
