/*
 * Four protobuf message classes in IxriTro.Record convert between in-memory objects and the
 * protobuf wire format. TrainRecordTypeReq and TrainRecordGameReq each carry an optional nested
 * EmptyReturn message plus int fields, TrainRecordTypeList holds one flat row of ints and strings,
 * and TrainRecordTypeSuc pairs a Totalnum count with a repeated list of TrainRecordTypeList rows.
 * In each class a static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), CalculateSize and WriteTo emit only the non-default fields, and
 * Clone and MergeFrom(other) copy or overlay values. Zero ints, zero-length strings and null
 * messages count as absent throughout, so they are never written and never overwrite existing
 * values on merge. Static descriptors are fetched by index from RecordProtoReflection, whose
 * message order these indexes must match.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {
  /// <summary>
  /// Message with an optional nested People message (field 1) and an int Id (field 2); an unset
  /// People is null and an unset Id is 0.
  /// </summary>
  public sealed class TrainRecordTypeReq : pb::IMessage<TrainRecordTypeReq> {
    /// <summary>
    /// Shared parser whose factory lambda gives every parse a fresh empty instance, so parsed
    /// messages never share state through the parser.
    /// </summary>
    private static readonly pb::MessageParser<TrainRecordTypeReq> _parser = new pb::MessageParser<TrainRecordTypeReq>(() => new TrainRecordTypeReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainRecordTypeReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 selects this message from RecordProtoReflection's descriptor list; it must match
      // this class's position there, because reflection-based code such as ToString reads the
      // fields through the returned descriptor.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[13]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding only the interface reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeReq(TrainRecordTypeReq other) : this() {
      // People is cloned so the copy owns its own nested message, and a null People stays null; Id
      // is a value type and copies directly.
      People = other.people_ != null ? other.People.Clone() : null;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeReq Clone() {
      // Deep copy through the copy constructor; changing the clone's People does not reach the
      // original.
      return new TrainRecordTypeReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null means absent; WriteTo, CalculateSize, GetHashCode and MergeFrom test this field
    /// directly rather than the property.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      // Unlike the string setters in this file, this setter has no null check, so assigning null
      // clears the field.
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Zero doubles as "not set": a proto3 int32 has no presence, so Id = 0 is never written and a
    /// reader cannot tell it from an omitted field.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any argument that is not a TrainRecordTypeReq, which the typed
      // overload then reports as unequal.
      return Equals(other as TrainRecordTypeReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainRecordTypeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null People as equal and one null as unequal, and otherwise
      // defers to EmptyReturn's own Equals.
      if (!object.Equals(People, other.People)) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so instances that compare equal always
      // hash alike; Id = 7 with no People gives 1 ^ 7 = 6, since int.GetHashCode returns the value
      // itself.
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the fields as JSON text for logs and debugging, reading them
      // through the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, length-delimited; WriteMessage then writes the
        // nested message's byte length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (Id != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0, a varint; a negative Id is sign-extended and
        // takes 10 bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test the same conditions as WriteTo: when this message is nested, the parent writes
      // the length computed here before WriteTo runs, so any mismatch corrupts the output.
      int size = 0;
      if (people_ != null) {
        // The leading 1 is the single tag byte, enough for field numbers up to 15;
        // ComputeMessageSize adds the nested length prefix to the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Id != 0) {
        // Example: Id = 300 needs a 2-byte varint, so this adds 3; Id = -1 needs 10 bytes and adds
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainRecordTypeReq other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        // Merges into an existing People instead of replacing it, allocating one first when this
        // side has none; a null People on the other side leaves ours untouched.
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      // A zero Id on the other side cannot be told from unset, so it never overwrites: merging Id
      // = 0 into Id = 5 keeps 5, while merging 9 gives 9.
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or at the limit of the current nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are skipped and not kept, so re-serializing this object drops them.
            input.SkipLastField();
            break;
          case 10: {
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            // If field 1 appears more than once, each occurrence is merged into the same instance
            // instead of replacing it.
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            // When a scalar field occurs more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One flat row of eight int32 fields and three string fields, numbered 1 to 11, with no nested
  /// messages; it is the element type of TrainRecordTypeSuc.MList.
  /// </summary>
  public sealed class TrainRecordTypeList : pb::IMessage<TrainRecordTypeList> {
    private static readonly pb::MessageParser<TrainRecordTypeList> _parser = new pb::MessageParser<TrainRecordTypeList>(() => new TrainRecordTypeList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainRecordTypeList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the same descriptor list; the four classes here take 13 to 16 in sequence.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeList(TrainRecordTypeList other) : this() {
      // Every field is an int or an immutable string, so plain assignment yields an independent
      // copy.
      ugarId_ = other.ugarId_;
      creattime_ = other.creattime_;
      playtime_ = other.playtime_;
      trainTime_ = other.trainTime_;
      accuracy_ = other.accuracy_;
      tascomrates_ = other.tascomrates_;
      peopleid_ = other.peopleid_;
      typeid_ = other.typeid_;
      directeye_ = other.directeye_;
      name_ = other.name_;
      recordtypeid_ = other.recordtypeid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeList Clone() {
      return new TrainRecordTypeList(this);
    }

    /// <summary>Field number for the "ugarId" field.</summary>
    public const int UgarIdFieldNumber = 1;
    private int ugarId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UgarId {
      get { return ugarId_; }
      set {
        ugarId_ = value;
      }
    }

    /// <summary>Field number for the "creattime" field.</summary>
    public const int CreattimeFieldNumber = 2;
    private int creattime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Creattime {
      get { return creattime_; }
      set {
        creattime_ = value;
      }
    }

    /// <summary>Field number for the "playtime" field.</summary>
    public const int PlaytimeFieldNumber = 3;
    private int playtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Playtime {
      get { return playtime_; }
      set {
        playtime_ = value;
      }
    }

    /// <summary>Field number for the "trainTime" field.</summary>
    public const int TrainTimeFieldNumber = 4;
    private int trainTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainTime {
      get { return trainTime_; }
      set {
        trainTime_ = value;
      }
    }

    /// <summary>Field number for the "accuracy" field.</summary>
    public const int AccuracyFieldNumber = 5;
    /// <summary>
    /// Initialized so the Length checks elsewhere never meet null; a zero-length value is treated
    /// as absent.
    /// </summary>
    private string accuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Accuracy {
      get { return accuracy_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the non-null invariant that
        // Equals, GetHashCode, WriteTo and CalculateSize rely on when they read Length.
        accuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tascomrates" field.</summary>
    public const int TascomratesFieldNumber = 6;
    private string tascomrates_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tascomrates {
      get { return tascomrates_; }
      set {
        tascomrates_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "peopleid" field.</summary>
    public const int PeopleidFieldNumber = 7;
    private int peopleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Peopleid {
      get { return peopleid_; }
      set {
        peopleid_ = value;
      }
    }

    /// <summary>Field number for the "typeid" field.</summary>
    public const int TypeidFieldNumber = 8;
    private int typeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Typeid {
      get { return typeid_; }
      set {
        typeid_ = value;
      }
    }

    /// <summary>Field number for the "directeye" field.</summary>
    public const int DirecteyeFieldNumber = 9;
    private int directeye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Directeye {
      get { return directeye_; }
      set {
        directeye_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 10;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Same guard as the other strings; MergeFrom and the stream reader both assign through
        // this setter, so they cannot store null either.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "recordtypeid" field.</summary>
    public const int RecordtypeidFieldNumber = 11;
    private int recordtypeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Recordtypeid {
      get { return recordtypeid_; }
      set {
        recordtypeid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrainRecordTypeList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainRecordTypeList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UgarId != other.UgarId) return false;
      if (Creattime != other.Creattime) return false;
      if (Playtime != other.Playtime) return false;
      if (TrainTime != other.TrainTime) return false;
      // String != compares by value, ordinally, so two separately parsed but identical strings are
      // equal.
      if (Accuracy != other.Accuracy) return false;
      if (Tascomrates != other.Tascomrates) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Typeid != other.Typeid) return false;
      if (Directeye != other.Directeye) return false;
      if (Name != other.Name) return false;
      if (Recordtypeid != other.Recordtypeid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UgarId != 0) hash ^= UgarId.GetHashCode();
      if (Creattime != 0) hash ^= Creattime.GetHashCode();
      if (Playtime != 0) hash ^= Playtime.GetHashCode();
      if (TrainTime != 0) hash ^= TrainTime.GetHashCode();
      if (Accuracy.Length != 0) hash ^= Accuracy.GetHashCode();
      if (Tascomrates.Length != 0) hash ^= Tascomrates.GetHashCode();
      if (Peopleid != 0) hash ^= Peopleid.GetHashCode();
      // Because values are XORed, swapping them between fields gives the same hash: Typeid 3 with
      // Directeye 5 and Typeid 5 with Directeye 3 both yield 1 ^ 3 ^ 5 = 7.
      if (Typeid != 0) hash ^= Typeid.GetHashCode();
      if (Directeye != 0) hash ^= Directeye.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Recordtypeid != 0) hash ^= Recordtypeid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UgarId != 0) {
        // Tags are (field << 3) | wire type: the varint ints use 8, 16, 24, 32, 56, 64, 72 and 88,
        // and the length-delimited strings use 42, 50 and 82 for fields 5, 6 and 10; fields go out
        // in field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(UgarId);
      }
      if (Creattime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Creattime);
      }
      if (Playtime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Playtime);
      }
      if (TrainTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TrainTime);
      }
      if (Accuracy.Length != 0) {
        output.WriteRawTag(42);
        // WriteString emits a varint byte count followed by the UTF-8 bytes.
        output.WriteString(Accuracy);
      }
      if (Tascomrates.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Tascomrates);
      }
      if (Peopleid != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Peopleid);
      }
      if (Typeid != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Typeid);
      }
      if (Directeye != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Directeye);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Name);
      }
      if (Recordtypeid != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Recordtypeid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field; a row's size here becomes its length prefix when it is
      // written inside TrainRecordTypeSuc.MList.
      int size = 0;
      if (UgarId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UgarId);
      }
      if (Creattime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Creattime);
      }
      if (Playtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Playtime);
      }
      if (TrainTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrainTime);
      }
      if (Accuracy.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a three-character
        // ASCII string adds 1 tag + 1 length + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Accuracy);
      }
      if (Tascomrates.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tascomrates);
      }
      if (Peopleid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopleid);
      }
      if (Typeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Typeid);
      }
      if (Directeye != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Directeye);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Recordtypeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Recordtypeid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainRecordTypeList other) {
      if (other == null) {
        return;
      }
      if (other.UgarId != 0) {
        UgarId = other.UgarId;
      }
      if (other.Creattime != 0) {
        Creattime = other.Creattime;
      }
      if (other.Playtime != 0) {
        Playtime = other.Playtime;
      }
      if (other.TrainTime != 0) {
        TrainTime = other.TrainTime;
      }
      // A zero-length string on the other side never clears a non-empty one here; only non-empty
      // values overwrite.
      if (other.Accuracy.Length != 0) {
        Accuracy = other.Accuracy;
      }
      if (other.Tascomrates.Length != 0) {
        Tascomrates = other.Tascomrates;
      }
      if (other.Peopleid != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Typeid != 0) {
        Typeid = other.Typeid;
      }
      if (other.Directeye != 0) {
        Directeye = other.Directeye;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Recordtypeid != 0) {
        Recordtypeid = other.Recordtypeid;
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
            UgarId = input.ReadInt32();
            break;
          }
          case 16: {
            Creattime = input.ReadInt32();
            break;
          }
          case 24: {
            Playtime = input.ReadInt32();
            break;
          }
          case 32: {
            TrainTime = input.ReadInt32();
            break;
          }
          // Tag 42 is field 5 as a length-delimited string, which ReadString decodes as UTF-8.
          case 42: {
            Accuracy = input.ReadString();
            break;
          }
          case 50: {
            Tascomrates = input.ReadString();
            break;
          }
          case 56: {
            Peopleid = input.ReadInt32();
            break;
          }
          case 64: {
            Typeid = input.ReadInt32();
            break;
          }
          case 72: {
            Directeye = input.ReadInt32();
            break;
          }
          case 82: {
            Name = input.ReadString();
            break;
          }
          case 88: {
            Recordtypeid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Totalnum plus a repeated MList of TrainRecordTypeList rows; Totalnum is read and written on
  /// its own, and nothing here keeps it equal to MList.Count, so the two can differ.
  /// </summary>
  public sealed class TrainRecordTypeSuc : pb::IMessage<TrainRecordTypeSuc> {
    private static readonly pb::MessageParser<TrainRecordTypeSuc> _parser = new pb::MessageParser<TrainRecordTypeSuc>(() => new TrainRecordTypeSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainRecordTypeSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeSuc(TrainRecordTypeSuc other) : this() {
      totalnum_ = other.totalnum_;
      // RepeatedField.Clone copies the list and clones each message element, so editing rows of
      // the copy does not touch the original.
      mList_ = other.mList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordTypeSuc Clone() {
      return new TrainRecordTypeSuc(this);
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 1;
    private int totalnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "MList" field.</summary>
    public const int MListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, (2 &lt;&lt; 3) | 2; it writes each row as its own
    /// length-delimited entry and parses entries through TrainRecordTypeList.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.TrainRecordTypeList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.TrainRecordTypeList.Parser);
    /// <summary>
    /// Readonly and created up front: MList is never null and has no setter, so callers change its
    /// contents through the list's own methods rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.TrainRecordTypeList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.TrainRecordTypeList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.TrainRecordTypeList> MList {
      get { return mList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrainRecordTypeSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainRecordTypeSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField equality compares the count and then each element in order, so the same rows
      // in a different order are unequal.
      if(!mList_.Equals(other.mList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      // Mixed in even when empty, unlike the scalar field; an empty list always contributes the
      // same value, so equal messages still hash alike.
      hash ^= mList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
      // Writes one tag-18 entry per element and nothing for an empty list; a row whose fields are
      // all default still goes out as a zero-length entry, so it survives a round trip.
      mList_.WriteTo(output, _repeated_mList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      // Example: two rows of 5 bytes each cost 2 × (1 tag + 1 length + 5) = 14 bytes.
      size += mList_.CalculateSize(_repeated_mList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainRecordTypeSuc other) {
      if (other == null) {
        return;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends rather than replaces: merging a source with 3 rows into one with 2 leaves 5, and
      // merging the same source twice duplicates its rows.
      mList_.Add(other.mList_);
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
            Totalnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence parses one row and appends it, so rows accumulate across
            // occurrences and across repeated MergeFrom calls.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Optional People message plus five int32 fields; most share names with TrainRecordTypeList but
  /// not field numbers (UgarId is 1 there and 5 here), so bytes of one class do not parse as the
  /// other.
  /// </summary>
  public sealed class TrainRecordGameReq : pb::IMessage<TrainRecordGameReq> {
    private static readonly pb::MessageParser<TrainRecordGameReq> _parser = new pb::MessageParser<TrainRecordGameReq>(() => new TrainRecordGameReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrainRecordGameReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16, the last of the four consecutive descriptor indexes used here.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordGameReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordGameReq(TrainRecordGameReq other) : this() {
      // People is cloned as in TrainRecordTypeReq, and the five ints copy by value.
      People = other.people_ != null ? other.People.Clone() : null;
      creattime_ = other.creattime_;
      typeid_ = other.typeid_;
      directeye_ = other.directeye_;
      ugarId_ = other.ugarId_;
      recordtypeid_ = other.recordtypeid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrainRecordGameReq Clone() {
      return new TrainRecordGameReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    /// <summary>Field number for the "creattime" field.</summary>
    public const int CreattimeFieldNumber = 2;
    private int creattime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Creattime {
      get { return creattime_; }
      set {
        creattime_ = value;
      }
    }

    /// <summary>Field number for the "typeid" field.</summary>
    public const int TypeidFieldNumber = 3;
    private int typeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Typeid {
      get { return typeid_; }
      set {
        typeid_ = value;
      }
    }

    /// <summary>Field number for the "directeye" field.</summary>
    public const int DirecteyeFieldNumber = 4;
    private int directeye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Directeye {
      get { return directeye_; }
      set {
        directeye_ = value;
      }
    }

    /// <summary>Field number for the "ugarId" field.</summary>
    public const int UgarIdFieldNumber = 5;
    private int ugarId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UgarId {
      get { return ugarId_; }
      set {
        ugarId_ = value;
      }
    }

    /// <summary>Field number for the "recordtypeid" field.</summary>
    public const int RecordtypeidFieldNumber = 6;
    private int recordtypeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Recordtypeid {
      get { return recordtypeid_; }
      set {
        recordtypeid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrainRecordGameReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrainRecordGameReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(People, other.People)) return false;
      if (Creattime != other.Creattime) return false;
      if (Typeid != other.Typeid) return false;
      if (Directeye != other.Directeye) return false;
      if (UgarId != other.UgarId) return false;
      if (Recordtypeid != other.Recordtypeid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (Creattime != 0) hash ^= Creattime.GetHashCode();
      if (Typeid != 0) hash ^= Typeid.GetHashCode();
      if (Directeye != 0) hash ^= Directeye.GetHashCode();
      if (UgarId != 0) hash ^= UgarId.GetHashCode();
      if (Recordtypeid != 0) hash ^= Recordtypeid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (Creattime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Creattime);
      }
      if (Typeid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Typeid);
      }
      if (Directeye != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Directeye);
      }
      if (UgarId != 0) {
        // Tag 40 is field 5 as a varint; fields are emitted in field-number order, though the
        // stream reader accepts them in any order.
        output.WriteRawTag(40);
        output.WriteInt32(UgarId);
      }
      if (Recordtypeid != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Recordtypeid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Creattime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Creattime);
      }
      if (Typeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Typeid);
      }
      if (Directeye != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Directeye);
      }
      if (UgarId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UgarId);
      }
      if (Recordtypeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Recordtypeid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrainRecordGameReq other) {
      if (other == null) {
        return;
      }
      // Same merge rule as TrainRecordTypeReq: People merges into an existing instance, and ints
      // overwrite only when non-zero.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      if (other.Creattime != 0) {
        Creattime = other.Creattime;
      }
      if (other.Typeid != 0) {
        Typeid = other.Typeid;
      }
      if (other.Directeye != 0) {
        Directeye = other.Directeye;
      }
      if (other.UgarId != 0) {
        UgarId = other.UgarId;
      }
      if (other.Recordtypeid != 0) {
        Recordtypeid = other.Recordtypeid;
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
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            Creattime = input.ReadInt32();
            break;
          }
          case 24: {
            Typeid = input.ReadInt32();
            break;
          }
          case 32: {
            Directeye = input.ReadInt32();
            break;
          }
          // UgarId arrives under tag 40 here but under tag 8 in TrainRecordTypeList, because its
          // field number is 5 in this message.
          case 40: {
            UgarId = input.ReadInt32();
            break;
          }
          case 48: {
            Recordtypeid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
