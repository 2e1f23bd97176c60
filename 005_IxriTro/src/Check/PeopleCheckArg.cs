/*
 * Carries seventeen optional nested Protocol Buffers messages and implements the Google.Protobuf
 * message contract for them: deep copy, value equality, hashing, JSON diagnostics, binary
 * encoding, size calculation and two kinds of merge. Each nested message lives in a private field
 * that stays null until it is assigned, merged or read from input, and null is how absence is
 * represented throughout. Encoding relies on CalculateSize and WriteTo agreeing field by field:
 * both visit fields in ascending number, with a one-byte tag for fields 1 to 15 and a two-byte tag
 * for fields 16 and 17. Decoding enters through the static Parser or MergeFrom(CodedInputStream),
 * which fills or merges into the same fields. Apart from the static parser, instances share no
 * state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Check {

  #region Messages
  /// <summary>
  /// Every field here is a nested message and there are no scalar fields, so presence is tracked
  /// only by null versus non-null references.
  /// </summary>
  public sealed class PeopleCheckArg : pb::IMessage<PeopleCheckArg> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for each parse, which it then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PeopleCheckArg> _parser = new pb::MessageParser<PeopleCheckArg>(() => new PeopleCheckArg());
    public static pb::MessageParser<PeopleCheckArg> Parser { get { return _parser; } }

    /// <summary>
    /// Resolves to entry 14 of the message list in CheckProtoReflection's file descriptor, so that
    /// index must stay aligned with the order of messages there; reflection-based code such as the
    /// JSON formatter used by ToString reads field names and numbers from it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[14]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static property, so type-level and
    /// instance-level lookups return the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves all seventeen fields null, giving an empty message that WriteTo encodes as zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PeopleCheckArg() {
    }

    /// <summary>
    /// Each non-null nested message is cloned rather than shared, so the copy owns its own nested
    /// objects; null fields stay null, keeping absence intact.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PeopleCheckArg(PeopleCheckArg other) : this() {
      people_ = other.people_ != null ? other.people_.Clone() : null;
      mBlendDetection_ = other.mBlendDetection_ != null ? other.mBlendDetection_.Clone() : null;
      mStereopsis_ = other.mStereopsis_ != null ? other.mStereopsis_.Clone() : null;
      mVergence_ = other.mVergence_ != null ? other.mVergence_.Clone() : null;
      mGaze_ = other.mGaze_ != null ? other.mGaze_.Clone() : null;
      mScan_ = other.mScan_ != null ? other.mScan_.Clone() : null;
      mFollw_ = other.mFollw_ != null ? other.mFollw_.Clone() : null;
      mRead_ = other.mRead_ != null ? other.mRead_.Clone() : null;
      mAdjustleft_ = other.mAdjustleft_ != null ? other.mAdjustleft_.Clone() : null;
      mAdjustright_ = other.mAdjustright_ != null ? other.mAdjustright_.Clone() : null;
      mAdjustboth_ = other.mAdjustboth_ != null ? other.mAdjustboth_.Clone() : null;
      mContrat_ = other.mContrat_ != null ? other.mContrat_.Clone() : null;
      mPermission_ = other.mPermission_ != null ? other.mPermission_.Clone() : null;
      mWorth_ = other.mWorth_ != null ? other.mWorth_.Clone() : null;
      mEyepo_ = other.mEyepo_ != null ? other.mEyepo_.Clone() : null;
      mTitmus_ = other.mTitmus_ != null ? other.mTitmus_.Clone() : null;
      mVisual_ = other.mVisual_ != null ? other.mVisual_.Clone() : null;
    }

    /// <summary>
    /// Delegates to the copy constructor, so the result is the same per-field clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PeopleCheckArg Clone() {
      return new PeopleCheckArg(this);
    }

    /// <summary>Field number for the "People" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Holds field 1; null means not present. The setter below accepts null without a check, and
    /// assigning null removes the field from encoding, size, equality and hashing.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "MBlendDetection" field.</summary>
    public const int MBlendDetectionFieldNumber = 2;
    /// <summary>
    /// Field 2 is the only field of type BlendDetectionArg.
    /// </summary>
    private global::IxriTro.WinCheckArg.BlendDetectionArg mBlendDetection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.BlendDetectionArg MBlendDetection {
      get { return mBlendDetection_; }
      set {
        mBlendDetection_ = value;
      }
    }

    /// <summary>Field number for the "MStereopsis" field.</summary>
    public const int MStereopsisFieldNumber = 3;
    /// <summary>
    /// Fields 3 to 8 and field 17 all share the StereopsisDetectionArg type, so on the wire they
    /// are told apart only by field number; swapping two numbers or tags would route data into the
    /// wrong property without any error.
    /// </summary>
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mStereopsis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MStereopsis {
      get { return mStereopsis_; }
      set {
        mStereopsis_ = value;
      }
    }

    /// <summary>Field number for the "MVergence" field.</summary>
    public const int MVergenceFieldNumber = 4;
    /// <summary>
    /// Same type as MStereopsis. Reads and writes for it go only through tag 34 (field 4).
    /// </summary>
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mVergence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MVergence {
      get { return mVergence_; }
      set {
        mVergence_ = value;
      }
    }

    /// <summary>Field number for the "MGaze" field.</summary>
    public const int MGazeFieldNumber = 5;
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mGaze_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MGaze {
      get { return mGaze_; }
      set {
        mGaze_ = value;
      }
    }

    /// <summary>Field number for the "MScan" field.</summary>
    public const int MScanFieldNumber = 6;
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mScan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MScan {
      get { return mScan_; }
      set {
        mScan_ = value;
      }
    }

    /// <summary>Field number for the "MFollw" field.</summary>
    public const int MFollwFieldNumber = 7;
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mFollw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MFollw {
      get { return mFollw_; }
      set {
        mFollw_ = value;
      }
    }

    /// <summary>Field number for the "MRead" field.</summary>
    public const int MReadFieldNumber = 8;
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MRead {
      get { return mRead_; }
      set {
        mRead_ = value;
      }
    }

    /// <summary>Field number for the "MAdjustleft" field.</summary>
    public const int MAdjustleftFieldNumber = 9;
    /// <summary>
    /// Fields 9, 10 and 11 all use AdjustEyeCheckArg and, like the shared-type fields above, are
    /// distinguished solely by their field numbers and tags.
    /// </summary>
    private global::IxriTro.WinCheckArg.AdjustEyeCheckArg mAdjustleft_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.AdjustEyeCheckArg MAdjustleft {
      get { return mAdjustleft_; }
      set {
        mAdjustleft_ = value;
      }
    }

    /// <summary>Field number for the "MAdjustright" field.</summary>
    public const int MAdjustrightFieldNumber = 10;
    private global::IxriTro.WinCheckArg.AdjustEyeCheckArg mAdjustright_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.AdjustEyeCheckArg MAdjustright {
      get { return mAdjustright_; }
      set {
        mAdjustright_ = value;
      }
    }

    /// <summary>Field number for the "MAdjustboth" field.</summary>
    public const int MAdjustbothFieldNumber = 11;
    private global::IxriTro.WinCheckArg.AdjustEyeCheckArg mAdjustboth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.AdjustEyeCheckArg MAdjustboth {
      get { return mAdjustboth_; }
      set {
        mAdjustboth_ = value;
      }
    }

    /// <summary>Field number for the "MContrat" field.</summary>
    public const int MContratFieldNumber = 12;
    /// <summary>
    /// Field 12 is the only field of type ContratSensitivityArg; its tag is 98.
    /// </summary>
    private global::IxriTro.WinCheckArg.ContratSensitivityArg mContrat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.ContratSensitivityArg MContrat {
      get { return mContrat_; }
      set {
        mContrat_ = value;
      }
    }

    /// <summary>Field number for the "MPermission" field.</summary>
    public const int MPermissionFieldNumber = 13;
    /// <summary>
    /// Field 13, like field 1, comes from the Account namespace rather than WinCheckArg; its tag is
    /// 106.
    /// </summary>
    private global::IxriTro.Account.userPermission mPermission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.userPermission MPermission {
      get { return mPermission_; }
      set {
        mPermission_ = value;
      }
    }

    /// <summary>Field number for the "MWorth" field.</summary>
    public const int MWorthFieldNumber = 14;
    /// <summary>
    /// Field 14 uses tag 114.
    /// </summary>
    private global::IxriTro.WinCheckArg.CheckArgWorthExamination mWorth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.CheckArgWorthExamination MWorth {
      get { return mWorth_; }
      set {
        mWorth_ = value;
      }
    }

    /// <summary>Field number for the "MEyepo" field.</summary>
    public const int MEyepoFieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field whose tag fits in one byte: 15 &lt;&lt; 3 | 2 = 122, which is
    /// below 128.
    /// </summary>
    private global::IxriTro.WinCheckArg.CheckArgEyeposExamination mEyepo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.CheckArgEyeposExamination MEyepo {
      get { return mEyepo_; }
      set {
        mEyepo_ = value;
      }
    }

    /// <summary>Field number for the "MTitmus" field.</summary>
    public const int MTitmusFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose number is above 15, so its tag needs two varint bytes;
    /// WriteTo and CalculateSize both account for this.
    /// </summary>
    private global::IxriTro.WinCheckArg.CheckArgTitmusExamination mTitmus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.CheckArgTitmusExamination MTitmus {
      get { return mTitmus_; }
      set {
        mTitmus_ = value;
      }
    }

    /// <summary>Field number for the "MVisual" field.</summary>
    public const int MVisualFieldNumber = 17;
    /// <summary>
    /// Field 17 is a StereopsisDetectionArg like fields 3 to 8 and also uses a two-byte tag.
    /// </summary>
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mVisual_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MVisual {
      get { return mVisual_; }
      set {
        mVisual_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any object that is not a PeopleCheckArg, and the typed overload
    /// then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PeopleCheckArg);
    }

    /// <summary>
    /// Compares field by field in number order and returns false at the first mismatch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PeopleCheckArg other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits to true without visiting the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal;
      // otherwise it calls the nested message's Equals, so the comparison is by value down the
      // whole tree.
      if (!object.Equals(People, other.People)) return false;
      if (!object.Equals(MBlendDetection, other.MBlendDetection)) return false;
      if (!object.Equals(MStereopsis, other.MStereopsis)) return false;
      if (!object.Equals(MVergence, other.MVergence)) return false;
      if (!object.Equals(MGaze, other.MGaze)) return false;
      if (!object.Equals(MScan, other.MScan)) return false;
      if (!object.Equals(MFollw, other.MFollw)) return false;
      if (!object.Equals(MRead, other.MRead)) return false;
      if (!object.Equals(MAdjustleft, other.MAdjustleft)) return false;
      if (!object.Equals(MAdjustright, other.MAdjustright)) return false;
      if (!object.Equals(MAdjustboth, other.MAdjustboth)) return false;
      if (!object.Equals(MContrat, other.MContrat)) return false;
      if (!object.Equals(MPermission, other.MPermission)) return false;
      if (!object.Equals(MWorth, other.MWorth)) return false;
      if (!object.Equals(MEyepo, other.MEyepo)) return false;
      if (!object.Equals(MTitmus, other.MTitmus)) return false;
      if (!object.Equals(MVisual, other.MVisual)) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of present fields into a seed of 1; absent fields contribute nothing, so a
    /// message with no fields set hashes to 1. XOR ignores order, so messages that are equal under
    /// Equals get equal hashes as long as nested hashes follow nested equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Checks the backing field for null before calling the property, so absent fields are
      // skipped rather than dereferenced.
      if (people_ != null) hash ^= People.GetHashCode();
      if (mBlendDetection_ != null) hash ^= MBlendDetection.GetHashCode();
      if (mStereopsis_ != null) hash ^= MStereopsis.GetHashCode();
      if (mVergence_ != null) hash ^= MVergence.GetHashCode();
      if (mGaze_ != null) hash ^= MGaze.GetHashCode();
      if (mScan_ != null) hash ^= MScan.GetHashCode();
      if (mFollw_ != null) hash ^= MFollw.GetHashCode();
      if (mRead_ != null) hash ^= MRead.GetHashCode();
      if (mAdjustleft_ != null) hash ^= MAdjustleft.GetHashCode();
      if (mAdjustright_ != null) hash ^= MAdjustright.GetHashCode();
      if (mAdjustboth_ != null) hash ^= MAdjustboth.GetHashCode();
      if (mContrat_ != null) hash ^= MContrat.GetHashCode();
      if (mPermission_ != null) hash ^= MPermission.GetHashCode();
      if (mWorth_ != null) hash ^= MWorth.GetHashCode();
      if (mEyepo_ != null) hash ^= MEyepo.GetHashCode();
      if (mTitmus_ != null) hash ^= MTitmus.GetHashCode();
      if (mVisual_ != null) hash ^= MVisual.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces the JSON diagnostic form for logs and debugging, not the binary encoding used by
    /// WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each present field as a tag followed by a length-prefixed nested message, in
    /// ascending field number; absent fields write nothing. Each tag is (field number &lt;&lt; 3) |
    /// 2, where 2 is the length-delimited wire type; for example, field 1 gives 8 | 2 = 10 and
    /// field 15 gives 120 | 2 = 122.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The output stream is expected to be sized from CalculateSize, which uses exactly these
      // conditions, so a field written here but not counted there would throw off the length
      // prefixes of enclosing messages.
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (mBlendDetection_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MBlendDetection);
      }
      if (mStereopsis_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MStereopsis);
      }
      if (mVergence_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MVergence);
      }
      if (mGaze_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MGaze);
      }
      if (mScan_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MScan);
      }
      if (mFollw_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(MFollw);
      }
      if (mRead_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(MRead);
      }
      if (mAdjustleft_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MAdjustleft);
      }
      if (mAdjustright_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MAdjustright);
      }
      if (mAdjustboth_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(MAdjustboth);
      }
      if (mContrat_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MContrat);
      }
      if (mPermission_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MPermission);
      }
      if (mWorth_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MWorth);
      }
      if (mEyepo_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MEyepo);
      }
      if (mTitmus_ != null) {
        // Field 16 gives 128 | 2 = 130, which needs eight bits. The varint writes the low seven
        // bits (2) plus the continuation bit, giving 130, then the remaining high bits (1).
        output.WriteRawTag(130, 1);
        output.WriteMessage(MTitmus);
      }
      if (mVisual_ != null) {
        // Field 17 gives 136 | 2 = 138. The low seven bits are 10, plus the continuation bit,
        // giving 138, followed by 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(MVisual);
      }
    }

    /// <summary>
    /// Mirrors WriteTo exactly: 1 tag byte for fields 1 to 15 and 2 for fields 16 and 17, plus
    /// ComputeMessageSize, which counts the nested message's length prefix and body. For example,
    /// an empty People message adds 1 + 1 = 2 bytes, because its length prefix is the single byte
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Starts at zero, so a message with no fields set reports size 0, matching WriteTo writing
      // nothing.
      int size = 0;
      if (people_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (mBlendDetection_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MBlendDetection);
      }
      if (mStereopsis_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MStereopsis);
      }
      if (mVergence_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MVergence);
      }
      if (mGaze_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MGaze);
      }
      if (mScan_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MScan);
      }
      if (mFollw_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MFollw);
      }
      if (mRead_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MRead);
      }
      if (mAdjustleft_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MAdjustleft);
      }
      if (mAdjustright_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MAdjustright);
      }
      if (mAdjustboth_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MAdjustboth);
      }
      if (mContrat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MContrat);
      }
      if (mPermission_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MPermission);
      }
      if (mWorth_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MWorth);
      }
      if (mEyepo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MEyepo);
      }
      if (mTitmus_ != null) {
        // This uses 2 rather than 1 because the tag for field 16 is the two bytes written as 130,
        // 1 in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MTitmus);
      }
      if (mVisual_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MVisual);
      }
      return size;
    }

    /// <summary>
    /// Fields present in other are merged into this instance; fields absent in other are left
    /// untouched; other itself is not modified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PeopleCheckArg other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        // Allocates this instance's own empty target rather than storing other's reference, so the
        // two messages do not end up sharing one nested object.
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        // Fields set on both sides are combined recursively through the nested MergeFrom, not
        // replaced wholesale, so values already present here can survive the merge.
        People.MergeFrom(other.People);
      }
      if (other.mBlendDetection_ != null) {
        if (mBlendDetection_ == null) {
          mBlendDetection_ = new global::IxriTro.WinCheckArg.BlendDetectionArg();
        }
        MBlendDetection.MergeFrom(other.MBlendDetection);
      }
      if (other.mStereopsis_ != null) {
        if (mStereopsis_ == null) {
          mStereopsis_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MStereopsis.MergeFrom(other.MStereopsis);
      }
      if (other.mVergence_ != null) {
        if (mVergence_ == null) {
          mVergence_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MVergence.MergeFrom(other.MVergence);
      }
      if (other.mGaze_ != null) {
        if (mGaze_ == null) {
          mGaze_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MGaze.MergeFrom(other.MGaze);
      }
      if (other.mScan_ != null) {
        if (mScan_ == null) {
          mScan_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MScan.MergeFrom(other.MScan);
      }
      if (other.mFollw_ != null) {
        if (mFollw_ == null) {
          mFollw_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MFollw.MergeFrom(other.MFollw);
      }
      if (other.mRead_ != null) {
        if (mRead_ == null) {
          mRead_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MRead.MergeFrom(other.MRead);
      }
      if (other.mAdjustleft_ != null) {
        if (mAdjustleft_ == null) {
          mAdjustleft_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
        }
        MAdjustleft.MergeFrom(other.MAdjustleft);
      }
      if (other.mAdjustright_ != null) {
        if (mAdjustright_ == null) {
          mAdjustright_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
        }
        MAdjustright.MergeFrom(other.MAdjustright);
      }
      if (other.mAdjustboth_ != null) {
        if (mAdjustboth_ == null) {
          mAdjustboth_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
        }
        MAdjustboth.MergeFrom(other.MAdjustboth);
      }
      if (other.mContrat_ != null) {
        if (mContrat_ == null) {
          mContrat_ = new global::IxriTro.WinCheckArg.ContratSensitivityArg();
        }
        MContrat.MergeFrom(other.MContrat);
      }
      if (other.mPermission_ != null) {
        if (mPermission_ == null) {
          mPermission_ = new global::IxriTro.Account.userPermission();
        }
        MPermission.MergeFrom(other.MPermission);
      }
      if (other.mWorth_ != null) {
        if (mWorth_ == null) {
          mWorth_ = new global::IxriTro.WinCheckArg.CheckArgWorthExamination();
        }
        MWorth.MergeFrom(other.MWorth);
      }
      if (other.mEyepo_ != null) {
        if (mEyepo_ == null) {
          mEyepo_ = new global::IxriTro.WinCheckArg.CheckArgEyeposExamination();
        }
        MEyepo.MergeFrom(other.MEyepo);
      }
      if (other.mTitmus_ != null) {
        if (mTitmus_ == null) {
          mTitmus_ = new global::IxriTro.WinCheckArg.CheckArgTitmusExamination();
        }
        MTitmus.MergeFrom(other.MTitmus);
      }
      if (other.mVisual_ != null) {
        if (mVisual_ == null) {
          mVisual_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
        }
        MVisual.MergeFrom(other.MVisual);
      }
    }

    /// <summary>
    /// Reads tag and value pairs until ReadTag returns 0, which marks the end of the input or of
    /// the current length limit. Values read here merge into whatever this instance already holds
    /// instead of resetting it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The switch matches the whole decoded tag, field number and wire type together, so a known
      // field number arriving with a wire type other than 2 falls to the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown field numbers and unexpected wire types are skipped and discarded; this class
          // keeps no store for them, so they do not reappear when WriteTo runs.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with the length-delimited wire type. An existing instance is reused,
          // so if the field appears twice in the input, both occurrences merge into one message.
          case 10: {
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before merging into people_.
            input.ReadMessage(people_);
            break;
          }
          case 18: {
            if (mBlendDetection_ == null) {
              mBlendDetection_ = new global::IxriTro.WinCheckArg.BlendDetectionArg();
            }
            input.ReadMessage(mBlendDetection_);
            break;
          }
          case 26: {
            if (mStereopsis_ == null) {
              mStereopsis_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mStereopsis_);
            break;
          }
          case 34: {
            if (mVergence_ == null) {
              mVergence_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mVergence_);
            break;
          }
          case 42: {
            if (mGaze_ == null) {
              mGaze_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mGaze_);
            break;
          }
          case 50: {
            if (mScan_ == null) {
              mScan_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mScan_);
            break;
          }
          case 58: {
            if (mFollw_ == null) {
              mFollw_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mFollw_);
            break;
          }
          case 66: {
            if (mRead_ == null) {
              mRead_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mRead_);
            break;
          }
          case 74: {
            if (mAdjustleft_ == null) {
              mAdjustleft_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
            }
            input.ReadMessage(mAdjustleft_);
            break;
          }
          case 82: {
            if (mAdjustright_ == null) {
              mAdjustright_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
            }
            input.ReadMessage(mAdjustright_);
            break;
          }
          case 90: {
            if (mAdjustboth_ == null) {
              mAdjustboth_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
            }
            input.ReadMessage(mAdjustboth_);
            break;
          }
          case 98: {
            if (mContrat_ == null) {
              mContrat_ = new global::IxriTro.WinCheckArg.ContratSensitivityArg();
            }
            input.ReadMessage(mContrat_);
            break;
          }
          case 106: {
            if (mPermission_ == null) {
              mPermission_ = new global::IxriTro.Account.userPermission();
            }
            input.ReadMessage(mPermission_);
            break;
          }
          case 114: {
            if (mWorth_ == null) {
              mWorth_ = new global::IxriTro.WinCheckArg.CheckArgWorthExamination();
            }
            input.ReadMessage(mWorth_);
            break;
          }
          case 122: {
            if (mEyepo_ == null) {
              mEyepo_ = new global::IxriTro.WinCheckArg.CheckArgEyeposExamination();
            }
            input.ReadMessage(mEyepo_);
            break;
          }
          // ReadTag returns the decoded varint value, so the two bytes 130, 1 written for field 16
          // arrive here as the single value 130.
          case 130: {
            if (mTitmus_ == null) {
              mTitmus_ = new global::IxriTro.WinCheckArg.CheckArgTitmusExamination();
            }
            input.ReadMessage(mTitmus_);
            break;
          }
          // Likewise, the bytes 138, 1 written for field 17 decode to 138, which maps back to
          // mVisual_.
          case 138: {
            if (mVisual_ == null) {
              mVisual_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mVisual_);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
