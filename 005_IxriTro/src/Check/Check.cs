/*
 * Defines two protocol buffer message classes: NextCheckArgReq carries three scalar fields, and
 * NextCheckArgSuc carries the same three plus three more scalars and seven optional nested
 * messages from IxriTro.WinCheckArg. Each class writes itself to wire bytes with WriteTo, whose
 * byte count CalculateSize predicts. Its static Parser rebuilds it from bytes by making an empty
 * instance and feeding it to MergeFrom(CodedInputStream). Fields at their default value (zero,
 * empty string or null) are neither written nor counted, so an all-default message encodes to zero
 * bytes. Reflection descriptors come from CheckProtoReflection by list index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Check {
  /// <summary>
  /// Three fields numbered 1 to 3. WriteTo, CalculateSize and the MergeFrom switch all rely on the
  /// same numbers and tags, so changing a field number means changing the constant and all three of
  /// those places together.
  /// </summary>
  public sealed class NextCheckArgReq : pb::IMessage<NextCheckArgReq> {
    /// <summary>
    /// Shared across all callers; its factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so parsing never alters an existing message.
    /// </summary>
    private static readonly pb::MessageParser<NextCheckArgReq> _parser = new pb::MessageParser<NextCheckArgReq>(() => new NextCheckArgReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NextCheckArgReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects this class's entry in the file descriptor's message list; that list order
      // has to line up with this class, or reflection and JSON formatting would describe the wrong
      // fields.
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code holding an
      // IMessage and code using the static property see one object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NextCheckArgReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NextCheckArgReq(NextCheckArgReq other) : this() {
      // Copies the backing fields directly; strings are immutable in .NET, so sharing the Peopleid
      // reference cannot let either copy change the other.
      userid_ = other.userid_;
      peopleid_ = other.peopleid_;
      peopletype_ = other.peopletype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NextCheckArgReq Clone() {
      // Delegates to the copy constructor, so the copy has every field of this instance, including
      // ones still at their defaults.
      return new NextCheckArgReq(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the marker for "not set": WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom all skip a zero Userid.
    /// </summary>
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "peopleid" field.</summary>
    public const int PeopleidFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet a null reference.
    /// </summary>
    private string peopleid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Peopleid {
      get { return peopleid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule those
        // Length checks depend on; to clear the field, assign an empty string.
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "peopletype" field.</summary>
    public const int PeopletypeFieldNumber = 3;
    private int peopletype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any object of another type, and the typed overload treats
      // null as unequal, so comparing with a string or a NextCheckArgSuc returns false.
      return Equals(other as NextCheckArgReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NextCheckArgReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and stops at the first difference; the string comparison is by
      // value, so two instances parsed from identical bytes compare equal.
      if (Userid != other.Userid) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Peopletype != other.Peopletype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so an all-default
      // message hashes to 1. Equal messages have equal fields and therefore the same terms, which
      // keeps the hash consistent with Equals.
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging only; the wire encoding comes from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is the field number shifted left three bits plus the wire type. Field 1 as a varint
      // gives 1*8+0 = 8, field 2 as a length-delimited string gives 2*8+2 = 18, and field 3 gives
      // 24. Zero values are left out, and a reader then sees the default.
      if (Userid != 0) {
        output.WriteRawTag(8);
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        // One byte for the tag, since field numbers up to 15 fit a one-byte tag, plus the varint
        // length of the value. For example, Userid 300 takes 2 varint bytes and adds 3 in total. A
        // negative int32 is sign-extended to 10 bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Peopleid.Length != 0) {
        // ComputeStringSize counts a varint length prefix plus the UTF-8 bytes: "abc" costs 1+3 =
        // 4, and with the tag byte the field adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
      }
      if (Peopletype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopletype);
      }
      // The total must match what WriteTo emits field for field; any new field needs the same
      // guard and tag size in both methods.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NextCheckArgReq other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field. For example, merging a
      // source whose Userid is 0 leaves this instance's Userid unchanged.
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Peopleid.Length != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Peopletype != 0) {
        Peopletype = other.Peopletype;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A scalar tag that appears twice is assigned twice, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below, such as those of fields this class does not declare, are
            // skipped, and their data is dropped, so WriteTo will not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the property runs the null check, and ReadString returns text
            // rather than null, so Peopleid stays non-null after parsing.
            Peopleid = input.ReadString();
            break;
          }
          case 24: {
            Peopletype = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Fields 1 to 3 use the same numbers and tags as NextCheckArgReq, so bytes written by that class
  /// parse here with Userid, Peopleid and Peopletype filled. Three more scalars take numbers 5 to 7
  /// and the nested messages take 8 to 14. Number 4 is not declared, so an input tag of 32 falls
  /// into the default branch and is skipped.
  /// </summary>
  public sealed class NextCheckArgSuc : pb::IMessage<NextCheckArgSuc> {
    private static readonly pb::MessageParser<NextCheckArgSuc> _parser = new pb::MessageParser<NextCheckArgSuc>(() => new NextCheckArgSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NextCheckArgSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this class's entry in the same descriptor list that NextCheckArgReq reads
      // at index 2.
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NextCheckArgSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NextCheckArgSuc(NextCheckArgSuc other) : this() {
      // Scalars and the string are copied as values or immutable references.
      userid_ = other.userid_;
      peopleid_ = other.peopleid_;
      peopletype_ = other.peopletype_;
      checktype_ = other.checktype_;
      sort_ = other.sort_;
      time_ = other.time_;
      // Each present nested message receives the result of its own Clone call instead of the
      // source's reference, and a null source field stays null, so the copy does not hold the
      // source's sub-message objects.
      MBlendDetection = other.mBlendDetection_ != null ? other.MBlendDetection.Clone() : null;
      MStereopsis = other.mStereopsis_ != null ? other.MStereopsis.Clone() : null;
      MAdjust = other.mAdjust_ != null ? other.MAdjust.Clone() : null;
      MContrat = other.mContrat_ != null ? other.MContrat.Clone() : null;
      MWorth = other.mWorth_ != null ? other.MWorth.Clone() : null;
      MEyepo = other.mEyepo_ != null ? other.MEyepo.Clone() : null;
      MTitmus = other.mTitmus_ != null ? other.MTitmus.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NextCheckArgSuc Clone() {
      return new NextCheckArgSuc(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "peopleid" field.</summary>
    public const int PeopleidFieldNumber = 2;
    /// <summary>
    /// Same non-null invariant as in NextCheckArgReq: the empty string is the "not set" value
    /// tested by the Length checks.
    /// </summary>
    private string peopleid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Peopleid {
      get { return peopleid_; }
      set {
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "peopletype" field.</summary>
    public const int PeopletypeFieldNumber = 3;
    private int peopletype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    /// <summary>Field number for the "checktype" field.</summary>
    public const int ChecktypeFieldNumber = 5;
    /// <summary>
    /// Field number 5 follows 3 directly in this class; changing it would also change tag 40 in
    /// WriteTo and in the MergeFrom switch.
    /// </summary>
    private int checktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Checktype {
      get { return checktype_; }
      set {
        checktype_ = value;
      }
    }

    /// <summary>Field number for the "sort" field.</summary>
    public const int SortFieldNumber = 6;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 7;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "m_BlendDetection" field.</summary>
    public const int MBlendDetectionFieldNumber = 8;
    /// <summary>
    /// Nested fields start null, and null means absent; WriteTo, CalculateSize, GetHashCode and the
    /// copy constructor all test the backing field for null before touching the sub-message.
    /// </summary>
    private global::IxriTro.WinCheckArg.BlendDetectionArg mBlendDetection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.BlendDetectionArg MBlendDetection {
      get { return mBlendDetection_; }
      set {
        // Unlike Peopleid, the nested setters accept null, so assigning null clears the field and
        // drops it from the encoding.
        mBlendDetection_ = value;
      }
    }

    /// <summary>Field number for the "m_Stereopsis" field.</summary>
    public const int MStereopsisFieldNumber = 9;
    private global::IxriTro.WinCheckArg.StereopsisDetectionArg mStereopsis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.StereopsisDetectionArg MStereopsis {
      get { return mStereopsis_; }
      set {
        mStereopsis_ = value;
      }
    }

    /// <summary>Field number for the "m_Adjust" field.</summary>
    public const int MAdjustFieldNumber = 10;
    private global::IxriTro.WinCheckArg.AdjustEyeCheckArg mAdjust_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.AdjustEyeCheckArg MAdjust {
      get { return mAdjust_; }
      set {
        mAdjust_ = value;
      }
    }

    /// <summary>Field number for the "m_Contrat" field.</summary>
    public const int MContratFieldNumber = 11;
    private global::IxriTro.WinCheckArg.ContratSensitivityArg mContrat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.ContratSensitivityArg MContrat {
      get { return mContrat_; }
      set {
        mContrat_ = value;
      }
    }

    /// <summary>Field number for the "m_Worth" field.</summary>
    public const int MWorthFieldNumber = 12;
    private global::IxriTro.WinCheckArg.CheckArgWorthExamination mWorth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.CheckArgWorthExamination MWorth {
      get { return mWorth_; }
      set {
        mWorth_ = value;
      }
    }

    /// <summary>Field number for the "m_Eyepo" field.</summary>
    public const int MEyepoFieldNumber = 13;
    private global::IxriTro.WinCheckArg.CheckArgEyeposExamination mEyepo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.CheckArgEyeposExamination MEyepo {
      get { return mEyepo_; }
      set {
        mEyepo_ = value;
      }
    }

    /// <summary>Field number for the "m_Titmus" field.</summary>
    public const int MTitmusFieldNumber = 14;
    private global::IxriTro.WinCheckArg.CheckArgTitmusExamination mTitmus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.WinCheckArg.CheckArgTitmusExamination MTitmus {
      get { return mTitmus_; }
      set {
        mTitmus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NextCheckArgSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NextCheckArgSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Peopletype != other.Peopletype) return false;
      if (Checktype != other.Checktype) return false;
      if (Sort != other.Sort) return false;
      if (Time != other.Time) return false;
      // object.Equals counts two nulls as equal and one null as unequal; otherwise it defers to
      // the nested message's own Equals.
      if (!object.Equals(MBlendDetection, other.MBlendDetection)) return false;
      if (!object.Equals(MStereopsis, other.MStereopsis)) return false;
      if (!object.Equals(MAdjust, other.MAdjust)) return false;
      if (!object.Equals(MContrat, other.MContrat)) return false;
      if (!object.Equals(MWorth, other.MWorth)) return false;
      if (!object.Equals(MEyepo, other.MEyepo)) return false;
      if (!object.Equals(MTitmus, other.MTitmus)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      if (Checktype != 0) hash ^= Checktype.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      // Tests the backing field and then reads through the property; an absent sub-message adds
      // nothing, while a present but empty one still XORs in its own hash.
      if (mBlendDetection_ != null) hash ^= MBlendDetection.GetHashCode();
      if (mStereopsis_ != null) hash ^= MStereopsis.GetHashCode();
      if (mAdjust_ != null) hash ^= MAdjust.GetHashCode();
      if (mContrat_ != null) hash ^= MContrat.GetHashCode();
      if (mWorth_ != null) hash ^= MWorth.GetHashCode();
      if (mEyepo_ != null) hash ^= MEyepo.GetHashCode();
      if (mTitmus_ != null) hash ^= MTitmus.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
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
        // Further varint fields follow the same rule: field 5 gives 5*8 = 40, and fields 6 and 7
        // give 48 and 56.
        output.WriteRawTag(40);
        output.WriteInt32(Checktype);
      }
      if (Sort != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Sort);
      }
      if (Time != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Time);
      }
      if (mBlendDetection_ != null) {
        // Nested messages use wire type 2: field 8 gives 8*8+2 = 66, and so on up to field 14,
        // which gives 114. WriteMessage writes a length prefix and then the sub-message bytes, so
        // a present but empty sub-message is still written as its tag plus a length of 0.
        output.WriteRawTag(66);
        output.WriteMessage(MBlendDetection);
      }
      if (mStereopsis_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MStereopsis);
      }
      if (mAdjust_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MAdjust);
      }
      if (mContrat_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(MContrat);
      }
      if (mWorth_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MWorth);
      }
      if (mEyepo_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MEyepo);
      }
      if (mTitmus_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MTitmus);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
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
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (mBlendDetection_ != null) {
        // ComputeMessageSize adds the varint length prefix to the sub-message's own size. For
        // example, a 5-byte sub-message costs 1 tag byte + 1 length byte + 5 = 7 here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MBlendDetection);
      }
      if (mStereopsis_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MStereopsis);
      }
      if (mAdjust_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MAdjust);
      }
      if (mContrat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MContrat);
      }
      if (mWorth_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MWorth);
      }
      if (mEyepo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MEyepo);
      }
      if (mTitmus_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MTitmus);
      }
      // Field order in this sum matches WriteTo, which writes fields in ascending number order.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NextCheckArgSuc other) {
      // As in NextCheckArgReq, merging null changes nothing.
      if (other == null) {
        return;
      }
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
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      // A present source sub-message is merged into this one, and an empty target is created first
      // if needed. A partial source therefore adds to existing nested values rather than replacing
      // the whole sub-message. A null source sub-message leaves this one untouched.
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
      if (other.mAdjust_ != null) {
        if (mAdjust_ == null) {
          mAdjust_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
        }
        MAdjust.MergeFrom(other.MAdjust);
      }
      if (other.mContrat_ != null) {
        if (mContrat_ == null) {
          mContrat_ = new global::IxriTro.WinCheckArg.ContratSensitivityArg();
        }
        MContrat.MergeFrom(other.MContrat);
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as in NextCheckArgReq; the scalar cases below follow the last-value-wins rule.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 18: {
            Peopleid = input.ReadString();
            break;
          }
          case 24: {
            Peopletype = input.ReadInt32();
            break;
          }
          case 40: {
            Checktype = input.ReadInt32();
            break;
          }
          case 48: {
            Sort = input.ReadInt32();
            break;
          }
          case 56: {
            Time = input.ReadInt32();
            break;
          }
          case 66: {
            // The instance is created only when missing, so a second occurrence of tag 66 merges
            // into the first sub-message instead of replacing it.
            if (mBlendDetection_ == null) {
              mBlendDetection_ = new global::IxriTro.WinCheckArg.BlendDetectionArg();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes while the
            // sub-message parses itself, and then resumes this loop after them.
            input.ReadMessage(mBlendDetection_);
            break;
          }
          case 74: {
            if (mStereopsis_ == null) {
              mStereopsis_ = new global::IxriTro.WinCheckArg.StereopsisDetectionArg();
            }
            input.ReadMessage(mStereopsis_);
            break;
          }
          case 82: {
            if (mAdjust_ == null) {
              mAdjust_ = new global::IxriTro.WinCheckArg.AdjustEyeCheckArg();
            }
            input.ReadMessage(mAdjust_);
            break;
          }
          case 90: {
            if (mContrat_ == null) {
              mContrat_ = new global::IxriTro.WinCheckArg.ContratSensitivityArg();
            }
            input.ReadMessage(mContrat_);
            break;
          }
          case 98: {
            if (mWorth_ == null) {
              mWorth_ = new global::IxriTro.WinCheckArg.CheckArgWorthExamination();
            }
            input.ReadMessage(mWorth_);
            break;
          }
          case 106: {
            if (mEyepo_ == null) {
              mEyepo_ = new global::IxriTro.WinCheckArg.CheckArgEyeposExamination();
            }
            input.ReadMessage(mEyepo_);
            break;
          }
          case 114: {
            if (mTitmus_ == null) {
              mTitmus_ = new global::IxriTro.WinCheckArg.CheckArgTitmusExamination();
            }
            // The last declared field; input tags above 114 or between the listed ones reach the
            // default branch and are skipped.
            input.ReadMessage(mTitmus_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
