/*
 * Defines five protocol buffer message classes that carry examination parameters as int32 and
 * string fields and convert them to and from the binary wire format. Each class writes itself with
 * WriteTo, and CalculateSize predicts how many bytes that will take. Its static Parser builds a
 * fresh instance and fills it through MergeFrom(CodedInputStream). Every class follows the same
 * rule: a field equal to 0 or the empty string is left out of the wire output, the size count, the
 * hash and message-to-message merges. String setters reject null, so the string fields are never
 * null and their Length checks cannot throw. Warnings 1591 (missing XML doc), 0612 (obsolete
 * member use) and 3021 (unneeded CLSCompliant attribute) are suppressed for the whole file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckArg {

  /// <summary>
  /// 电验单设备立体感参数信息
  /// </summary>
  public sealed class StereopsisDetectionArg : pb::IMessage<StereopsisDetectionArg> {
    /// <summary>
    /// One shared parser per type; its factory lambda creates a new empty instance for every parse,
    /// so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<StereopsisDetectionArg> _parser = new pb::MessageParser<StereopsisDetectionArg>(() => new StereopsisDetectionArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StereopsisDetectionArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the file descriptor held by
      // WinCheckArgReflection; if the schema order changes, this index and the ones in the other
      // classes must change with it, or reflection and JSON formatting will describe the wrong
      // message.
      get { return WinCheckArgReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StereopsisDetectionArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StereopsisDetectionArg(StereopsisDetectionArg other) : this() {
      // All four fields are ints or immutable strings, so copying the fields directly gives a
      // clone that is fully independent of the source.
      picsize_ = other.picsize_;
      picsizetype_ = other.picsizetype_;
      steredistance_ = other.steredistance_;
      birthday_ = other.birthday_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StereopsisDetectionArg Clone() {
      return new StereopsisDetectionArg(this);
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is also the value treated as absent: a 0 here is never written to the
    /// wire and never overwrites a value in MergeFrom.
    /// </summary>
    private int picsize_;
    /// <summary>
    /// 被检人年龄
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "picsizetype" field.</summary>
    public const int PicsizetypeFieldNumber = 2;
    private int picsizetype_;
    /// <summary>
    /// 被检人类型 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsizetype {
      get { return picsizetype_; }
      set {
        picsizetype_ = value;
      }
    }

    /// <summary>Field number for the "steredistance" field.</summary>
    public const int SteredistanceFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string rather than null, because every method below reads
    /// Steredistance.Length without a null check.
    /// </summary>
    private string steredistance_ = "";
    /// <summary>
    /// 检查距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Steredistance {
      get { return steredistance_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null fails at once
        // instead of storing a value that would later break Length checks or WriteString.
        steredistance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "birthday" field.</summary>
    public const int BirthdayFieldNumber = 4;
    private int birthday_;
    /// <summary>
    /// 上次火车司机体检日期
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Birthday {
      get { return birthday_; }
      set {
        birthday_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a null or a different type into null, which the typed overload then
      // answers with false.
      return Equals(other as StereopsisDetectionArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StereopsisDetectionArg other) {
      // A null argument is never equal, so a.Equals(null) returns false rather than throwing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field comparisons are ordered like the schema, and the first difference ends the method;
      // any added field needs a line here, in GetHashCode and in the serialization methods.
      if (Picsize != other.Picsize) return false;
      if (Picsizetype != other.Picsizetype) return false;
      // String != in C# compares contents, so two distinct instances holding the same distance
      // text are still equal.
      if (Steredistance != other.Steredistance) return false;
      if (Birthday != other.Birthday) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The seed is 1 and each non-default field is XORed in, so an instance with all fields at
      // their defaults hashes to 1; because XOR cancels equal values, Picsize=5 with Picsizetype=5
      // also gives 1, which is a legal collision.
      int hash = 1;
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Picsizetype != 0) hash ^= Picsizetype.GetHashCode();
      // Skipping empty strings keeps the hash consistent with Equals, since an empty string and a
      // default instance compare equal.
      if (Steredistance.Length != 0) hash ^= Steredistance.GetHashCode();
      if (Birthday != 0) hash ^= Birthday.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and only those with non-default values; a
      // freshly constructed instance writes zero bytes.
      if (Picsize != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1<<3|0 = 8.
        // MergeFrom(CodedInputStream) must use the same number to read the field back.
        output.WriteRawTag(8);
        output.WriteInt32(Picsize);
      }
      if (Picsizetype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Picsizetype);
      }
      if (Steredistance.Length != 0) {
        // Tag 26 is field 3 with wire type 2 (length-delimited): 3<<3|2 = 26, so WriteString emits
        // a length prefix followed by UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(Steredistance);
      }
      if (Birthday != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Birthday);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly, field for field, or a buffer sized from this result will be
      // too small or too large for what WriteTo emits.
      int size = 0;
      if (Picsize != 0) {
        // The leading 1 is the tag byte, since every field number here is below 16 and fits its
        // tag in one byte. For Picsize = 150 the varint needs 2 bytes, giving 3; a negative int32
        // takes 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Picsizetype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsizetype);
      }
      if (Steredistance.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 = 4,
        // so the field costs 5 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Steredistance);
      }
      if (Birthday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Birthday);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StereopsisDetectionArg other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging cannot reset a field to 0 or empty; to
      // clear a field, set it directly.
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Picsizetype != 0) {
        Picsizetype = other.Picsizetype;
      }
      if (other.Steredistance.Length != 0) {
        Steredistance = other.Steredistance;
      }
      if (other.Birthday != 0) {
        Birthday = other.Birthday;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. When a tag repeats, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped according to their wire type and not kept, so fields this
            // class does not define are lost on a read-then-write round trip.
            input.SkipLastField();
            break;
          // Each case value must equal the tag WriteTo emits for that field; a tag with the right
          // field number but a different wire type falls through to default and is skipped.
          case 8: {
            Picsize = input.ReadInt32();
            break;
          }
          case 16: {
            Picsizetype = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3 as length-delimited data; ReadString consumes the length prefix and
          // decodes the bytes as UTF-8.
          case 26: {
            Steredistance = input.ReadString();
            break;
          }
          case 32: {
            Birthday = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 单设备调节力参数信息
  /// </summary>
  public sealed class AdjustEyeCheckArg : pb::IMessage<AdjustEyeCheckArg> {
    /// <summary>
    /// Shared parser whose factory returns a new empty AdjustEyeCheckArg for each parse.
    /// </summary>
    private static readonly pb::MessageParser<AdjustEyeCheckArg> _parser = new pb::MessageParser<AdjustEyeCheckArg>(() => new AdjustEyeCheckArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AdjustEyeCheckArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must stay in step with this message's position in WinCheckArgReflection's file
      // descriptor.
      get { return WinCheckArgReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdjustEyeCheckArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdjustEyeCheckArg(AdjustEyeCheckArg other) : this() {
      // Copies all seven fields; since they are ints or immutable strings, the clone shares no
      // mutable state with the source.
      picsize_ = other.picsize_;
      horizontal_ = other.horizontal_;
      vertical_ = other.vertical_;
      device_ = other.device_;
      posmirror_ = other.posmirror_;
      negmirror_ = other.negmirror_;
      picsizetype_ = other.picsizetype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdjustEyeCheckArg Clone() {
      return new AdjustEyeCheckArg(this);
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 1;
    private int picsize_;
    /// <summary>
    /// 被检人年龄
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "horizontal" field.</summary>
    public const int HorizontalFieldNumber = 2;
    /// <summary>
    /// Empty string by default; as with the other string fields in this class, empty means absent
    /// on the wire and in merges.
    /// </summary>
    private string horizontal_ = "";
    /// <summary>
    /// 主导眼起出距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Horizontal {
      get { return horizontal_; }
      set {
        // Null is rejected with ArgumentNullException, keeping the Length checks in WriteTo,
        // CalculateSize and MergeFrom safe.
        horizontal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vertical" field.</summary>
    public const int VerticalFieldNumber = 3;
    private string vertical_ = "";
    /// <summary>
    /// 非住导眼起动距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vertical {
      get { return vertical_; }
      set {
        vertical_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device" field.</summary>
    public const int DeviceFieldNumber = 4;
    private string device_ = "";
    /// <summary>
    /// 设备类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Device {
      get { return device_; }
      set {
        device_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "posmirror" field.</summary>
    public const int PosmirrorFieldNumber = 5;
    private int posmirror_;
    /// <summary>
    /// 近视镜片度数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Posmirror {
      get { return posmirror_; }
      set {
        posmirror_ = value;
      }
    }

    /// <summary>Field number for the "negmirror" field.</summary>
    public const int NegmirrorFieldNumber = 6;
    private int negmirror_;
    /// <summary>
    /// 远视镜片度数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Negmirror {
      get { return negmirror_; }
      set {
        negmirror_ = value;
      }
    }

    /// <summary>Field number for the "picsizetype" field.</summary>
    public const int PicsizetypeFieldNumber = 7;
    private int picsizetype_;
    /// <summary>
    /// 被检人类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsizetype {
      get { return picsizetype_; }
      set {
        picsizetype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AdjustEyeCheckArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AdjustEyeCheckArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Picsize != other.Picsize) return false;
      // Horizontal, Vertical and Device are compared by contents, so separately built strings with
      // equal text count as equal.
      if (Horizontal != other.Horizontal) return false;
      if (Vertical != other.Vertical) return false;
      if (Device != other.Device) return false;
      if (Posmirror != other.Posmirror) return false;
      if (Negmirror != other.Negmirror) return false;
      if (Picsizetype != other.Picsizetype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-default fields on a seed of 1; two fields holding the same non-zero int
      // cancel out, which only causes a collision, never a mismatch with Equals.
      int hash = 1;
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Horizontal.Length != 0) hash ^= Horizontal.GetHashCode();
      if (Vertical.Length != 0) hash ^= Vertical.GetHashCode();
      if (Device.Length != 0) hash ^= Device.GetHashCode();
      if (Posmirror != 0) hash ^= Posmirror.GetHashCode();
      if (Negmirror != 0) hash ^= Negmirror.GetHashCode();
      if (Picsizetype != 0) hash ^= Picsizetype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output follows field numbers 1 through 7 in order, and every default field is omitted.
      if (Picsize != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Picsize);
      }
      if (Horizontal.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2<<3|2 = 18. Tag 26 below is
        // field 3 and 34 is field 4, all length-delimited.
        output.WriteRawTag(18);
        output.WriteString(Horizontal);
      }
      if (Vertical.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Vertical);
      }
      if (Device.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Device);
      }
      if (Posmirror != 0) {
        // Tags 40, 48 and 56 are fields 5, 6 and 7 as varints: 5<<3 = 40, 6<<3 = 48, 7<<3 = 56.
        output.WriteRawTag(40);
        output.WriteInt32(Posmirror);
      }
      if (Negmirror != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Negmirror);
      }
      if (Picsizetype != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Picsizetype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one tag byte plus the encoded value for each non-default field, matching WriteTo
      // condition for condition.
      int size = 0;
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Horizontal.Length != 0) {
        // A 200-byte UTF-8 Horizontal needs a 2-byte length varint, so this field costs 1 + 2 +
        // 200 = 203 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Horizontal);
      }
      if (Vertical.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vertical);
      }
      if (Device.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Device);
      }
      if (Posmirror != 0) {
        // A negative lens value such as -1 encodes as a 10-byte int32 varint, so it costs 11 bytes
        // even though the number is small.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Posmirror);
      }
      if (Negmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Negmirror);
      }
      if (Picsizetype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsizetype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AdjustEyeCheckArg other) {
      if (other == null) {
        return;
      }
      // Zero or empty fields in other leave this instance's values in place; merging is
      // field-by-field overwrite, not replacement.
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Horizontal.Length != 0) {
        Horizontal = other.Horizontal;
      }
      if (other.Vertical.Length != 0) {
        Vertical = other.Vertical;
      }
      if (other.Device.Length != 0) {
        Device = other.Device;
      }
      if (other.Posmirror != 0) {
        Posmirror = other.Posmirror;
      }
      if (other.Negmirror != 0) {
        Negmirror = other.Negmirror;
      }
      if (other.Picsizetype != 0) {
        Picsizetype = other.Picsizetype;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0; a field seen twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and dropped, including known field numbers
            // arriving with an unexpected wire type.
            input.SkipLastField();
            break;
          case 8: {
            Picsize = input.ReadInt32();
            break;
          }
          // Tags 18, 26 and 34 are the length-delimited string fields 2, 3 and 4; the numbers must
          // match those used in WriteTo.
          case 18: {
            Horizontal = input.ReadString();
            break;
          }
          case 26: {
            Vertical = input.ReadString();
            break;
          }
          case 34: {
            Device = input.ReadString();
            break;
          }
          // Tags 40, 48 and 56 carry the varint int32 fields 5, 6 and 7.
          case 40: {
            Posmirror = input.ReadInt32();
            break;
          }
          case 48: {
            Negmirror = input.ReadInt32();
            break;
          }
          // Picsizetype is field 7 here but field 2 in StereopsisDetectionArg, so the same
          // property name has a different tag in each message.
          case 56: {
            Picsizetype = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 对比敏感度
  /// </summary>
  public sealed class ContratSensitivityArg : pb::IMessage<ContratSensitivityArg> {
    private static readonly pb::MessageParser<ContratSensitivityArg> _parser = new pb::MessageParser<ContratSensitivityArg>(() => new ContratSensitivityArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContratSensitivityArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must match this message's position in WinCheckArgReflection's file descriptor.
      get { return WinCheckArgReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratSensitivityArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratSensitivityArg(ContratSensitivityArg other) : this() {
      // Three plain ints, so a field-by-field copy is a complete, independent clone.
      isleft_ = other.isleft_;
      isright_ = other.isright_;
      isboth_ = other.isboth_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratSensitivityArg Clone() {
      return new ContratSensitivityArg(this);
    }

    /// <summary>Field number for the "isleft" field.</summary>
    public const int IsleftFieldNumber = 1;
    /// <summary>
    /// A 0 value is treated as absent: it is not serialized, hashed or merged.
    /// </summary>
    private int isleft_;
    /// <summary>
    /// 左眼
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isleft {
      get { return isleft_; }
      set {
        isleft_ = value;
      }
    }

    /// <summary>Field number for the "isright" field.</summary>
    public const int IsrightFieldNumber = 2;
    private int isright_;
    /// <summary>
    /// 右眼
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isright {
      get { return isright_; }
      set {
        isright_ = value;
      }
    }

    /// <summary>Field number for the "isboth" field.</summary>
    public const int IsbothFieldNumber = 3;
    private int isboth_;
    /// <summary>
    /// 双眼
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isboth {
      get { return isboth_; }
      set {
        isboth_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContratSensitivityArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContratSensitivityArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Isleft != other.Isleft) return false;
      if (Isright != other.Isright) return false;
      if (Isboth != other.Isboth) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Isleft=1, Isright=2, Isboth=0 gives 1 ^ 1 ^ 2 = 2, assuming int.GetHashCode returns the
      // value itself.
      if (Isleft != 0) hash ^= Isleft.GetHashCode();
      if (Isright != 0) hash ^= Isright.GetHashCode();
      if (Isboth != 0) hash ^= Isboth.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Isleft != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Isleft);
      }
      if (Isright != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Isright);
      }
      if (Isboth != 0) {
        // Tag 24 is field 3 as a varint (3<<3|0 = 24); it differs from field 3 in the other
        // classes, which uses 26 because it is a string there.
        output.WriteRawTag(24);
        output.WriteInt32(Isboth);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Isleft != 0) {
        // With the three fields set to 1, 2 and 0 the size is (1 + 1) + (1 + 1) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isleft);
      }
      if (Isright != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isright);
      }
      if (Isboth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isboth);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContratSensitivityArg other) {
      if (other == null) {
        return;
      }
      // A zero in other never clears a non-zero value already held here.
      if (other.Isleft != 0) {
        Isleft = other.Isleft;
      }
      if (other.Isright != 0) {
        Isright = other.Isright;
      }
      if (other.Isboth != 0) {
        Isboth = other.Isboth;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input, overwriting a field each time its tag
      // appears.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Isleft = input.ReadInt32();
            break;
          }
          case 16: {
            Isright = input.ReadInt32();
            break;
          }
          // Tag 24 must match WriteTo; the same field number sent with another wire type hits the
          // default branch and is skipped.
          case 24: {
            Isboth = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 检查距离
  /// </summary>
  public sealed class CheckArgWorthExamination : pb::IMessage<CheckArgWorthExamination> {
    private static readonly pb::MessageParser<CheckArgWorthExamination> _parser = new pb::MessageParser<CheckArgWorthExamination>(() => new CheckArgWorthExamination());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgWorthExamination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this message's position in WinCheckArgReflection's file descriptor.
      get { return WinCheckArgReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgWorthExamination() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgWorthExamination(CheckArgWorthExamination other) : this() {
      // The one field is an immutable string, so this copy is a full clone.
      worthdistance_ = other.worthdistance_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgWorthExamination Clone() {
      return new CheckArgWorthExamination(this);
    }

    /// <summary>Field number for the "worthdistance" field.</summary>
    public const int WorthdistanceFieldNumber = 1;
    /// <summary>
    /// Empty by default, and empty counts as unset: such a message serializes to zero bytes.
    /// </summary>
    private string worthdistance_ = "";
    /// <summary>
    /// 检查距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Worthdistance {
      get { return worthdistance_; }
      set {
        // Rejects null with ArgumentNullException, so Worthdistance.Length is always readable.
        worthdistance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgWorthExamination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgWorthExamination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Worthdistance != other.Worthdistance) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Worthdistance leaves the hash at its seed of 1, the same as a freshly built
      // instance.
      if (Worthdistance.Length != 0) hash ^= Worthdistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Worthdistance.Length != 0) {
        // Tag 10 is field 1 as length-delimited data (1<<3|2 = 10), followed by a length prefix
        // and the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Worthdistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Worthdistance.Length != 0) {
        // For Worthdistance = "5m" this is 1 tag byte + 1 length byte + 2 data bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Worthdistance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgWorthExamination other) {
      if (other == null) {
        return;
      }
      // An empty string in other leaves the current distance as it is.
      if (other.Worthdistance.Length != 0) {
        Worthdistance = other.Worthdistance;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until end of input; a repeated tag 10 replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // The only recognised tag; anything else, including field 1 sent as a varint, is skipped
          // and dropped.
          case 10: {
            Worthdistance = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///眼位
  /// </summary>
  public sealed class CheckArgEyeposExamination : pb::IMessage<CheckArgEyeposExamination> {
    private static readonly pb::MessageParser<CheckArgEyeposExamination> _parser = new pb::MessageParser<CheckArgEyeposExamination>(() => new CheckArgEyeposExamination());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgEyeposExamination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this message's position in WinCheckArgReflection's file descriptor.
      get { return WinCheckArgReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgEyeposExamination() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgEyeposExamination(CheckArgEyeposExamination other) : this() {
      // Copies the single immutable string field, which is enough for an independent clone.
      eyepostype_ = other.eyepostype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgEyeposExamination Clone() {
      return new CheckArgEyeposExamination(this);
    }

    /// <summary>Field number for the "eyepostype" field.</summary>
    public const int EyepostypeFieldNumber = 1;
    private string eyepostype_ = "";
    /// <summary>
    ///类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Eyepostype {
      get { return eyepostype_; }
      set {
        // Null is rejected with ArgumentNullException, so Eyepostype stays a non-null string.
        eyepostype_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgEyeposExamination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgEyeposExamination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares string contents, so equal type text in two instances makes them equal.
      if (Eyepostype != other.Eyepostype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Eyepostype contributes nothing and the hash stays at 1.
      if (Eyepostype.Length != 0) hash ^= Eyepostype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Eyepostype.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); an empty Eyepostype writes
        // nothing, so the message is zero bytes long.
        output.WriteRawTag(10);
        output.WriteString(Eyepostype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Eyepostype.Length != 0) {
        // Counts the tag byte plus the length-prefixed UTF-8 size; "ab" gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Eyepostype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgEyeposExamination other) {
      if (other == null) {
        return;
      }
      // Copies only a non-empty Eyepostype, so merging cannot blank this field.
      if (other.Eyepostype.Length != 0) {
        Eyepostype = other.Eyepostype;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops at end of input when ReadTag returns 0; later occurrences of tag 10 overwrite
      // earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 reads field 1 as a string; every other tag takes the default branch and is
          // skipped without being kept.
          case 10: {
            Eyepostype = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
