/*
 * Defines eleven message types that serialize to and from the protobuf binary format through
 * Google.Protobuf, each tied by index, 23 through 33, to an entry of RecordProtoReflection's
 * descriptor. Most are flat records of int32 fields, HomeRHTrainInfo adds two strings,
 * HomeTrainInfoSuc, RsSZJTrainInfo and RsSZJTrainInfoReq carry repeated sub-messages, and
 * HomeTrainDelReq and RsSZJTrainInfoReq carry optional sub-messages that stay null until set.
 * Every type follows one pattern: WriteTo and CalculateSize skip default values under identical
 * conditions, MergeFrom(other) copies only non-default values, and MergeFrom(CodedInputStream)
 * dispatches on wire tags and skips unknown ones. RsSZJTrainInfoList is both a standalone message
 * and the element type of the two mszjList fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Record {

  /// <summary>
  /// Twelve int32 fields numbered 1 to 12, all varint-encoded; since none is a string or
  /// sub-message, copying and comparing need no null handling.
  /// </summary>
  public sealed class HomeTJTrainInfo : pb::IMessage<HomeTJTrainInfo> {
    /// <summary>
    /// Static parser shared by all parse calls; the factory gives each call a new HomeTJTrainInfo
    /// with every field at 0.
    /// </summary>
    private static readonly pb::MessageParser<HomeTJTrainInfo> _parser = new pb::MessageParser<HomeTJTrainInfo>(() => new HomeTJTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeTJTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 23 in RecordProtoReflection's message list; the index must follow the order of
      // messages in that descriptor.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTJTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTJTrainInfo(HomeTJTrainInfo other) : this() {
      // All twelve fields are ints, so this copy is complete and fully independent of the source.
      leftposmirror_ = other.leftposmirror_;
      leftnegmirror_ = other.leftnegmirror_;
      rightposmirror_ = other.rightposmirror_;
      rightnegmirror_ = other.rightnegmirror_;
      tjResponsetime_ = other.tjResponsetime_;
      eyemovement_ = other.eyemovement_;
      esigncount_ = other.esigncount_;
      positivePicsize_ = other.positivePicsize_;
      negativePicsize_ = other.negativePicsize_;
      sightingmarktype_ = other.sightingmarktype_;
      tjLocksightingmarksize_ = other.tjLocksightingmarksize_;
      tjLockglass_ = other.tjLockglass_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTJTrainInfo Clone() {
      // Same result as the copy constructor; edits to the clone never reach the original.
      return new HomeTJTrainInfo(this);
    }

    /// <summary>Field number for the "leftposmirror" field.</summary>
    public const int LeftposmirrorFieldNumber = 1;
    /// <summary>
    /// Default 0; zero is not written, so a reader cannot tell an explicit 0 from a missing field.
    /// </summary>
    private int leftposmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Leftposmirror {
      get { return leftposmirror_; }
      set {
        leftposmirror_ = value;
      }
    }

    /// <summary>Field number for the "leftnegmirror" field.</summary>
    public const int LeftnegmirrorFieldNumber = 2;
    private int leftnegmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Leftnegmirror {
      get { return leftnegmirror_; }
      set {
        leftnegmirror_ = value;
      }
    }

    /// <summary>Field number for the "rightposmirror" field.</summary>
    public const int RightposmirrorFieldNumber = 3;
    private int rightposmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rightposmirror {
      get { return rightposmirror_; }
      set {
        rightposmirror_ = value;
      }
    }

    /// <summary>Field number for the "rightnegmirror" field.</summary>
    public const int RightnegmirrorFieldNumber = 4;
    private int rightnegmirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rightnegmirror {
      get { return rightnegmirror_; }
      set {
        rightnegmirror_ = value;
      }
    }

    /// <summary>Field number for the "tj_responsetime" field.</summary>
    public const int TjResponsetimeFieldNumber = 5;
    /// <summary>
    /// Backing field for the wire name tj_responsetime; the property name drops the underscore and
    /// capitalizes, while field number 5 is what identifies it on the wire.
    /// </summary>
    private int tjResponsetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TjResponsetime {
      get { return tjResponsetime_; }
      set {
        tjResponsetime_ = value;
      }
    }

    /// <summary>Field number for the "eyemovement" field.</summary>
    public const int EyemovementFieldNumber = 6;
    private int eyemovement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Eyemovement {
      get { return eyemovement_; }
      set {
        eyemovement_ = value;
      }
    }

    /// <summary>Field number for the "esigncount" field.</summary>
    public const int EsigncountFieldNumber = 7;
    private int esigncount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Esigncount {
      get { return esigncount_; }
      set {
        esigncount_ = value;
      }
    }

    /// <summary>Field number for the "positivePicsize" field.</summary>
    public const int PositivePicsizeFieldNumber = 8;
    private int positivePicsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositivePicsize {
      get { return positivePicsize_; }
      set {
        positivePicsize_ = value;
      }
    }

    /// <summary>Field number for the "negativePicsize" field.</summary>
    public const int NegativePicsizeFieldNumber = 9;
    private int negativePicsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NegativePicsize {
      get { return negativePicsize_; }
      set {
        negativePicsize_ = value;
      }
    }

    /// <summary>Field number for the "sightingmarktype" field.</summary>
    public const int SightingmarktypeFieldNumber = 10;
    private int sightingmarktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sightingmarktype {
      get { return sightingmarktype_; }
      set {
        sightingmarktype_ = value;
      }
    }

    /// <summary>Field number for the "tj_locksightingmarksize" field.</summary>
    public const int TjLocksightingmarksizeFieldNumber = 11;
    private int tjLocksightingmarksize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TjLocksightingmarksize {
      get { return tjLocksightingmarksize_; }
      set {
        tjLocksightingmarksize_ = value;
      }
    }

    /// <summary>Field number for the "tj_lockglass" field.</summary>
    public const int TjLockglassFieldNumber = 12;
    private int tjLockglass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TjLockglass {
      get { return tjLockglass_; }
      set {
        tjLockglass_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeTJTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeTJTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Walks all twelve fields in order and returns false at the first mismatch.
      if (Leftposmirror != other.Leftposmirror) return false;
      if (Leftnegmirror != other.Leftnegmirror) return false;
      if (Rightposmirror != other.Rightposmirror) return false;
      if (Rightnegmirror != other.Rightnegmirror) return false;
      if (TjResponsetime != other.TjResponsetime) return false;
      if (Eyemovement != other.Eyemovement) return false;
      if (Esigncount != other.Esigncount) return false;
      if (PositivePicsize != other.PositivePicsize) return false;
      if (NegativePicsize != other.NegativePicsize) return false;
      if (Sightingmarktype != other.Sightingmarktype) return false;
      if (TjLocksightingmarksize != other.TjLocksightingmarksize) return false;
      if (TjLockglass != other.TjLockglass) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero fields' hashes, seeded with 1. XOR ignores order, so swapping values
      // between two fields keeps the hash: Leftposmirror 2 with Leftnegmirror 5, and Leftposmirror
      // 5 with Leftnegmirror 2, both give 1 ^ 2 ^ 5 = 6, while Equals still tells them apart.
      int hash = 1;
      if (Leftposmirror != 0) hash ^= Leftposmirror.GetHashCode();
      if (Leftnegmirror != 0) hash ^= Leftnegmirror.GetHashCode();
      if (Rightposmirror != 0) hash ^= Rightposmirror.GetHashCode();
      if (Rightnegmirror != 0) hash ^= Rightnegmirror.GetHashCode();
      if (TjResponsetime != 0) hash ^= TjResponsetime.GetHashCode();
      if (Eyemovement != 0) hash ^= Eyemovement.GetHashCode();
      if (Esigncount != 0) hash ^= Esigncount.GetHashCode();
      if (PositivePicsize != 0) hash ^= PositivePicsize.GetHashCode();
      if (NegativePicsize != 0) hash ^= NegativePicsize.GetHashCode();
      if (Sightingmarktype != 0) hash ^= Sightingmarktype.GetHashCode();
      if (TjLocksightingmarksize != 0) hash ^= TjLocksightingmarksize.GetHashCode();
      if (TjLockglass != 0) hash ^= TjLockglass.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits only non-zero fields, field 1 first; each tag is a single byte because every field
      // number stays below 16.
      if (Leftposmirror != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Leftposmirror);
      }
      if (Leftnegmirror != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Leftnegmirror);
      }
      if (Rightposmirror != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Rightposmirror);
      }
      if (Rightnegmirror != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Rightnegmirror);
      }
      if (TjResponsetime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TjResponsetime);
      }
      if (Eyemovement != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Eyemovement);
      }
      if (Esigncount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Esigncount);
      }
      if (PositivePicsize != 0) {
        // 64 = (8 << 3) | 0; the int tags step by 8 per field number, from 8 for field 1 to 96 for
        // field 12.
        output.WriteRawTag(64);
        output.WriteInt32(PositivePicsize);
      }
      if (NegativePicsize != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(NegativePicsize);
      }
      if (Sightingmarktype != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Sightingmarktype);
      }
      if (TjLocksightingmarksize != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TjLocksightingmarksize);
      }
      if (TjLockglass != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TjLockglass);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: each non-zero field adds one tag byte plus its varint length. Example:
      // Leftposmirror 1 and TjResponsetime 150 give (1 + 1) + (1 + 2) = 5 bytes.
      int size = 0;
      if (Leftposmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Leftposmirror);
      }
      if (Leftnegmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Leftnegmirror);
      }
      if (Rightposmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rightposmirror);
      }
      if (Rightnegmirror != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rightnegmirror);
      }
      if (TjResponsetime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TjResponsetime);
      }
      if (Eyemovement != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Eyemovement);
      }
      if (Esigncount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Esigncount);
      }
      if (PositivePicsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositivePicsize);
      }
      if (NegativePicsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NegativePicsize);
      }
      if (Sightingmarktype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sightingmarktype);
      }
      if (TjLocksightingmarksize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TjLocksightingmarksize);
      }
      if (TjLockglass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TjLockglass);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeTJTrainInfo other) {
      if (other == null) {
        return;
      }
      // Takes a field from other only when it is non-zero, so other works as an overlay and a 0
      // there never clears a value here.
      if (other.Leftposmirror != 0) {
        Leftposmirror = other.Leftposmirror;
      }
      if (other.Leftnegmirror != 0) {
        Leftnegmirror = other.Leftnegmirror;
      }
      if (other.Rightposmirror != 0) {
        Rightposmirror = other.Rightposmirror;
      }
      if (other.Rightnegmirror != 0) {
        Rightnegmirror = other.Rightnegmirror;
      }
      if (other.TjResponsetime != 0) {
        TjResponsetime = other.TjResponsetime;
      }
      if (other.Eyemovement != 0) {
        Eyemovement = other.Eyemovement;
      }
      if (other.Esigncount != 0) {
        Esigncount = other.Esigncount;
      }
      if (other.PositivePicsize != 0) {
        PositivePicsize = other.PositivePicsize;
      }
      if (other.NegativePicsize != 0) {
        NegativePicsize = other.NegativePicsize;
      }
      if (other.Sightingmarktype != 0) {
        Sightingmarktype = other.Sightingmarktype;
      }
      if (other.TjLocksightingmarksize != 0) {
        TjLocksightingmarksize = other.TjLocksightingmarksize;
      }
      if (other.TjLockglass != 0) {
        TjLockglass = other.TjLockglass;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; known tags set fields and unknown
      // ones are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips the whole value of an unrecognized tag, which also covers a known field number
            // sent with a different wire type.
            input.SkipLastField();
            break;
          // Later occurrences of tag 8 overwrite earlier ones, so the last value in the stream
          // wins.
          case 8: {
            Leftposmirror = input.ReadInt32();
            break;
          }
          case 16: {
            Leftnegmirror = input.ReadInt32();
            break;
          }
          case 24: {
            Rightposmirror = input.ReadInt32();
            break;
          }
          case 32: {
            Rightnegmirror = input.ReadInt32();
            break;
          }
          case 40: {
            TjResponsetime = input.ReadInt32();
            break;
          }
          case 48: {
            Eyemovement = input.ReadInt32();
            break;
          }
          case 56: {
            Esigncount = input.ReadInt32();
            break;
          }
          case 64: {
            PositivePicsize = input.ReadInt32();
            break;
          }
          case 72: {
            NegativePicsize = input.ReadInt32();
            break;
          }
          case 80: {
            Sightingmarktype = input.ReadInt32();
            break;
          }
          case 88: {
            TjLocksightingmarksize = input.ReadInt32();
            break;
          }
          // Tag 96 carries field 12; an explicit 0 on the wire does overwrite here, unlike
          // MergeFrom(HomeTJTrainInfo).
          case 96: {
            TjLockglass = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Six int32 fields numbered 1 to 6. Isflash and Inhibitionarg also exist in RsTSSTrainInfo but
  /// under different numbers (here 5 and 6, there 3 and 1), so bytes of one type do not parse into
  /// the matching fields of the other.
  /// </summary>
  public sealed class HomeTSSTrainInfo : pb::IMessage<HomeTSSTrainInfo> {
    private static readonly pb::MessageParser<HomeTSSTrainInfo> _parser = new pb::MessageParser<HomeTSSTrainInfo>(() => new HomeTSSTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeTSSTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24, right after HomeTJTrainInfo in the descriptor's message list.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTSSTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTSSTrainInfo(HomeTSSTrainInfo other) : this() {
      // Value copy of all six ints.
      tssFlickerfrequency_ = other.tssFlickerfrequency_;
      sightingmarktype_ = other.sightingmarktype_;
      tssStimulatebackground_ = other.tssStimulatebackground_;
      tssAlternateflashingtime_ = other.tssAlternateflashingtime_;
      isflash_ = other.isflash_;
      inhibitionarg_ = other.inhibitionarg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTSSTrainInfo Clone() {
      return new HomeTSSTrainInfo(this);
    }

    /// <summary>Field number for the "tss_flickerfrequency" field.</summary>
    public const int TssFlickerfrequencyFieldNumber = 1;
    private int tssFlickerfrequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TssFlickerfrequency {
      get { return tssFlickerfrequency_; }
      set {
        tssFlickerfrequency_ = value;
      }
    }

    /// <summary>Field number for the "sightingmarktype" field.</summary>
    public const int SightingmarktypeFieldNumber = 2;
    private int sightingmarktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sightingmarktype {
      get { return sightingmarktype_; }
      set {
        sightingmarktype_ = value;
      }
    }

    /// <summary>Field number for the "tss_stimulatebackground" field.</summary>
    public const int TssStimulatebackgroundFieldNumber = 3;
    private int tssStimulatebackground_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TssStimulatebackground {
      get { return tssStimulatebackground_; }
      set {
        tssStimulatebackground_ = value;
      }
    }

    /// <summary>Field number for the "tss_alternateflashingtime" field.</summary>
    public const int TssAlternateflashingtimeFieldNumber = 4;
    private int tssAlternateflashingtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TssAlternateflashingtime {
      get { return tssAlternateflashingtime_; }
      set {
        tssAlternateflashingtime_ = value;
      }
    }

    /// <summary>Field number for the "isflash" field.</summary>
    public const int IsflashFieldNumber = 5;
    /// <summary>
    /// Isflash is an int32, not a bool: any value, negatives included, round-trips unchanged, and
    /// only 0 counts as absent on the wire.
    /// </summary>
    private int isflash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isflash {
      get { return isflash_; }
      set {
        isflash_ = value;
      }
    }

    /// <summary>Field number for the "inhibitionarg" field.</summary>
    public const int InhibitionargFieldNumber = 6;
    private int inhibitionarg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Inhibitionarg {
      get { return inhibitionarg_; }
      set {
        inhibitionarg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeTSSTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeTSSTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field comparison in field-number order, stopping at the first difference.
      if (TssFlickerfrequency != other.TssFlickerfrequency) return false;
      if (Sightingmarktype != other.Sightingmarktype) return false;
      if (TssStimulatebackground != other.TssStimulatebackground) return false;
      if (TssAlternateflashingtime != other.TssAlternateflashingtime) return false;
      if (Isflash != other.Isflash) return false;
      if (Inhibitionarg != other.Inhibitionarg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1; a message with only TssFlickerfrequency 10 hashes to 1 ^ 10 = 11.
      int hash = 1;
      if (TssFlickerfrequency != 0) hash ^= TssFlickerfrequency.GetHashCode();
      if (Sightingmarktype != 0) hash ^= Sightingmarktype.GetHashCode();
      if (TssStimulatebackground != 0) hash ^= TssStimulatebackground.GetHashCode();
      if (TssAlternateflashingtime != 0) hash ^= TssAlternateflashingtime.GetHashCode();
      if (Isflash != 0) hash ^= Isflash.GetHashCode();
      if (Inhibitionarg != 0) hash ^= Inhibitionarg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields 1 to 6 under tags 8, 16, 24, 32, 40 and 48, skipping zeros.
      if (TssFlickerfrequency != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TssFlickerfrequency);
      }
      if (Sightingmarktype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Sightingmarktype);
      }
      if (TssStimulatebackground != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TssStimulatebackground);
      }
      if (TssAlternateflashingtime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TssAlternateflashingtime);
      }
      if (Isflash != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Isflash);
      }
      if (Inhibitionarg != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Inhibitionarg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An all-default message sizes to 0, and WriteTo then writes no bytes.
      if (TssFlickerfrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TssFlickerfrequency);
      }
      if (Sightingmarktype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sightingmarktype);
      }
      if (TssStimulatebackground != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TssStimulatebackground);
      }
      if (TssAlternateflashingtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TssAlternateflashingtime);
      }
      if (Isflash != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isflash);
      }
      if (Inhibitionarg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Inhibitionarg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeTSSTrainInfo other) {
      if (other == null) {
        return;
      }
      // Overlay merge: non-zero values in other replace these, zeros are ignored.
      if (other.TssFlickerfrequency != 0) {
        TssFlickerfrequency = other.TssFlickerfrequency;
      }
      if (other.Sightingmarktype != 0) {
        Sightingmarktype = other.Sightingmarktype;
      }
      if (other.TssStimulatebackground != 0) {
        TssStimulatebackground = other.TssStimulatebackground;
      }
      if (other.TssAlternateflashingtime != 0) {
        TssAlternateflashingtime = other.TssAlternateflashingtime;
      }
      if (other.Isflash != 0) {
        Isflash = other.Isflash;
      }
      if (other.Inhibitionarg != 0) {
        Inhibitionarg = other.Inhibitionarg;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped instead of failing the parse.
            input.SkipLastField();
            break;
          case 8: {
            TssFlickerfrequency = input.ReadInt32();
            break;
          }
          case 16: {
            Sightingmarktype = input.ReadInt32();
            break;
          }
          case 24: {
            TssStimulatebackground = input.ReadInt32();
            break;
          }
          case 32: {
            TssAlternateflashingtime = input.ReadInt32();
            break;
          }
          case 40: {
            Isflash = input.ReadInt32();
            break;
          }
          case 48: {
            Inhibitionarg = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Five int32 fields followed by two string fields at 6 and 7; it is the only type in this file
  /// whose copy, compare, hash and write paths deal with strings.
  /// </summary>
  public sealed class HomeRHTrainInfo : pb::IMessage<HomeRHTrainInfo> {
    private static readonly pb::MessageParser<HomeRHTrainInfo> _parser = new pb::MessageParser<HomeRHTrainInfo>(() => new HomeRHTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeRHTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in RecordProtoReflection's message types.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRHTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRHTrainInfo(HomeRHTrainInfo other) : this() {
      // Strings are immutable, so copying their references still gives an independent copy.
      rhSpeed_ = other.rhSpeed_;
      sightingmarktype_ = other.sightingmarktype_;
      fusiontype_ = other.fusiontype_;
      fusiondivide_ = other.fusiondivide_;
      fusionconverge_ = other.fusionconverge_;
      levelpos_ = other.levelpos_;
      verticalpos_ = other.verticalpos_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRHTrainInfo Clone() {
      return new HomeRHTrainInfo(this);
    }

    /// <summary>Field number for the "rh_speed" field.</summary>
    public const int RhSpeedFieldNumber = 1;
    private int rhSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RhSpeed {
      get { return rhSpeed_; }
      set {
        rhSpeed_ = value;
      }
    }

    /// <summary>Field number for the "sightingmarktype" field.</summary>
    public const int SightingmarktypeFieldNumber = 2;
    private int sightingmarktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sightingmarktype {
      get { return sightingmarktype_; }
      set {
        sightingmarktype_ = value;
      }
    }

    /// <summary>Field number for the "fusiontype" field.</summary>
    public const int FusiontypeFieldNumber = 3;
    private int fusiontype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fusiontype {
      get { return fusiontype_; }
      set {
        fusiontype_ = value;
      }
    }

    /// <summary>Field number for the "fusiondivide" field.</summary>
    public const int FusiondivideFieldNumber = 4;
    private int fusiondivide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fusiondivide {
      get { return fusiondivide_; }
      set {
        fusiondivide_ = value;
      }
    }

    /// <summary>Field number for the "fusionconverge" field.</summary>
    public const int FusionconvergeFieldNumber = 5;
    private int fusionconverge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fusionconverge {
      get { return fusionconverge_; }
      set {
        fusionconverge_ = value;
      }
    }

    /// <summary>Field number for the "levelpos" field.</summary>
    public const int LevelposFieldNumber = 6;
    /// <summary>
    /// Starts as the empty string, so the Length checks elsewhere never meet null.
    /// </summary>
    private string levelpos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Levelpos {
      get { return levelpos_; }
      set {
        // Null is rejected with ArgumentNullException; assign the empty string to clear the field.
        levelpos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "verticalpos" field.</summary>
    public const int VerticalposFieldNumber = 7;
    private string verticalpos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Verticalpos {
      get { return verticalpos_; }
      set {
        verticalpos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeRHTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeRHTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RhSpeed != other.RhSpeed) return false;
      if (Sightingmarktype != other.Sightingmarktype) return false;
      if (Fusiontype != other.Fusiontype) return false;
      if (Fusiondivide != other.Fusiondivide) return false;
      if (Fusionconverge != other.Fusionconverge) return false;
      // String inequality here is ordinal and case-sensitive.
      if (Levelpos != other.Levelpos) return false;
      if (Verticalpos != other.Verticalpos) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RhSpeed != 0) hash ^= RhSpeed.GetHashCode();
      if (Sightingmarktype != 0) hash ^= Sightingmarktype.GetHashCode();
      if (Fusiontype != 0) hash ^= Fusiontype.GetHashCode();
      if (Fusiondivide != 0) hash ^= Fusiondivide.GetHashCode();
      if (Fusionconverge != 0) hash ^= Fusionconverge.GetHashCode();
      // Strings contribute to the hash only when non-empty, following the same default-is-absent
      // rule as the ints.
      if (Levelpos.Length != 0) hash ^= Levelpos.GetHashCode();
      if (Verticalpos.Length != 0) hash ^= Verticalpos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RhSpeed != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RhSpeed);
      }
      if (Sightingmarktype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Sightingmarktype);
      }
      if (Fusiontype != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Fusiontype);
      }
      if (Fusiondivide != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Fusiondivide);
      }
      if (Fusionconverge != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Fusionconverge);
      }
      if (Levelpos.Length != 0) {
        // 50 = (6 << 3) | 2; wire type 2 tells readers that a length prefix follows.
        output.WriteRawTag(50);
        output.WriteString(Levelpos);
      }
      if (Verticalpos.Length != 0) {
        // 58 = (7 << 3) | 2 for Verticalpos.
        output.WriteRawTag(58);
        output.WriteString(Verticalpos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RhSpeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RhSpeed);
      }
      if (Sightingmarktype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sightingmarktype);
      }
      if (Fusiontype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fusiontype);
      }
      if (Fusiondivide != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fusiondivide);
      }
      if (Fusionconverge != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fusionconverge);
      }
      if (Levelpos.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes; a three-character ASCII
        // Levelpos costs 1 + 1 + 3 = 5 bytes, and characters outside ASCII take more than one byte
        // each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Levelpos);
      }
      if (Verticalpos.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Verticalpos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeRHTrainInfo other) {
      if (other == null) {
        return;
      }
      if (other.RhSpeed != 0) {
        RhSpeed = other.RhSpeed;
      }
      if (other.Sightingmarktype != 0) {
        Sightingmarktype = other.Sightingmarktype;
      }
      if (other.Fusiontype != 0) {
        Fusiontype = other.Fusiontype;
      }
      if (other.Fusiondivide != 0) {
        Fusiondivide = other.Fusiondivide;
      }
      if (other.Fusionconverge != 0) {
        Fusionconverge = other.Fusionconverge;
      }
      // An empty string in other does not clear a non-empty value here.
      if (other.Levelpos.Length != 0) {
        Levelpos = other.Levelpos;
      }
      if (other.Verticalpos.Length != 0) {
        Verticalpos = other.Verticalpos;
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
            RhSpeed = input.ReadInt32();
            break;
          }
          case 16: {
            Sightingmarktype = input.ReadInt32();
            break;
          }
          case 24: {
            Fusiontype = input.ReadInt32();
            break;
          }
          case 32: {
            Fusiondivide = input.ReadInt32();
            break;
          }
          case 40: {
            Fusionconverge = input.ReadInt32();
            break;
          }
          // Tag 50 reads field 6 as a length-prefixed UTF-8 string through the null-checking
          // setter.
          case 50: {
            Levelpos = input.ReadString();
            break;
          }
          case 58: {
            Verticalpos = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int32 fields, Sightingmarktype and Stere, numbered 1 and 2.
  /// </summary>
  public sealed class HomeLTSTrainInfo : pb::IMessage<HomeLTSTrainInfo> {
    private static readonly pb::MessageParser<HomeLTSTrainInfo> _parser = new pb::MessageParser<HomeLTSTrainInfo>(() => new HomeLTSTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeLTSTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the same descriptor.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeLTSTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeLTSTrainInfo(HomeLTSTrainInfo other) : this() {
      // Copies both ints by value.
      sightingmarktype_ = other.sightingmarktype_;
      stere_ = other.stere_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeLTSTrainInfo Clone() {
      return new HomeLTSTrainInfo(this);
    }

    /// <summary>Field number for the "sightingmarktype" field.</summary>
    public const int SightingmarktypeFieldNumber = 1;
    private int sightingmarktype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sightingmarktype {
      get { return sightingmarktype_; }
      set {
        sightingmarktype_ = value;
      }
    }

    /// <summary>Field number for the "stere" field.</summary>
    public const int StereFieldNumber = 2;
    /// <summary>
    /// Field 2, wire tag 16; the default 0 is left out when writing.
    /// </summary>
    private int stere_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stere {
      get { return stere_; }
      set {
        stere_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeLTSTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeLTSTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sightingmarktype != other.Sightingmarktype) return false;
      if (Stere != other.Stere) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A default instance hashes to 1, and so does one with Sightingmarktype 1 and Stere 1,
      // because equal values cancel under XOR; Equals still separates them.
      if (Sightingmarktype != 0) hash ^= Sightingmarktype.GetHashCode();
      if (Stere != 0) hash ^= Stere.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 as tag 8, then field 2 as tag 16, each skipped when zero.
      if (Sightingmarktype != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Sightingmarktype);
      }
      if (Stere != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Stere);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The largest case is two negative values, 2 × (1 + 10) = 22 bytes, since a negative int32
      // takes a ten-byte varint.
      if (Sightingmarktype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sightingmarktype);
      }
      if (Stere != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stere);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeLTSTrainInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero values from other overwrite; zeros leave this instance as it is.
      if (other.Sightingmarktype != 0) {
        Sightingmarktype = other.Sightingmarktype;
      }
      if (other.Stere != 0) {
        Stere = other.Stere;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends at tag 0; tags other than 8 and 16 are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Sightingmarktype = input.ReadInt32();
            break;
          }
          case 16: {
            Stere = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int32 Totalnum (field 1) with a repeated list of HomeTrainInfoList messages (field
  /// 2). Nothing here ties Totalnum to MList.Count; each is set and serialized on its own.
  /// </summary>
  public sealed class HomeTrainInfoSuc : pb::IMessage<HomeTrainInfoSuc> {
    private static readonly pb::MessageParser<HomeTrainInfoSuc> _parser = new pb::MessageParser<HomeTrainInfoSuc>(() => new HomeTrainInfoSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeTrainInfoSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainInfoSuc() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainInfoSuc(HomeTrainInfoSuc other) : this() {
      totalnum_ = other.totalnum_;
      // RepeatedField.Clone gives the copy its own list, so adding or removing entries on one
      // message does not change the other's list.
      mList_ = other.mList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainInfoSuc Clone() {
      return new HomeTrainInfoSuc(this);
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

    /// <summary>Field number for the "mList" field.</summary>
    public const int MListFieldNumber = 2;
    /// <summary>
    /// Element codec for field 2: tag 18 = (2 &lt;&lt; 3) | 2, so each element is written as its
    /// own length-delimited sub-message and read back with HomeTrainInfoList.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.HomeTrainInfoList> _repeated_mList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.HomeTrainInfoList.Parser);
    /// <summary>
    /// Readonly and exposed without a setter: callers change the contents through the list itself,
    /// and the field is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.HomeTrainInfoList> mList_ = new pbc::RepeatedField<global::IxriTro.Record.HomeTrainInfoList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.HomeTrainInfoList> MList {
      get { return mList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeTrainInfoSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeTrainInfoSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField.Equals compares the counts and then each element in order, so the same
      // entries in a different order are not equal.
      if(!mList_.Equals(other.mList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      // The list hash is always mixed in, even for an empty list, because the list is never null.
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
      // Writes one tag-18 record per element after Totalnum; an empty list writes nothing.
      mList_.WriteTo(output, _repeated_mList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      // Adds the list's encoded size, tags and length prefixes included, computed with the same
      // codec WriteTo uses.
      size += mList_.CalculateSize(_repeated_mList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeTrainInfoSuc other) {
      if (other == null) {
        return;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends other's entries after the existing ones instead of replacing them: lists of 2 and
      // 3 entries merge into 5.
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
            // Each tag-18 record adds one parsed element, so entries accumulate across the stream
            // instead of overwriting.
            mList_.AddEntriesFrom(input, _repeated_mList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an optional IxriTro.Account.EmptyReturn People (field 1), an int32 Psort (field 2) and
  /// an optional TrainInfo MTraininfo (field 3). The two message fields use null for absent, so
  /// unlike the ints they show presence even when their content is empty.
  /// </summary>
  public sealed class HomeTrainDelReq : pb::IMessage<HomeTrainDelReq> {
    private static readonly pb::MessageParser<HomeTrainDelReq> _parser = new pb::MessageParser<HomeTrainDelReq>(() => new HomeTrainDelReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeTrainDelReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainDelReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainDelReq(HomeTrainDelReq other) : this() {
      // Message fields are cloned when present and stay null when absent, so the copy does not
      // share sub-message instances with the source.
      people_ = other.people_ != null ? other.People.Clone() : null;
      psort_ = other.psort_;
      mTraininfo_ = other.mTraininfo_ != null ? other.MTraininfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeTrainDelReq Clone() {
      return new HomeTrainDelReq(this);
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Null until assigned or read from input; the setter accepts null, which leaves field 1 out of
    /// the output.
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

    /// <summary>Field number for the "m_traininfo" field.</summary>
    public const int MTraininfoFieldNumber = 3;
    /// <summary>
    /// Same presence rule as people_: null means field 3 is not sent.
    /// </summary>
    private global::IxriTro.Record.TrainInfo mTraininfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Record.TrainInfo MTraininfo {
      get { return mTraininfo_; }
      set {
        mTraininfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeTrainDelReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeTrainDelReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal, then falls back to the
      // sub-message's own Equals.
      if (!object.Equals(People, other.People)) return false;
      if (Psort != other.Psort) return false;
      if (!object.Equals(MTraininfo, other.MTraininfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Sub-messages count toward the hash only when present.
      if (people_ != null) hash ^= People.GetHashCode();
      if (Psort != 0) hash ^= Psort.GetHashCode();
      if (mTraininfo_ != null) hash ^= MTraininfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Presence is the null check, not a default check: an empty but non-null People is still
      // written as tag 10 with length 0, two bytes in all.
      if (people_ != null) {
        // 10 = (1 << 3) | 2; sub-messages are length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (Psort != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Psort);
      }
      if (mTraininfo_ != null) {
        output.WriteRawTag(26);
        // Field 3 as tag 26 = (3 << 3) | 2.
        output.WriteMessage(MTraininfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // ComputeMessageSize includes the length prefix, so this term is tag byte plus prefix plus
        // body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Psort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Psort);
      }
      if (mTraininfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MTraininfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeTrainDelReq other) {
      if (other == null) {
        return;
      }
      // When other has People, this instance gets its own (created empty if needed) and merges
      // into it field by field, rather than taking other's instance.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      if (other.Psort != 0) {
        Psort = other.Psort;
      }
      if (other.mTraininfo_ != null) {
        if (mTraininfo_ == null) {
          mTraininfo_ = new global::IxriTro.Record.TrainInfo();
        }
        // The sub-message merge follows TrainInfo's own MergeFrom rules.
        MTraininfo.MergeFrom(other.MTraininfo);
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
            // The sub-message is created on first sight and then merged into, so a second tag-10
            // record in the stream combines with the earlier value instead of replacing it.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 16: {
            Psort = input.ReadInt32();
            break;
          }
          case 26: {
            // Same create-then-merge step for field 3.
            if (mTraininfo_ == null) {
              mTraininfo_ = new global::IxriTro.Record.TrainInfo();
            }
            input.ReadMessage(mTraininfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four int32 fields, LspatialFrequency, LflickerFrequency, RspatialFrequency and
  /// RflickerFrequency, numbered 1 to 4 in that order.
  /// </summary>
  public sealed class RsCjTrainInfo : pb::IMessage<RsCjTrainInfo> {
    private static readonly pb::MessageParser<RsCjTrainInfo> _parser = new pb::MessageParser<RsCjTrainInfo>(() => new RsCjTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsCjTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsCjTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsCjTrainInfo(RsCjTrainInfo other) : this() {
      // Value copy of all four ints.
      lspatialFrequency_ = other.lspatialFrequency_;
      lflickerFrequency_ = other.lflickerFrequency_;
      rspatialFrequency_ = other.rspatialFrequency_;
      rflickerFrequency_ = other.rflickerFrequency_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsCjTrainInfo Clone() {
      return new RsCjTrainInfo(this);
    }

    /// <summary>Field number for the "lspatialFrequency" field.</summary>
    public const int LspatialFrequencyFieldNumber = 1;
    private int lspatialFrequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LspatialFrequency {
      get { return lspatialFrequency_; }
      set {
        lspatialFrequency_ = value;
      }
    }

    /// <summary>Field number for the "lflickerFrequency" field.</summary>
    public const int LflickerFrequencyFieldNumber = 2;
    private int lflickerFrequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LflickerFrequency {
      get { return lflickerFrequency_; }
      set {
        lflickerFrequency_ = value;
      }
    }

    /// <summary>Field number for the "rspatialFrequency" field.</summary>
    public const int RspatialFrequencyFieldNumber = 3;
    private int rspatialFrequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RspatialFrequency {
      get { return rspatialFrequency_; }
      set {
        rspatialFrequency_ = value;
      }
    }

    /// <summary>Field number for the "rflickerFrequency" field.</summary>
    public const int RflickerFrequencyFieldNumber = 4;
    private int rflickerFrequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RflickerFrequency {
      get { return rflickerFrequency_; }
      set {
        rflickerFrequency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsCjTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsCjTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first field that differs, in field order.
      if (LspatialFrequency != other.LspatialFrequency) return false;
      if (LflickerFrequency != other.LflickerFrequency) return false;
      if (RspatialFrequency != other.RspatialFrequency) return false;
      if (RflickerFrequency != other.RflickerFrequency) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seeded with 1 and XORed for each non-zero field; LspatialFrequency 3 and RflickerFrequency
      // 4 give 1 ^ 3 ^ 4 = 6.
      if (LspatialFrequency != 0) hash ^= LspatialFrequency.GetHashCode();
      if (LflickerFrequency != 0) hash ^= LflickerFrequency.GetHashCode();
      if (RspatialFrequency != 0) hash ^= RspatialFrequency.GetHashCode();
      if (RflickerFrequency != 0) hash ^= RflickerFrequency.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 for fields 1 to 4, each written only when the value is non-zero.
      if (LspatialFrequency != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LspatialFrequency);
      }
      if (LflickerFrequency != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LflickerFrequency);
      }
      if (RspatialFrequency != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RspatialFrequency);
      }
      if (RflickerFrequency != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RflickerFrequency);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field adds one tag byte and its varint size; any value from 1 to 127 costs 2
      // bytes in total.
      if (LspatialFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LspatialFrequency);
      }
      if (LflickerFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LflickerFrequency);
      }
      if (RspatialFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RspatialFrequency);
      }
      if (RflickerFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RflickerFrequency);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsCjTrainInfo other) {
      if (other == null) {
        return;
      }
      // Overlay merge: zeros in other never clear these values.
      if (other.LspatialFrequency != 0) {
        LspatialFrequency = other.LspatialFrequency;
      }
      if (other.LflickerFrequency != 0) {
        LflickerFrequency = other.LflickerFrequency;
      }
      if (other.RspatialFrequency != 0) {
        RspatialFrequency = other.RspatialFrequency;
      }
      if (other.RflickerFrequency != 0) {
        RflickerFrequency = other.RflickerFrequency;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends at tag 0; unmatched tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LspatialFrequency = input.ReadInt32();
            break;
          }
          case 16: {
            LflickerFrequency = input.ReadInt32();
            break;
          }
          case 24: {
            RspatialFrequency = input.ReadInt32();
            break;
          }
          case 32: {
            RflickerFrequency = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four int32 fields, Inhibitionarg, Isstimulback, Isflash and Tflickerfrequency, numbered 1 to
  /// 4; the fields whose names start with Is are ints too, so any value round-trips.
  /// </summary>
  public sealed class RsTSSTrainInfo : pb::IMessage<RsTSSTrainInfo> {
    private static readonly pb::MessageParser<RsTSSTrainInfo> _parser = new pb::MessageParser<RsTSSTrainInfo>(() => new RsTSSTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsTSSTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTSSTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTSSTrainInfo(RsTSSTrainInfo other) : this() {
      // Value copy of all four ints.
      inhibitionarg_ = other.inhibitionarg_;
      isstimulback_ = other.isstimulback_;
      isflash_ = other.isflash_;
      tflickerfrequency_ = other.tflickerfrequency_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsTSSTrainInfo Clone() {
      return new RsTSSTrainInfo(this);
    }

    /// <summary>Field number for the "inhibitionarg" field.</summary>
    public const int InhibitionargFieldNumber = 1;
    private int inhibitionarg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Inhibitionarg {
      get { return inhibitionarg_; }
      set {
        inhibitionarg_ = value;
      }
    }

    /// <summary>Field number for the "isstimulback" field.</summary>
    public const int IsstimulbackFieldNumber = 2;
    private int isstimulback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isstimulback {
      get { return isstimulback_; }
      set {
        isstimulback_ = value;
      }
    }

    /// <summary>Field number for the "isflash" field.</summary>
    public const int IsflashFieldNumber = 3;
    private int isflash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Isflash {
      get { return isflash_; }
      set {
        isflash_ = value;
      }
    }

    /// <summary>Field number for the "tflickerfrequency" field.</summary>
    public const int TflickerfrequencyFieldNumber = 4;
    private int tflickerfrequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tflickerfrequency {
      get { return tflickerfrequency_; }
      set {
        tflickerfrequency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsTSSTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsTSSTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field int comparison in field order.
      if (Inhibitionarg != other.Inhibitionarg) return false;
      if (Isstimulback != other.Isstimulback) return false;
      if (Isflash != other.Isflash) return false;
      if (Tflickerfrequency != other.Tflickerfrequency) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seed 1; a message with only Isflash 1 hashes to 1 ^ 1 = 0.
      if (Inhibitionarg != 0) hash ^= Inhibitionarg.GetHashCode();
      if (Isstimulback != 0) hash ^= Isstimulback.GetHashCode();
      if (Isflash != 0) hash ^= Isflash.GetHashCode();
      if (Tflickerfrequency != 0) hash ^= Tflickerfrequency.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields 1 to 4 under tags 8, 16, 24 and 32; zeros are left out.
      if (Inhibitionarg != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Inhibitionarg);
      }
      if (Isstimulback != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Isstimulback);
      }
      if (Isflash != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Isflash);
      }
      if (Tflickerfrequency != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Tflickerfrequency);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // A message with only Inhibitionarg set to -1 sizes to 1 + 10 = 11 bytes, because a negative
      // int32 takes ten varint bytes.
      if (Inhibitionarg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Inhibitionarg);
      }
      if (Isstimulback != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isstimulback);
      }
      if (Isflash != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Isflash);
      }
      if (Tflickerfrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tflickerfrequency);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsTSSTrainInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero values from other win; zero never overwrites.
      if (other.Inhibitionarg != 0) {
        Inhibitionarg = other.Inhibitionarg;
      }
      if (other.Isstimulback != 0) {
        Isstimulback = other.Isstimulback;
      }
      if (other.Isflash != 0) {
        Isflash = other.Isflash;
      }
      if (other.Tflickerfrequency != 0) {
        Tflickerfrequency = other.Tflickerfrequency;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipping unknown tags lets parsing continue past fields this type has no case for.
            input.SkipLastField();
            break;
          case 8: {
            Inhibitionarg = input.ReadInt32();
            break;
          }
          case 16: {
            Isstimulback = input.ReadInt32();
            break;
          }
          case 24: {
            Isflash = input.ReadInt32();
            break;
          }
          case 32: {
            Tflickerfrequency = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// An int32 Totalszjnum (field 1) plus a repeated list of RsSZJTrainInfoList entries (field 2);
  /// the count field is neither derived from nor checked against the list.
  /// </summary>
  public sealed class RsSZJTrainInfo : pb::IMessage<RsSZJTrainInfo> {
    private static readonly pb::MessageParser<RsSZJTrainInfo> _parser = new pb::MessageParser<RsSZJTrainInfo>(() => new RsSZJTrainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsSZJTrainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfo(RsSZJTrainInfo other) : this() {
      totalszjnum_ = other.totalszjnum_;
      // The copy gets its own list; the int is copied by value.
      mszjList_ = other.mszjList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfo Clone() {
      return new RsSZJTrainInfo(this);
    }

    /// <summary>Field number for the "totalszjnum" field.</summary>
    public const int TotalszjnumFieldNumber = 1;
    private int totalszjnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalszjnum {
      get { return totalszjnum_; }
      set {
        totalszjnum_ = value;
      }
    }

    /// <summary>Field number for the "mszjList" field.</summary>
    public const int MszjListFieldNumber = 2;
    /// <summary>
    /// Element codec for field 2: tag 18, length-delimited RsSZJTrainInfoList messages parsed with
    /// that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.RsSZJTrainInfoList> _repeated_mszjList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.RsSZJTrainInfoList.Parser);
    /// <summary>
    /// Never null and never replaced; MszjList exposes this same instance for in-place edits.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Record.RsSZJTrainInfoList> mszjList_ = new pbc::RepeatedField<global::IxriTro.Record.RsSZJTrainInfoList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.RsSZJTrainInfoList> MszjList {
      get { return mszjList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsSZJTrainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsSZJTrainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalszjnum != other.Totalszjnum) return false;
      // List equality is element-wise and depends on order.
      if(!mszjList_.Equals(other.mszjList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalszjnum != 0) hash ^= Totalszjnum.GetHashCode();
      // The list hash is mixed in unconditionally; an empty list still contributes its own hash.
      hash ^= mszjList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalszjnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalszjnum);
      }
      // One tag-18 record per element; two entries { Gameid 1 } and { Gameid 2 } give two records
      // of 4 bytes each: tag 18, length 2, then the element's tag 8 and its value.
      mszjList_.WriteTo(output, _repeated_mszjList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalszjnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalszjnum);
      }
      // Uses the same codec as WriteTo, so the size covers every element's tag, length prefix and
      // body.
      size += mszjList_.CalculateSize(_repeated_mszjList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsSZJTrainInfo other) {
      if (other == null) {
        return;
      }
      if (other.Totalszjnum != 0) {
        Totalszjnum = other.Totalszjnum;
      }
      // Entries from other are appended after the existing ones, with no deduplication.
      mszjList_.Add(other.mszjList_);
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
            Totalszjnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record becomes one new list element.
            mszjList_.AddEntriesFrom(input, _repeated_mszjList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has RsSZJTrainInfo's two fields at the same numbers, plus an optional EmptyReturn People at
  /// field 3. Because fields 1 and 2 share numbers and tags with RsSZJTrainInfo, bytes written by
  /// either type parse into the other; RsSZJTrainInfo skips tag 26, and this type leaves People
  /// null.
  /// </summary>
  public sealed class RsSZJTrainInfoReq : pb::IMessage<RsSZJTrainInfoReq> {
    private static readonly pb::MessageParser<RsSZJTrainInfoReq> _parser = new pb::MessageParser<RsSZJTrainInfoReq>(() => new RsSZJTrainInfoReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsSZJTrainInfoReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfoReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfoReq(RsSZJTrainInfoReq other) : this() {
      totalszjnum_ = other.totalszjnum_;
      mszjList_ = other.mszjList_.Clone();
      // People is cloned when present; a null People stays null in the copy.
      people_ = other.people_ != null ? other.People.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfoReq Clone() {
      return new RsSZJTrainInfoReq(this);
    }

    /// <summary>Field number for the "totalszjnum" field.</summary>
    public const int TotalszjnumFieldNumber = 1;
    private int totalszjnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalszjnum {
      get { return totalszjnum_; }
      set {
        totalszjnum_ = value;
      }
    }

    /// <summary>Field number for the "mszjList" field.</summary>
    public const int MszjListFieldNumber = 2;
    /// <summary>
    /// Own static codec with the same tag 18 and element parser as RsSZJTrainInfo's.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Record.RsSZJTrainInfoList> _repeated_mszjList_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Record.RsSZJTrainInfoList.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Record.RsSZJTrainInfoList> mszjList_ = new pbc::RepeatedField<global::IxriTro.Record.RsSZJTrainInfoList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Record.RsSZJTrainInfoList> MszjList {
      get { return mszjList_; }
    }

    /// <summary>Field number for the "people" field.</summary>
    public const int PeopleFieldNumber = 3;
    private global::IxriTro.Account.EmptyReturn people_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsSZJTrainInfoReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsSZJTrainInfoReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalszjnum != other.Totalszjnum) return false;
      if(!mszjList_.Equals(other.mszjList_)) return false;
      // People is compared with object.Equals, which handles null on either side.
      if (!object.Equals(People, other.People)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Totalszjnum != 0) hash ^= Totalszjnum.GetHashCode();
      hash ^= mszjList_.GetHashCode();
      // People affects the hash only when non-null.
      if (people_ != null) hash ^= People.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalszjnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalszjnum);
      }
      // Writing the list between fields 1 and 3 keeps the output in ascending field order.
      mszjList_.WriteTo(output, _repeated_mszjList_codec);
      if (people_ != null) {
        // Tag 26 = (3 << 3) | 2; a non-null but empty People still costs 2 bytes.
        output.WriteRawTag(26);
        output.WriteMessage(People);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Totalszjnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalszjnum);
      }
      // List size uses the same codec as WriteTo.
      size += mszjList_.CalculateSize(_repeated_mszjList_codec);
      if (people_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsSZJTrainInfoReq other) {
      if (other == null) {
        return;
      }
      if (other.Totalszjnum != 0) {
        Totalszjnum = other.Totalszjnum;
      }
      // List entries are appended first; People is then merged into an existing or newly created
      // instance.
      mszjList_.Add(other.mszjList_);
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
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
            Totalszjnum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record appends one element.
            mszjList_.AddEntriesFrom(input, _repeated_mszjList_codec);
            break;
          }
          case 26: {
            // Created on first sight and then merged into, so repeated tag-26 records combine.
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int32 fields, Gameid (1) and Traintime (2); used as the element type of both mszjList
  /// fields and also usable on its own.
  /// </summary>
  public sealed class RsSZJTrainInfoList : pb::IMessage<RsSZJTrainInfoList> {
    private static readonly pb::MessageParser<RsSZJTrainInfoList> _parser = new pb::MessageParser<RsSZJTrainInfoList>(() => new RsSZJTrainInfoList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RsSZJTrainInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33.
      get { return global::IxriTro.Record.RecordProtoReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfoList(RsSZJTrainInfoList other) : this() {
      // Both ints copied by value.
      gameid_ = other.gameid_;
      traintime_ = other.traintime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RsSZJTrainInfoList Clone() {
      return new RsSZJTrainInfoList(this);
    }

    /// <summary>Field number for the "gameid" field.</summary>
    public const int GameidFieldNumber = 1;
    private int gameid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gameid {
      get { return gameid_; }
      set {
        gameid_ = value;
      }
    }

    /// <summary>Field number for the "traintime" field.</summary>
    public const int TraintimeFieldNumber = 2;
    private int traintime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Traintime {
      get { return traintime_; }
      set {
        traintime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RsSZJTrainInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RsSZJTrainInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares both fields, the second only if the first matches.
      if (Gameid != other.Gameid) return false;
      if (Traintime != other.Traintime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Gameid 2 and Traintime 2 hash to 1, the same as a default entry, because equal values
      // cancel under XOR.
      if (Gameid != 0) hash ^= Gameid.GetHashCode();
      if (Traintime != 0) hash ^= Traintime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16, each skipped at zero; a default entry encodes to zero bytes, which inside a
      // list still yields a tag-18 record with length 0.
      if (Gameid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Gameid);
      }
      if (Traintime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Traintime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Gameid 300 and Traintime 60 give (1 + 2) + (1 + 1) = 5 bytes.
      if (Gameid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gameid);
      }
      if (Traintime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Traintime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RsSZJTrainInfoList other) {
      if (other == null) {
        return;
      }
      // Non-zero values from other replace these; zeros leave them.
      if (other.Gameid != 0) {
        Gameid = other.Gameid;
      }
      if (other.Traintime != 0) {
        Traintime = other.Traintime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, so an entry written with extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            Gameid = input.ReadInt32();
            break;
          }
          case 16: {
            Traintime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
