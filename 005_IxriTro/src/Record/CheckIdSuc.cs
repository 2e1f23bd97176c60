/*
 * Holds one protobuf message of 85 fields: two sub-messages from the Account namespace, a
 * Createtime int32, many sub-messages from the WinCheckup namespace, a run of int32 values, a run
 * of Reference strings and a final Allsug string. Data comes in through the property setters or
 * either MergeFrom overload, and goes out through WriteTo, whose byte count CalculateSize has to
 * predict exactly. Each method treats 0, "" and null as "not set": those fields are skipped when
 * writing, sizing, hashing and merging, so a field left at its default and a missing field look
 * the same on the wire. Clone and the copy constructor copy each present sub-message through that
 * sub-message's own Clone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  #region Messages

  /// <summary>
  /// Sealed, so no subclass can change how equality, hashing or serialization behave.
  /// IMessage&lt;CheckIdSuc&gt; is the contract the Protobuf runtime uses to parse, merge, size and
  /// write instances.
  /// </summary>
  public sealed class CheckIdSuc : pb::IMessage<CheckIdSuc> {
    /// <summary>
    /// One parser shared by all callers. Its factory lambda gives each parse a brand-new empty
    /// CheckIdSuc, which MergeFrom(CodedInputStream) then fills, so two parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<CheckIdSuc> _parser = new pb::MessageParser<CheckIdSuc>(() => new CheckIdSuc());
    /// <summary>
    /// Entry point for decoding, for example CheckIdSuc.Parser.ParseFrom(bytes). It returns the
    /// static parser above on every call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckIdSuc> Parser { get { return _parser; } }

    /// <summary>
    /// Finds this message's descriptor by position rather than by name: index 7 of
    /// RecordProtoReflection's message types, which is the eighth message there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // If messages are added or reordered in that descriptor, this index has to move with them.
      // Otherwise reflection and JsonFormatter would describe this type with another message's
      // fields.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[7]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only an IMessage reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: sub-messages null, int32 fields 0, and strings "" from
    /// their field initializers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckIdSuc() {
    }

    /// <summary>
    /// Copy constructor used by Clone. It chains to this() first, so the string fields already hold
    /// "" before the assignments below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckIdSuc(CheckIdSuc other) : this() {
      // A sub-message is cloned only when the source has one, so null stays null. The copy never
      // holds the same nested object as the source, and later edits to one side do not reach the
      // other.
      People = other.people_ != null ? other.People.Clone() : null;
      Peopleinfo = other.peopleinfo_ != null ? other.Peopleinfo.Clone() : null;
      // int32 values are copied by value. Fields 20 to 35, 67 to 73 and 78 to 81 below follow the
      // same rule.
      createtime_ = other.createtime_;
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
      MLeftEye = other.mLeftEye_ != null ? other.MLeftEye.Clone() : null;
      MRightEye = other.mRightEye_ != null ? other.MRightEye.Clone() : null;
      MBothEye = other.mBothEye_ != null ? other.MBothEye.Clone() : null;
      // First int32 run (fields 20 to 35), copied straight into the backing fields without going
      // through the setters.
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
      // Strings are written to the backing fields directly, skipping the setters' CheckNotNull.
      // The source's strings are already non-null, and .NET strings are immutable, so holding the
      // same instance cannot let one copy change the other's text.
      simultaneousReference_ = other.simultaneousReference_;
      eyeHorizontalReference_ = other.eyeHorizontalReference_;
      eyeVerticalReference_ = other.eyeVerticalReference_;
      separateReference_ = other.separateReference_;
      convergeReference_ = other.convergeReference_;
      stereopsisReference_ = other.stereopsisReference_;
      signalToNoiseReference_ = other.signalToNoiseReference_;
      anisomorphismReference_ = other.anisomorphismReference_;
      vergenceReference_ = other.vergenceReference_;
      contratReference_ = other.contratReference_;
      colorReference_ = other.colorReference_;
      leftAdjustReference_ = other.leftAdjustReference_;
      rightAdjustReference_ = other.rightAdjustReference_;
      bothAdjustReference_ = other.bothAdjustReference_;
      scanningReference_ = other.scanningReference_;
      followReference_ = other.followReference_;
      contratSensitivityReference_ = other.contratSensitivityReference_;
      discriminativeReference_ = other.discriminativeReference_;
      memoryReference_ = other.memoryReference_;
      discriminationReference_ = other.discriminationReference_;
      replicationReference_ = other.replicationReference_;
      profileInspectionReference_ = other.profileInspectionReference_;
      spatialOrientationReference_ = other.spatialOrientationReference_;
      detailedReference_ = other.detailedReference_;
      // Second block of sub-messages (fields 60 to 66), with the same null-preserving Clone
      // pattern as fields 1 to 19.
      MDiscriminativeAbilityCheck = other.mDiscriminativeAbilityCheck_ != null ? other.MDiscriminativeAbilityCheck.Clone() : null;
      MMemoryAbilityCheck = other.mMemoryAbilityCheck_ != null ? other.MMemoryAbilityCheck.Clone() : null;
      MDiscriminationAbilityCheck = other.mDiscriminationAbilityCheck_ != null ? other.MDiscriminationAbilityCheck.Clone() : null;
      MReplicationCapabilityCheck = other.mReplicationCapabilityCheck_ != null ? other.MReplicationCapabilityCheck.Clone() : null;
      MVisualProfileInspection = other.mVisualProfileInspection_ != null ? other.MVisualProfileInspection.Clone() : null;
      MSpatialOrientationCheck = other.mSpatialOrientationCheck_ != null ? other.MSpatialOrientationCheck.Clone() : null;
      MDetailedAbilityCheck = other.mDetailedAbilityCheck_ != null ? other.MDetailedAbilityCheck.Clone() : null;
      // Second int32 run, fields 67 to 73.
      isDiscriminative_ = other.isDiscriminative_;
      isMemory_ = other.isMemory_;
      isDiscrimination_ = other.isDiscrimination_;
      isReplication_ = other.isReplication_;
      isProfileInspection_ = other.isProfileInspection_;
      isSpatialOrientation_ = other.isSpatialOrientation_;
      isDetailed_ = other.isDetailed_;
      // Fields 74 to 77: two NormalCheck messages, one TitmusCheck and one VisualPerceptionCheck,
      // each cloned only when present.
      MLargeStereCheck = other.mLargeStereCheck_ != null ? other.MLargeStereCheck.Clone() : null;
      MDynamicStereCheck = other.mDynamicStereCheck_ != null ? other.MDynamicStereCheck.Clone() : null;
      MTitmusCheck = other.mTitmusCheck_ != null ? other.MTitmusCheck.Clone() : null;
      MVisualPerceptionCheck = other.mVisualPerceptionCheck_ != null ? other.MVisualPerceptionCheck.Clone() : null;
      isLargeStere_ = other.isLargeStere_;
      isDynamicStere_ = other.isDynamicStere_;
      isTitmusCheck_ = other.isTitmusCheck_;
      isVisualPerception_ = other.isVisualPerception_;
      largeStereReference_ = other.largeStereReference_;
      dynamicStereReference_ = other.dynamicStereReference_;
      titmusCheckReference_ = other.titmusCheckReference_;
      // Allsug is the last of the 85 fields. A field added to the message also needs a line in
      // this constructor, or Clone would drop its value without any error.
      allsug_ = other.allsug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckIdSuc Clone() {
      // The result Equals the original but shares no sub-message instance with it, so the clone
      // can be changed or merged freely.
      return new CheckIdSuc(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Field 1, an EmptyReturn sub-message. Its tag is 1 &lt;&lt; 3 | 2 = 10, one byte, where wire
    /// type 2 means length-delimited. Null is the unset state, and the methods below test this
    /// backing field, not the property, before using it.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      // Returns the stored reference, which may be null. A caller must check it before reading its
      // members.
      get { return people_; }
      set {
        // No copy and no null check: the caller's instance is stored as is. Later changes the
        // caller makes to that object show up in this message, and assigning null clears the field
        // so WriteTo leaves it out.
        people_ = value;
      }
    }

    /// <summary>Field number for the "peopleinfo" field.</summary>
    public const int PeopleinfoFieldNumber = 2;
    /// <summary>
    /// Field 2, a NewCheckPeople sub-message, tag 2 &lt;&lt; 3 | 2 = 18. Like every message field
    /// here it starts as null, not as an empty instance.
    /// </summary>
    private global::IxriTro.Account.NewCheckPeople peopleinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.NewCheckPeople Peopleinfo {
      get { return peopleinfo_; }
      set {
        peopleinfo_ = value;
      }
    }

    /// <summary>Field number for the "createtime" field.</summary>
    public const int CreatetimeFieldNumber = 3;
    /// <summary>
    /// Field 3, an int32 with tag 3 &lt;&lt; 3 | 0 = 24, where wire type 0 means varint. Zero is
    /// never written, so a stored 0 and a missing field decode the same way.
    /// </summary>
    private int createtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Createtime {
      get { return createtime_; }
      set {
        // Any int32 is accepted, negatives included. Only 0 is treated as unset by the other
        // methods.
        createtime_ = value;
      }
    }

    /// <summary>Field number for the "m_simultaneous" field.</summary>
    public const int MSimultaneousFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34. Fields 4 to 19 are all WinCheckup sub-messages using wire type 2.
    /// </summary>
    private global::IxriTro.WinCheckup.SimultaneousVision mSimultaneous_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.SimultaneousVision MSimultaneous {
      get { return mSimultaneous_; }
      set {
        mSimultaneous_ = value;
      }
    }

    /// <summary>Field number for the "m_eye_position" field.</summary>
    public const int MEyePositionFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 5 × 8 + 2 = 42.
    /// </summary>
    private global::IxriTro.WinCheckup.EyePosition mEyePosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.EyePosition MEyePosition {
      get { return mEyePosition_; }
      set {
        mEyePosition_ = value;
      }
    }

    /// <summary>Field number for the "m_blend_detection" field.</summary>
    public const int MBlendDetectionFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50.
    /// </summary>
    private global::IxriTro.WinCheckup.BlendDetection mBlendDetection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.BlendDetection MBlendDetection {
      get { return mBlendDetection_; }
      set {
        mBlendDetection_ = value;
      }
    }

    /// <summary>Field number for the "m_stereopsis" field.</summary>
    public const int MStereopsisFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58. The property is named MStereopsis and its type StereopsisDetection; the
    /// wire carries only the number 7.
    /// </summary>
    private global::IxriTro.WinCheckup.StereopsisDetection mStereopsis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.StereopsisDetection MStereopsis {
      get { return mStereopsis_; }
      set {
        mStereopsis_ = value;
      }
    }

    /// <summary>Field number for the "m_signalToNoiseRatio" field.</summary>
    public const int MSignalToNoiseRatioFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 66.
    /// </summary>
    private global::IxriTro.WinCheckup.SignalToNoiseRatioCheck mSignalToNoiseRatio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.SignalToNoiseRatioCheck MSignalToNoiseRatio {
      get { return mSignalToNoiseRatio_; }
      set {
        mSignalToNoiseRatio_ = value;
      }
    }

    /// <summary>Field number for the "m_anisomorphism" field.</summary>
    public const int MAnisomorphismFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 74.
    /// </summary>
    private global::IxriTro.WinCheckup.Anisomorphism mAnisomorphism_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.Anisomorphism MAnisomorphism {
      get { return mAnisomorphism_; }
      set {
        mAnisomorphism_ = value;
      }
    }

    /// <summary>Field number for the "m_vergence" field.</summary>
    public const int MVergenceFieldNumber = 10;
    /// <summary>
    /// Field 10, tag 82, of type VergenceSensitivityCheck.
    /// </summary>
    private global::IxriTro.WinCheckup.VergenceSensitivityCheck mVergence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.VergenceSensitivityCheck MVergence {
      get { return mVergence_; }
      set {
        mVergence_ = value;
      }
    }

    /// <summary>Field number for the "m_contrat" field.</summary>
    public const int MContratFieldNumber = 11;
    /// <summary>
    /// Field 11, tag 90.
    /// </summary>
    private global::IxriTro.WinCheckup.ContratSensitivityCheck mContrat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.ContratSensitivityCheck MContrat {
      get { return mContrat_; }
      set {
        mContrat_ = value;
      }
    }

    /// <summary>Field number for the "m_color" field.</summary>
    public const int MColorFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 98.
    /// </summary>
    private global::IxriTro.WinCheckup.ColorVisionCheck mColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.ColorVisionCheck MColor {
      get { return mColor_; }
      set {
        mColor_ = value;
      }
    }

    /// <summary>Field number for the "m_gaze" field.</summary>
    public const int MGazeFieldNumber = 13;
    /// <summary>
    /// Field 13, tag 106.
    /// </summary>
    private global::IxriTro.WinCheckup.GazeCheck mGaze_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.GazeCheck MGaze {
      get { return mGaze_; }
      set {
        mGaze_ = value;
      }
    }

    /// <summary>Field number for the "m_scanning" field.</summary>
    public const int MScanningFieldNumber = 14;
    /// <summary>
    /// Field 14, tag 114.
    /// </summary>
    private global::IxriTro.WinCheckup.ScanningCheck mScanning_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.ScanningCheck MScanning {
      get { return mScanning_; }
      set {
        mScanning_ = value;
      }
    }

    /// <summary>Field number for the "m_follow" field.</summary>
    public const int MFollowFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 15 × 8 + 2 = 122. It is the last field whose tag fits in one byte, because a
    /// one-byte varint holds at most 127.
    /// </summary>
    private global::IxriTro.WinCheckup.FollowTheInspectionCheck mFollow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.FollowTheInspectionCheck MFollow {
      get { return mFollow_; }
      set {
        mFollow_ = value;
      }
    }

    /// <summary>Field number for the "m_reading" field.</summary>
    public const int MReadingFieldNumber = 16;
    /// <summary>
    /// Field 16, tag 130. This is the first field that needs two tag bytes (130 and 1), which is
    /// why CalculateSize counts 2 from here on.
    /// </summary>
    private global::IxriTro.WinCheckup.ReadingAbilityCheck mReading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.ReadingAbilityCheck MReading {
      get { return mReading_; }
      set {
        mReading_ = value;
      }
    }

    /// <summary>Field number for the "m_left_eye" field.</summary>
    public const int MLeftEyeFieldNumber = 17;
    /// <summary>
    /// Fields 17, 18 and 19 all hold an AdjustEyeCheck. Only their numbers, tags 138, 146 and 154,
    /// tell them apart on the wire, so changing a number moves data between these three properties.
    /// </summary>
    private global::IxriTro.WinCheckup.AdjustEyeCheck mLeftEye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.AdjustEyeCheck MLeftEye {
      get { return mLeftEye_; }
      set {
        mLeftEye_ = value;
      }
    }

    /// <summary>Field number for the "m_right_eye" field.</summary>
    public const int MRightEyeFieldNumber = 18;
    /// <summary>
    /// Field 18, tag 146, written as bytes 146 and 1.
    /// </summary>
    private global::IxriTro.WinCheckup.AdjustEyeCheck mRightEye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.AdjustEyeCheck MRightEye {
      get { return mRightEye_; }
      set {
        mRightEye_ = value;
      }
    }

    /// <summary>Field number for the "m_both_eye" field.</summary>
    public const int MBothEyeFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 154, written as bytes 154 and 1.
    /// </summary>
    private global::IxriTro.WinCheckup.AdjustEyeCheck mBothEye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.AdjustEyeCheck MBothEye {
      get { return mBothEye_; }
      set {
        mBothEye_ = value;
      }
    }

    /// <summary>Field number for the "isSimultaneousVision" field.</summary>
    public const int IsSimultaneousVisionFieldNumber = 20;
    /// <summary>
    /// Field 20, int32, tag 20 &lt;&lt; 3 | 0 = 160. This int32 run covers fields 20 to 35, all
    /// with two-byte tags and wire type 0.
    /// </summary>
    private int isSimultaneousVision_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSimultaneousVision {
      get { return isSimultaneousVision_; }
      set {
        isSimultaneousVision_ = value;
      }
    }

    /// <summary>Field number for the "isEyePosition" field.</summary>
    public const int IsEyePositionFieldNumber = 21;
    /// <summary>
    /// Field 21, tag 168.
    /// </summary>
    private int isEyePosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsEyePosition {
      get { return isEyePosition_; }
      set {
        isEyePosition_ = value;
      }
    }

    /// <summary>Field number for the "isBlendDetection" field.</summary>
    public const int IsBlendDetectionFieldNumber = 22;
    /// <summary>
    /// Field 22, tag 176.
    /// </summary>
    private int isBlendDetection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBlendDetection {
      get { return isBlendDetection_; }
      set {
        isBlendDetection_ = value;
      }
    }

    /// <summary>Field number for the "isStereopsisDetection" field.</summary>
    public const int IsStereopsisDetectionFieldNumber = 23;
    /// <summary>
    /// Field 23, tag 184.
    /// </summary>
    private int isStereopsisDetection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsStereopsisDetection {
      get { return isStereopsisDetection_; }
      set {
        isStereopsisDetection_ = value;
      }
    }

    /// <summary>Field number for the "isSignalToNoiseRatioCheck" field.</summary>
    public const int IsSignalToNoiseRatioCheckFieldNumber = 24;
    /// <summary>
    /// Field 24, tag 192.
    /// </summary>
    private int isSignalToNoiseRatioCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSignalToNoiseRatioCheck {
      get { return isSignalToNoiseRatioCheck_; }
      set {
        isSignalToNoiseRatioCheck_ = value;
      }
    }

    /// <summary>Field number for the "isAnisomorphism" field.</summary>
    public const int IsAnisomorphismFieldNumber = 25;
    /// <summary>
    /// Field 25, tag 200.
    /// </summary>
    private int isAnisomorphism_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsAnisomorphism {
      get { return isAnisomorphism_; }
      set {
        isAnisomorphism_ = value;
      }
    }

    /// <summary>Field number for the "isVergenceSensitivityCheck" field.</summary>
    public const int IsVergenceSensitivityCheckFieldNumber = 26;
    /// <summary>
    /// Field 26, tag 208.
    /// </summary>
    private int isVergenceSensitivityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsVergenceSensitivityCheck {
      get { return isVergenceSensitivityCheck_; }
      set {
        isVergenceSensitivityCheck_ = value;
      }
    }

    /// <summary>Field number for the "isContratSensitivityCheck" field.</summary>
    public const int IsContratSensitivityCheckFieldNumber = 27;
    /// <summary>
    /// Field 27, tag 216.
    /// </summary>
    private int isContratSensitivityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsContratSensitivityCheck {
      get { return isContratSensitivityCheck_; }
      set {
        isContratSensitivityCheck_ = value;
      }
    }

    /// <summary>Field number for the "isColorVisionCheck" field.</summary>
    public const int IsColorVisionCheckFieldNumber = 28;
    /// <summary>
    /// Field 28, tag 224.
    /// </summary>
    private int isColorVisionCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsColorVisionCheck {
      get { return isColorVisionCheck_; }
      set {
        isColorVisionCheck_ = value;
      }
    }

    /// <summary>Field number for the "isGazeCheck" field.</summary>
    public const int IsGazeCheckFieldNumber = 29;
    /// <summary>
    /// Field 29, tag 232.
    /// </summary>
    private int isGazeCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsGazeCheck {
      get { return isGazeCheck_; }
      set {
        isGazeCheck_ = value;
      }
    }

    /// <summary>Field number for the "isScanningCheck" field.</summary>
    public const int IsScanningCheckFieldNumber = 30;
    /// <summary>
    /// Field 30, tag 240.
    /// </summary>
    private int isScanningCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsScanningCheck {
      get { return isScanningCheck_; }
      set {
        isScanningCheck_ = value;
      }
    }

    /// <summary>Field number for the "isFollowTheInspectionCheck" field.</summary>
    public const int IsFollowTheInspectionCheckFieldNumber = 31;
    /// <summary>
    /// Field 31, tag 248, written as bytes 248 and 1.
    /// </summary>
    private int isFollowTheInspectionCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFollowTheInspectionCheck {
      get { return isFollowTheInspectionCheck_; }
      set {
        isFollowTheInspectionCheck_ = value;
      }
    }

    /// <summary>Field number for the "isReadingAbilityCheck" field.</summary>
    public const int IsReadingAbilityCheckFieldNumber = 32;
    /// <summary>
    /// Field 32, tag 256. The second tag byte becomes 2 here: the bytes are 128 and 2.
    /// </summary>
    private int isReadingAbilityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReadingAbilityCheck {
      get { return isReadingAbilityCheck_; }
      set {
        isReadingAbilityCheck_ = value;
      }
    }

    /// <summary>Field number for the "isLeftEye" field.</summary>
    public const int IsLeftEyeFieldNumber = 33;
    /// <summary>
    /// Field 33, tag 264, written as bytes 136 and 2.
    /// </summary>
    private int isLeftEye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsLeftEye {
      get { return isLeftEye_; }
      set {
        isLeftEye_ = value;
      }
    }

    /// <summary>Field number for the "isRightEye" field.</summary>
    public const int IsRightEyeFieldNumber = 34;
    /// <summary>
    /// Field 34, tag 272.
    /// </summary>
    private int isRightEye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsRightEye {
      get { return isRightEye_; }
      set {
        isRightEye_ = value;
      }
    }

    /// <summary>Field number for the "isBothEye" field.</summary>
    public const int IsBothEyeFieldNumber = 35;
    /// <summary>
    /// Field 35, tag 280, the last int32 of this run.
    /// </summary>
    private int isBothEye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBothEye {
      get { return isBothEye_; }
      set {
        isBothEye_ = value;
      }
    }

    /// <summary>Field number for the "simultaneousReference" field.</summary>
    public const int SimultaneousReferenceFieldNumber = 36;
    /// <summary>
    /// Field 36, a string with tag 36 &lt;&lt; 3 | 2 = 290. It starts as "" and its setter rejects
    /// null, so other code can read .Length without a null test. Strings run from field 36 to 59.
    /// </summary>
    private string simultaneousReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SimultaneousReference {
      get { return simultaneousReference_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so these string fields can never be
        // null. GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads read .Length
        // directly and depend on that. Assign "" to clear a string.
        simultaneousReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eyeHorizontalReference" field.</summary>
    public const int EyeHorizontalReferenceFieldNumber = 37;
    /// <summary>
    /// Field 37, tag 298.
    /// </summary>
    private string eyeHorizontalReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EyeHorizontalReference {
      get { return eyeHorizontalReference_; }
      set {
        eyeHorizontalReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eyeVerticalReference" field.</summary>
    public const int EyeVerticalReferenceFieldNumber = 38;
    /// <summary>
    /// Field 38, tag 306.
    /// </summary>
    private string eyeVerticalReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EyeVerticalReference {
      get { return eyeVerticalReference_; }
      set {
        eyeVerticalReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "separateReference" field.</summary>
    public const int SeparateReferenceFieldNumber = 39;
    /// <summary>
    /// Field 39, tag 314.
    /// </summary>
    private string separateReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeparateReference {
      get { return separateReference_; }
      set {
        separateReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "convergeReference" field.</summary>
    public const int ConvergeReferenceFieldNumber = 40;
    /// <summary>
    /// Field 40, tag 322.
    /// </summary>
    private string convergeReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConvergeReference {
      get { return convergeReference_; }
      set {
        convergeReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "stereopsisReference" field.</summary>
    public const int StereopsisReferenceFieldNumber = 41;
    /// <summary>
    /// Field 41, tag 330.
    /// </summary>
    private string stereopsisReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StereopsisReference {
      get { return stereopsisReference_; }
      set {
        stereopsisReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "signalToNoiseReference" field.</summary>
    public const int SignalToNoiseReferenceFieldNumber = 42;
    /// <summary>
    /// Field 42, tag 338.
    /// </summary>
    private string signalToNoiseReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SignalToNoiseReference {
      get { return signalToNoiseReference_; }
      set {
        signalToNoiseReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "anisomorphismReference" field.</summary>
    public const int AnisomorphismReferenceFieldNumber = 43;
    /// <summary>
    /// Field 43, tag 346.
    /// </summary>
    private string anisomorphismReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AnisomorphismReference {
      get { return anisomorphismReference_; }
      set {
        anisomorphismReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vergenceReference" field.</summary>
    public const int VergenceReferenceFieldNumber = 44;
    /// <summary>
    /// Field 44, tag 354.
    /// </summary>
    private string vergenceReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VergenceReference {
      get { return vergenceReference_; }
      set {
        vergenceReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "contratReference" field.</summary>
    public const int ContratReferenceFieldNumber = 45;
    /// <summary>
    /// Field 45, tag 362.
    /// </summary>
    private string contratReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContratReference {
      get { return contratReference_; }
      set {
        contratReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "colorReference" field.</summary>
    public const int ColorReferenceFieldNumber = 46;
    /// <summary>
    /// Field 46, tag 370.
    /// </summary>
    private string colorReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ColorReference {
      get { return colorReference_; }
      set {
        colorReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "leftAdjustReference" field.</summary>
    public const int LeftAdjustReferenceFieldNumber = 47;
    /// <summary>
    /// Field 47, tag 378, written as bytes 250 and 2.
    /// </summary>
    private string leftAdjustReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LeftAdjustReference {
      get { return leftAdjustReference_; }
      set {
        leftAdjustReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rightAdjustReference" field.</summary>
    public const int RightAdjustReferenceFieldNumber = 48;
    /// <summary>
    /// Field 48, tag 386 = 3 × 128 + 2, written as bytes 130 and 3.
    /// </summary>
    private string rightAdjustReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RightAdjustReference {
      get { return rightAdjustReference_; }
      set {
        rightAdjustReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bothAdjustReference" field.</summary>
    public const int BothAdjustReferenceFieldNumber = 49;
    /// <summary>
    /// Field 49, tag 394.
    /// </summary>
    private string bothAdjustReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BothAdjustReference {
      get { return bothAdjustReference_; }
      set {
        bothAdjustReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "scanningReference" field.</summary>
    public const int ScanningReferenceFieldNumber = 50;
    /// <summary>
    /// Field 50, tag 402.
    /// </summary>
    private string scanningReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ScanningReference {
      get { return scanningReference_; }
      set {
        scanningReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "followReference" field.</summary>
    public const int FollowReferenceFieldNumber = 51;
    /// <summary>
    /// Field 51, tag 410.
    /// </summary>
    private string followReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FollowReference {
      get { return followReference_; }
      set {
        followReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "contratSensitivityReference" field.</summary>
    public const int ContratSensitivityReferenceFieldNumber = 52;
    /// <summary>
    /// Field 52, tag 418. It is separate from ContratReference (field 45) despite the similar name;
    /// each is stored, compared and written on its own.
    /// </summary>
    private string contratSensitivityReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContratSensitivityReference {
      get { return contratSensitivityReference_; }
      set {
        contratSensitivityReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "discriminativeReference" field.</summary>
    public const int DiscriminativeReferenceFieldNumber = 53;
    /// <summary>
    /// Field 53, tag 426.
    /// </summary>
    private string discriminativeReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DiscriminativeReference {
      get { return discriminativeReference_; }
      set {
        discriminativeReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "memoryReference" field.</summary>
    public const int MemoryReferenceFieldNumber = 54;
    /// <summary>
    /// Field 54, tag 434.
    /// </summary>
    private string memoryReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MemoryReference {
      get { return memoryReference_; }
      set {
        memoryReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "discriminationReference" field.</summary>
    public const int DiscriminationReferenceFieldNumber = 55;
    /// <summary>
    /// Field 55, tag 442. DiscriminativeReference (field 53) and DiscriminationReference (field 55)
    /// are two different fields.
    /// </summary>
    private string discriminationReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DiscriminationReference {
      get { return discriminationReference_; }
      set {
        discriminationReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "replicationReference" field.</summary>
    public const int ReplicationReferenceFieldNumber = 56;
    /// <summary>
    /// Field 56, tag 450.
    /// </summary>
    private string replicationReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReplicationReference {
      get { return replicationReference_; }
      set {
        replicationReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "profileInspectionReference" field.</summary>
    public const int ProfileInspectionReferenceFieldNumber = 57;
    /// <summary>
    /// Field 57, tag 458.
    /// </summary>
    private string profileInspectionReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProfileInspectionReference {
      get { return profileInspectionReference_; }
      set {
        profileInspectionReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "spatialOrientationReference" field.</summary>
    public const int SpatialOrientationReferenceFieldNumber = 58;
    /// <summary>
    /// Field 58, tag 466.
    /// </summary>
    private string spatialOrientationReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SpatialOrientationReference {
      get { return spatialOrientationReference_; }
      set {
        spatialOrientationReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "detailedReference" field.</summary>
    public const int DetailedReferenceFieldNumber = 59;
    /// <summary>
    /// Field 59, tag 474, the last string of this run.
    /// </summary>
    private string detailedReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DetailedReference {
      get { return detailedReference_; }
      set {
        detailedReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "m_discriminativeAbilityCheck" field.</summary>
    public const int MDiscriminativeAbilityCheckFieldNumber = 60;
    /// <summary>
    /// Field 60, a NormalCheck sub-message with tag 482, written as bytes 226 and 3. Fields 60 to
    /// 66, 74 and 75 all use NormalCheck and differ only by field number.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mDiscriminativeAbilityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MDiscriminativeAbilityCheck {
      get { return mDiscriminativeAbilityCheck_; }
      set {
        mDiscriminativeAbilityCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_memoryAbilityCheck" field.</summary>
    public const int MMemoryAbilityCheckFieldNumber = 61;
    /// <summary>
    /// Field 61, tag 490.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mMemoryAbilityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MMemoryAbilityCheck {
      get { return mMemoryAbilityCheck_; }
      set {
        mMemoryAbilityCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_discriminationAbilityCheck" field.</summary>
    public const int MDiscriminationAbilityCheckFieldNumber = 62;
    /// <summary>
    /// Field 62, tag 498.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mDiscriminationAbilityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MDiscriminationAbilityCheck {
      get { return mDiscriminationAbilityCheck_; }
      set {
        mDiscriminationAbilityCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_replicationCapabilityCheck" field.</summary>
    public const int MReplicationCapabilityCheckFieldNumber = 63;
    /// <summary>
    /// Field 63, tag 506.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mReplicationCapabilityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MReplicationCapabilityCheck {
      get { return mReplicationCapabilityCheck_; }
      set {
        mReplicationCapabilityCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_visualProfileInspection" field.</summary>
    public const int MVisualProfileInspectionFieldNumber = 64;
    /// <summary>
    /// Field 64, tag 514 = 4 × 128 + 2, written as bytes 130 and 4.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mVisualProfileInspection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MVisualProfileInspection {
      get { return mVisualProfileInspection_; }
      set {
        mVisualProfileInspection_ = value;
      }
    }

    /// <summary>Field number for the "m_spatialOrientationCheck" field.</summary>
    public const int MSpatialOrientationCheckFieldNumber = 65;
    /// <summary>
    /// Field 65, tag 522.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mSpatialOrientationCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MSpatialOrientationCheck {
      get { return mSpatialOrientationCheck_; }
      set {
        mSpatialOrientationCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_detailedAbilityCheck" field.</summary>
    public const int MDetailedAbilityCheckFieldNumber = 66;
    /// <summary>
    /// Field 66, tag 530.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mDetailedAbilityCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MDetailedAbilityCheck {
      get { return mDetailedAbilityCheck_; }
      set {
        mDetailedAbilityCheck_ = value;
      }
    }

    /// <summary>Field number for the "isDiscriminative" field.</summary>
    public const int IsDiscriminativeFieldNumber = 67;
    /// <summary>
    /// Field 67, int32, tag 536. This second int32 run covers fields 67 to 73.
    /// </summary>
    private int isDiscriminative_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDiscriminative {
      get { return isDiscriminative_; }
      set {
        isDiscriminative_ = value;
      }
    }

    /// <summary>Field number for the "isMemory" field.</summary>
    public const int IsMemoryFieldNumber = 68;
    /// <summary>
    /// Field 68, tag 544.
    /// </summary>
    private int isMemory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsMemory {
      get { return isMemory_; }
      set {
        isMemory_ = value;
      }
    }

    /// <summary>Field number for the "isDiscrimination" field.</summary>
    public const int IsDiscriminationFieldNumber = 69;
    /// <summary>
    /// Field 69, tag 552.
    /// </summary>
    private int isDiscrimination_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDiscrimination {
      get { return isDiscrimination_; }
      set {
        isDiscrimination_ = value;
      }
    }

    /// <summary>Field number for the "isReplication" field.</summary>
    public const int IsReplicationFieldNumber = 70;
    /// <summary>
    /// Field 70, tag 560.
    /// </summary>
    private int isReplication_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReplication {
      get { return isReplication_; }
      set {
        isReplication_ = value;
      }
    }

    /// <summary>Field number for the "isProfileInspection" field.</summary>
    public const int IsProfileInspectionFieldNumber = 71;
    /// <summary>
    /// Field 71, tag 568.
    /// </summary>
    private int isProfileInspection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsProfileInspection {
      get { return isProfileInspection_; }
      set {
        isProfileInspection_ = value;
      }
    }

    /// <summary>Field number for the "isSpatialOrientation" field.</summary>
    public const int IsSpatialOrientationFieldNumber = 72;
    /// <summary>
    /// Field 72, tag 576.
    /// </summary>
    private int isSpatialOrientation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsSpatialOrientation {
      get { return isSpatialOrientation_; }
      set {
        isSpatialOrientation_ = value;
      }
    }

    /// <summary>Field number for the "isDetailed" field.</summary>
    public const int IsDetailedFieldNumber = 73;
    /// <summary>
    /// Field 73, tag 584.
    /// </summary>
    private int isDetailed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDetailed {
      get { return isDetailed_; }
      set {
        isDetailed_ = value;
      }
    }

    /// <summary>Field number for the "m_largeStereCheck" field.</summary>
    public const int MLargeStereCheckFieldNumber = 74;
    /// <summary>
    /// Field 74, NormalCheck, tag 594.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mLargeStereCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MLargeStereCheck {
      get { return mLargeStereCheck_; }
      set {
        mLargeStereCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_dynamicStereCheck" field.</summary>
    public const int MDynamicStereCheckFieldNumber = 75;
    /// <summary>
    /// Field 75, NormalCheck, tag 602.
    /// </summary>
    private global::IxriTro.WinCheckup.NormalCheck mDynamicStereCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.NormalCheck MDynamicStereCheck {
      get { return mDynamicStereCheck_; }
      set {
        mDynamicStereCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_titmusCheck" field.</summary>
    public const int MTitmusCheckFieldNumber = 76;
    /// <summary>
    /// Field 76, TitmusCheck, tag 610.
    /// </summary>
    private global::IxriTro.WinCheckup.TitmusCheck mTitmusCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.TitmusCheck MTitmusCheck {
      get { return mTitmusCheck_; }
      set {
        mTitmusCheck_ = value;
      }
    }

    /// <summary>Field number for the "m_visualPerceptionCheck" field.</summary>
    public const int MVisualPerceptionCheckFieldNumber = 77;
    /// <summary>
    /// Field 77, VisualPerceptionCheck, tag 618.
    /// </summary>
    private global::IxriTro.WinCheckup.VisualPerceptionCheck mVisualPerceptionCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckup.VisualPerceptionCheck MVisualPerceptionCheck {
      get { return mVisualPerceptionCheck_; }
      set {
        mVisualPerceptionCheck_ = value;
      }
    }

    /// <summary>Field number for the "isLargeStere" field.</summary>
    public const int IsLargeStereFieldNumber = 78;
    /// <summary>
    /// Field 78, int32, tag 624. The third int32 run covers fields 78 to 81.
    /// </summary>
    private int isLargeStere_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsLargeStere {
      get { return isLargeStere_; }
      set {
        isLargeStere_ = value;
      }
    }

    /// <summary>Field number for the "isDynamicStere" field.</summary>
    public const int IsDynamicStereFieldNumber = 79;
    /// <summary>
    /// Field 79, tag 632.
    /// </summary>
    private int isDynamicStere_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsDynamicStere {
      get { return isDynamicStere_; }
      set {
        isDynamicStere_ = value;
      }
    }

    /// <summary>Field number for the "isTitmusCheck" field.</summary>
    public const int IsTitmusCheckFieldNumber = 80;
    /// <summary>
    /// Field 80, tag 640 = 5 × 128, written as bytes 128 and 5.
    /// </summary>
    private int isTitmusCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsTitmusCheck {
      get { return isTitmusCheck_; }
      set {
        isTitmusCheck_ = value;
      }
    }

    /// <summary>Field number for the "isVisualPerception" field.</summary>
    public const int IsVisualPerceptionFieldNumber = 81;
    /// <summary>
    /// Field 81, tag 648.
    /// </summary>
    private int isVisualPerception_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsVisualPerception {
      get { return isVisualPerception_; }
      set {
        isVisualPerception_ = value;
      }
    }

    /// <summary>Field number for the "largeStereReference" field.</summary>
    public const int LargeStereReferenceFieldNumber = 82;
    /// <summary>
    /// Field 82, string, tag 658.
    /// </summary>
    private string largeStereReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LargeStereReference {
      get { return largeStereReference_; }
      set {
        largeStereReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "dynamicStereReference" field.</summary>
    public const int DynamicStereReferenceFieldNumber = 83;
    /// <summary>
    /// Field 83, tag 666.
    /// </summary>
    private string dynamicStereReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DynamicStereReference {
      get { return dynamicStereReference_; }
      set {
        dynamicStereReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "titmusCheckReference" field.</summary>
    public const int TitmusCheckReferenceFieldNumber = 84;
    /// <summary>
    /// Field 84, tag 674.
    /// </summary>
    private string titmusCheckReference_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TitmusCheckReference {
      get { return titmusCheckReference_; }
      set {
        titmusCheckReference_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allsug" field.</summary>
    public const int AllsugFieldNumber = 85;
    /// <summary>
    /// Field 85, tag 682, written as bytes 170 and 5. It is the highest field number in the
    /// message.
    /// </summary>
    private string allsug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Allsug {
      get { return allsug_; }
      set {
        allsug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast turns any object that is not a CheckIdSuc, including null, into null, which the
    /// typed overload then rejects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckIdSuc);
    }

    /// <summary>
    /// Value equality over all 85 fields, in field-number order, returning false at the first
    /// mismatch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckIdSuc other) {
      // A null argument is never equal to an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal without scanning any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals(a, b) is true when both are null, false when only one is, and otherwise
      // calls the sub-message's own Equals. So a missing sub-message is not equal to a present but
      // empty one, and on the wire they also differ, since the empty one is still written as a tag
      // plus a zero length.
      if (!object.Equals(People, other.People)) return false;
      if (!object.Equals(Peopleinfo, other.Peopleinfo)) return false;
      // Scalars are compared directly; here 0 is just an ordinary value.
      if (Createtime != other.Createtime) return false;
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
      if (!object.Equals(MLeftEye, other.MLeftEye)) return false;
      if (!object.Equals(MRightEye, other.MRightEye)) return false;
      if (!object.Equals(MBothEye, other.MBothEye)) return false;
      // The first int32 run, fields 20 to 35, compared one by one.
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
      // String != in C# compares contents, not references, so two separately built strings with
      // the same text count as equal.
      if (SimultaneousReference != other.SimultaneousReference) return false;
      if (EyeHorizontalReference != other.EyeHorizontalReference) return false;
      if (EyeVerticalReference != other.EyeVerticalReference) return false;
      if (SeparateReference != other.SeparateReference) return false;
      if (ConvergeReference != other.ConvergeReference) return false;
      if (StereopsisReference != other.StereopsisReference) return false;
      if (SignalToNoiseReference != other.SignalToNoiseReference) return false;
      if (AnisomorphismReference != other.AnisomorphismReference) return false;
      if (VergenceReference != other.VergenceReference) return false;
      if (ContratReference != other.ContratReference) return false;
      if (ColorReference != other.ColorReference) return false;
      if (LeftAdjustReference != other.LeftAdjustReference) return false;
      if (RightAdjustReference != other.RightAdjustReference) return false;
      if (BothAdjustReference != other.BothAdjustReference) return false;
      if (ScanningReference != other.ScanningReference) return false;
      if (FollowReference != other.FollowReference) return false;
      if (ContratSensitivityReference != other.ContratSensitivityReference) return false;
      if (DiscriminativeReference != other.DiscriminativeReference) return false;
      if (MemoryReference != other.MemoryReference) return false;
      if (DiscriminationReference != other.DiscriminationReference) return false;
      if (ReplicationReference != other.ReplicationReference) return false;
      if (ProfileInspectionReference != other.ProfileInspectionReference) return false;
      if (SpatialOrientationReference != other.SpatialOrientationReference) return false;
      if (DetailedReference != other.DetailedReference) return false;
      // The second block of sub-messages uses the same null-aware comparison as fields 1 to 19.
      if (!object.Equals(MDiscriminativeAbilityCheck, other.MDiscriminativeAbilityCheck)) return false;
      if (!object.Equals(MMemoryAbilityCheck, other.MMemoryAbilityCheck)) return false;
      if (!object.Equals(MDiscriminationAbilityCheck, other.MDiscriminationAbilityCheck)) return false;
      if (!object.Equals(MReplicationCapabilityCheck, other.MReplicationCapabilityCheck)) return false;
      if (!object.Equals(MVisualProfileInspection, other.MVisualProfileInspection)) return false;
      if (!object.Equals(MSpatialOrientationCheck, other.MSpatialOrientationCheck)) return false;
      if (!object.Equals(MDetailedAbilityCheck, other.MDetailedAbilityCheck)) return false;
      if (IsDiscriminative != other.IsDiscriminative) return false;
      if (IsMemory != other.IsMemory) return false;
      if (IsDiscrimination != other.IsDiscrimination) return false;
      if (IsReplication != other.IsReplication) return false;
      if (IsProfileInspection != other.IsProfileInspection) return false;
      if (IsSpatialOrientation != other.IsSpatialOrientation) return false;
      if (IsDetailed != other.IsDetailed) return false;
      if (!object.Equals(MLargeStereCheck, other.MLargeStereCheck)) return false;
      if (!object.Equals(MDynamicStereCheck, other.MDynamicStereCheck)) return false;
      if (!object.Equals(MTitmusCheck, other.MTitmusCheck)) return false;
      if (!object.Equals(MVisualPerceptionCheck, other.MVisualPerceptionCheck)) return false;
      if (IsLargeStere != other.IsLargeStere) return false;
      if (IsDynamicStere != other.IsDynamicStere) return false;
      if (IsTitmusCheck != other.IsTitmusCheck) return false;
      if (IsVisualPerception != other.IsVisualPerception) return false;
      if (LargeStereReference != other.LargeStereReference) return false;
      if (DynamicStereReference != other.DynamicStereReference) return false;
      if (TitmusCheckReference != other.TitmusCheckReference) return false;
      // Allsug is the last check; passing it means all 85 fields matched.
      if (Allsug != other.Allsug) return false;
      return true;
    }

    /// <summary>
    /// Hash consistent with Equals: equal messages have the same fields at default and the same
    /// values elsewhere, so they XOR in the same terms.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. For example,
      // with only Createtime = 5 set, the hash is 1 ^ 5.GetHashCode() = 1 ^ 5 = 4, because an
      // int's hash is its own value.
      int hash = 1;
      // The backing field is tested before the property's GetHashCode is called, so an absent
      // sub-message adds nothing instead of throwing.
      if (people_ != null) hash ^= People.GetHashCode();
      if (peopleinfo_ != null) hash ^= Peopleinfo.GetHashCode();
      // Zero is skipped, so an unset Createtime and one set to 0 hash the same, matching how
      // Equals sees them.
      if (Createtime != 0) hash ^= Createtime.GetHashCode();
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
      if (mLeftEye_ != null) hash ^= MLeftEye.GetHashCode();
      if (mRightEye_ != null) hash ^= MRightEye.GetHashCode();
      if (mBothEye_ != null) hash ^= MBothEye.GetHashCode();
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
      // An empty string adds nothing, like a zero int. String hash codes can differ between
      // process runs on .NET, so this value is only meaningful within one process.
      if (SimultaneousReference.Length != 0) hash ^= SimultaneousReference.GetHashCode();
      if (EyeHorizontalReference.Length != 0) hash ^= EyeHorizontalReference.GetHashCode();
      if (EyeVerticalReference.Length != 0) hash ^= EyeVerticalReference.GetHashCode();
      if (SeparateReference.Length != 0) hash ^= SeparateReference.GetHashCode();
      if (ConvergeReference.Length != 0) hash ^= ConvergeReference.GetHashCode();
      if (StereopsisReference.Length != 0) hash ^= StereopsisReference.GetHashCode();
      if (SignalToNoiseReference.Length != 0) hash ^= SignalToNoiseReference.GetHashCode();
      if (AnisomorphismReference.Length != 0) hash ^= AnisomorphismReference.GetHashCode();
      if (VergenceReference.Length != 0) hash ^= VergenceReference.GetHashCode();
      if (ContratReference.Length != 0) hash ^= ContratReference.GetHashCode();
      if (ColorReference.Length != 0) hash ^= ColorReference.GetHashCode();
      if (LeftAdjustReference.Length != 0) hash ^= LeftAdjustReference.GetHashCode();
      if (RightAdjustReference.Length != 0) hash ^= RightAdjustReference.GetHashCode();
      if (BothAdjustReference.Length != 0) hash ^= BothAdjustReference.GetHashCode();
      if (ScanningReference.Length != 0) hash ^= ScanningReference.GetHashCode();
      if (FollowReference.Length != 0) hash ^= FollowReference.GetHashCode();
      if (ContratSensitivityReference.Length != 0) hash ^= ContratSensitivityReference.GetHashCode();
      if (DiscriminativeReference.Length != 0) hash ^= DiscriminativeReference.GetHashCode();
      if (MemoryReference.Length != 0) hash ^= MemoryReference.GetHashCode();
      if (DiscriminationReference.Length != 0) hash ^= DiscriminationReference.GetHashCode();
      if (ReplicationReference.Length != 0) hash ^= ReplicationReference.GetHashCode();
      if (ProfileInspectionReference.Length != 0) hash ^= ProfileInspectionReference.GetHashCode();
      if (SpatialOrientationReference.Length != 0) hash ^= SpatialOrientationReference.GetHashCode();
      if (DetailedReference.Length != 0) hash ^= DetailedReference.GetHashCode();
      // Fields 60 to 66 are hashed through NormalCheck's own GetHashCode when present.
      if (mDiscriminativeAbilityCheck_ != null) hash ^= MDiscriminativeAbilityCheck.GetHashCode();
      if (mMemoryAbilityCheck_ != null) hash ^= MMemoryAbilityCheck.GetHashCode();
      if (mDiscriminationAbilityCheck_ != null) hash ^= MDiscriminationAbilityCheck.GetHashCode();
      if (mReplicationCapabilityCheck_ != null) hash ^= MReplicationCapabilityCheck.GetHashCode();
      if (mVisualProfileInspection_ != null) hash ^= MVisualProfileInspection.GetHashCode();
      if (mSpatialOrientationCheck_ != null) hash ^= MSpatialOrientationCheck.GetHashCode();
      if (mDetailedAbilityCheck_ != null) hash ^= MDetailedAbilityCheck.GetHashCode();
      if (IsDiscriminative != 0) hash ^= IsDiscriminative.GetHashCode();
      if (IsMemory != 0) hash ^= IsMemory.GetHashCode();
      if (IsDiscrimination != 0) hash ^= IsDiscrimination.GetHashCode();
      if (IsReplication != 0) hash ^= IsReplication.GetHashCode();
      if (IsProfileInspection != 0) hash ^= IsProfileInspection.GetHashCode();
      if (IsSpatialOrientation != 0) hash ^= IsSpatialOrientation.GetHashCode();
      if (IsDetailed != 0) hash ^= IsDetailed.GetHashCode();
      if (mLargeStereCheck_ != null) hash ^= MLargeStereCheck.GetHashCode();
      if (mDynamicStereCheck_ != null) hash ^= MDynamicStereCheck.GetHashCode();
      if (mTitmusCheck_ != null) hash ^= MTitmusCheck.GetHashCode();
      if (mVisualPerceptionCheck_ != null) hash ^= MVisualPerceptionCheck.GetHashCode();
      if (IsLargeStere != 0) hash ^= IsLargeStere.GetHashCode();
      if (IsDynamicStere != 0) hash ^= IsDynamicStere.GetHashCode();
      if (IsTitmusCheck != 0) hash ^= IsTitmusCheck.GetHashCode();
      if (IsVisualPerception != 0) hash ^= IsVisualPerception.GetHashCode();
      if (LargeStereReference.Length != 0) hash ^= LargeStereReference.GetHashCode();
      if (DynamicStereReference.Length != 0) hash ^= DynamicStereReference.GetHashCode();
      if (TitmusCheckReference.Length != 0) hash ^= TitmusCheckReference.GetHashCode();
      if (Allsug.Length != 0) hash ^= Allsug.GetHashCode();
      // XOR does not depend on order, so the sequence of the lines above has no effect on the
      // result.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON with the Protobuf diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field in ascending field-number order as tag bytes followed by the value.
    /// Fields at 0, "" or null are left out, so a reader gets defaults for them. The total written
    /// must equal CalculateSize(), so a change in either method needs the matching change in the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 = 1 << 3 | 2. WriteMessage then writes the sub-message's length followed by its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (peopleinfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Peopleinfo);
      }
      if (Createtime != 0) {
        // Tag 24 = 3 << 3 | 0. WriteInt32 sign-extends negatives to ten varint bytes, so a
        // negative Createtime costs much more space than a positive one.
        output.WriteRawTag(24);
        output.WriteInt32(Createtime);
      }
      if (mSimultaneous_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MSimultaneous);
      }
      if (mEyePosition_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MEyePosition);
      }
      if (mBlendDetection_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MBlendDetection);
      }
      if (mStereopsis_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(MStereopsis);
      }
      if (mSignalToNoiseRatio_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(MSignalToNoiseRatio);
      }
      if (mAnisomorphism_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MAnisomorphism);
      }
      if (mVergence_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MVergence);
      }
      if (mContrat_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(MContrat);
      }
      if (mColor_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MColor);
      }
      if (mGaze_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MGaze);
      }
      if (mScanning_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MScanning);
      }
      if (mFollow_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MFollow);
      }
      if (mReading_ != null) {
        // Field 16 is the first tag that does not fit in seven bits: 16 << 3 | 2 = 130. It is
        // written as the varint bytes 130 (low seven bits 2 plus the continuation bit) and 1 (130
        // >> 7).
        output.WriteRawTag(130, 1);
        output.WriteMessage(MReading);
      }
      if (mLeftEye_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(MLeftEye);
      }
      if (mRightEye_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(MRightEye);
      }
      if (mBothEye_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(MBothEye);
      }
      if (IsSimultaneousVision != 0) {
        // Field 20, varint: 20 << 3 | 0 = 160, split into bytes 160 and 1.
        output.WriteRawTag(160, 1);
        output.WriteInt32(IsSimultaneousVision);
      }
      if (IsEyePosition != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(IsEyePosition);
      }
      if (IsBlendDetection != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(IsBlendDetection);
      }
      if (IsStereopsisDetection != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(IsStereopsisDetection);
      }
      if (IsSignalToNoiseRatioCheck != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(IsSignalToNoiseRatioCheck);
      }
      if (IsAnisomorphism != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(IsAnisomorphism);
      }
      if (IsVergenceSensitivityCheck != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(IsVergenceSensitivityCheck);
      }
      if (IsContratSensitivityCheck != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(IsContratSensitivityCheck);
      }
      if (IsColorVisionCheck != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(IsColorVisionCheck);
      }
      if (IsGazeCheck != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(IsGazeCheck);
      }
      if (IsScanningCheck != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(IsScanningCheck);
      }
      if (IsFollowTheInspectionCheck != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(IsFollowTheInspectionCheck);
      }
      if (IsReadingAbilityCheck != 0) {
        // Field 32: 32 << 3 = 256. Its low seven bits are 0, giving bytes 128 (0 plus the
        // continuation bit) and 2 (256 >> 7).
        output.WriteRawTag(128, 2);
        output.WriteInt32(IsReadingAbilityCheck);
      }
      if (IsLeftEye != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(IsLeftEye);
      }
      if (IsRightEye != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(IsRightEye);
      }
      if (IsBothEye != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(IsBothEye);
      }
      if (SimultaneousReference.Length != 0) {
        // Field 36: 36 << 3 | 2 = 290, written as bytes 162 (290 & 127 = 34, plus 128) and 2.
        // WriteString then writes the UTF-8 byte length and the bytes.
        output.WriteRawTag(162, 2);
        output.WriteString(SimultaneousReference);
      }
      if (EyeHorizontalReference.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(EyeHorizontalReference);
      }
      if (EyeVerticalReference.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(EyeVerticalReference);
      }
      if (SeparateReference.Length != 0) {
        output.WriteRawTag(186, 2);
        output.WriteString(SeparateReference);
      }
      if (ConvergeReference.Length != 0) {
        output.WriteRawTag(194, 2);
        output.WriteString(ConvergeReference);
      }
      if (StereopsisReference.Length != 0) {
        output.WriteRawTag(202, 2);
        output.WriteString(StereopsisReference);
      }
      if (SignalToNoiseReference.Length != 0) {
        output.WriteRawTag(210, 2);
        output.WriteString(SignalToNoiseReference);
      }
      if (AnisomorphismReference.Length != 0) {
        output.WriteRawTag(218, 2);
        output.WriteString(AnisomorphismReference);
      }
      if (VergenceReference.Length != 0) {
        output.WriteRawTag(226, 2);
        output.WriteString(VergenceReference);
      }
      if (ContratReference.Length != 0) {
        output.WriteRawTag(234, 2);
        output.WriteString(ContratReference);
      }
      if (ColorReference.Length != 0) {
        output.WriteRawTag(242, 2);
        output.WriteString(ColorReference);
      }
      if (LeftAdjustReference.Length != 0) {
        output.WriteRawTag(250, 2);
        output.WriteString(LeftAdjustReference);
      }
      if (RightAdjustReference.Length != 0) {
        // Field 48: 386 = 3 × 128 + 2, so the bytes are 130 and 3.
        output.WriteRawTag(130, 3);
        output.WriteString(RightAdjustReference);
      }
      if (BothAdjustReference.Length != 0) {
        output.WriteRawTag(138, 3);
        output.WriteString(BothAdjustReference);
      }
      if (ScanningReference.Length != 0) {
        output.WriteRawTag(146, 3);
        output.WriteString(ScanningReference);
      }
      if (FollowReference.Length != 0) {
        output.WriteRawTag(154, 3);
        output.WriteString(FollowReference);
      }
      if (ContratSensitivityReference.Length != 0) {
        output.WriteRawTag(162, 3);
        output.WriteString(ContratSensitivityReference);
      }
      if (DiscriminativeReference.Length != 0) {
        output.WriteRawTag(170, 3);
        output.WriteString(DiscriminativeReference);
      }
      if (MemoryReference.Length != 0) {
        output.WriteRawTag(178, 3);
        output.WriteString(MemoryReference);
      }
      if (DiscriminationReference.Length != 0) {
        output.WriteRawTag(186, 3);
        output.WriteString(DiscriminationReference);
      }
      if (ReplicationReference.Length != 0) {
        output.WriteRawTag(194, 3);
        output.WriteString(ReplicationReference);
      }
      if (ProfileInspectionReference.Length != 0) {
        output.WriteRawTag(202, 3);
        output.WriteString(ProfileInspectionReference);
      }
      if (SpatialOrientationReference.Length != 0) {
        output.WriteRawTag(210, 3);
        output.WriteString(SpatialOrientationReference);
      }
      if (DetailedReference.Length != 0) {
        output.WriteRawTag(218, 3);
        output.WriteString(DetailedReference);
      }
      if (mDiscriminativeAbilityCheck_ != null) {
        // Field 60: 482 = 3 × 128 + 98, so the bytes are 226 (98 + 128) and 3.
        output.WriteRawTag(226, 3);
        output.WriteMessage(MDiscriminativeAbilityCheck);
      }
      if (mMemoryAbilityCheck_ != null) {
        output.WriteRawTag(234, 3);
        output.WriteMessage(MMemoryAbilityCheck);
      }
      if (mDiscriminationAbilityCheck_ != null) {
        output.WriteRawTag(242, 3);
        output.WriteMessage(MDiscriminationAbilityCheck);
      }
      if (mReplicationCapabilityCheck_ != null) {
        output.WriteRawTag(250, 3);
        output.WriteMessage(MReplicationCapabilityCheck);
      }
      if (mVisualProfileInspection_ != null) {
        // Field 64: 514 = 4 × 128 + 2, giving 130 and 4.
        output.WriteRawTag(130, 4);
        output.WriteMessage(MVisualProfileInspection);
      }
      if (mSpatialOrientationCheck_ != null) {
        output.WriteRawTag(138, 4);
        output.WriteMessage(MSpatialOrientationCheck);
      }
      if (mDetailedAbilityCheck_ != null) {
        output.WriteRawTag(146, 4);
        output.WriteMessage(MDetailedAbilityCheck);
      }
      if (IsDiscriminative != 0) {
        output.WriteRawTag(152, 4);
        output.WriteInt32(IsDiscriminative);
      }
      if (IsMemory != 0) {
        output.WriteRawTag(160, 4);
        output.WriteInt32(IsMemory);
      }
      if (IsDiscrimination != 0) {
        output.WriteRawTag(168, 4);
        output.WriteInt32(IsDiscrimination);
      }
      if (IsReplication != 0) {
        output.WriteRawTag(176, 4);
        output.WriteInt32(IsReplication);
      }
      if (IsProfileInspection != 0) {
        output.WriteRawTag(184, 4);
        output.WriteInt32(IsProfileInspection);
      }
      if (IsSpatialOrientation != 0) {
        output.WriteRawTag(192, 4);
        output.WriteInt32(IsSpatialOrientation);
      }
      if (IsDetailed != 0) {
        output.WriteRawTag(200, 4);
        output.WriteInt32(IsDetailed);
      }
      if (mLargeStereCheck_ != null) {
        output.WriteRawTag(210, 4);
        output.WriteMessage(MLargeStereCheck);
      }
      if (mDynamicStereCheck_ != null) {
        output.WriteRawTag(218, 4);
        output.WriteMessage(MDynamicStereCheck);
      }
      if (mTitmusCheck_ != null) {
        output.WriteRawTag(226, 4);
        output.WriteMessage(MTitmusCheck);
      }
      if (mVisualPerceptionCheck_ != null) {
        output.WriteRawTag(234, 4);
        output.WriteMessage(MVisualPerceptionCheck);
      }
      if (IsLargeStere != 0) {
        output.WriteRawTag(240, 4);
        output.WriteInt32(IsLargeStere);
      }
      if (IsDynamicStere != 0) {
        output.WriteRawTag(248, 4);
        output.WriteInt32(IsDynamicStere);
      }
      if (IsTitmusCheck != 0) {
        // Field 80: 640 = 5 × 128, giving 128 and 5.
        output.WriteRawTag(128, 5);
        output.WriteInt32(IsTitmusCheck);
      }
      if (IsVisualPerception != 0) {
        output.WriteRawTag(136, 5);
        output.WriteInt32(IsVisualPerception);
      }
      if (LargeStereReference.Length != 0) {
        output.WriteRawTag(146, 5);
        output.WriteString(LargeStereReference);
      }
      if (DynamicStereReference.Length != 0) {
        output.WriteRawTag(154, 5);
        output.WriteString(DynamicStereReference);
      }
      if (TitmusCheckReference.Length != 0) {
        output.WriteRawTag(162, 5);
        output.WriteString(TitmusCheckReference);
      }
      if (Allsug.Length != 0) {
        // Field 85, the last: 682 = 5 × 128 + 42, giving 170 and 5.
        output.WriteRawTag(170, 5);
        output.WriteString(Allsug);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will produce, without writing anything. For each
    /// field WriteTo would write, it adds the tag length plus the encoded value. Tags take 1 byte
    /// for fields 1 to 15 and 2 bytes for fields 16 to 85, because field numbers 16 to 2047 give
    /// tags from 128 to 16383, which is the two-byte varint range.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // ComputeMessageSize counts the sub-message's length prefix as well as its body, so the 1
        // here is only the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (peopleinfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Peopleinfo);
      }
      if (Createtime != 0) {
        // Example: Createtime = 300 costs 1 tag byte plus 2 varint bytes = 3. A negative value
        // costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Createtime);
      }
      if (mSimultaneous_ != null) {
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
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MGaze);
      }
      if (mScanning_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MScanning);
      }
      if (mFollow_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MFollow);
      }
      if (mReading_ != null) {
        // From field 16 on, the prefix is 2, matching the two bytes written by WriteRawTag(130,
        // 1).
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MReading);
      }
      if (mLeftEye_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MLeftEye);
      }
      if (mRightEye_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MRightEye);
      }
      if (mBothEye_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MBothEye);
      }
      if (IsSimultaneousVision != 0) {
        // Example: IsSimultaneousVision = 1 adds 2 tag bytes + 1 value byte = 3.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsSimultaneousVision);
      }
      if (IsEyePosition != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsEyePosition);
      }
      if (IsBlendDetection != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsBlendDetection);
      }
      if (IsStereopsisDetection != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsStereopsisDetection);
      }
      if (IsSignalToNoiseRatioCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsSignalToNoiseRatioCheck);
      }
      if (IsAnisomorphism != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsAnisomorphism);
      }
      if (IsVergenceSensitivityCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsVergenceSensitivityCheck);
      }
      if (IsContratSensitivityCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsContratSensitivityCheck);
      }
      if (IsColorVisionCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsColorVisionCheck);
      }
      if (IsGazeCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsGazeCheck);
      }
      if (IsScanningCheck != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsScanningCheck);
      }
      if (IsFollowTheInspectionCheck != 0) {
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
      if (SimultaneousReference.Length != 0) {
        // ComputeStringSize includes the length prefix and counts UTF-8 bytes, not chars. Three
        // characters that each take 2 bytes in UTF-8 add 2 + 1 + 6 = 9.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SimultaneousReference);
      }
      if (EyeHorizontalReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EyeHorizontalReference);
      }
      if (EyeVerticalReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EyeVerticalReference);
      }
      if (SeparateReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SeparateReference);
      }
      if (ConvergeReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ConvergeReference);
      }
      if (StereopsisReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StereopsisReference);
      }
      if (SignalToNoiseReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SignalToNoiseReference);
      }
      if (AnisomorphismReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AnisomorphismReference);
      }
      if (VergenceReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(VergenceReference);
      }
      if (ContratReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ContratReference);
      }
      if (ColorReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ColorReference);
      }
      if (LeftAdjustReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LeftAdjustReference);
      }
      if (RightAdjustReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RightAdjustReference);
      }
      if (BothAdjustReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BothAdjustReference);
      }
      if (ScanningReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ScanningReference);
      }
      if (FollowReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FollowReference);
      }
      if (ContratSensitivityReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ContratSensitivityReference);
      }
      if (DiscriminativeReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DiscriminativeReference);
      }
      if (MemoryReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MemoryReference);
      }
      if (DiscriminationReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DiscriminationReference);
      }
      if (ReplicationReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ReplicationReference);
      }
      if (ProfileInspectionReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProfileInspectionReference);
      }
      if (SpatialOrientationReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SpatialOrientationReference);
      }
      if (DetailedReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DetailedReference);
      }
      if (mDiscriminativeAbilityCheck_ != null) {
        // The sub-messages from field 60 on all take a two-byte tag, like every field from 16 up.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MDiscriminativeAbilityCheck);
      }
      if (mMemoryAbilityCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MMemoryAbilityCheck);
      }
      if (mDiscriminationAbilityCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MDiscriminationAbilityCheck);
      }
      if (mReplicationCapabilityCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MReplicationCapabilityCheck);
      }
      if (mVisualProfileInspection_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MVisualProfileInspection);
      }
      if (mSpatialOrientationCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MSpatialOrientationCheck);
      }
      if (mDetailedAbilityCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MDetailedAbilityCheck);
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
      if (mLargeStereCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MLargeStereCheck);
      }
      if (mDynamicStereCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MDynamicStereCheck);
      }
      if (mTitmusCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MTitmusCheck);
      }
      if (mVisualPerceptionCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MVisualPerceptionCheck);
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
      if (LargeStereReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LargeStereReference);
      }
      if (DynamicStereReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DynamicStereReference);
      }
      if (TitmusCheckReference.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TitmusCheckReference);
      }
      if (Allsug.Length != 0) {
        // Allsug at field 85 still takes only 2 tag bytes, because 682 is below 16384.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Allsug);
      }
      // An all-default message sizes to 0, and WriteTo writes nothing for it.
      return size;
    }

    /// <summary>
    /// Merges another instance into this one. Sub-messages present in other are merged field by
    /// field into ours, while int32 and string values are copied only when other's value is not the
    /// default. Merging can add or replace values but can never reset a field to 0, "" or null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckIdSuc other) {
      // A null source does nothing and raises no error.
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        // Creates an empty target first so the nested MergeFrom has something to merge into. An
        // existing sub-message is updated in place, not replaced, so any outside reference to it
        // sees the merged values.
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      if (other.peopleinfo_ != null) {
        if (peopleinfo_ == null) {
          peopleinfo_ = new global::IxriTro.Account.NewCheckPeople();
        }
        Peopleinfo.MergeFrom(other.Peopleinfo);
      }
      // Example: with this.Createtime = 7, other.Createtime = 0 leaves it at 7, while
      // other.Createtime = 9 changes it to 9.
      if (other.Createtime != 0) {
        Createtime = other.Createtime;
      }
      if (other.mSimultaneous_ != null) {
        if (mSimultaneous_ == null) {
          mSimultaneous_ = new global::IxriTro.WinCheckup.SimultaneousVision();
        }
        MSimultaneous.MergeFrom(other.MSimultaneous);
      }
      if (other.mEyePosition_ != null) {
        if (mEyePosition_ == null) {
          mEyePosition_ = new global::IxriTro.WinCheckup.EyePosition();
        }
        MEyePosition.MergeFrom(other.MEyePosition);
      }
      if (other.mBlendDetection_ != null) {
        if (mBlendDetection_ == null) {
          mBlendDetection_ = new global::IxriTro.WinCheckup.BlendDetection();
        }
        MBlendDetection.MergeFrom(other.MBlendDetection);
      }
      if (other.mStereopsis_ != null) {
        if (mStereopsis_ == null) {
          mStereopsis_ = new global::IxriTro.WinCheckup.StereopsisDetection();
        }
        MStereopsis.MergeFrom(other.MStereopsis);
      }
      if (other.mSignalToNoiseRatio_ != null) {
        if (mSignalToNoiseRatio_ == null) {
          mSignalToNoiseRatio_ = new global::IxriTro.WinCheckup.SignalToNoiseRatioCheck();
        }
        MSignalToNoiseRatio.MergeFrom(other.MSignalToNoiseRatio);
      }
      if (other.mAnisomorphism_ != null) {
        if (mAnisomorphism_ == null) {
          mAnisomorphism_ = new global::IxriTro.WinCheckup.Anisomorphism();
        }
        MAnisomorphism.MergeFrom(other.MAnisomorphism);
      }
      if (other.mVergence_ != null) {
        if (mVergence_ == null) {
          mVergence_ = new global::IxriTro.WinCheckup.VergenceSensitivityCheck();
        }
        MVergence.MergeFrom(other.MVergence);
      }
      if (other.mContrat_ != null) {
        if (mContrat_ == null) {
          mContrat_ = new global::IxriTro.WinCheckup.ContratSensitivityCheck();
        }
        MContrat.MergeFrom(other.MContrat);
      }
      if (other.mColor_ != null) {
        if (mColor_ == null) {
          mColor_ = new global::IxriTro.WinCheckup.ColorVisionCheck();
        }
        MColor.MergeFrom(other.MColor);
      }
      if (other.mGaze_ != null) {
        if (mGaze_ == null) {
          mGaze_ = new global::IxriTro.WinCheckup.GazeCheck();
        }
        MGaze.MergeFrom(other.MGaze);
      }
      if (other.mScanning_ != null) {
        if (mScanning_ == null) {
          mScanning_ = new global::IxriTro.WinCheckup.ScanningCheck();
        }
        MScanning.MergeFrom(other.MScanning);
      }
      if (other.mFollow_ != null) {
        if (mFollow_ == null) {
          mFollow_ = new global::IxriTro.WinCheckup.FollowTheInspectionCheck();
        }
        MFollow.MergeFrom(other.MFollow);
      }
      if (other.mReading_ != null) {
        if (mReading_ == null) {
          mReading_ = new global::IxriTro.WinCheckup.ReadingAbilityCheck();
        }
        MReading.MergeFrom(other.MReading);
      }
      // Each AdjustEyeCheck field merges only with the same field of other (17 with 17, and so
      // on), never across fields.
      if (other.mLeftEye_ != null) {
        if (mLeftEye_ == null) {
          mLeftEye_ = new global::IxriTro.WinCheckup.AdjustEyeCheck();
        }
        MLeftEye.MergeFrom(other.MLeftEye);
      }
      if (other.mRightEye_ != null) {
        if (mRightEye_ == null) {
          mRightEye_ = new global::IxriTro.WinCheckup.AdjustEyeCheck();
        }
        MRightEye.MergeFrom(other.MRightEye);
      }
      if (other.mBothEye_ != null) {
        if (mBothEye_ == null) {
          mBothEye_ = new global::IxriTro.WinCheckup.AdjustEyeCheck();
        }
        MBothEye.MergeFrom(other.MBothEye);
      }
      // The first int32 run follows the same rule: a non-zero value in other wins, and zero leaves
      // ours as it is.
      if (other.IsSimultaneousVision != 0) {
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
      // The string setters run here, so CheckNotNull still applies. Other's strings are already
      // non-null under the same rule, so it does not throw.
      if (other.SimultaneousReference.Length != 0) {
        SimultaneousReference = other.SimultaneousReference;
      }
      if (other.EyeHorizontalReference.Length != 0) {
        EyeHorizontalReference = other.EyeHorizontalReference;
      }
      if (other.EyeVerticalReference.Length != 0) {
        EyeVerticalReference = other.EyeVerticalReference;
      }
      if (other.SeparateReference.Length != 0) {
        SeparateReference = other.SeparateReference;
      }
      if (other.ConvergeReference.Length != 0) {
        ConvergeReference = other.ConvergeReference;
      }
      if (other.StereopsisReference.Length != 0) {
        StereopsisReference = other.StereopsisReference;
      }
      if (other.SignalToNoiseReference.Length != 0) {
        SignalToNoiseReference = other.SignalToNoiseReference;
      }
      if (other.AnisomorphismReference.Length != 0) {
        AnisomorphismReference = other.AnisomorphismReference;
      }
      if (other.VergenceReference.Length != 0) {
        VergenceReference = other.VergenceReference;
      }
      if (other.ContratReference.Length != 0) {
        ContratReference = other.ContratReference;
      }
      if (other.ColorReference.Length != 0) {
        ColorReference = other.ColorReference;
      }
      if (other.LeftAdjustReference.Length != 0) {
        LeftAdjustReference = other.LeftAdjustReference;
      }
      if (other.RightAdjustReference.Length != 0) {
        RightAdjustReference = other.RightAdjustReference;
      }
      if (other.BothAdjustReference.Length != 0) {
        BothAdjustReference = other.BothAdjustReference;
      }
      if (other.ScanningReference.Length != 0) {
        ScanningReference = other.ScanningReference;
      }
      if (other.FollowReference.Length != 0) {
        FollowReference = other.FollowReference;
      }
      if (other.ContratSensitivityReference.Length != 0) {
        ContratSensitivityReference = other.ContratSensitivityReference;
      }
      if (other.DiscriminativeReference.Length != 0) {
        DiscriminativeReference = other.DiscriminativeReference;
      }
      if (other.MemoryReference.Length != 0) {
        MemoryReference = other.MemoryReference;
      }
      if (other.DiscriminationReference.Length != 0) {
        DiscriminationReference = other.DiscriminationReference;
      }
      if (other.ReplicationReference.Length != 0) {
        ReplicationReference = other.ReplicationReference;
      }
      if (other.ProfileInspectionReference.Length != 0) {
        ProfileInspectionReference = other.ProfileInspectionReference;
      }
      if (other.SpatialOrientationReference.Length != 0) {
        SpatialOrientationReference = other.SpatialOrientationReference;
      }
      if (other.DetailedReference.Length != 0) {
        DetailedReference = other.DetailedReference;
      }
      // Fields 60 to 66 merge recursively through NormalCheck.MergeFrom, with an empty instance
      // created first when ours is missing.
      if (other.mDiscriminativeAbilityCheck_ != null) {
        if (mDiscriminativeAbilityCheck_ == null) {
          mDiscriminativeAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MDiscriminativeAbilityCheck.MergeFrom(other.MDiscriminativeAbilityCheck);
      }
      if (other.mMemoryAbilityCheck_ != null) {
        if (mMemoryAbilityCheck_ == null) {
          mMemoryAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MMemoryAbilityCheck.MergeFrom(other.MMemoryAbilityCheck);
      }
      if (other.mDiscriminationAbilityCheck_ != null) {
        if (mDiscriminationAbilityCheck_ == null) {
          mDiscriminationAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MDiscriminationAbilityCheck.MergeFrom(other.MDiscriminationAbilityCheck);
      }
      if (other.mReplicationCapabilityCheck_ != null) {
        if (mReplicationCapabilityCheck_ == null) {
          mReplicationCapabilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MReplicationCapabilityCheck.MergeFrom(other.MReplicationCapabilityCheck);
      }
      if (other.mVisualProfileInspection_ != null) {
        if (mVisualProfileInspection_ == null) {
          mVisualProfileInspection_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MVisualProfileInspection.MergeFrom(other.MVisualProfileInspection);
      }
      if (other.mSpatialOrientationCheck_ != null) {
        if (mSpatialOrientationCheck_ == null) {
          mSpatialOrientationCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MSpatialOrientationCheck.MergeFrom(other.MSpatialOrientationCheck);
      }
      if (other.mDetailedAbilityCheck_ != null) {
        if (mDetailedAbilityCheck_ == null) {
          mDetailedAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MDetailedAbilityCheck.MergeFrom(other.MDetailedAbilityCheck);
      }
      // The second int32 run, again copied only when non-zero.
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
      // Fields 74 to 77 use the same create-then-merge pattern as every other sub-message field.
      if (other.mLargeStereCheck_ != null) {
        if (mLargeStereCheck_ == null) {
          mLargeStereCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MLargeStereCheck.MergeFrom(other.MLargeStereCheck);
      }
      if (other.mDynamicStereCheck_ != null) {
        if (mDynamicStereCheck_ == null) {
          mDynamicStereCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
        }
        MDynamicStereCheck.MergeFrom(other.MDynamicStereCheck);
      }
      if (other.mTitmusCheck_ != null) {
        if (mTitmusCheck_ == null) {
          mTitmusCheck_ = new global::IxriTro.WinCheckup.TitmusCheck();
        }
        MTitmusCheck.MergeFrom(other.MTitmusCheck);
      }
      if (other.mVisualPerceptionCheck_ != null) {
        if (mVisualPerceptionCheck_ == null) {
          mVisualPerceptionCheck_ = new global::IxriTro.WinCheckup.VisualPerceptionCheck();
        }
        MVisualPerceptionCheck.MergeFrom(other.MVisualPerceptionCheck);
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
      if (other.LargeStereReference.Length != 0) {
        LargeStereReference = other.LargeStereReference;
      }
      if (other.DynamicStereReference.Length != 0) {
        DynamicStereReference = other.DynamicStereReference;
      }
      if (other.TitmusCheckReference.Length != 0) {
        TitmusCheckReference = other.TitmusCheckReference;
      }
      // Allsug is copied only when non-empty, so an empty Allsug in other keeps ours.
      if (other.Allsug.Length != 0) {
        Allsug = other.Allsug;
      }
    }

    /// <summary>
    /// Reads fields from a coded stream into this instance until ReadTag returns 0, which marks the
    /// end of the input or of the current sub-message. Fields may come in any order and more than
    /// once: a repeated int32 or string keeps its last value, while a repeated sub-message is
    /// merged into the one already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 ends the loop. Any other tag is handled once and the loop reads the next one.
      while ((tag = input.ReadTag()) != 0) {
        // The switch uses the whole tag, field number and wire type together. A known field that
        // arrives with an unexpected wire type matches no case and is skipped by the default
        // branch as unknown.
        switch(tag) {
          default:
            // Unknown fields are skipped and discarded. This class keeps no store for them, so
            // they are gone if the message is written out again.
            input.SkipLastField();
            break;
          // Tag 10 is field 1, length-delimited. An existing sub-message is reused, so ReadMessage
          // merges into it and keeps any values already set that the stream does not replace.
          case 10: {
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 18: {
            if (peopleinfo_ == null) {
              peopleinfo_ = new global::IxriTro.Account.NewCheckPeople();
            }
            input.ReadMessage(peopleinfo_);
            break;
          }
          case 24: {
            // Tag 24 is field 3, varint. ReadInt32 accepts the ten-byte form of negatives that
            // WriteInt32 produces.
            Createtime = input.ReadInt32();
            break;
          }
          case 34: {
            if (mSimultaneous_ == null) {
              mSimultaneous_ = new global::IxriTro.WinCheckup.SimultaneousVision();
            }
            input.ReadMessage(mSimultaneous_);
            break;
          }
          case 42: {
            if (mEyePosition_ == null) {
              mEyePosition_ = new global::IxriTro.WinCheckup.EyePosition();
            }
            input.ReadMessage(mEyePosition_);
            break;
          }
          case 50: {
            if (mBlendDetection_ == null) {
              mBlendDetection_ = new global::IxriTro.WinCheckup.BlendDetection();
            }
            input.ReadMessage(mBlendDetection_);
            break;
          }
          case 58: {
            if (mStereopsis_ == null) {
              mStereopsis_ = new global::IxriTro.WinCheckup.StereopsisDetection();
            }
            input.ReadMessage(mStereopsis_);
            break;
          }
          case 66: {
            if (mSignalToNoiseRatio_ == null) {
              mSignalToNoiseRatio_ = new global::IxriTro.WinCheckup.SignalToNoiseRatioCheck();
            }
            input.ReadMessage(mSignalToNoiseRatio_);
            break;
          }
          case 74: {
            if (mAnisomorphism_ == null) {
              mAnisomorphism_ = new global::IxriTro.WinCheckup.Anisomorphism();
            }
            input.ReadMessage(mAnisomorphism_);
            break;
          }
          case 82: {
            if (mVergence_ == null) {
              mVergence_ = new global::IxriTro.WinCheckup.VergenceSensitivityCheck();
            }
            input.ReadMessage(mVergence_);
            break;
          }
          case 90: {
            if (mContrat_ == null) {
              mContrat_ = new global::IxriTro.WinCheckup.ContratSensitivityCheck();
            }
            input.ReadMessage(mContrat_);
            break;
          }
          case 98: {
            if (mColor_ == null) {
              mColor_ = new global::IxriTro.WinCheckup.ColorVisionCheck();
            }
            input.ReadMessage(mColor_);
            break;
          }
          case 106: {
            if (mGaze_ == null) {
              mGaze_ = new global::IxriTro.WinCheckup.GazeCheck();
            }
            input.ReadMessage(mGaze_);
            break;
          }
          case 114: {
            if (mScanning_ == null) {
              mScanning_ = new global::IxriTro.WinCheckup.ScanningCheck();
            }
            input.ReadMessage(mScanning_);
            break;
          }
          case 122: {
            if (mFollow_ == null) {
              mFollow_ = new global::IxriTro.WinCheckup.FollowTheInspectionCheck();
            }
            input.ReadMessage(mFollow_);
            break;
          }
          // Two-byte tags reach this switch already decoded: the bytes 130, 1 read back as 2 + 1 ×
          // 128 = 130. So the case labels are plain tag values, field << 3 | wire type.
          case 130: {
            if (mReading_ == null) {
              mReading_ = new global::IxriTro.WinCheckup.ReadingAbilityCheck();
            }
            input.ReadMessage(mReading_);
            break;
          }
          case 138: {
            if (mLeftEye_ == null) {
              mLeftEye_ = new global::IxriTro.WinCheckup.AdjustEyeCheck();
            }
            input.ReadMessage(mLeftEye_);
            break;
          }
          // 146 = 18 << 3 | 2. Each AdjustEyeCheck case fills only its own backing field.
          case 146: {
            if (mRightEye_ == null) {
              mRightEye_ = new global::IxriTro.WinCheckup.AdjustEyeCheck();
            }
            input.ReadMessage(mRightEye_);
            break;
          }
          case 154: {
            if (mBothEye_ == null) {
              mBothEye_ = new global::IxriTro.WinCheckup.AdjustEyeCheck();
            }
            input.ReadMessage(mBothEye_);
            break;
          }
          case 160: {
            // 160 = 20 << 3, field 20, varint. The value goes through the setter, so a repeated
            // occurrence overwrites the earlier one.
            IsSimultaneousVision = input.ReadInt32();
            break;
          }
          case 168: {
            IsEyePosition = input.ReadInt32();
            break;
          }
          case 176: {
            IsBlendDetection = input.ReadInt32();
            break;
          }
          case 184: {
            IsStereopsisDetection = input.ReadInt32();
            break;
          }
          case 192: {
            IsSignalToNoiseRatioCheck = input.ReadInt32();
            break;
          }
          case 200: {
            IsAnisomorphism = input.ReadInt32();
            break;
          }
          case 208: {
            IsVergenceSensitivityCheck = input.ReadInt32();
            break;
          }
          case 216: {
            IsContratSensitivityCheck = input.ReadInt32();
            break;
          }
          case 224: {
            IsColorVisionCheck = input.ReadInt32();
            break;
          }
          case 232: {
            IsGazeCheck = input.ReadInt32();
            break;
          }
          case 240: {
            IsScanningCheck = input.ReadInt32();
            break;
          }
          case 248: {
            IsFollowTheInspectionCheck = input.ReadInt32();
            break;
          }
          // 256 = 32 << 3, field 32.
          case 256: {
            IsReadingAbilityCheck = input.ReadInt32();
            break;
          }
          case 264: {
            IsLeftEye = input.ReadInt32();
            break;
          }
          case 272: {
            IsRightEye = input.ReadInt32();
            break;
          }
          case 280: {
            IsBothEye = input.ReadInt32();
            break;
          }
          case 290: {
            // 290 = 36 << 3 | 2, field 36. The value goes through the setter, and ReadString
            // returns "" rather than null for an empty string, so strings stay non-null.
            SimultaneousReference = input.ReadString();
            break;
          }
          case 298: {
            EyeHorizontalReference = input.ReadString();
            break;
          }
          case 306: {
            EyeVerticalReference = input.ReadString();
            break;
          }
          case 314: {
            SeparateReference = input.ReadString();
            break;
          }
          case 322: {
            ConvergeReference = input.ReadString();
            break;
          }
          case 330: {
            StereopsisReference = input.ReadString();
            break;
          }
          case 338: {
            SignalToNoiseReference = input.ReadString();
            break;
          }
          case 346: {
            AnisomorphismReference = input.ReadString();
            break;
          }
          case 354: {
            VergenceReference = input.ReadString();
            break;
          }
          case 362: {
            ContratReference = input.ReadString();
            break;
          }
          case 370: {
            ColorReference = input.ReadString();
            break;
          }
          case 378: {
            LeftAdjustReference = input.ReadString();
            break;
          }
          // 386 = 48 << 3 | 2, field 48.
          case 386: {
            RightAdjustReference = input.ReadString();
            break;
          }
          case 394: {
            BothAdjustReference = input.ReadString();
            break;
          }
          case 402: {
            ScanningReference = input.ReadString();
            break;
          }
          case 410: {
            FollowReference = input.ReadString();
            break;
          }
          case 418: {
            ContratSensitivityReference = input.ReadString();
            break;
          }
          case 426: {
            DiscriminativeReference = input.ReadString();
            break;
          }
          case 434: {
            MemoryReference = input.ReadString();
            break;
          }
          case 442: {
            DiscriminationReference = input.ReadString();
            break;
          }
          case 450: {
            ReplicationReference = input.ReadString();
            break;
          }
          case 458: {
            ProfileInspectionReference = input.ReadString();
            break;
          }
          case 466: {
            SpatialOrientationReference = input.ReadString();
            break;
          }
          case 474: {
            DetailedReference = input.ReadString();
            break;
          }
          // 482 = 60 << 3 | 2. Fields 60 to 66 all decode into NormalCheck instances.
          case 482: {
            if (mDiscriminativeAbilityCheck_ == null) {
              mDiscriminativeAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mDiscriminativeAbilityCheck_);
            break;
          }
          case 490: {
            if (mMemoryAbilityCheck_ == null) {
              mMemoryAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mMemoryAbilityCheck_);
            break;
          }
          case 498: {
            if (mDiscriminationAbilityCheck_ == null) {
              mDiscriminationAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mDiscriminationAbilityCheck_);
            break;
          }
          case 506: {
            if (mReplicationCapabilityCheck_ == null) {
              mReplicationCapabilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mReplicationCapabilityCheck_);
            break;
          }
          case 514: {
            if (mVisualProfileInspection_ == null) {
              mVisualProfileInspection_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mVisualProfileInspection_);
            break;
          }
          case 522: {
            if (mSpatialOrientationCheck_ == null) {
              mSpatialOrientationCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mSpatialOrientationCheck_);
            break;
          }
          case 530: {
            if (mDetailedAbilityCheck_ == null) {
              mDetailedAbilityCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mDetailedAbilityCheck_);
            break;
          }
          // 536 = 67 << 3, the start of the second int32 run.
          case 536: {
            IsDiscriminative = input.ReadInt32();
            break;
          }
          case 544: {
            IsMemory = input.ReadInt32();
            break;
          }
          case 552: {
            IsDiscrimination = input.ReadInt32();
            break;
          }
          case 560: {
            IsReplication = input.ReadInt32();
            break;
          }
          case 568: {
            IsProfileInspection = input.ReadInt32();
            break;
          }
          case 576: {
            IsSpatialOrientation = input.ReadInt32();
            break;
          }
          case 584: {
            IsDetailed = input.ReadInt32();
            break;
          }
          // 594 = 74 << 3 | 2, field 74, another NormalCheck.
          case 594: {
            if (mLargeStereCheck_ == null) {
              mLargeStereCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mLargeStereCheck_);
            break;
          }
          case 602: {
            if (mDynamicStereCheck_ == null) {
              mDynamicStereCheck_ = new global::IxriTro.WinCheckup.NormalCheck();
            }
            input.ReadMessage(mDynamicStereCheck_);
            break;
          }
          case 610: {
            if (mTitmusCheck_ == null) {
              mTitmusCheck_ = new global::IxriTro.WinCheckup.TitmusCheck();
            }
            input.ReadMessage(mTitmusCheck_);
            break;
          }
          case 618: {
            if (mVisualPerceptionCheck_ == null) {
              mVisualPerceptionCheck_ = new global::IxriTro.WinCheckup.VisualPerceptionCheck();
            }
            input.ReadMessage(mVisualPerceptionCheck_);
            break;
          }
          // 624 = 78 << 3, the start of the third int32 run.
          case 624: {
            IsLargeStere = input.ReadInt32();
            break;
          }
          case 632: {
            IsDynamicStere = input.ReadInt32();
            break;
          }
          // 640 = 80 << 3, field 80.
          case 640: {
            IsTitmusCheck = input.ReadInt32();
            break;
          }
          case 648: {
            IsVisualPerception = input.ReadInt32();
            break;
          }
          // 658 = 82 << 3 | 2, the first of the last four strings.
          case 658: {
            LargeStereReference = input.ReadString();
            break;
          }
          case 666: {
            DynamicStereReference = input.ReadString();
            break;
          }
          case 674: {
            TitmusCheckReference = input.ReadString();
            break;
          }
          // 682 = 85 << 3 | 2, the highest tag this message knows. Any larger tag falls to the
          // default branch and is skipped.
          case 682: {
            Allsug = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion

}
#endregion Designer generated code
