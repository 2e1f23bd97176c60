/*
 * Defines three message types that read and write themselves in the protocol buffers binary wire
 * format through Google.Protobuf. TrainTgRecordSuc holds a count plus a repeated list of
 * TrainTgRecordList entries. HomeTrainInfoList bundles an IxriTro.Account.EmptyReturn, an integer
 * and four optional sub-messages, one of them TrainInfo, and TrainInfo holds three integers and a
 * string. In each type, WriteTo and CalculateSize must agree byte for byte, and
 * MergeFrom(CodedInputStream) recognises the same tag values that WriteTo emits. Parsing through
 * the static Parser builds an empty instance and merges stream data into it, while fields holding
 * zero, an empty string or null are left off the wire.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace IxriTro.Record {
  /// <summary>
  /// Message with a total count in field 1 and repeated TrainTgRecordList entries in field 2;
  /// nothing in this class ties Totalnum to MList.Count, so the two values are set independently.
  /// </summary>
  public sealed class TrainTgRecordSuc : pb::IMessage<TrainTgRecordSuc> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty message for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<TrainTgRecordSuc> _parser = new pb::MessageParser<TrainTgRecordSuc>(() => new TrainTgRecordSuc());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainTgRecordSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 into the message types of the descriptor held by RecordProtoReflection; it has to
      // match this type's position there, or reflection and JSON formatting would describe a
      // different message.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainTgRecordSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainTgRecordSuc(TrainTgRecordSuc other) : this() {
      // Totalnum copies by value, and the list is replaced by its Clone(), so adding to or
      // removing from the copy's MList leaves the source's list unchanged.
      totalnum_ = other.totalnum_;
      mList_ = other.mList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainTgRecordSuc Clone() {
      return new TrainTgRecordSuc(this);
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 1;
    private int totalnum_;
    /// <summary>
    /// 总个数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "mList" field.</summary>
    public const int MListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 using tag 18, that is (2 &lt;&lt; 3) | 2, wire type 2 for length-delimited
    /// data; WriteTo, CalculateSize and AddEntriesFrom all use it, so each element is written,
    /// sized and read the same way.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.TrainTgRecordList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.TrainTgRecordList.Parser);
    /// <summary>
    /// Readonly and created with the object, so MList is never null; callers change its contents,
    /// never the list instance, and both MergeFrom methods append to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.TrainTgRecordList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.TrainTgRecordList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.TrainTgRecordList> MList {
      get { return mList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed Equals returns false for null.
      return Equals(other as TrainTgRecordSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainTgRecordSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance skips the field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // Lists are compared element by element in order, so the same messages in a different order
      // make the two records unequal.
      if(!mList_.Equals(other.mList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field's hash is XORed into a seed of 1; since Equals and this method read the same
      // field values, messages that Equals accepts get the same hash.
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      hash ^= mList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Totalnum is omitted entirely, so a reader sees the default 0 either way. Tag 8 is
      // (1 << 3) | 0, field 1 as a varint.
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        // For Totalnum = 300 this writes the bytes 8, 0xAC, 0x02; a negative value is
        // sign-extended and takes ten varint bytes.
        output.WriteInt32(Totalnum);
      }
      // Writes one tag-18 record with a length prefix for each element, and nothing when the list
      // is empty.
      mList_.WriteTo(output, _repeated_mList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        // The 1 is the single tag byte, which is enough for field numbers up to 15; for 300 this
        // adds 1 + 2 = 3, matching the bytes WriteTo produces.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      size += mList_.CalculateSize(_repeated_mList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainTgRecordSuc other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value replaces the current one, so merging can never reset Totalnum to 0.
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends the other message's elements after the existing ones rather than replacing the
      // list.
      mList_.Add(other.mList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-delimited
      // message when nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than failing parsing, which includes a known field
            // number arriving with a different wire type, since the tag encodes both.
            input.SkipLastField();
            break;
          case 8: {
            // Later occurrences overwrite earlier ones, so the last value in the stream wins.
            Totalnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one element, and the records need not be adjacent in the
            // stream.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message grouping an IxriTro.Account.EmptyReturn, the integer Psort and four optional
  /// sub-messages; every message field may be null, and null means the field is absent on the wire.
  /// </summary>
  public sealed class HomeTrainInfoList : pb::IMessage<HomeTrainInfoList> {
    private static readonly pb::MessageParser<HomeTrainInfoList> _parser = new pb::MessageParser<HomeTrainInfoList>(() => new HomeTrainInfoList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeTrainInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainInfoList(HomeTrainInfoList other) : this() {
      // Each present sub-message is replaced by its own Clone(), so copy and source hold different
      // instances, while absent ones stay null; the property setters accept null, so assigning
      // through them here is allowed.
      People = other.people_ != null ? other.People.Clone() : null;
      psort_ = other.psort_;
      MTraininfo = other.mTraininfo_ != null ? other.MTraininfo.Clone() : null;
      MHomeTJTrainInfo = other.mHomeTJTrainInfo_ != null ? other.MHomeTJTrainInfo.Clone() : null;
      MHomeTSSTrainInfo = other.mHomeTSSTrainInfo_ != null ? other.MHomeTSSTrainInfo.Clone() : null;
      MHomeRHTrainInfo = other.mHomeRHTrainInfo_ != null ? other.MHomeRHTrainInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainInfoList Clone() {
      return new HomeTrainInfoList(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Stays null until it is assigned, merged or read; both MergeFrom methods create it on demand
    /// before merging into it.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "psort" field.</summary>
    public const int PsortFieldNumber = 2;
    private int psort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Psort {
      get { return psort_; }
      set {
        psort_ = value;
      }
    }

    /// <summary>Field number for the "mTraininfo" field.</summary>
    public const int MTraininfoFieldNumber = 3;
    private global::IxriTro.Record.TrainInfo mTraininfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.TrainInfo MTraininfo {
      get { return mTraininfo_; }
      set {
        mTraininfo_ = value;
      }
    }

    /// <summary>Field number for the "mHomeTJTrainInfo" field.</summary>
    public const int MHomeTJTrainInfoFieldNumber = 4;
    private global::IxriTro.Record.HomeTJTrainInfo mHomeTJTrainInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.HomeTJTrainInfo MHomeTJTrainInfo {
      get { return mHomeTJTrainInfo_; }
      set {
        mHomeTJTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mHomeTSSTrainInfo" field.</summary>
    public const int MHomeTSSTrainInfoFieldNumber = 5;
    private global::IxriTro.Record.HomeTSSTrainInfo mHomeTSSTrainInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.HomeTSSTrainInfo MHomeTSSTrainInfo {
      get { return mHomeTSSTrainInfo_; }
      set {
        mHomeTSSTrainInfo_ = value;
      }
    }

    /// <summary>Field number for the "mHomeRHTrainInfo" field.</summary>
    public const int MHomeRHTrainInfoFieldNumber = 6;
    private global::IxriTro.Record.HomeRHTrainInfo mHomeRHTrainInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.HomeRHTrainInfo MHomeRHTrainInfo {
      get { return mHomeRHTrainInfo_; }
      set {
        mHomeRHTrainInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeTrainInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeTrainInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two nulls are equal, null against a present
      // message is not, and otherwise the sub-message's own Equals decides.
      if (!object.Equals(People, other.People)) return false;
      if (Psort != other.Psort) return false;
      if (!object.Equals(MTraininfo, other.MTraininfo)) return false;
      if (!object.Equals(MHomeTJTrainInfo, other.MHomeTJTrainInfo)) return false;
      if (!object.Equals(MHomeTSSTrainInfo, other.MHomeTSSTrainInfo)) return false;
      if (!object.Equals(MHomeRHTrainInfo, other.MHomeRHTrainInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Presence is tested on the backing field, so an absent sub-message adds nothing, and
      // GetHashCode is never called on null.
      if (people_ != null) hash ^= People.GetHashCode();
      if (Psort != 0) hash ^= Psort.GetHashCode();
      if (mTraininfo_ != null) hash ^= MTraininfo.GetHashCode();
      if (mHomeTJTrainInfo_ != null) hash ^= MHomeTJTrainInfo.GetHashCode();
      if (mHomeTSSTrainInfo_ != null) hash ^= MHomeTSSTrainInfo.GetHashCode();
      if (mHomeRHTrainInfo_ != null) hash ^= MHomeRHTrainInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order; tag 10 is (1 << 3) | 2, and WriteMessage puts
      // the sub-message's byte length before its body.
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      // Tag 16 is field 2 as a varint, and tags 26, 34, 42 and 50 below are fields 3 to 6 with
      // wire type 2.
      if (Psort != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Psort);
      }
      if (mTraininfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MTraininfo);
      }
      if (mHomeTJTrainInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MHomeTJTrainInfo);
      }
      if (mHomeTSSTrainInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MHomeTSSTrainInfo);
      }
      if (mHomeRHTrainInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MHomeRHTrainInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // ComputeMessageSize counts the length prefix plus the body, so a present sub-message
        // whose own size is 0 still adds 2 here: one tag byte and one zero-length byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Psort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Psort);
      }
      if (mTraininfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MTraininfo);
      }
      if (mHomeTJTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MHomeTJTrainInfo);
      }
      if (mHomeTSSTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MHomeTSSTrainInfo);
      }
      if (mHomeRHTrainInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MHomeRHTrainInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeTrainInfoList other) {
      if (other == null) {
        return;
      }
      // A present source sub-message is merged into the target's instance, created empty first if
      // needed, instead of replacing the reference, so the result follows that type's own
      // MergeFrom.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // As with the integers elsewhere, a zero source Psort leaves the current value in place.
      if (other.Psort != 0) {
        Psort = other.Psort;
      }
      if (other.mTraininfo_ != null) {
        if (mTraininfo_ == null) {
          mTraininfo_ = new global::IxriTro.Record.TrainInfo();
        }
        MTraininfo.MergeFrom(other.MTraininfo);
      }
      if (other.mHomeTJTrainInfo_ != null) {
        if (mHomeTJTrainInfo_ == null) {
          mHomeTJTrainInfo_ = new global::IxriTro.Record.HomeTJTrainInfo();
        }
        MHomeTJTrainInfo.MergeFrom(other.MHomeTJTrainInfo);
      }
      if (other.mHomeTSSTrainInfo_ != null) {
        if (mHomeTSSTrainInfo_ == null) {
          mHomeTSSTrainInfo_ = new global::IxriTro.Record.HomeTSSTrainInfo();
        }
        MHomeTSSTrainInfo.MergeFrom(other.MHomeTSSTrainInfo);
      }
      if (other.mHomeRHTrainInfo_ != null) {
        if (mHomeRHTrainInfo_ == null) {
          mHomeRHTrainInfo_ = new global::IxriTro.Record.HomeRHTrainInfo();
        }
        MHomeRHTrainInfo.MergeFrom(other.MHomeRHTrainInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated tag-10 records merge into the same instance rather than replacing it,
            // matching how MergeFrom(HomeTrainInfoList) combines sub-messages.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
            // which is what lets the nested loop stop on tag 0.
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            Psort = input.ReadInt32();
            break;
          }
          case 26: {
            if (mTraininfo_ == null) {
              mTraininfo_ = new global::IxriTro.Record.TrainInfo();
            }
            input.ReadMessage(mTraininfo_);
            break;
          }
          case 34: {
            if (mHomeTJTrainInfo_ == null) {
              mHomeTJTrainInfo_ = new global::IxriTro.Record.HomeTJTrainInfo();
            }
            input.ReadMessage(mHomeTJTrainInfo_);
            break;
          }
          case 42: {
            if (mHomeTSSTrainInfo_ == null) {
              mHomeTSSTrainInfo_ = new global::IxriTro.Record.HomeTSSTrainInfo();
            }
            input.ReadMessage(mHomeTSSTrainInfo_);
            break;
          }
          case 50: {
            if (mHomeRHTrainInfo_ == null) {
              mHomeRHTrainInfo_ = new global::IxriTro.Record.HomeRHTrainInfo();
            }
            input.ReadMessage(mHomeRHTrainInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with three integers and a string; the string travels as field 4 with wire type 2, and
  /// the integers as varints in fields 1 to 3.
  /// </summary>
  public sealed class TrainInfo : pb::IMessage<TrainInfo> {
    private static readonly pb::MessageParser<TrainInfo> _parser = new pb::MessageParser<TrainInfo>(() => new TrainInfo());
    /// <summary>
    /// Starts as an empty string rather than null; together with the setter refusing null, the
    /// Typename.Length checks below never meet a null reference.
    /// </summary>
    private string typename_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 into the same descriptor list as the other two types, so it must keep pace with
      // this type's position there.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainInfo(TrainInfo other) : this() {
      // All four fields copy by value; the string reference is shared, and strings cannot change
      // in place.
      traintype_ = other.traintype_;
      sumtime_ = other.sumtime_;
      eyeNMT_ = other.eyeNMT_;
      typename_ = other.typename_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainInfo Clone() {
      return new TrainInfo(this);
    }

    /// <summary>Field number for the "traintype" field.</summary>
    public const int TraintypeFieldNumber = 1;
    private int traintype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Traintype {
      get { return traintype_; }
      set {
        traintype_ = value;
      }
    }

    /// <summary>Field number for the "sumtime" field.</summary>
    public const int SumtimeFieldNumber = 2;
    private int sumtime_;
    /// <summary>
    /// 耗时
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sumtime {
      get { return sumtime_; }
      set {
        sumtime_ = value;
      }
    }

    /// <summary>Field number for the "eyeN_M_T" field.</summary>
    public const int EyeNMTFieldNumber = 3;
    private int eyeNMT_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EyeNMT {
      get { return eyeNMT_; }
      set {
        eyeNMT_ = value;
      }
    }

    /// <summary>Field number for the "typename" field.</summary>
    public const int TypenameFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Typename {
      get { return typename_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the empty string is the only way
        // to leave Typename unset.
        typename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Traintype != other.Traintype) return false;
      if (Sumtime != other.Sumtime) return false;
      if (EyeNMT != other.EyeNMT) return false;
      // String inequality here compares content ordinally, not references.
      if (Typename != other.Typename) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Traintype != 0) hash ^= Traintype.GetHashCode();
      if (Sumtime != 0) hash ^= Sumtime.GetHashCode();
      if (EyeNMT != 0) hash ^= EyeNMT.GetHashCode();
      if (Typename.Length != 0) hash ^= Typename.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 put fields 1 to 3 on the wire as varints, each omitted when zero.
      if (Traintype != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Traintype);
      }
      if (Sumtime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Sumtime);
      }
      if (EyeNMT != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EyeNMT);
      }
      // An empty string is treated like an unset field and omitted; tag 34 is (4 << 3) | 2, and
      // WriteString writes the UTF-8 byte length before the bytes.
      if (Typename.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Typename);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Traintype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Traintype);
      }
      if (Sumtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sumtime);
      }
      if (EyeNMT != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeNMT);
      }
      if (Typename.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes; for "ab" this adds 1 + 1
        // + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Typename);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainInfo other) {
      if (other == null) {
        return;
      }
      if (other.Traintype != 0) {
        Traintype = other.Traintype;
      }
      if (other.Sumtime != 0) {
        Sumtime = other.Sumtime;
      }
      if (other.EyeNMT != 0) {
        EyeNMT = other.EyeNMT;
      }
      // An empty source string leaves the current Typename in place, like the zero checks above
      // for the integers.
      if (other.Typename.Length != 0) {
        Typename = other.Typename;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Traintype = input.ReadInt32();
            break;
          }
          case 16: {
            Sumtime = input.ReadInt32();
            break;
          }
          case 24: {
            EyeNMT = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString decodes UTF-8 and assigns through the setter, whose null check passes for
            // any decoded string.
            Typename = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
