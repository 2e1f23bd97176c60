/*
 * Holds one record made of a nested EmptyReturn message and thirty int fields, and converts it to
 * and from the protobuf binary wire format. Callers build an instance with a constructor or Clone,
 * fill it through the properties, and serialize it with WriteTo, whose byte count CalculateSize
 * predicts. Reading goes through Parser, which starts from an empty instance and fills it tag by
 * tag in MergeFrom(CodedInputStream). Each int field uses 0 as its default: a 0 is never written,
 * and a 0 never overwrites another value in a merge. Equals and GetHashCode both walk the same
 * thirty-one fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  #region Messages
  /// <summary>
  /// Implementing IMessage&lt;CheckListItem&gt; lets the protobuf runtime drive this class through
  /// Descriptor, WriteTo, CalculateSize, MergeFrom and Clone without knowing its fields.
  /// </summary>
  public sealed class CheckListItem : pb::IMessage<CheckListItem>
{
    /// <summary>
    /// The factory gives the parser a fresh, all-default instance for each parse, and
    /// MergeFrom(CodedInputStream) then fills it. Sharing this one static parser is fine because
    /// the factory keeps no state of its own.
    /// </summary>
    private static readonly pb::MessageParser<CheckListItem> _parser = new pb::MessageParser<CheckListItem>(() => new CheckListItem());
    /// <summary>
    /// Each FieldNumber constant is the protobuf field number used to build that field's wire tag
    /// below as (number &lt;&lt; 3) | wire type. For example, field 2 as a varint gives tag 16. If
    /// one of these numbers changes, the matching WriteRawTag bytes, the CalculateSize tag length
    /// and the MergeFrom case label must all change with it.
    /// </summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// A null reference means the nested message is absent. WriteTo, CalculateSize and GetHashCode
    /// skip it only in that case, so an empty but non-null EmptyReturn still counts as present.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    public const int NoFieldNumber = 2;
    /// <summary>
    /// For this and every int field below, 0 is both the unset default and a value that is left off
    /// the wire, so a field holding 0 cannot be told apart from a field that was never set.
    /// </summary>
    private int no_;
    public const int CheckidFieldNumber = 3;
    private int checkid_;
    public const int CreatetimeFieldNumber = 4;
    private int createtime_;
    public const int IsSimultaneousVisionFieldNumber = 5;
    private int isSimultaneousVision_;
    public const int IsEyePositionFieldNumber = 6;
    private int isEyePosition_;
    public const int IsBlendDetectionFieldNumber = 7;
    private int isBlendDetection_;
    public const int IsStereopsisDetectionFieldNumber = 8;
    private int isStereopsisDetection_;
    public const int IsSignalToNoiseRatioCheckFieldNumber = 9;
    private int isSignalToNoiseRatioCheck_;
    public const int IsAnisomorphismFieldNumber = 10;
    private int isAnisomorphism_;
    public const int IsVergenceSensitivityCheckFieldNumber = 11;
    private int isVergenceSensitivityCheck_;
    public const int IsContratSensitivityCheckFieldNumber = 12;
    private int isContratSensitivityCheck_;
    public const int IsColorVisionCheckFieldNumber = 13;
    private int isColorVisionCheck_;
    public const int IsGazeCheckFieldNumber = 14;
    private int isGazeCheck_;
    public const int IsScanningCheckFieldNumber = 15;
    private int isScanningCheck_;
    public const int IsFollowTheInspectionCheckFieldNumber = 16;
    private int isFollowTheInspectionCheck_;
    public const int IsReadingAbilityCheckFieldNumber = 17;
    private int isReadingAbilityCheck_;
    public const int IsLeftEyeFieldNumber = 18;
    private int isLeftEye_;
    public const int IsRightEyeFieldNumber = 19;
    private int isRightEye_;
    public const int IsBothEyeFieldNumber = 20;
    private int isBothEye_;
    public const int IsDiscriminativeFieldNumber = 21;
    private int isDiscriminative_;
    public const int IsMemoryFieldNumber = 22;
    private int isMemory_;
    public const int IsDiscriminationFieldNumber = 23;
    private int isDiscrimination_;
    public const int IsReplicationFieldNumber = 24;
    private int isReplication_;
    public const int IsProfileInspectionFieldNumber = 25;
    private int isProfileInspection_;
    public const int IsSpatialOrientationFieldNumber = 26;
    private int isSpatialOrientation_;
    public const int IsDetailedFieldNumber = 27;
    private int isDetailed_;
    public const int IsLargeStereFieldNumber = 28;
    private int isLargeStere_;
    public const int IsDynamicStereFieldNumber = 29;
    private int isDynamicStere_;
    public const int IsTitmusCheckFieldNumber = 30;
    private int isTitmusCheck_;
    public const int IsVisualPerceptionFieldNumber = 31;
    private int isVisualPerception_;
    /// <summary>
    /// Callers use this to read a CheckListItem from bytes or a stream. The parse runs through the
    /// instance method MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckListItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This takes the entry at index 3 of the message types declared in the RecordProtoReflection
      // file descriptor. The reflection and JSON formatting used by ToString depend on that entry
      // describing this message.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance has People set to null and every int field set to 0, which serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListItem() {
    }

    /// <summary>
    /// This makes a deep copy. The nested message is cloned, not shared, so changing the copy's
    /// People does not change the original. The int fields are plain value copies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListItem(CheckListItem other) : this() {
      // The null check matters because calling Clone on a null People would throw. An absent
      // nested message stays absent in the copy.
      People = other.people_ != null ? other.People.Clone() : null;
      no_ = other.no_;
      checkid_ = other.checkid_;
      createtime_ = other.createtime_;
      isSimultaneousVision_ = other.isSimultaneousVision_;
      isEyePosition_ = other.isEyePosition_;
      isBlendDetection_ = other.isBlendDetection_;
      isStereopsisDetection_ = other.isStereopsisDetection_;
      isSignalToNoiseRatioCheck_ = other.isSignalToNoiseRatioCheck_;
      isAnisomorphism_ = other.isAnisomorphism_;
      isVergenceSensitivityCheck_ = other.isVergenceSensitivityCheck_;
      isContratSensitivityCheck_ = other.isContratSensitivityCheck_;
      isColorVisionCheck_ = other.isColorVisionCheck_;
      isGazeCheck_ = other.isGazeCheck_;
      isScanningCheck_ = other.isScanningCheck_;
      isFollowTheInspectionCheck_ = other.isFollowTheInspectionCheck_;
      isReadingAbilityCheck_ = other.isReadingAbilityCheck_;
      isLeftEye_ = other.isLeftEye_;
      isRightEye_ = other.isRightEye_;
      isBothEye_ = other.isBothEye_;
      isDiscriminative_ = other.isDiscriminative_;
      isMemory_ = other.isMemory_;
      isDiscrimination_ = other.isDiscrimination_;
      isReplication_ = other.isReplication_;
      isProfileInspection_ = other.isProfileInspection_;
      isSpatialOrientation_ = other.isSpatialOrientation_;
      isDetailed_ = other.isDetailed_;
      isLargeStere_ = other.isLargeStere_;
      isDynamicStere_ = other.isDynamicStere_;
      isTitmusCheck_ = other.isTitmusCheck_;
      isVisualPerception_ = other.isVisualPerception_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckListItem Clone() {
      // This routes through the copy constructor, so Clone always gives an independent instance
      // that compares equal to this one under Equals.
      return new CheckListItem(this);
    }

    /// <summary>
    /// The setter stores the reference as given, with no copy and no null check. Assigning null
    /// removes the nested message from the output, and assigning a shared instance makes later
    /// changes to it visible here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>
    /// Like every int property below, this accepts any int with no range check. Negative values are
    /// allowed, but each one takes ten bytes on the wire as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int No {
      get { return no_; }
      set {
        no_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Checkid {
      get { return checkid_; }
      set {
        checkid_ = value;
      }
    }

    /// <summary>
    /// The value is stored and serialized as a plain int32, the same way as No and Checkid.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Createtime {
      get { return createtime_; }
      set {
        createtime_ = value;
      }
    }

    /// <summary>
    /// This and the twenty-six int properties after it follow one pattern: a getter and setter over
    /// a private backing field, with no validation and no side effects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSimultaneousVision {
      get { return isSimultaneousVision_; }
      set {
        isSimultaneousVision_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsEyePosition {
      get { return isEyePosition_; }
      set {
        isEyePosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBlendDetection {
      get { return isBlendDetection_; }
      set {
        isBlendDetection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsStereopsisDetection {
      get { return isStereopsisDetection_; }
      set {
        isStereopsisDetection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSignalToNoiseRatioCheck {
      get { return isSignalToNoiseRatioCheck_; }
      set {
        isSignalToNoiseRatioCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsAnisomorphism {
      get { return isAnisomorphism_; }
      set {
        isAnisomorphism_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsVergenceSensitivityCheck {
      get { return isVergenceSensitivityCheck_; }
      set {
        isVergenceSensitivityCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsContratSensitivityCheck {
      get { return isContratSensitivityCheck_; }
      set {
        isContratSensitivityCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsColorVisionCheck {
      get { return isColorVisionCheck_; }
      set {
        isColorVisionCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsGazeCheck {
      get { return isGazeCheck_; }
      set {
        isGazeCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsScanningCheck {
      get { return isScanningCheck_; }
      set {
        isScanningCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFollowTheInspectionCheck {
      get { return isFollowTheInspectionCheck_; }
      set {
        isFollowTheInspectionCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReadingAbilityCheck {
      get { return isReadingAbilityCheck_; }
      set {
        isReadingAbilityCheck_ = value;
      }
    }

    /// <summary>
    /// IsLeftEye, IsRightEye and IsBothEye are separate, independent ints. Nothing here keeps them
    /// consistent with one another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsLeftEye {
      get { return isLeftEye_; }
      set {
        isLeftEye_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsRightEye {
      get { return isRightEye_; }
      set {
        isRightEye_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBothEye {
      get { return isBothEye_; }
      set {
        isBothEye_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDiscriminative {
      get { return isDiscriminative_; }
      set {
        isDiscriminative_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsMemory {
      get { return isMemory_; }
      set {
        isMemory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDiscrimination {
      get { return isDiscrimination_; }
      set {
        isDiscrimination_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReplication {
      get { return isReplication_; }
      set {
        isReplication_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsProfileInspection {
      get { return isProfileInspection_; }
      set {
        isProfileInspection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSpatialOrientation {
      get { return isSpatialOrientation_; }
      set {
        isSpatialOrientation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDetailed {
      get { return isDetailed_; }
      set {
        isDetailed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsLargeStere {
      get { return isLargeStere_; }
      set {
        isLargeStere_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDynamicStere {
      get { return isDynamicStere_; }
      set {
        isDynamicStere_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsTitmusCheck {
      get { return isTitmusCheck_; }
      set {
        isTitmusCheck_ = value;
      }
    }

    /// <summary>
    /// This is the last field, number 31. It is the highest field number here whose tag still fits
    /// in two bytes, because every tag from field 16 onward takes two bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsVisualPerception {
      get { return isVisualPerception_; }
      set {
        isVisualPerception_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast gives null for any object that is not a CheckListItem, and the typed overload
      // then returns false.
      return Equals(other as CheckListItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckListItem other) {
      // A null argument is never equal, so x.Equals(null) returns false instead of throwing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing the same reference returns true at once and skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null references as equal and a null against a non-null as
      // unequal. Only when both sides are non-null does it call EmptyReturn's own Equals.
      if (!object.Equals(People, other.People)) return false;
      // The int fields are compared in field-number order, and the first difference returns false.
      // A field left at 0 on one side therefore matches only a 0 on the other.
      if (No != other.No) return false;
      if (Checkid != other.Checkid) return false;
      if (Createtime != other.Createtime) return false;
      if (IsSimultaneousVision != other.IsSimultaneousVision) return false;
      if (IsEyePosition != other.IsEyePosition) return false;
      if (IsBlendDetection != other.IsBlendDetection) return false;
      if (IsStereopsisDetection != other.IsStereopsisDetection) return false;
      if (IsSignalToNoiseRatioCheck != other.IsSignalToNoiseRatioCheck) return false;
      if (IsAnisomorphism != other.IsAnisomorphism) return false;
      if (IsVergenceSensitivityCheck != other.IsVergenceSensitivityCheck) return false;
      if (IsContratSensitivityCheck != other.IsContratSensitivityCheck) return false;
      if (IsColorVisionCheck != other.IsColorVisionCheck) return false;
      if (IsGazeCheck != other.IsGazeCheck) return false;
      if (IsScanningCheck != other.IsScanningCheck) return false;
      if (IsFollowTheInspectionCheck != other.IsFollowTheInspectionCheck) return false;
      if (IsReadingAbilityCheck != other.IsReadingAbilityCheck) return false;
      if (IsLeftEye != other.IsLeftEye) return false;
      if (IsRightEye != other.IsRightEye) return false;
      if (IsBothEye != other.IsBothEye) return false;
      if (IsDiscriminative != other.IsDiscriminative) return false;
      if (IsMemory != other.IsMemory) return false;
      if (IsDiscrimination != other.IsDiscrimination) return false;
      if (IsReplication != other.IsReplication) return false;
      if (IsProfileInspection != other.IsProfileInspection) return false;
      if (IsSpatialOrientation != other.IsSpatialOrientation) return false;
      if (IsDetailed != other.IsDetailed) return false;
      if (IsLargeStere != other.IsLargeStere) return false;
      if (IsDynamicStere != other.IsDynamicStere) return false;
      if (IsTitmusCheck != other.IsTitmusCheck) return false;
      if (IsVisualPerception != other.IsVisualPerception) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and is combined with XOR, and only fields that are not at their
      // default take part. An all-default instance therefore hashes to 1.
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      // Because XOR is used, equal values in two fields cancel each other out. For example, No = 5
      // and Checkid = 5 with everything else at 0 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty
      // instance. Equals still tells them apart.
      if (No != 0) hash ^= No.GetHashCode();
      if (Checkid != 0) hash ^= Checkid.GetHashCode();
      if (Createtime != 0) hash ^= Createtime.GetHashCode();
      if (IsSimultaneousVision != 0) hash ^= IsSimultaneousVision.GetHashCode();
      if (IsEyePosition != 0) hash ^= IsEyePosition.GetHashCode();
      if (IsBlendDetection != 0) hash ^= IsBlendDetection.GetHashCode();
      if (IsStereopsisDetection != 0) hash ^= IsStereopsisDetection.GetHashCode();
      if (IsSignalToNoiseRatioCheck != 0) hash ^= IsSignalToNoiseRatioCheck.GetHashCode();
      if (IsAnisomorphism != 0) hash ^= IsAnisomorphism.GetHashCode();
      if (IsVergenceSensitivityCheck != 0) hash ^= IsVergenceSensitivityCheck.GetHashCode();
      if (IsContratSensitivityCheck != 0) hash ^= IsContratSensitivityCheck.GetHashCode();
      if (IsColorVisionCheck != 0) hash ^= IsColorVisionCheck.GetHashCode();
      if (IsGazeCheck != 0) hash ^= IsGazeCheck.GetHashCode();
      if (IsScanningCheck != 0) hash ^= IsScanningCheck.GetHashCode();
      if (IsFollowTheInspectionCheck != 0) hash ^= IsFollowTheInspectionCheck.GetHashCode();
      if (IsReadingAbilityCheck != 0) hash ^= IsReadingAbilityCheck.GetHashCode();
      if (IsLeftEye != 0) hash ^= IsLeftEye.GetHashCode();
      if (IsRightEye != 0) hash ^= IsRightEye.GetHashCode();
      if (IsBothEye != 0) hash ^= IsBothEye.GetHashCode();
      if (IsDiscriminative != 0) hash ^= IsDiscriminative.GetHashCode();
      if (IsMemory != 0) hash ^= IsMemory.GetHashCode();
      if (IsDiscrimination != 0) hash ^= IsDiscrimination.GetHashCode();
      if (IsReplication != 0) hash ^= IsReplication.GetHashCode();
      if (IsProfileInspection != 0) hash ^= IsProfileInspection.GetHashCode();
      if (IsSpatialOrientation != 0) hash ^= IsSpatialOrientation.GetHashCode();
      if (IsDetailed != 0) hash ^= IsDetailed.GetHashCode();
      if (IsLargeStere != 0) hash ^= IsLargeStere.GetHashCode();
      if (IsDynamicStere != 0) hash ^= IsDynamicStere.GetHashCode();
      if (IsTitmusCheck != 0) hash ^= IsTitmusCheck.GetHashCode();
      if (IsVisualPerception != 0) hash ^= IsVisualPerception.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // This returns the JSON rendering from the protobuf library's diagnostic formatter. Its
      // layout comes from the library and should not be treated as a stable format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each one is guarded exactly as in
      // CalculateSize. The two methods must stay in step, or the length prefixes that enclosing
      // messages compute will not match the bytes written.
      if (people_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteMessage
        // writes the nested message's length first and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (No != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16. Each later int field
        // adds 8 to the tag, up to 120 for field 15.
        output.WriteRawTag(16);
        output.WriteInt32(No);
      }
      if (Checkid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Checkid);
      }
      if (Createtime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Createtime);
      }
      if (IsSimultaneousVision != 0) {
        // Tag 40 is (5 << 3) | 0. It is the first of the twenty-seven Is* fields, which all share
        // the same int32 varint encoding.
        output.WriteRawTag(40);
        output.WriteInt32(IsSimultaneousVision);
      }
      if (IsEyePosition != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsEyePosition);
      }
      if (IsBlendDetection != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IsBlendDetection);
      }
      if (IsStereopsisDetection != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(IsStereopsisDetection);
      }
      if (IsSignalToNoiseRatioCheck != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(IsSignalToNoiseRatioCheck);
      }
      if (IsAnisomorphism != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(IsAnisomorphism);
      }
      if (IsVergenceSensitivityCheck != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(IsVergenceSensitivityCheck);
      }
      if (IsContratSensitivityCheck != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(IsContratSensitivityCheck);
      }
      if (IsColorVisionCheck != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(IsColorVisionCheck);
      }
      if (IsGazeCheck != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(IsGazeCheck);
      }
      if (IsScanningCheck != 0) {
        // Tag 120 for field 15 is the largest tag below 128, so it is the last one that fits in a
        // single varint byte.
        output.WriteRawTag(120);
        output.WriteInt32(IsScanningCheck);
      }
      if (IsFollowTheInspectionCheck != 0) {
        // Field 16 gives tag (16 << 3) | 0 = 128, which needs two varint bytes. The low seven bits
        // (0) are written with the continuation bit set as 128, followed by the remaining 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(IsFollowTheInspectionCheck);
      }
      if (IsReadingAbilityCheck != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(IsReadingAbilityCheck);
      }
      if (IsLeftEye != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(IsLeftEye);
      }
      if (IsRightEye != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(IsRightEye);
      }
      if (IsBothEye != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(IsBothEye);
      }
      if (IsDiscriminative != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(IsDiscriminative);
      }
      if (IsMemory != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(IsMemory);
      }
      if (IsDiscrimination != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(IsDiscrimination);
      }
      if (IsReplication != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(IsReplication);
      }
      if (IsProfileInspection != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(IsProfileInspection);
      }
      if (IsSpatialOrientation != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(IsSpatialOrientation);
      }
      if (IsDetailed != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(IsDetailed);
      }
      if (IsLargeStere != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(IsLargeStere);
      }
      if (IsDynamicStere != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(IsDynamicStere);
      }
      if (IsTitmusCheck != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(IsTitmusCheck);
      }
      if (IsVisualPerception != 0) {
        // Field 31 gives tag 248. In varint form that is 248 & 127 = 120 with the continuation bit
        // set, which is 248, followed by 248 >> 7 = 1. That is why this tag is written as the
        // bytes 248, 1.
        output.WriteRawTag(248, 1);
        output.WriteInt32(IsVisualPerception);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The size is the sum of tag bytes plus value bytes for each field that is not at its
      // default. An all-default instance therefore has size 0.
      int size = 0;
      if (people_ != null) {
        // The 1 is the single tag byte for field 1. ComputeMessageSize adds the nested message's
        // own size plus the varint length prefix that WriteMessage puts in front of it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (No != 0) {
        // For fields 1 to 15 the tag takes 1 byte. For example, No = 300 costs 1 + 2 = 3 bytes,
        // because 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(No);
      }
      if (Checkid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checkid);
      }
      if (Createtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Createtime);
      }
      if (IsSimultaneousVision != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsSimultaneousVision);
      }
      if (IsEyePosition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsEyePosition);
      }
      if (IsBlendDetection != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsBlendDetection);
      }
      if (IsStereopsisDetection != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsStereopsisDetection);
      }
      if (IsSignalToNoiseRatioCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsSignalToNoiseRatioCheck);
      }
      if (IsAnisomorphism != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsAnisomorphism);
      }
      if (IsVergenceSensitivityCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsVergenceSensitivityCheck);
      }
      if (IsContratSensitivityCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsContratSensitivityCheck);
      }
      if (IsColorVisionCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsColorVisionCheck);
      }
      if (IsGazeCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsGazeCheck);
      }
      if (IsScanningCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsScanningCheck);
      }
      if (IsFollowTheInspectionCheck != 0) {
        // From field 16 onward the tag takes 2 bytes, matching the two-byte WriteRawTag calls in
        // WriteTo. For example, IsFollowTheInspectionCheck = 1 costs 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsFollowTheInspectionCheck);
      }
      if (IsReadingAbilityCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsReadingAbilityCheck);
      }
      if (IsLeftEye != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsLeftEye);
      }
      if (IsRightEye != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsRightEye);
      }
      if (IsBothEye != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsBothEye);
      }
      if (IsDiscriminative != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsDiscriminative);
      }
      if (IsMemory != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsMemory);
      }
      if (IsDiscrimination != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsDiscrimination);
      }
      if (IsReplication != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsReplication);
      }
      if (IsProfileInspection != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsProfileInspection);
      }
      if (IsSpatialOrientation != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsSpatialOrientation);
      }
      if (IsDetailed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsDetailed);
      }
      if (IsLargeStere != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsLargeStere);
      }
      if (IsDynamicStere != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsDynamicStere);
      }
      if (IsTitmusCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsTitmusCheck);
      }
      if (IsVisualPerception != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsVisualPerception);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckListItem other) {
      // Merging from null does nothing, so callers do not have to check first.
      if (other == null) {
        return;
      }
      // The nested message is merged recursively, not replaced. An existing People keeps any of
      // its own fields that other's People leaves at their defaults, and a missing one is created
      // first so there is something to merge into.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // A 0 in other is read as "not set" and leaves this instance's value alone. For example,
      // this.No = 7 merged with other.No = 0 stays 7, so merging cannot reset a field to 0.
      if (other.No != 0) {
        No = other.No;
      }
      if (other.Checkid != 0) {
        Checkid = other.Checkid;
      }
      if (other.Createtime != 0) {
        Createtime = other.Createtime;
      }
      if (other.IsSimultaneousVision != 0) {
        // Each remaining int field follows the same rule: any value in other that is not 0
        // overwrites this instance's value, whatever that value was.
        IsSimultaneousVision = other.IsSimultaneousVision;
      }
      if (other.IsEyePosition != 0) {
        IsEyePosition = other.IsEyePosition;
      }
      if (other.IsBlendDetection != 0) {
        IsBlendDetection = other.IsBlendDetection;
      }
      if (other.IsStereopsisDetection != 0) {
        IsStereopsisDetection = other.IsStereopsisDetection;
      }
      if (other.IsSignalToNoiseRatioCheck != 0) {
        IsSignalToNoiseRatioCheck = other.IsSignalToNoiseRatioCheck;
      }
      if (other.IsAnisomorphism != 0) {
        IsAnisomorphism = other.IsAnisomorphism;
      }
      if (other.IsVergenceSensitivityCheck != 0) {
        IsVergenceSensitivityCheck = other.IsVergenceSensitivityCheck;
      }
      if (other.IsContratSensitivityCheck != 0) {
        IsContratSensitivityCheck = other.IsContratSensitivityCheck;
      }
      if (other.IsColorVisionCheck != 0) {
        IsColorVisionCheck = other.IsColorVisionCheck;
      }
      if (other.IsGazeCheck != 0) {
        IsGazeCheck = other.IsGazeCheck;
      }
      if (other.IsScanningCheck != 0) {
        IsScanningCheck = other.IsScanningCheck;
      }
      if (other.IsFollowTheInspectionCheck != 0) {
        IsFollowTheInspectionCheck = other.IsFollowTheInspectionCheck;
      }
      if (other.IsReadingAbilityCheck != 0) {
        IsReadingAbilityCheck = other.IsReadingAbilityCheck;
      }
      if (other.IsLeftEye != 0) {
        IsLeftEye = other.IsLeftEye;
      }
      if (other.IsRightEye != 0) {
        IsRightEye = other.IsRightEye;
      }
      if (other.IsBothEye != 0) {
        IsBothEye = other.IsBothEye;
      }
      if (other.IsDiscriminative != 0) {
        IsDiscriminative = other.IsDiscriminative;
      }
      if (other.IsMemory != 0) {
        IsMemory = other.IsMemory;
      }
      if (other.IsDiscrimination != 0) {
        IsDiscrimination = other.IsDiscrimination;
      }
      if (other.IsReplication != 0) {
        IsReplication = other.IsReplication;
      }
      if (other.IsProfileInspection != 0) {
        IsProfileInspection = other.IsProfileInspection;
      }
      if (other.IsSpatialOrientation != 0) {
        IsSpatialOrientation = other.IsSpatialOrientation;
      }
      if (other.IsDetailed != 0) {
        IsDetailed = other.IsDetailed;
      }
      if (other.IsLargeStere != 0) {
        IsLargeStere = other.IsLargeStere;
      }
      if (other.IsDynamicStere != 0) {
        IsDynamicStere = other.IsDynamicStere;
      }
      if (other.IsTitmusCheck != 0) {
        IsTitmusCheck = other.IsTitmusCheck;
      }
      if (other.IsVisualPerception != 0) {
        IsVisualPerception = other.IsVisualPerception;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and dropped, not stored, so writing the instance out again
          // leaves them out. A known field number that arrives with a different wire type has a
          // different tag, so it also lands here and is skipped.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 as a length-delimited message. An existing People is reused and
          // merged into, so if the field appears twice in the input, the two occurrences are
          // combined.
          case 10: {
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          // The case labels are the decoded tag values, not raw bytes. A scalar field that repeats
          // in the input takes the last value read.
          case 16: {
            No = input.ReadInt32();
            break;
          }
          case 24: {
            Checkid = input.ReadInt32();
            break;
          }
          case 32: {
            Createtime = input.ReadInt32();
            break;
          }
          case 40: {
            IsSimultaneousVision = input.ReadInt32();
            break;
          }
          case 48: {
            IsEyePosition = input.ReadInt32();
            break;
          }
          case 56: {
            IsBlendDetection = input.ReadInt32();
            break;
          }
          case 64: {
            IsStereopsisDetection = input.ReadInt32();
            break;
          }
          case 72: {
            IsSignalToNoiseRatioCheck = input.ReadInt32();
            break;
          }
          case 80: {
            IsAnisomorphism = input.ReadInt32();
            break;
          }
          case 88: {
            IsVergenceSensitivityCheck = input.ReadInt32();
            break;
          }
          case 96: {
            IsContratSensitivityCheck = input.ReadInt32();
            break;
          }
          case 104: {
            IsColorVisionCheck = input.ReadInt32();
            break;
          }
          case 112: {
            IsGazeCheck = input.ReadInt32();
            break;
          }
          case 120: {
            IsScanningCheck = input.ReadInt32();
            break;
          }
          // Here 128 is the tag already decoded from the two bytes 128, 1 that WriteTo emits for
          // field 16. The same holds for every case label from 128 to 248.
          case 128: {
            IsFollowTheInspectionCheck = input.ReadInt32();
            break;
          }
          case 136: {
            IsReadingAbilityCheck = input.ReadInt32();
            break;
          }
          case 144: {
            IsLeftEye = input.ReadInt32();
            break;
          }
          case 152: {
            IsRightEye = input.ReadInt32();
            break;
          }
          case 160: {
            IsBothEye = input.ReadInt32();
            break;
          }
          case 168: {
            IsDiscriminative = input.ReadInt32();
            break;
          }
          case 176: {
            IsMemory = input.ReadInt32();
            break;
          }
          case 184: {
            IsDiscrimination = input.ReadInt32();
            break;
          }
          case 192: {
            IsReplication = input.ReadInt32();
            break;
          }
          case 200: {
            IsProfileInspection = input.ReadInt32();
            break;
          }
          case 208: {
            IsSpatialOrientation = input.ReadInt32();
            break;
          }
          case 216: {
            IsDetailed = input.ReadInt32();
            break;
          }
          case 224: {
            IsLargeStere = input.ReadInt32();
            break;
          }
          case 232: {
            IsDynamicStere = input.ReadInt32();
            break;
          }
          case 240: {
            IsTitmusCheck = input.ReadInt32();
            break;
          }
          // Tag 248 is field 31, the highest field number this message reads. Any larger field
          // number in the input falls to the default case and is skipped.
          case 248: {
            IsVisualPerception = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
