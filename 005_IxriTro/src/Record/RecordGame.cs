/*
 * Defines three protocol-buffer record messages. TrainRecordGameList is a single game record with
 * fourteen scalar fields. TrainRecordGameSuc holds a total count plus a repeated list of those
 * game records. TrainTgRecordList is a seven-field training record. Each class turns its fields
 * into bytes in WriteTo, predicts that byte count in CalculateSize, and rebuilds itself in
 * MergeFrom(CodedInputStream); fields holding 0 or "" are left off the wire. TrainRecordGameSuc
 * parses each list entry through TrainRecordGameList.Parser via a message codec, and every
 * Descriptor is looked up by position in RecordProtoReflection.Descriptor.MessageTypes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  #region Messages
  //用户游戏记录
  public sealed partial class TrainRecordGameList : pb::IMessage<TrainRecordGameList> {
    /// <summary>
    /// Shared parser for this message. ParseFrom builds an empty instance through the factory in
    /// _parser and then fills it with MergeFrom(CodedInputStream), so any field absent from the
    /// input keeps its default of 0 or "".
    /// </summary>
    public static pb::MessageParser<global::IxriTro.Record.TrainRecordGameList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 17 is a position in the file descriptor's message list and must match the order of
      // message types there. A wrong index would make reflection and the JSON diagnostic output
      // describe a different message.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TrainRecordGameList() {
      // OnConstruction is a partial method with no body in this class. Unless another part of the
      // partial class defines it, the C# compiler drops this call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the backing fields directly and skips the setters. This needs no null checks because
    /// the source's strings are already non-null. Sharing the string references is harmless since
    /// strings are immutable.
    /// </summary>
    public TrainRecordGameList(TrainRecordGameList other) : this() {
      peopleid_ = other.peopleid_;
      gameid_ = other.gameid_;
      score_ = other.score_;
      creattime_ = other.creattime_;
      name_ = other.name_;
      accuracy_ = other.accuracy_;
      playtime_ = other.playtime_;
      trainTime_ = other.trainTime_;
      directeye_ = other.directeye_;
      spatialFrequency_ = other.spatialFrequency_;
      flickerFrequency_ = other.flickerFrequency_;
      typeid_ = other.typeid_;
      ugarId_ = other.ugarId_;
      recordtypeid_ = other.recordtypeid_;
    }

    public TrainRecordGameList Clone() {
      return new TrainRecordGameList(this);
    }

    /// <summary>
    /// Each field number is combined with a wire type to form the tag bytes used in WriteTo and
    /// MergeFrom. Renumbering a field changes its tag and breaks compatibility with data already
    /// written.
    /// </summary>
    public const int PeopleidFieldNumber = 1;
    private int peopleid_;
    public int Peopleid {
      get { return peopleid_; }
      set {
        peopleid_ = value;
      }
    }

    public const int GameidFieldNumber = 2;
    private int gameid_;
    public int Gameid {
      get { return gameid_; }
      set {
        gameid_ = value;
      }
    }

    public const int ScoreFieldNumber = 3;
    private int score_;
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    public const int CreattimeFieldNumber = 4;
    private int creattime_;
    public int Creattime {
      get { return creattime_; }
      set {
        creattime_ = value;
      }
    }

    public const int NameFieldNumber = 5;
    /// <summary>
    /// Starts as "" rather than null, so Name.Length is always safe to read in GetHashCode, WriteTo
    /// and CalculateSize. The setter throws ArgumentNullException on null, so to clear the field,
    /// assign "".
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AccuracyFieldNumber = 6;
    private string accuracy_ = "";
    public string Accuracy {
      get { return accuracy_; }
      set {
        accuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlaytimeFieldNumber = 7;
    private int playtime_;
    public int Playtime {
      get { return playtime_; }
      set {
        playtime_ = value;
      }
    }

    public const int TrainTimeFieldNumber = 8;
    private int trainTime_;
    public int TrainTime {
      get { return trainTime_; }
      set {
        trainTime_ = value;
      }
    }

    public const int DirecteyeFieldNumber = 9;
    private int directeye_;
    public int Directeye {
      get { return directeye_; }
      set {
        directeye_ = value;
      }
    }

    public const int SpatialFrequencyFieldNumber = 10;
    private int spatialFrequency_;
    public int SpatialFrequency {
      get { return spatialFrequency_; }
      set {
        spatialFrequency_ = value;
      }
    }

    public const int FlickerFrequencyFieldNumber = 11;
    private int flickerFrequency_;
    public int FlickerFrequency {
      get { return flickerFrequency_; }
      set {
        flickerFrequency_ = value;
      }
    }

    public const int TypeidFieldNumber = 12;
    private int typeid_;
    public int Typeid {
      get { return typeid_; }
      set {
        typeid_ = value;
      }
    }

    public const int UgarIdFieldNumber = 13;
    private int ugarId_;
    public int UgarId {
      get { return ugarId_; }
      set {
        ugarId_ = value;
      }
    }

    public const int RecordtypeidFieldNumber = 14;
    private int recordtypeid_;
    public int Recordtypeid {
      get { return recordtypeid_; }
      set {
        recordtypeid_ = value;
      }
    }

    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, which the typed overload then
      // reports as not equal.
      return Equals(other as TrainRecordGameList);
    }

    public bool Equals(TrainRecordGameList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Peopleid != other.Peopleid) return false;
      if (Gameid != other.Gameid) return false;
      if (Score != other.Score) return false;
      if (Creattime != other.Creattime) return false;
      // String != compares contents ordinally, not references. Two separately parsed names with
      // the same characters therefore count as equal.
      if (Name != other.Name) return false;
      if (Accuracy != other.Accuracy) return false;
      if (Playtime != other.Playtime) return false;
      if (TrainTime != other.TrainTime) return false;
      if (Directeye != other.Directeye) return false;
      if (SpatialFrequency != other.SpatialFrequency) return false;
      if (FlickerFrequency != other.FlickerFrequency) return false;
      if (Typeid != other.Typeid) return false;
      if (UgarId != other.UgarId) return false;
      if (Recordtypeid != other.Recordtypeid) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from 0 or "", so default fields add
      // nothing. Equal messages have identical field values, so they always produce the same hash,
      // which keeps this consistent with Equals.
      int hash = 1;
      if (Peopleid != 0) hash ^= Peopleid.GetHashCode();
      if (Gameid != 0) hash ^= Gameid.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Creattime != 0) hash ^= Creattime.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Accuracy.Length != 0) hash ^= Accuracy.GetHashCode();
      if (Playtime != 0) hash ^= Playtime.GetHashCode();
      if (TrainTime != 0) hash ^= TrainTime.GetHashCode();
      if (Directeye != 0) hash ^= Directeye.GetHashCode();
      if (SpatialFrequency != 0) hash ^= SpatialFrequency.GetHashCode();
      if (FlickerFrequency != 0) hash ^= FlickerFrequency.GetHashCode();
      if (Typeid != 0) hash ^= Typeid.GetHashCode();
      if (UgarId != 0) hash ^= UgarId.GetHashCode();
      if (Recordtypeid != 0) hash ^= Recordtypeid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as a tag followed by its value. A tag is the field
    /// number shifted left by 3, ORed with the wire type. For example, Peopleid is 1&lt;&lt;3|0 = 8
    /// (varint) and Name is 5&lt;&lt;3|2 = 42 (length-delimited). Zero and empty fields are
    /// skipped, so after a round trip a value of 0 cannot be told apart from an unset field.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Peopleid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Peopleid);
      }
      if (Gameid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Gameid);
      }
      if (Score != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Score);
      }
      if (Creattime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Creattime);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      if (Accuracy.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Accuracy);
      }
      if (Playtime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Playtime);
      }
      if (TrainTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TrainTime);
      }
      if (Directeye != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Directeye);
      }
      if (SpatialFrequency != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SpatialFrequency);
      }
      if (FlickerFrequency != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(FlickerFrequency);
      }
      if (Typeid != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Typeid);
      }
      if (UgarId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(UgarId);
      }
      if (Recordtypeid != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Recordtypeid);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte, because callers use it to size buffers and length
    /// prefixes. Every field number here is at most 15, so each tag fits in one byte; that is the 1
    /// added per field. For example, Score = 300 needs a 2-byte varint, giving 3 bytes; a negative
    /// int32 is sign-extended to a 10-byte varint, giving 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Peopleid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopleid);
      }
      if (Gameid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gameid);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (Creattime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Creattime);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, Name =
        // "abc" takes 1 + 3, so with the tag the field adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Accuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Accuracy);
      }
      if (Playtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Playtime);
      }
      if (TrainTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrainTime);
      }
      if (Directeye != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Directeye);
      }
      if (SpatialFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpatialFrequency);
      }
      if (FlickerFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlickerFrequency);
      }
      if (Typeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Typeid);
      }
      if (UgarId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UgarId);
      }
      if (Recordtypeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Recordtypeid);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are non-zero or non-empty, so a merge can overwrite
    /// values but never reset a field back to 0 or "". A null other leaves this message unchanged.
    /// </summary>
    public void MergeFrom(TrainRecordGameList other) {
      if (other == null) {
        return;
      }
      if (other.Peopleid != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Gameid != 0) {
        Gameid = other.Gameid;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Creattime != 0) {
        Creattime = other.Creattime;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Accuracy.Length != 0) {
        Accuracy = other.Accuracy;
      }
      if (other.Playtime != 0) {
        Playtime = other.Playtime;
      }
      if (other.TrainTime != 0) {
        TrainTime = other.TrainTime;
      }
      if (other.Directeye != 0) {
        Directeye = other.Directeye;
      }
      if (other.SpatialFrequency != 0) {
        SpatialFrequency = other.SpatialFrequency;
      }
      if (other.FlickerFrequency != 0) {
        FlickerFrequency = other.FlickerFrequency;
      }
      if (other.Typeid != 0) {
        Typeid = other.Typeid;
      }
      if (other.UgarId != 0) {
        UgarId = other.UgarId;
      }
      if (other.Recordtypeid != 0) {
        Recordtypeid = other.Recordtypeid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. If a field number
      // appears more than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is skipped, including a known field number arriving with an
            // unexpected wire type. SkipLastField consumes that field's payload so the next
            // ReadTag starts at a field boundary. Skipped data is not kept, so re-serializing this
            // message drops it.
            input.SkipLastField();
            break;
          case 8: {
            Peopleid = input.ReadInt32();
            break;
          }
          case 16: {
            Gameid = input.ReadInt32();
            break;
          }
          case 24: {
            Score = input.ReadInt32();
            break;
          }
          case 32: {
            Creattime = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString decodes a length-prefixed UTF-8 string and never returns null, so the
            // setter's null check passes.
            Name = input.ReadString();
            break;
          }
          case 50: {
            Accuracy = input.ReadString();
            break;
          }
          case 56: {
            Playtime = input.ReadInt32();
            break;
          }
          case 64: {
            TrainTime = input.ReadInt32();
            break;
          }
          case 72: {
            Directeye = input.ReadInt32();
            break;
          }
          case 80: {
            SpatialFrequency = input.ReadInt32();
            break;
          }
          case 88: {
            FlickerFrequency = input.ReadInt32();
            break;
          }
          case 96: {
            Typeid = input.ReadInt32();
            break;
          }
          case 104: {
            UgarId = input.ReadInt32();
            break;
          }
          case 112: {
            Recordtypeid = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda gives Parser a fresh, empty instance for every parse, so separate parses
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<TrainRecordGameList> _parser = new pb::MessageParser<TrainRecordGameList>(() => new TrainRecordGameList());
  }

  //用户游戏记录成功
  public sealed partial class TrainRecordGameSuc : pb::IMessage<TrainRecordGameSuc> {
    public static pb::MessageParser<global::IxriTro.Record.TrainRecordGameSuc> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the same descriptor message list; it must match the descriptor's order just as
      // the other message types' indexes do.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TrainRecordGameSuc() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clone gives the copy its own RepeatedField, so adding or removing entries on the copy leaves
    /// the original's list untouched.
    /// </summary>
    public TrainRecordGameSuc(TrainRecordGameSuc other) : this() {
      totalnum_ = other.totalnum_;
      mList_ = other.mList_.Clone();
    }

    public TrainRecordGameSuc Clone() {
      return new TrainRecordGameSuc(this);
    }

    public const int TotalnumFieldNumber = 1;
    private int totalnum_;
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    public const int MListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2&lt;&lt;3|2). Each list entry is written as this tag,
    /// then a length, then the entry's own bytes, and it is read back through
    /// TrainRecordGameList.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.TrainRecordGameList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.TrainRecordGameList.Parser);
    /// <summary>
    /// The list is created empty and is readonly with no setter, so MList is never null. Callers
    /// change its contents in place rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.TrainRecordGameList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.TrainRecordGameList>();
    public pbc::RepeatedField<global::IxriTro.Record.TrainRecordGameList> MList {
      get { return mList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TrainRecordGameSuc);
    }

    public bool Equals(TrainRecordGameSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField equality compares the count and then each entry in order using
      // TrainRecordGameList.Equals. The same records in a different order are therefore not equal.
      if(!mList_.Equals(other.mList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, unlike the scalar field,
      // which is skipped at 0.
      hash ^= mList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
      // Entries are written after Totalnum, in list order. An empty list writes no bytes. Totalnum
      // is written from its own value and is never derived from MList.Count.
      mList_.WriteTo(output, _repeated_mList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      // Adds, for each entry, one tag byte, the length prefix and that entry's CalculateSize,
      // mirroring what WriteTo emits through the same codec.
      size += mList_.CalculateSize(_repeated_mList_codec);
      return size;
    }

    public void MergeFrom(TrainRecordGameSuc other) {
      if (other == null) {
        return;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends other's entries instead of replacing the list, so merging the same message twice
      // duplicates every record. Totalnum is copied only when non-zero and is not recomputed from
      // the combined list.
      mList_.Add(other.mList_);
    }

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
            // Each occurrence of tag 18 reads one length-delimited record and appends it. Records
            // spread across the input, or across several merged buffers, accumulate in arrival
            // order.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TrainRecordGameSuc> _parser = new pb::MessageParser<TrainRecordGameSuc>(() => new TrainRecordGameSuc());
  }

  //用户训练记录点击训练
  public sealed partial class TrainTgRecordList : pb::IMessage<TrainTgRecordList> {
    public static pb::MessageParser<global::IxriTro.Record.TrainTgRecordList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the descriptor message list; this class's reflection data depends on that
      // position matching the descriptor's order.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TrainTgRecordList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Field-by-field copy. Every member is an int or an immutable string, so the copy shares
    /// nothing mutable with the original.
    /// </summary>
    public TrainTgRecordList(TrainTgRecordList other) : this() {
      peopleid_ = other.peopleid_;
      creattime_ = other.creattime_;
      name_ = other.name_;
      spatialfrequency_ = other.spatialfrequency_;
      flickerfrequency_ = other.flickerfrequency_;
      curtime_ = other.curtime_;
      trainingtime_ = other.trainingtime_;
    }

    public TrainTgRecordList Clone() {
      return new TrainTgRecordList(this);
    }

    public const int PeopleidFieldNumber = 1;
    /// <summary>
    /// Unlike TrainRecordGameList, Peopleid here is a string, so its tag is 10 (1&lt;&lt;3|2)
    /// rather than 8. Bytes of one message cannot be parsed as the other: an integer field 1
    /// arriving here would fall to the default branch and be skipped.
    /// </summary>
    private string peopleid_ = "";
    public string Peopleid {
      get { return peopleid_; }
      set {
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CreattimeFieldNumber = 2;
    private int creattime_;
    public int Creattime {
      get { return creattime_; }
      set {
        creattime_ = value;
      }
    }

    public const int NameFieldNumber = 3;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with ArgumentNullException, so Name, like Peopleid, stays "" or a real
        // string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SpatialfrequencyFieldNumber = 4;
    private int spatialfrequency_;
    public int Spatialfrequency {
      get { return spatialfrequency_; }
      set {
        spatialfrequency_ = value;
      }
    }

    public const int FlickerfrequencyFieldNumber = 5;
    private int flickerfrequency_;
    public int Flickerfrequency {
      get { return flickerfrequency_; }
      set {
        flickerfrequency_ = value;
      }
    }

    public const int CurtimeFieldNumber = 6;
    private int curtime_;
    public int Curtime {
      get { return curtime_; }
      set {
        curtime_ = value;
      }
    }

    public const int TrainingtimeFieldNumber = 7;
    private int trainingtime_;
    public int Trainingtime {
      get { return trainingtime_; }
      set {
        trainingtime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TrainTgRecordList);
    }

    public bool Equals(TrainTgRecordList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Peopleid != other.Peopleid) return false;
      if (Creattime != other.Creattime) return false;
      if (Name != other.Name) return false;
      if (Spatialfrequency != other.Spatialfrequency) return false;
      if (Flickerfrequency != other.Flickerfrequency) return false;
      if (Curtime != other.Curtime) return false;
      if (Trainingtime != other.Trainingtime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as the game record: start at 1 and XOR in only non-default fields. For
      // strings, that means only non-empty ones.
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Creattime != 0) hash ^= Creattime.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Spatialfrequency != 0) hash ^= Spatialfrequency.GetHashCode();
      if (Flickerfrequency != 0) hash ^= Flickerfrequency.GetHashCode();
      if (Curtime != 0) hash ^= Curtime.GetHashCode();
      if (Trainingtime != 0) hash ^= Trainingtime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in number order, each only when non-zero or non-empty. Name uses tag 26
    /// (3&lt;&lt;3|2), and the integer fields use tags 16, 32, 40, 48 and 56 (wire type 0).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Peopleid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Peopleid);
      }
      if (Creattime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Creattime);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Spatialfrequency != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Spatialfrequency);
      }
      if (Flickerfrequency != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Flickerfrequency);
      }
      if (Curtime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Curtime);
      }
      if (Trainingtime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Trainingtime);
      }
    }

    /// <summary>
    /// Must agree with WriteTo. All seven field numbers are at most 15, so each present field costs
    /// one tag byte plus its varint or length-prefixed string. For example, Peopleid = "12" takes 1
    /// + 1 + 2 = 4 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Peopleid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
      }
      if (Creattime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Creattime);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Spatialfrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Spatialfrequency);
      }
      if (Flickerfrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flickerfrequency);
      }
      if (Curtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curtime);
      }
      if (Trainingtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Trainingtime);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default fields of other. A merge therefore cannot clear Peopleid or Name
    /// back to "" or set a number back to 0.
    /// </summary>
    public void MergeFrom(TrainTgRecordList other) {
      if (other == null) {
        return;
      }
      if (other.Peopleid.Length != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Creattime != 0) {
        Creattime = other.Creattime;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Spatialfrequency != 0) {
        Spatialfrequency = other.Spatialfrequency;
      }
      if (other.Flickerfrequency != 0) {
        Flickerfrequency = other.Flickerfrequency;
      }
      if (other.Curtime != 0) {
        Curtime = other.Curtime;
      }
      if (other.Trainingtime != 0) {
        Trainingtime = other.Trainingtime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, or known field numbers with the wrong wire type, are skipped and not
            // retained, keeping the reader aligned on the next field.
            input.SkipLastField();
            break;
          case 10: {
            // Because Peopleid is read as a string, data where field 1 was written as an integer
            // (tag 8) never reaches this case.
            Peopleid = input.ReadString();
            break;
          }
          case 16: {
            Creattime = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Spatialfrequency = input.ReadInt32();
            break;
          }
          case 40: {
            Flickerfrequency = input.ReadInt32();
            break;
          }
          case 48: {
            Curtime = input.ReadInt32();
            break;
          }
          case 56: {
            Trainingtime = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Static parser shared by every caller. Each parse starts from a fresh instance made by this
    /// factory.
    /// </summary>
    private static readonly pb::MessageParser<TrainTgRecordList> _parser = new pb::MessageParser<TrainTgRecordList>(() => new TrainTgRecordList());
  }

  #endregion
}
