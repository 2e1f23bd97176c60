/*
 * Defines two protobuf messages: Resolution, which holds a correct count, a total and an accuracy
 * string for each of color, shape, size and direction plus a Result string and a Distanc integer,
 * and MemoryAbility, which holds the same trio for one memory category plus Result and Distanc.
 * Each type writes itself with WriteTo, predicts its encoded length with CalculateSize and reads
 * bytes back through MergeFrom(CodedInputStream), usually reached via the static Parser. Both
 * resolve their schema from CheckUpArgReflection.Descriptor, at message indexes 12 and 13. A field
 * holding zero or an empty string is never written and never copied by the object merge, so such
 * values cannot be told apart from absent ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkup {

  public sealed partial class Resolution : pb::IMessage<Resolution> {
    /// <summary>
    /// One shared parser per type; its factory lambda gives every parse a fresh Resolution, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<Resolution> _parser = new pb::MessageParser<Resolution>(() => new Resolution());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Resolution> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 must match this message's position in the file descriptor held by
      // CheckUpArgReflection. If messages are reordered there, this index has to move with them or
      // reflection will describe the wrong type.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All fields start at their proto defaults: ints at 0, strings at "". Nothing here allocates
    /// or validates beyond that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Resolution() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook for extra setup. If no other part of the class implements it, C# drops the call
    /// entirely.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Copies every backing field, including defaults. Sharing the string references is harmless
    /// because .NET strings are immutable, so the clone and the source can be changed
    /// independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Resolution(Resolution other) : this() {
      colorcorrects_ = other.colorcorrects_;
      colorTotal_ = other.colorTotal_;
      colorAccuracy_ = other.colorAccuracy_;
      shapecorrects_ = other.shapecorrects_;
      shapeTotal_ = other.shapeTotal_;
      shapeAccuracy_ = other.shapeAccuracy_;
      sizecorrects_ = other.sizecorrects_;
      sizeTotal_ = other.sizeTotal_;
      sizeAccuracy_ = other.sizeAccuracy_;
      directioncorrects_ = other.directioncorrects_;
      directionTotal_ = other.directionTotal_;
      directionAccuracy_ = other.directionAccuracy_;
      result_ = other.result_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Resolution Clone() {
      return new Resolution(this);
    }

    /// <summary>Field number for the "colorcorrects" field.</summary>
    public const int ColorcorrectsFieldNumber = 1;
    /// <summary>
    /// Protobuf int32 field 1, sent as a varint. Negative values are allowed by the type but encode
    /// in ten bytes.
    /// </summary>
    private int colorcorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Colorcorrects {
      get { return colorcorrects_; }
      set {
        colorcorrects_ = value;
      }
    }

    /// <summary>Field number for the "color_total" field.</summary>
    public const int ColorTotalFieldNumber = 2;
    private int colorTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ColorTotal {
      get { return colorTotal_; }
      set {
        colorTotal_ = value;
      }
    }

    /// <summary>Field number for the "color_accuracy" field.</summary>
    public const int ColorAccuracyFieldNumber = 3;
    /// <summary>
    /// Accuracy is carried as free text, not as a number. The "" default keeps the .Length checks
    /// in GetHashCode, WriteTo and CalculateSize from ever dereferencing null.
    /// </summary>
    private string colorAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ColorAccuracy {
      get { return colorAccuracy_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. Clear a string field by assigning
        // "", which then also leaves it off the wire.
        colorAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "shapecorrects" field.</summary>
    public const int ShapecorrectsFieldNumber = 4;
    private int shapecorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shapecorrects {
      get { return shapecorrects_; }
      set {
        shapecorrects_ = value;
      }
    }

    /// <summary>Field number for the "shape_total" field.</summary>
    public const int ShapeTotalFieldNumber = 5;
    private int shapeTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShapeTotal {
      get { return shapeTotal_; }
      set {
        shapeTotal_ = value;
      }
    }

    /// <summary>Field number for the "shape_accuracy" field.</summary>
    public const int ShapeAccuracyFieldNumber = 6;
    private string shapeAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShapeAccuracy {
      get { return shapeAccuracy_; }
      set {
        shapeAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sizecorrects" field.</summary>
    public const int SizecorrectsFieldNumber = 7;
    private int sizecorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sizecorrects {
      get { return sizecorrects_; }
      set {
        sizecorrects_ = value;
      }
    }

    /// <summary>Field number for the "size_total" field.</summary>
    public const int SizeTotalFieldNumber = 8;
    private int sizeTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SizeTotal {
      get { return sizeTotal_; }
      set {
        sizeTotal_ = value;
      }
    }

    /// <summary>Field number for the "size_accuracy" field.</summary>
    public const int SizeAccuracyFieldNumber = 9;
    private string sizeAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SizeAccuracy {
      get { return sizeAccuracy_; }
      set {
        sizeAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "directioncorrects" field.</summary>
    public const int DirectioncorrectsFieldNumber = 10;
    private int directioncorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Directioncorrects {
      get { return directioncorrects_; }
      set {
        directioncorrects_ = value;
      }
    }

    /// <summary>Field number for the "direction_total" field.</summary>
    public const int DirectionTotalFieldNumber = 11;
    private int directionTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DirectionTotal {
      get { return directionTotal_; }
      set {
        directionTotal_ = value;
      }
    }

    /// <summary>Field number for the "direction_accuracy" field.</summary>
    public const int DirectionAccuracyFieldNumber = 12;
    private string directionAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DirectionAccuracy {
      get { return directionAccuracy_; }
      set {
        directionAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 13;
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 14;
    /// <summary>
    /// Distanc is field 14 here but field 15 in MemoryAbility, so the two types do not share a wire
    /// layout for it.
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
      return Equals(other as Resolution);
    }

    /// <summary>
    /// Compares field by field in declaration order and returns false at the first difference.
    /// Strings use C# ==, which compares by value and ordinally, so accuracy texts differing only
    /// in case are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Resolution other) {
      // A null argument, which includes any object of another type passed through Equals(object),
      // is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Colorcorrects != other.Colorcorrects) return false;
      if (ColorTotal != other.ColorTotal) return false;
      if (ColorAccuracy != other.ColorAccuracy) return false;
      if (Shapecorrects != other.Shapecorrects) return false;
      if (ShapeTotal != other.ShapeTotal) return false;
      if (ShapeAccuracy != other.ShapeAccuracy) return false;
      if (Sizecorrects != other.Sizecorrects) return false;
      if (SizeTotal != other.SizeTotal) return false;
      if (SizeAccuracy != other.SizeAccuracy) return false;
      if (Directioncorrects != other.Directioncorrects) return false;
      if (DirectionTotal != other.DirectionTotal) return false;
      if (DirectionAccuracy != other.DirectionAccuracy) return false;
      if (Result != other.Result) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so a default message hashes to
    /// 1. Example: only Colorcorrects = 3 set gives 1 ^ 3 = 2, because an int hashes to itself.
    /// Equal messages have equal fields and therefore equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Colorcorrects != 0) hash ^= Colorcorrects.GetHashCode();
      if (ColorTotal != 0) hash ^= ColorTotal.GetHashCode();
      if (ColorAccuracy.Length != 0) hash ^= ColorAccuracy.GetHashCode();
      if (Shapecorrects != 0) hash ^= Shapecorrects.GetHashCode();
      if (ShapeTotal != 0) hash ^= ShapeTotal.GetHashCode();
      if (ShapeAccuracy.Length != 0) hash ^= ShapeAccuracy.GetHashCode();
      if (Sizecorrects != 0) hash ^= Sizecorrects.GetHashCode();
      if (SizeTotal != 0) hash ^= SizeTotal.GetHashCode();
      if (SizeAccuracy.Length != 0) hash ^= SizeAccuracy.GetHashCode();
      if (Directioncorrects != 0) hash ^= Directioncorrects.GetHashCode();
      if (DirectionTotal != 0) hash ^= DirectionTotal.GetHashCode();
      if (DirectionAccuracy.Length != 0) hash ^= DirectionAccuracy.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON text of the message for logs and debugging only. It is not meant for
    /// round-tripping data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in ascending field number, skipping defaults. Each raw tag is (field number
    /// &lt;&lt; 3) | wire type, e.g. 8 = field 1 varint and 26 = field 3 length-delimited string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Colorcorrects != 0) {
        // Tag 8 = (1 << 3) | 0, field 1 with varint wire type. Every tag in this method fits in
        // one byte because all field numbers are 15 or less.
        output.WriteRawTag(8);
        output.WriteInt32(Colorcorrects);
      }
      if (ColorTotal != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ColorTotal);
      }
      if (ColorAccuracy.Length != 0) {
        // WriteString writes the UTF-8 byte length as a varint and then the bytes. An accuracy
        // text of "80%" becomes tag 26, length 3 and three bytes.
        output.WriteRawTag(26);
        output.WriteString(ColorAccuracy);
      }
      if (Shapecorrects != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Shapecorrects);
      }
      if (ShapeTotal != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ShapeTotal);
      }
      if (ShapeAccuracy.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ShapeAccuracy);
      }
      if (Sizecorrects != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Sizecorrects);
      }
      if (SizeTotal != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SizeTotal);
      }
      if (SizeAccuracy.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SizeAccuracy);
      }
      if (Directioncorrects != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Directioncorrects);
      }
      if (DirectionTotal != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(DirectionTotal);
      }
      if (DirectionAccuracy.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(DirectionAccuracy);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Result);
      }
      // Tag 112 = (14 << 3) | 0. If Distanc were renumbered above 15 its tag would need two bytes,
      // and both WriteTo and the "1 +" in CalculateSize would have to change together.
      if (Distanc != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Distanc);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo: same default checks, same fields. Each term is one
    /// tag byte plus the payload size. Example: Colorcorrects = 5 adds 1 + 1 = 2, and ColorAccuracy
    /// = "80%" adds 1 + 1 + 3 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Colorcorrects != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0–127, 2 for 128–16383, and 10 for
        // any negative value, since negatives are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Colorcorrects);
      }
      if (ColorTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ColorTotal);
      }
      if (ColorAccuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ColorAccuracy);
      }
      if (Shapecorrects != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shapecorrects);
      }
      if (ShapeTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShapeTotal);
      }
      if (ShapeAccuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShapeAccuracy);
      }
      if (Sizecorrects != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sizecorrects);
      }
      if (SizeTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SizeTotal);
      }
      if (SizeAccuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SizeAccuracy);
      }
      if (Directioncorrects != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Directioncorrects);
      }
      if (DirectionTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DirectionTotal);
      }
      if (DirectionAccuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DirectionAccuracy);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    /// <summary>
    /// Overlays only non-default fields of other onto this instance. A zero or "" in other never
    /// clears a value already held here, so merge cannot reset a field; assign it directly instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Resolution other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.Colorcorrects != 0) {
        Colorcorrects = other.Colorcorrects;
      }
      if (other.ColorTotal != 0) {
        ColorTotal = other.ColorTotal;
      }
      // The string is assigned through the property, so it passes the same null check. It cannot
      // be null here, since other's own setter already enforced that.
      if (other.ColorAccuracy.Length != 0) {
        ColorAccuracy = other.ColorAccuracy;
      }
      if (other.Shapecorrects != 0) {
        Shapecorrects = other.Shapecorrects;
      }
      if (other.ShapeTotal != 0) {
        ShapeTotal = other.ShapeTotal;
      }
      if (other.ShapeAccuracy.Length != 0) {
        ShapeAccuracy = other.ShapeAccuracy;
      }
      if (other.Sizecorrects != 0) {
        Sizecorrects = other.Sizecorrects;
      }
      if (other.SizeTotal != 0) {
        SizeTotal = other.SizeTotal;
      }
      if (other.SizeAccuracy.Length != 0) {
        SizeAccuracy = other.SizeAccuracy;
      }
      if (other.Directioncorrects != 0) {
        Directioncorrects = other.Directioncorrects;
      }
      if (other.DirectionTotal != 0) {
        DirectionTotal = other.DirectionTotal;
      }
      if (other.DirectionAccuracy.Length != 0) {
        DirectionAccuracy = other.DirectionAccuracy;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    /// <summary>
    /// Reads tag/value pairs until ReadTag returns 0 at end of input. A field that appears more
    /// than once keeps the last value read, and fields missing from the input keep whatever this
    /// instance already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any unmatched tag is skipped and discarded, including a known field number sent with
          // the wrong wire type. For example, tag 10 is field 1 as length-delimited, which lands
          // here rather than in case 8. Skipped fields are not kept for re-serialization.
          default:
            input.SkipLastField();
            break;
          // Case labels are the full tag values, field and wire type together, so they mirror the
          // WriteRawTag values in WriteTo exactly.
          case 8: {
            Colorcorrects = input.ReadInt32();
            break;
          }
          case 16: {
            ColorTotal = input.ReadInt32();
            break;
          }
          // Tag 26 = (3 << 3) | 2, the length-delimited form used for strings. ReadString decodes
          // UTF-8, and the setter rejects null.
          case 26: {
            ColorAccuracy = input.ReadString();
            break;
          }
          case 32: {
            Shapecorrects = input.ReadInt32();
            break;
          }
          case 40: {
            ShapeTotal = input.ReadInt32();
            break;
          }
          case 50: {
            ShapeAccuracy = input.ReadString();
            break;
          }
          case 56: {
            Sizecorrects = input.ReadInt32();
            break;
          }
          case 64: {
            SizeTotal = input.ReadInt32();
            break;
          }
          case 74: {
            SizeAccuracy = input.ReadString();
            break;
          }
          case 80: {
            Directioncorrects = input.ReadInt32();
            break;
          }
          case 88: {
            DirectionTotal = input.ReadInt32();
            break;
          }
          case 98: {
            DirectionAccuracy = input.ReadString();
            break;
          }
          case 106: {
            Result = input.ReadString();
            break;
          }
          // Tag 112 is field 14 as a varint, matching the one written for Distanc in WriteTo.
          case 112: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 记忆能力
  /// </summary>
  public sealed partial class MemoryAbility : pb::IMessage<MemoryAbility> {
    /// <summary>
    /// Shared parser for MemoryAbility. It works like Resolution's, building a fresh instance for
    /// each parse.
    /// </summary>
    private static readonly pb::MessageParser<MemoryAbility> _parser = new pb::MessageParser<MemoryAbility>(() => new MemoryAbility());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MemoryAbility> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 places this message right after Resolution in the same descriptor's message list
      // and must track any reordering there.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemoryAbility() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Same copy rule as Resolution: five fields copied, strings shared safely because they are
    /// immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemoryAbility(MemoryAbility other) : this() {
      memorycorrects_ = other.memorycorrects_;
      memoryTotal_ = other.memoryTotal_;
      memoryAccuracy_ = other.memoryAccuracy_;
      result_ = other.result_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemoryAbility Clone() {
      return new MemoryAbility(this);
    }

    /// <summary>Field number for the "memorycorrects" field.</summary>
    public const int MemorycorrectsFieldNumber = 1;
    /// <summary>
    /// Protobuf int32 field 1. It has the same field number as Colorcorrects in Resolution, so
    /// bytes of one type decode without error as the other, with mismatched meaning.
    /// </summary>
    private int memorycorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Memorycorrects {
      get { return memorycorrects_; }
      set {
        memorycorrects_ = value;
      }
    }

    /// <summary>Field number for the "memory_total" field.</summary>
    public const int MemoryTotalFieldNumber = 2;
    private int memoryTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemoryTotal {
      get { return memoryTotal_; }
      set {
        memoryTotal_ = value;
      }
    }

    /// <summary>Field number for the "memory_accuracy" field.</summary>
    public const int MemoryAccuracyFieldNumber = 3;
    private string memoryAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MemoryAccuracy {
      get { return memoryAccuracy_; }
      set {
        memoryAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 4;
    /// <summary>
    /// Result is field 4 here, not 13 as in Resolution, so its tag is 34 = (4 &lt;&lt; 3) | 2.
    /// </summary>
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 15;
    /// <summary>
    /// Field 15 is the largest field number whose tag still fits one byte: (15 &lt;&lt; 3) | 0 =
    /// 120. Fields 5 through 14 are unused in this message.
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
      return Equals(other as MemoryAbility);
    }

    /// <summary>
    /// Same ordered, short-circuit comparison as Resolution.Equals, over five fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MemoryAbility other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Memorycorrects != other.Memorycorrects) return false;
      if (MemoryTotal != other.MemoryTotal) return false;
      if (MemoryAccuracy != other.MemoryAccuracy) return false;
      if (Result != other.Result) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    /// <summary>
    /// XOR of the non-default field hashes, seeded with 1. Example: MemoryTotal = 10 and Distanc =
    /// 10 cancel each other, giving 1 ^ 10 ^ 10 = 1, the same as an empty message. Collisions like
    /// this are allowed because Equals decides equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Memorycorrects != 0) hash ^= Memorycorrects.GetHashCode();
      if (MemoryTotal != 0) hash ^= MemoryTotal.GetHashCode();
      if (MemoryAccuracy.Length != 0) hash ^= MemoryAccuracy.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order 1, 2, 3, 4, 15 and omits default values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Memorycorrects != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Memorycorrects);
      }
      if (MemoryTotal != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MemoryTotal);
      }
      if (MemoryAccuracy.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MemoryAccuracy);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Result);
      }
      // Tag 120 = (15 << 3) | 0. It still takes one byte, which keeps the "1 +" in CalculateSize
      // correct for Distanc.
      if (Distanc != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Distanc);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field. Example: Memorycorrects = 7, MemoryTotal = 10 and
    /// MemoryAccuracy = "70%" give 2 + 2 + 5 = 9 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Memorycorrects != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Memorycorrects);
      }
      if (MemoryTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemoryTotal);
      }
      if (MemoryAccuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MemoryAccuracy);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      // One tag byte is enough even at field 15, as shown by tag 120 in WriteTo.
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other. A null other leaves this message untouched, and a
    /// zero or "" in other cannot clear a value already held here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MemoryAbility other) {
      if (other == null) {
        return;
      }
      if (other.Memorycorrects != 0) {
        Memorycorrects = other.Memorycorrects;
      }
      if (other.MemoryTotal != 0) {
        MemoryTotal = other.MemoryTotal;
      }
      if (other.MemoryAccuracy.Length != 0) {
        MemoryAccuracy = other.MemoryAccuracy;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    /// <summary>
    /// Same read loop as in Resolution: it stops at tag 0 and skips unknown tags, and a repeated
    /// field ends with its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Memorycorrects = input.ReadInt32();
            break;
          }
          case 16: {
            MemoryTotal = input.ReadInt32();
            break;
          }
          case 26: {
            MemoryAccuracy = input.ReadString();
            break;
          }
          case 34: {
            Result = input.ReadString();
            break;
          }
          // Tag 120 carries Distanc. A value sent under tag 112, Resolution's Distanc tag, would
          // be skipped here as unknown.
          case 120: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
