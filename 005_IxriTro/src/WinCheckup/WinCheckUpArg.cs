/*
 * Two protobuf messages hold result records made of text fields and integer counts, and use
 * Google.Protobuf to read and write them in the proto3 wire format. Each class pairs a static
 * parser with a descriptor found by position in WinCheckUpArgReflection's file descriptor, and
 * keeps one private backing field per protobuf field behind setters that reject null. Serialising
 * calls CalculateSize and then WriteTo, and both skip any field that holds the empty string or
 * zero. Parsing runs MergeFrom over the input one tag at a time. No field is written when it holds
 * its default, and merges copy only non-default values, so an empty or zero field cannot be told
 * apart from one that was never set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

  #region Messages
  /// <summary>
  ///当前眼位注视系统是否稳定
  /// </summary>
  public sealed class FollowTheInspectionCheck : pb::IMessage<FollowTheInspectionCheck>
  {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty instance for each parse and fills it
    /// through MergeFrom(CodedInputStream), so parsed objects never share state.
    /// </summary>
    private static readonly pb::MessageParser<FollowTheInspectionCheck> _parser = new pb::MessageParser<FollowTheInspectionCheck>(() => new FollowTheInspectionCheck());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FollowTheInspectionCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 picks this message from the file descriptor's list of message types. It must
      // match this message's position in the schema, or reflection and JSON formatting would read
      // the wrong field layout.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FollowTheInspectionCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FollowTheInspectionCheck(FollowTheInspectionCheck other) : this() {
      // Copies every backing field. .NET strings are immutable, so sharing the references still
      // gives a copy that later changes to the original cannot reach.
      horizontalresult_ = other.horizontalresult_;
      verticalresult_ = other.verticalresult_;
      randomresult_ = other.randomresult_;
      picsize_ = other.picsize_;
      left_ = other.left_;
      right_ = other.right_;
      result_ = other.result_;
      followSug_ = other.followSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FollowTheInspectionCheck Clone() {
      return new FollowTheInspectionCheck(this);
    }

    /// <summary>Field number for the "horizontalresult" field.</summary>
    public const int HorizontalresultFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and never holds null, so the Length checks in hashing, writing
    /// and merging cannot hit a null reference.
    /// </summary>
    private string horizontalresult_ = "";
    /// <summary>
    /// 横向跟随 结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Horizontalresult {
      get { return horizontalresult_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null. To
        // clear the value, assign the empty string.
        horizontalresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "verticalresult" field.</summary>
    public const int VerticalresultFieldNumber = 2;
    private string verticalresult_ = "";
    /// <summary>
    /// 纵向跟随 结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Verticalresult {
      get { return verticalresult_; }
      set {
        verticalresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "randomresult" field.</summary>
    public const int RandomresultFieldNumber = 3;
    private string randomresult_ = "";
    /// <summary>
    /// 随机跟随
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Randomresult {
      get { return randomresult_; }
      set {
        randomresult_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 4;
    /// <summary>
    /// Plain int with no range check. Negative values are accepted, and as int32 varints each one
    /// takes ten bytes on the wire.
    /// </summary>
    private int picsize_;
    /// <summary>
    /// 图片个数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 5;
    private string left_ = "";
    /// <summary>
    /// 旋转测试-左旋 结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Left {
      get { return left_; }
      set {
        left_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "right" field.</summary>
    public const int RightFieldNumber = 6;
    private string right_ = "";
    /// <summary>
    /// 旋转测试-右旋 结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Right {
      get { return right_; }
      set {
        right_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 7;
    private string result_ = "";
    /// <summary>
    /// 总结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "follow_sug" field.</summary>
    public const int FollowSugFieldNumber = 8;
    private string followSug_ = "";
    /// <summary>
    /// 总建议
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FollowSug {
      get { return followSug_; }
      set {
        followSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null, or an object of any other type, into null, and the typed overload
      // reports that as unequal.
      return Equals(other as FollowTheInspectionCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FollowTheInspectionCheck other) {
      // A null argument is unequal. The same reference is equal without any field being compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values field by field in field-number order, and the string == operator compares
      // them ordinally.
      if (Horizontalresult != other.Horizontalresult) return false;
      if (Verticalresult != other.Verticalresult) return false;
      if (Randomresult != other.Randomresult) return false;
      if (Picsize != other.Picsize) return false;
      if (Left != other.Left) return false;
      if (Right != other.Right) return false;
      if (Result != other.Result) return false;
      if (FollowSug != other.FollowSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field only, so any two instances that
      // Equals calls equal get the same hash. A message with every field at its default hashes to
      // 1.
      int hash = 1;
      if (Horizontalresult.Length != 0) hash ^= Horizontalresult.GetHashCode();
      if (Verticalresult.Length != 0) hash ^= Verticalresult.GetHashCode();
      if (Randomresult.Length != 0) hash ^= Randomresult.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (Left.Length != 0) hash ^= Left.GetHashCode();
      if (Right.Length != 0) hash ^= Right.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (FollowSug.Length != 0) hash ^= FollowSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics, and fields left at their defaults do not appear in it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes only non-default fields, in ascending field-number order. Each raw tag is the field
      // number shifted left three bits plus the wire type: string field 1 has wire type 2, giving
      // 1*8+2 = 10, and int field 4 has wire type 0, giving 4*8+0 = 32.
      if (Horizontalresult.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Horizontalresult);
      }
      if (Verticalresult.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Verticalresult);
      }
      if (Randomresult.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Randomresult);
      }
      if (Picsize != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Picsize);
      }
      if (Left.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Left);
      }
      if (Right.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Right);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Result);
      }
      if (FollowSug.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(FollowSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because callers size their output from this count. Each
      // present field costs one tag byte plus its payload, so Result = "OK" adds 1 + (1 length
      // byte + 2 UTF-8 bytes) = 4.
      int size = 0;
      if (Horizontalresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Horizontalresult);
      }
      if (Verticalresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Verticalresult);
      }
      if (Randomresult.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Randomresult);
      }
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (Left.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Left);
      }
      if (Right.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Right);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (FollowSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FollowSug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FollowTheInspectionCheck other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Copies only non-default values, so an empty or zero source field never overwrites a value
      // already set here, and a merge cannot clear a field.
      if (other.Horizontalresult.Length != 0) {
        Horizontalresult = other.Horizontalresult;
      }
      if (other.Verticalresult.Length != 0) {
        Verticalresult = other.Verticalresult;
      }
      if (other.Randomresult.Length != 0) {
        Randomresult = other.Randomresult;
      }
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.Left.Length != 0) {
        Left = other.Left;
      }
      if (other.Right.Length != 0) {
        Right = other.Right;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.FollowSug.Length != 0) {
        FollowSug = other.FollowSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. If a field appears more than once,
      // the last value wins, as protobuf requires for singular fields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and its data dropped, not kept. This includes a known field
            // number that arrives with a different wire type, such as field 4 length-delimited as
            // tag 34.
            input.SkipLastField();
            break;
          case 10: {
            Horizontalresult = input.ReadString();
            break;
          }
          case 18: {
            Verticalresult = input.ReadString();
            break;
          }
          case 26: {
            Randomresult = input.ReadString();
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint, and ReadInt32 also accepts the ten-byte form that
            // negative numbers take.
            Picsize = input.ReadInt32();
            break;
          }
          case 42: {
            Left = input.ReadString();
            break;
          }
          case 50: {
            Right = input.ReadString();
            break;
          }
          case 58: {
            Result = input.ReadString();
            break;
          }
          case 66: {
            FollowSug = input.ReadString();
            break;
          }
        }
      }
    }
  }
  /// <summary>
  ///阅读速度测试
  /// </summary>
  public sealed class ReadingAbilityCheck : pb::IMessage<ReadingAbilityCheck>
  {
    /// <summary>
    /// Shared parser that builds a new empty instance for each parse, as in the class above.
    /// </summary>
    private static readonly pb::MessageParser<ReadingAbilityCheck> _parser = new pb::MessageParser<ReadingAbilityCheck>(() => new ReadingAbilityCheck());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadingAbilityCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 must match this message's position among the file's message types, or
      // descriptor-driven code would use the wrong fields.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadingAbilityCheck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadingAbilityCheck(ReadingAbilityCheck other) : this() {
      // Copies all five backing fields by assignment. The strings are immutable, so the clone
      // stays independent of later changes to the original.
      eyemovement_ = other.eyemovement_;
      eyemovement2_ = other.eyemovement2_;
      eyemovementnum_ = other.eyemovementnum_;
      picsize_ = other.picsize_;
      readingSug_ = other.readingSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadingAbilityCheck Clone() {
      return new ReadingAbilityCheck(this);
    }

    /// <summary>Field number for the "eyemovement" field.</summary>
    public const int EyemovementFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null, so every Length test below is always safe to evaluate.
    /// </summary>
    private string eyemovement_ = "";
    /// <summary>
    ///  阅读文本后，疲劳 结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Eyemovement {
      get { return eyemovement_; }
      set {
        // Null is refused with ArgumentNullException, and the empty string serves as the cleared
        // value.
        eyemovement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eyemovement2" field.</summary>
    public const int Eyemovement2FieldNumber = 2;
    private string eyemovement2_ = "";
    /// <summary>
    /// 阅读文本 眼跳正常与否
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Eyemovement2 {
      get { return eyemovement2_; }
      set {
        eyemovement2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eyemovementnum" field.</summary>
    public const int EyemovementnumFieldNumber = 3;
    /// <summary>
    /// Count with no range check. A negative value is stored and serialised unchanged, as a
    /// ten-byte varint.
    /// </summary>
    private int eyemovementnum_;
    /// <summary>
    /// 眼跳次数统计
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Eyemovementnum {
      get { return eyemovementnum_; }
      set {
        eyemovementnum_ = value;
      }
    }

    /// <summary>Field number for the "picsize" field.</summary>
    public const int PicsizeFieldNumber = 4;
    private int picsize_;
    /// <summary>
    /// 图片总数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Picsize {
      get { return picsize_; }
      set {
        picsize_ = value;
      }
    }

    /// <summary>Field number for the "reading_sug" field.</summary>
    public const int ReadingSugFieldNumber = 5;
    private string readingSug_ = "";
    /// <summary>
    /// 总建议
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReadingSug {
      get { return readingSug_; }
      set {
        readingSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of any other type, and null, become null here and so compare unequal.
      return Equals(other as ReadingAbilityCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadingAbilityCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison over the five fields in field-number order, run only after the null and
      // same-reference checks.
      if (Eyemovement != other.Eyemovement) return false;
      if (Eyemovement2 != other.Eyemovement2) return false;
      if (Eyemovementnum != other.Eyemovementnum) return false;
      if (Picsize != other.Picsize) return false;
      if (ReadingSug != other.ReadingSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1 and XORed only with non-default fields, which keeps it consistent with
      // Equals. A message with every field at its default hashes to 1.
      int hash = 1;
      if (Eyemovement.Length != 0) hash ^= Eyemovement.GetHashCode();
      if (Eyemovement2.Length != 0) hash ^= Eyemovement2.GetHashCode();
      if (Eyemovementnum != 0) hash ^= Eyemovementnum.GetHashCode();
      if (Picsize != 0) hash ^= Picsize.GetHashCode();
      if (ReadingSug.Length != 0) hash ^= ReadingSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skips default fields. Tag 24 is field 3 as a varint (3*8+0), and tag 42 is field 5 as a
      // string (5*8+2).
      if (Eyemovement.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Eyemovement);
      }
      if (Eyemovement2.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Eyemovement2);
      }
      if (Eyemovementnum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Eyemovementnum);
      }
      if (Picsize != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Picsize);
      }
      if (ReadingSug.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ReadingSug);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo. For example, Eyemovementnum = 5 adds 1 tag byte + 1 varint byte =
      // 2, and a value of 200 needs 2 varint bytes, adding 3.
      int size = 0;
      if (Eyemovement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Eyemovement);
      }
      if (Eyemovement2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Eyemovement2);
      }
      if (Eyemovementnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Eyemovementnum);
      }
      if (Picsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
      }
      if (ReadingSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReadingSug);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadingAbilityCheck other) {
      // A null source is ignored without error.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so merging can set or replace fields but never
      // reset them to empty or zero.
      if (other.Eyemovement.Length != 0) {
        Eyemovement = other.Eyemovement;
      }
      if (other.Eyemovement2.Length != 0) {
        Eyemovement2 = other.Eyemovement2;
      }
      if (other.Eyemovementnum != 0) {
        Eyemovementnum = other.Eyemovementnum;
      }
      if (other.Picsize != 0) {
        Picsize = other.Picsize;
      }
      if (other.ReadingSug.Length != 0) {
        ReadingSug = other.ReadingSug;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. When a field repeats, its later
      // occurrence replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags, including a listed field number with a mismatched wire type, are
            // skipped and their data discarded.
            input.SkipLastField();
            break;
          case 10: {
            Eyemovement = input.ReadString();
            break;
          }
          case 18: {
            Eyemovement2 = input.ReadString();
            break;
          }
          case 24: {
            Eyemovementnum = input.ReadInt32();
            break;
          }
          case 32: {
            Picsize = input.ReadInt32();
            break;
          }
          case 42: {
            ReadingSug = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
