/*
 * Holds one check-up request as a protobuf message and converts it to and from the binary wire
 * format. It carries six scalar fields and seventeen optional nested messages from the
 * IxriTro.WinCheckup namespace. WriteTo and CalculateSize walk the fields in field-number order
 * and skip every field left at its default. MergeFrom(CodedInputStream) reads the tags back and
 * sends each one to its field, so these three methods must agree on the tag for every field. The
 * copy constructor, Equals, GetHashCode and MergeFrom(CheckUpReq) all treat a null nested message
 * as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using prwc = global::IxriTro.WinCheckup;
namespace IxriTro.Check {

#region Messages
/// <summary>
/// Sealed message type with only plain setters. Instances are mutable, so a clone is needed before
/// handing a copy to code that may change it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CheckUpReq : pb::IMessage<CheckUpReq> {
  /// <summary>
  /// Shared parser whose factory makes a fresh empty CheckUpReq for each parse, so parsed messages
  /// never share state through it.
  /// </summary>
  private static readonly pb::MessageParser<CheckUpReq> _parser = new pb::MessageParser<CheckUpReq>(() => new CheckUpReq());
  /// <summary>
  /// 用户
  /// </summary>
  public const int UseridFieldNumber = 1;
  private int userid_;
  public const int PeopleidFieldNumber = 2;
  /// <summary>
  /// Starts as the empty string and the setter rejects null, so the Length checks in WriteTo,
  /// CalculateSize, GetHashCode and MergeFrom never see a null reference.
  /// </summary>
  private string peopleid_ = "";
  public const int PeopletypeFieldNumber = 3;
  private int peopletype_;
  /// <summary>
  /// 检测类型
  /// </summary>
  public const int ChecktypeFieldNumber = 4;
  private int checktype_;
  public const int StateFieldNumber = 5;
  private int state_;
  /// <summary>
  /// 时长
  /// </summary>
  public const int TimeFieldNumber = 6;
  private int time_;
  /// <summary>
  /// Fields 7 to 23 hold nested messages. Null means the field is absent: it is then skipped by
  /// WriteTo, CalculateSize and GetHashCode and treated as missing by Equals.
  /// </summary>
  public const int MSimultaneousFieldNumber = 7;
  private prwc::SimultaneousVision mSimultaneous_;
  public const int MEyePositionFieldNumber = 8;
  private prwc::EyePosition mEyePosition_;
  public const int MBlendDetectionFieldNumber = 9;
  private prwc::BlendDetection mBlendDetection_;
  public const int MStereopsisFieldNumber = 10;
  private prwc::StereopsisDetection mStereopsis_;
  public const int MSignalToNoiseRatioFieldNumber = 11;
  private prwc::SignalToNoiseRatioCheck mSignalToNoiseRatio_;
  public const int MAnisomorphismFieldNumber = 12;
  private prwc::Anisomorphism mAnisomorphism_;
  public const int MVergenceFieldNumber = 13;
  private prwc::VergenceSensitivityCheck mVergence_;
  public const int MContratFieldNumber = 14;
  private prwc::ContratSensitivityCheck mContrat_;
  public const int MColorFieldNumber = 15;
  private prwc::ColorVisionCheck mColor_;
  public const int MGazeFieldNumber = 16;
  private prwc::GazeCheck mGaze_;
  public const int MScanningFieldNumber = 17;
  private prwc::ScanningCheck mScanning_;
  public const int MFollowFieldNumber = 18;
  private prwc::FollowTheInspectionCheck mFollow_;
  public const int MReadingFieldNumber = 19;
  private prwc::ReadingAbilityCheck mReading_;
  public const int MEyeFieldNumber = 20;
  private prwc::AdjustEyeCheck mEye_;
  public const int MCheckFieldNumber = 21;
  private prwc::NormalCheck mCheck_;
  public const int MTitmusFieldNumber = 22;
  private prwc::TitmusCheck mTitmus_;
  public const int MVisalperFieldNumber = 23;
  private prwc::VisualPerceptionCheck mVisalper_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CheckUpReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 selects the fifth message type in the file descriptor, so it depends on the order in
    // which CheckProtoReflection lists its messages.
    get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CheckUpReq() {
  }

  /// <summary>
  /// Copy constructor: scalars are assigned directly, and the string reference is shared, which is
  /// harmless because strings are immutable. Each non-null nested message is replaced by the result
  /// of its own Clone call, so the copy does not hold the same nested instances as the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CheckUpReq(CheckUpReq other) : this() {
    userid_ = other.userid_;
    peopleid_ = other.peopleid_;
    peopletype_ = other.peopletype_;
    checktype_ = other.checktype_;
    state_ = other.state_;
    time_ = other.time_;
    // The null test is needed because calling Clone on an absent nested message would throw; an
    // absent field stays null in the copy.
    MSimultaneous = other.mSimultaneous_ != null ? other.MSimultaneous.Clone() : null;
    MEyePosition = other.mEyePosition_ != null ? other.MEyePosition.Clone() : null;
    MBlendDetection = other.mBlendDetection_ != null ? other.MBlendDetection.Clone() : null;
    MStereopsis = other.mStereopsis_ != null ? other.MStereopsis.Clone() : null;
    MSignalToNoiseRatio = other.mSignalToNoiseRatio_ != null ? other.MSignalToNoiseRatio.Clone() : null;
    MAnisomorphism = other.mAnisomorphism_ != null ? other.MAnisomorphism.Clone() : null;
    MVergence = other.mVergence_ != null ? other.MVergence.Clone() : null;
    MContrat = other.mContrat_ != null ? other.MContrat.Clone() : null;
    MColor = other.mColor_ != null ? other.MColor.Clone() : null;
    MGaze = other.mGaze_ != null ? other.MGaze.Clone() : null;
    MScanning = other.mScanning_ != null ? other.MScanning.Clone() : null;
    MFollow = other.mFollow_ != null ? other.MFollow.Clone() : null;
    MReading = other.mReading_ != null ? other.MReading.Clone() : null;
    MEye = other.mEye_ != null ? other.MEye.Clone() : null;
    MCheck = other.mCheck_ != null ? other.MCheck.Clone() : null;
    MTitmus = other.mTitmus_ != null ? other.MTitmus.Clone() : null;
    MVisalper = other.mVisalper_ != null ? other.MVisalper.Clone() : null;
  }

  /// <summary>
  /// Goes through the copy constructor, so a clone keeps nulls and empty nested messages exactly as
  /// they are in the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CheckUpReq Clone() {
    return new CheckUpReq(this);
  }

  /// <summary>
  /// 用户
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Userid {
    get { return userid_; }
    set {
      userid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Peopleid {
    get { return peopleid_; }
    set {
      // Throws for null instead of storing it; clear the field by assigning the empty string.
      peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Peopletype {
    get { return peopletype_; }
    set {
      peopletype_ = value;
    }
  }

  /// <summary>
  /// 检测类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Checktype {
    get { return checktype_; }
    set {
      checktype_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int State {
    get { return state_; }
    set {
      state_ = value;
    }
  }

  /// <summary>
  /// 时长
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>
  /// The nested setters accept null, which clears the field so it is no longer serialized.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::SimultaneousVision MSimultaneous {
    get { return mSimultaneous_; }
    set {
      mSimultaneous_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::EyePosition MEyePosition {
    get { return mEyePosition_; }
    set {
      mEyePosition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::BlendDetection MBlendDetection {
    get { return mBlendDetection_; }
    set {
      mBlendDetection_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::StereopsisDetection MStereopsis {
    get { return mStereopsis_; }
    set {
      mStereopsis_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::SignalToNoiseRatioCheck MSignalToNoiseRatio {
    get { return mSignalToNoiseRatio_; }
    set {
      mSignalToNoiseRatio_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::Anisomorphism MAnisomorphism {
    get { return mAnisomorphism_; }
    set {
      mAnisomorphism_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::VergenceSensitivityCheck MVergence {
    get { return mVergence_; }
    set {
      mVergence_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::ContratSensitivityCheck MContrat {
    get { return mContrat_; }
    set {
      mContrat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::ColorVisionCheck MColor {
    get { return mColor_; }
    set {
      mColor_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::GazeCheck MGaze {
    get { return mGaze_; }
    set {
      mGaze_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::ScanningCheck MScanning {
    get { return mScanning_; }
    set {
      mScanning_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::FollowTheInspectionCheck MFollow {
    get { return mFollow_; }
    set {
      mFollow_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::ReadingAbilityCheck MReading {
    get { return mReading_; }
    set {
      mReading_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::AdjustEyeCheck MEye {
    get { return mEye_; }
    set {
      mEye_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::NormalCheck MCheck {
    get { return mCheck_; }
    set {
      mCheck_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::TitmusCheck MTitmus {
    get { return mTitmus_; }
    set {
      mTitmus_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public prwc::VisualPerceptionCheck MVisalper {
    get { return mVisalper_; }
    set {
      mVisalper_ = value;
    }
  }

  /// <summary>
  /// Casting with as turns a non-CheckUpReq argument into null, which the typed overload reports as
  /// not equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CheckUpReq);
  }

  /// <summary>
  /// Compares field by field and returns at the first difference; the identity check is only a
  /// shortcut.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CheckUpReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Userid != other.Userid) return false;
    // String != compares contents, not references, so two separately built equal strings match.
    if (Peopleid != other.Peopleid) return false;
    if (Peopletype != other.Peopletype) return false;
    if (Checktype != other.Checktype) return false;
    if (State != other.State) return false;
    if (Time != other.Time) return false;
    // object.Equals treats two nulls as equal but null versus an empty nested instance as
    // different. For example, a request with MSimultaneous set to new SimultaneousVision() differs
    // from one where it is null, even though both have no data inside.
    if (!object.Equals(MSimultaneous, other.MSimultaneous)) return false;
    if (!object.Equals(MEyePosition, other.MEyePosition)) return false;
    if (!object.Equals(MBlendDetection, other.MBlendDetection)) return false;
    if (!object.Equals(MStereopsis, other.MStereopsis)) return false;
    if (!object.Equals(MSignalToNoiseRatio, other.MSignalToNoiseRatio)) return false;
    if (!object.Equals(MAnisomorphism, other.MAnisomorphism)) return false;
    if (!object.Equals(MVergence, other.MVergence)) return false;
    if (!object.Equals(MContrat, other.MContrat)) return false;
    if (!object.Equals(MColor, other.MColor)) return false;
    if (!object.Equals(MGaze, other.MGaze)) return false;
    if (!object.Equals(MScanning, other.MScanning)) return false;
    if (!object.Equals(MFollow, other.MFollow)) return false;
    if (!object.Equals(MReading, other.MReading)) return false;
    if (!object.Equals(MEye, other.MEye)) return false;
    if (!object.Equals(MCheck, other.MCheck)) return false;
    if (!object.Equals(MTitmus, other.MTitmus)) return false;
    if (!object.Equals(MVisalper, other.MVisalper)) return false;
    return true;
  }

  /// <summary>
  /// XOR-combines the hashes of the fields that are not at their default, starting from 1. Equal
  /// messages therefore hash alike, because Equals demands the same values and nulls for every
  /// field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Userid != 0) hash ^= Userid.GetHashCode();
    // An empty Peopleid adds nothing, just as a zero integer adds nothing. This matches WriteTo,
    // which also skips these defaults.
    if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
    if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
    if (Checktype != 0) hash ^= Checktype.GetHashCode();
    if (State != 0) hash ^= State.GetHashCode();
    if (Time != 0) hash ^= Time.GetHashCode();
    if (mSimultaneous_ != null) hash ^= MSimultaneous.GetHashCode();
    if (mEyePosition_ != null) hash ^= MEyePosition.GetHashCode();
    if (mBlendDetection_ != null) hash ^= MBlendDetection.GetHashCode();
    if (mStereopsis_ != null) hash ^= MStereopsis.GetHashCode();
    if (mSignalToNoiseRatio_ != null) hash ^= MSignalToNoiseRatio.GetHashCode();
    if (mAnisomorphism_ != null) hash ^= MAnisomorphism.GetHashCode();
    if (mVergence_ != null) hash ^= MVergence.GetHashCode();
    if (mContrat_ != null) hash ^= MContrat.GetHashCode();
    if (mColor_ != null) hash ^= MColor.GetHashCode();
    if (mGaze_ != null) hash ^= MGaze.GetHashCode();
    if (mScanning_ != null) hash ^= MScanning.GetHashCode();
    if (mFollow_ != null) hash ^= MFollow.GetHashCode();
    if (mReading_ != null) hash ^= MReading.GetHashCode();
    if (mEye_ != null) hash ^= MEye.GetHashCode();
    if (mCheck_ != null) hash ^= MCheck.GetHashCode();
    if (mTitmus_ != null) hash ^= MTitmus.GetHashCode();
    if (mVisalper_ != null) hash ^= MVisalper.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Returns the JSON text form for logs and debugging; it is not meant to be parsed back as the
    // binary format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each present field as a tag followed by its value, in ascending field-number order. The
  /// bytes written must add up to exactly what CalculateSize reports, because callers often size
  /// buffers from it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero integers are not written, so a reader cannot tell an explicit 0 from a missing field;
    // both come back as 0.
    if (Userid != 0) {
      // Tag 8 is field 1 shifted left by three (8) with wire type 0 for varint. Tag 18 below is
      // 2<<3|2, a length-delimited string.
      output.WriteRawTag(8);
      // A negative int32 is sign-extended to ten varint bytes, so a value like -1 takes ten bytes,
      // not one.
      output.WriteInt32(Userid);
    }
    if (Peopleid.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Peopleid);
    }
    if (Peopletype != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Peopletype);
    }
    if (Checktype != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Checktype);
    }
    if (State != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(State);
    }
    if (Time != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Time);
    }
    if (mSimultaneous_ != null) {
      // 58 is 7<<3|2: field 7 with the length-delimited wire type. WriteMessage writes the nested
      // message's length and then its bytes.
      output.WriteRawTag(58);
      output.WriteMessage(MSimultaneous);
    }
    if (mEyePosition_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(MEyePosition);
    }
    if (mBlendDetection_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(MBlendDetection);
    }
    if (mStereopsis_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(MStereopsis);
    }
    if (mSignalToNoiseRatio_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(MSignalToNoiseRatio);
    }
    if (mAnisomorphism_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(MAnisomorphism);
    }
    if (mVergence_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(MVergence);
    }
    if (mContrat_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(MContrat);
    }
    if (mColor_ != null) {
      output.WriteRawTag(122);
      // 122 is 15<<3|2 = 122, the last tag that fits in one varint byte because it is below 128.
      output.WriteMessage(MColor);
    }
    if (mGaze_ != null) {
      // From field 16 on the tag needs two varint bytes. 16<<3|2 = 130 is encoded as 130 (low
      // seven bits 2 with the continuation bit set) and then 1, for a total of 130.
      output.WriteRawTag(130, 1);
      output.WriteMessage(MGaze);
    }
    if (mScanning_ != null) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(MScanning);
    }
    if (mFollow_ != null) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(MFollow);
    }
    if (mReading_ != null) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(MReading);
    }
    if (mEye_ != null) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(MEye);
    }
    if (mCheck_ != null) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(MCheck);
    }
    if (mTitmus_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(MTitmus);
    }
    if (mVisalper_ != null) {
      output.WriteRawTag(186, 1);
      // Field 23 gives 23<<3|2 = 186, written as 186, 1. This is the last field, so the output
      // ends here.
      output.WriteMessage(MVisalper);
    }
  }

  /// <summary>
  /// Must mirror WriteTo field for field: the same presence tests and the same tag byte counts.
  /// ComputeMessageSize already includes the nested length prefix.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Userid != 0) {
      // The leading 1 is the one-byte tag for fields 1 to 15. For example, Userid = 300 adds 1 + 2
      // = 3 bytes, because 300 needs two varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
    }
    if (Peopleid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
    }
    if (Peopletype != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopletype);
    }
    if (Checktype != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checktype);
    }
    if (State != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
    }
    if (Time != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
    }
    if (mSimultaneous_ != null) {
      // A present but empty nested message still costs 2 bytes: one for the tag and one for the
      // zero length.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSimultaneous);
    }
    if (mEyePosition_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MEyePosition);
    }
    if (mBlendDetection_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MBlendDetection);
    }
    if (mStereopsis_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MStereopsis);
    }
    if (mSignalToNoiseRatio_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MSignalToNoiseRatio);
    }
    if (mAnisomorphism_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MAnisomorphism);
    }
    if (mVergence_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MVergence);
    }
    if (mContrat_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MContrat);
    }
    if (mColor_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MColor);
    }
    if (mGaze_ != null) {
      // The 2 is the two-byte tag for fields 16 to 23, matching the two-value WriteRawTag calls in
      // WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MGaze);
    }
    if (mScanning_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MScanning);
    }
    if (mFollow_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MFollow);
    }
    if (mReading_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MReading);
    }
    if (mEye_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MEye);
    }
    if (mCheck_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MCheck);
    }
    if (mTitmus_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MTitmus);
    }
    if (mVisalper_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MVisalper);
    }
    return size;
  }

  /// <summary>
  /// Merges another message into this one by protobuf rules: set scalars overwrite, and nested
  /// messages merge recursively. A null argument is ignored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CheckUpReq other) {
    if (other == null) {
      return;
    }
    // A zero or empty value in other never clears this message's value. For example, merging
    // Userid 0 into Userid 5 keeps 5.
    if (other.Userid != 0) {
      Userid = other.Userid;
    }
    if (other.Peopleid.Length != 0) {
      Peopleid = other.Peopleid;
    }
    if (other.Peopletype != 0) {
      Peopletype = other.Peopletype;
    }
    if (other.Checktype != 0) {
      Checktype = other.Checktype;
    }
    if (other.State != 0) {
      State = other.State;
    }
    if (other.Time != 0) {
      Time = other.Time;
    }
    // The nested message is merged into the existing instance rather than replaced, so fields set
    // here but unset in other survive. An empty instance is created first when this side is null.
    if (other.mSimultaneous_ != null) {
      if (mSimultaneous_ == null) {
        // Assigns the backing field directly, and the next line merges through the getter, which
        // reads the same field.
        mSimultaneous_ = new prwc::SimultaneousVision();
      }
      MSimultaneous.MergeFrom(other.MSimultaneous);
    }
    if (other.mEyePosition_ != null) {
      if (mEyePosition_ == null) {
        mEyePosition_ = new prwc::EyePosition();
      }
      MEyePosition.MergeFrom(other.MEyePosition);
    }
    if (other.mBlendDetection_ != null) {
      if (mBlendDetection_ == null) {
        mBlendDetection_ = new prwc::BlendDetection();
      }
      MBlendDetection.MergeFrom(other.MBlendDetection);
    }
    if (other.mStereopsis_ != null) {
      if (mStereopsis_ == null) {
        mStereopsis_ = new prwc::StereopsisDetection();
      }
      MStereopsis.MergeFrom(other.MStereopsis);
    }
    if (other.mSignalToNoiseRatio_ != null) {
      if (mSignalToNoiseRatio_ == null) {
        mSignalToNoiseRatio_ = new prwc::SignalToNoiseRatioCheck();
      }
      MSignalToNoiseRatio.MergeFrom(other.MSignalToNoiseRatio);
    }
    if (other.mAnisomorphism_ != null) {
      if (mAnisomorphism_ == null) {
        mAnisomorphism_ = new prwc::Anisomorphism();
      }
      MAnisomorphism.MergeFrom(other.MAnisomorphism);
    }
    if (other.mVergence_ != null) {
      if (mVergence_ == null) {
        mVergence_ = new prwc::VergenceSensitivityCheck();
      }
      MVergence.MergeFrom(other.MVergence);
    }
    if (other.mContrat_ != null) {
      if (mContrat_ == null) {
        mContrat_ = new prwc::ContratSensitivityCheck();
      }
      MContrat.MergeFrom(other.MContrat);
    }
    if (other.mColor_ != null) {
      if (mColor_ == null) {
        mColor_ = new prwc::ColorVisionCheck();
      }
      MColor.MergeFrom(other.MColor);
    }
    if (other.mGaze_ != null) {
      if (mGaze_ == null) {
        mGaze_ = new prwc::GazeCheck();
      }
      MGaze.MergeFrom(other.MGaze);
    }
    if (other.mScanning_ != null) {
      if (mScanning_ == null) {
        mScanning_ = new prwc::ScanningCheck();
      }
      MScanning.MergeFrom(other.MScanning);
    }
    if (other.mFollow_ != null) {
      if (mFollow_ == null) {
        mFollow_ = new prwc::FollowTheInspectionCheck();
      }
      MFollow.MergeFrom(other.MFollow);
    }
    if (other.mReading_ != null) {
      if (mReading_ == null) {
        mReading_ = new prwc::ReadingAbilityCheck();
      }
      MReading.MergeFrom(other.MReading);
    }
    if (other.mEye_ != null) {
      if (mEye_ == null) {
        mEye_ = new prwc::AdjustEyeCheck();
      }
      MEye.MergeFrom(other.MEye);
    }
    if (other.mCheck_ != null) {
      if (mCheck_ == null) {
        mCheck_ = new prwc::NormalCheck();
      }
      MCheck.MergeFrom(other.MCheck);
    }
    if (other.mTitmus_ != null) {
      if (mTitmus_ == null) {
        mTitmus_ = new prwc::TitmusCheck();
      }
      MTitmus.MergeFrom(other.MTitmus);
    }
    if (other.mVisalper_ != null) {
      if (mVisalper_ == null) {
        mVisalper_ = new prwc::VisualPerceptionCheck();
      }
      MVisalper.MergeFrom(other.MVisalper);
    }
  }

  /// <summary>
  /// Reads tag and value pairs until ReadTag returns 0 at the end of the input or the current
  /// length limit. The message is filled in place, so calling this on a non-empty instance merges
  /// into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags, and known field numbers arriving with an unexpected wire type, are skipped
        // rather than stored. They are lost if the message is written out again.
        default:
          input.SkipLastField();
          break;
        // Each case label is the full tag from WriteTo. If a scalar field appears more than once,
        // the last value wins.
        case 8: {
          Userid = input.ReadInt32();
          break;
        }
        case 18: {
          // ReadString decodes UTF-8 and never returns null, so the setter's null check cannot
          // fail here.
          Peopleid = input.ReadString();
          break;
        }
        case 24: {
          Peopletype = input.ReadInt32();
          break;
        }
        case 32: {
          Checktype = input.ReadInt32();
          break;
        }
        case 40: {
          State = input.ReadInt32();
          break;
        }
        case 48: {
          Time = input.ReadInt32();
          break;
        }
        case 58: {
          // If the same nested field appears more than once, it merges into the instance already
          // read instead of starting over, which matches MergeFrom(CheckUpReq).
          if (mSimultaneous_ == null) {
            mSimultaneous_ = new prwc::SimultaneousVision();
          }
          input.ReadMessage(mSimultaneous_);
          break;
        }
        case 66: {
          if (mEyePosition_ == null) {
            mEyePosition_ = new prwc::EyePosition();
          }
          input.ReadMessage(mEyePosition_);
          break;
        }
        case 74: {
          if (mBlendDetection_ == null) {
            mBlendDetection_ = new prwc::BlendDetection();
          }
          input.ReadMessage(mBlendDetection_);
          break;
        }
        case 82: {
          if (mStereopsis_ == null) {
            mStereopsis_ = new prwc::StereopsisDetection();
          }
          input.ReadMessage(mStereopsis_);
          break;
        }
        case 90: {
          if (mSignalToNoiseRatio_ == null) {
            mSignalToNoiseRatio_ = new prwc::SignalToNoiseRatioCheck();
          }
          input.ReadMessage(mSignalToNoiseRatio_);
          break;
        }
        case 98: {
          if (mAnisomorphism_ == null) {
            mAnisomorphism_ = new prwc::Anisomorphism();
          }
          input.ReadMessage(mAnisomorphism_);
          break;
        }
        case 106: {
          if (mVergence_ == null) {
            mVergence_ = new prwc::VergenceSensitivityCheck();
          }
          input.ReadMessage(mVergence_);
          break;
        }
        case 114: {
          if (mContrat_ == null) {
            mContrat_ = new prwc::ContratSensitivityCheck();
          }
          input.ReadMessage(mContrat_);
          break;
        }
        case 122: {
          if (mColor_ == null) {
            mColor_ = new prwc::ColorVisionCheck();
          }
          input.ReadMessage(mColor_);
          break;
        }
        // ReadTag returns the decoded varint, so the two bytes 130, 1 written for field 16 come
        // back as the single tag 130.
        case 130: {
          if (mGaze_ == null) {
            mGaze_ = new prwc::GazeCheck();
          }
          input.ReadMessage(mGaze_);
          break;
        }
        case 138: {
          if (mScanning_ == null) {
            mScanning_ = new prwc::ScanningCheck();
          }
          input.ReadMessage(mScanning_);
          break;
        }
        case 146: {
          if (mFollow_ == null) {
            mFollow_ = new prwc::FollowTheInspectionCheck();
          }
          input.ReadMessage(mFollow_);
          break;
        }
        case 154: {
          if (mReading_ == null) {
            mReading_ = new prwc::ReadingAbilityCheck();
          }
          input.ReadMessage(mReading_);
          break;
        }
        case 162: {
          if (mEye_ == null) {
            mEye_ = new prwc::AdjustEyeCheck();
          }
          input.ReadMessage(mEye_);
          break;
        }
        case 170: {
          if (mCheck_ == null) {
            mCheck_ = new prwc::NormalCheck();
          }
          input.ReadMessage(mCheck_);
          break;
        }
        case 178: {
          if (mTitmus_ == null) {
            mTitmus_ = new prwc::TitmusCheck();
          }
          input.ReadMessage(mTitmus_);
          break;
        }
        // Tag 186 is field 23; any higher field number falls through to the default case and is
        // skipped.
        case 186: {
          if (mVisalper_ == null) {
            mVisalper_ = new prwc::VisualPerceptionCheck();
          }
          input.ReadMessage(mVisalper_);
          break;
        }
      }
    }
  }

}

#endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
