/*
 * Holds one record of eleven fields, eight 32-bit integers and three strings, and turns it to and
 * from the protocol buffers binary wire format. Parser creates empty instances and fills them
 * through MergeFrom(CodedInputStream), while WriteTo and CalculateSize walk the fields in the same
 * field-number order and must agree on which fields they emit. A field left at its default, zero
 * or an empty string, is never written, never copied by MergeFrom(AdjustEyeCheck) and never feeds
 * the hash, so a default value and an absent value cannot be told apart. String setters reject
 * null, so every string field stays non-null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class AdjustEyeCheck : pb::IMessage<AdjustEyeCheck> {
  /// <summary>
  /// Shared, stateless parser: its factory supplies a fresh empty instance for each parse, which is
  /// then filled from the input, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<AdjustEyeCheck> _parser = new pb::MessageParser<AdjustEyeCheck>(() => new AdjustEyeCheck());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AdjustEyeCheck> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the message list of the reflection
    // class's file descriptor; if messages are reordered in that file, the index must change with
    // them.
    get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AdjustEyeCheck() {
  }

  /// <summary>
  /// Copies every field one by one; sharing string references is harmless because strings are
  /// immutable, so the copy and the original never affect each other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AdjustEyeCheck(AdjustEyeCheck other) : this() {
    examperiod_ = other.examperiod_;
    poscorrectnum_ = other.poscorrectnum_;
    negcorrectnum_ = other.negcorrectnum_;
    posAveResTime_ = other.posAveResTime_;
    negAveResTime_ = other.negAveResTime_;
    picsize_ = other.picsize_;
    difficultlens_ = other.difficultlens_;
    posmirror_ = other.posmirror_;
    negmirror_ = other.negmirror_;
    picsizetype_ = other.picsizetype_;
    adjustSug_ = other.adjustSug_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AdjustEyeCheck Clone() {
    return new AdjustEyeCheck(this);
  }

  /// <summary>Field number for the "examperiod" field.</summary>
  public const int ExamperiodFieldNumber = 1;
  private int examperiod_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Examperiod {
    get { return examperiod_; }
    set {
      examperiod_ = value;
    }
  }

  /// <summary>Field number for the "poscorrectnum" field.</summary>
  public const int PoscorrectnumFieldNumber = 2;
  private int poscorrectnum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Poscorrectnum {
    get { return poscorrectnum_; }
    set {
      poscorrectnum_ = value;
    }
  }

  /// <summary>Field number for the "negcorrectnum" field.</summary>
  public const int NegcorrectnumFieldNumber = 3;
  private int negcorrectnum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Negcorrectnum {
    get { return negcorrectnum_; }
    set {
      negcorrectnum_ = value;
    }
  }

  /// <summary>Field number for the "PosAveResTime" field.</summary>
  public const int PosAveResTimeFieldNumber = 4;
  /// <summary>
  /// Starts as an empty string, not null, so Length checks in WriteTo, CalculateSize, GetHashCode
  /// and MergeFrom never meet a null.
  /// </summary>
  private string posAveResTime_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PosAveResTime {
    get { return posAveResTime_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so assigning null fails at once instead
      // of breaking serialization later.
      posAveResTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "NegAveResTime" field.</summary>
  public const int NegAveResTimeFieldNumber = 5;
  private string negAveResTime_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string NegAveResTime {
    get { return negAveResTime_; }
    set {
      negAveResTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "picsize" field.</summary>
  public const int PicsizeFieldNumber = 6;
  private int picsize_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Picsize {
    get { return picsize_; }
    set {
      picsize_ = value;
    }
  }

  /// <summary>Field number for the "difficultlens" field.</summary>
  public const int DifficultlensFieldNumber = 7;
  private int difficultlens_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Difficultlens {
    get { return difficultlens_; }
    set {
      difficultlens_ = value;
    }
  }

  /// <summary>Field number for the "posmirror" field.</summary>
  public const int PosmirrorFieldNumber = 8;
  private int posmirror_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Posmirror {
    get { return posmirror_; }
    set {
      posmirror_ = value;
    }
  }

  /// <summary>Field number for the "negmirror" field.</summary>
  public const int NegmirrorFieldNumber = 9;
  private int negmirror_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Negmirror {
    get { return negmirror_; }
    set {
      negmirror_ = value;
    }
  }

  /// <summary>Field number for the "picsizetype" field.</summary>
  public const int PicsizetypeFieldNumber = 10;
  private int picsizetype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Picsizetype {
    get { return picsizetype_; }
    set {
      picsizetype_ = value;
    }
  }

  /// <summary>Field number for the "AdjustSug" field.</summary>
  public const int AdjustSugFieldNumber = 11;
  private string adjustSug_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string AdjustSug {
    get { return adjustSug_; }
    set {
      adjustSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The "as" cast yields null for a non-AdjustEyeCheck argument, which the typed overload then
    // treats as unequal.
    return Equals(other as AdjustEyeCheck);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AdjustEyeCheck other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same instance short-circuits to true without comparing fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Examperiod != other.Examperiod) return false;
    if (Poscorrectnum != other.Poscorrectnum) return false;
    if (Negcorrectnum != other.Negcorrectnum) return false;
    // String fields compare by value with ordinal ==, so case and culture differences count as
    // inequality.
    if (PosAveResTime != other.PosAveResTime) return false;
    if (NegAveResTime != other.NegAveResTime) return false;
    if (Picsize != other.Picsize) return false;
    if (Difficultlens != other.Difficultlens) return false;
    if (Posmirror != other.Posmirror) return false;
    if (Negmirror != other.Negmirror) return false;
    if (Picsizetype != other.Picsizetype) return false;
    if (AdjustSug != other.AdjustSug) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XORs the hash of each non-default field into a seed of 1; default fields are skipped,
    // matching their being left out on the wire, and equal messages always give equal hashes as
    // Equals requires.
    int hash = 1;
    if (Examperiod != 0) hash ^= Examperiod.GetHashCode();
    if (Poscorrectnum != 0) hash ^= Poscorrectnum.GetHashCode();
    if (Negcorrectnum != 0) hash ^= Negcorrectnum.GetHashCode();
    if (PosAveResTime.Length != 0) hash ^= PosAveResTime.GetHashCode();
    if (NegAveResTime.Length != 0) hash ^= NegAveResTime.GetHashCode();
    if (Picsize != 0) hash ^= Picsize.GetHashCode();
    if (Difficultlens != 0) hash ^= Difficultlens.GetHashCode();
    if (Posmirror != 0) hash ^= Posmirror.GetHashCode();
    if (Negmirror != 0) hash ^= Negmirror.GetHashCode();
    if (Picsizetype != 0) hash ^= Picsizetype.GetHashCode();
    if (AdjustSug.Length != 0) hash ^= AdjustSug.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Returns the JSON form of the message for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each field is written only when it differs from its default, in field-number order; an
    // all-default message writes zero bytes.
    if (Examperiod != 0) {
      // Wire tag is field number shifted left three bits, OR wire type: field 1 as varint gives (1
      // << 3) | 0 = 8.
      output.WriteRawTag(8);
      output.WriteInt32(Examperiod);
    }
    if (Poscorrectnum != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Poscorrectnum);
    }
    if (Negcorrectnum != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Negcorrectnum);
    }
    if (PosAveResTime.Length != 0) {
      // Field 4 as a length-delimited string gives (4 << 3) | 2 = 34; the string is written as its
      // UTF-8 byte length followed by the bytes.
      output.WriteRawTag(34);
      output.WriteString(PosAveResTime);
    }
    if (NegAveResTime.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(NegAveResTime);
    }
    if (Picsize != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Picsize);
    }
    if (Difficultlens != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Difficultlens);
    }
    if (Posmirror != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Posmirror);
    }
    if (Negmirror != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(Negmirror);
    }
    if (Picsizetype != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(Picsizetype);
    }
    if (AdjustSug.Length != 0) {
      // Field 11 as a string gives (11 << 3) | 2 = 90, the highest tag here, still below 128.
      output.WriteRawTag(90);
      output.WriteString(AdjustSug);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must match WriteTo byte for byte, since callers use it to size buffers before writing.
    int size = 0;
    if (Examperiod != 0) {
      // Every tag here is below 128, so each tag takes one varint byte; a negative int32 is
      // encoded as ten bytes, so a value of -1 adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Examperiod);
    }
    if (Poscorrectnum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Poscorrectnum);
    }
    if (Negcorrectnum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Negcorrectnum);
    }
    if (PosAveResTime.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "ab" costs 1 + 2, so 1 +
      // 3 = 4 with the tag.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PosAveResTime);
    }
    if (NegAveResTime.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NegAveResTime);
    }
    if (Picsize != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsize);
    }
    if (Difficultlens != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficultlens);
    }
    if (Posmirror != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Posmirror);
    }
    if (Negmirror != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Negmirror);
    }
    if (Picsizetype != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Picsizetype);
    }
    if (AdjustSug.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AdjustSug);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AdjustEyeCheck other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only non-default fields of other overwrite this one, so a merge can never reset a field back
    // to 0 or an empty string.
    if (other.Examperiod != 0) {
      Examperiod = other.Examperiod;
    }
    if (other.Poscorrectnum != 0) {
      Poscorrectnum = other.Poscorrectnum;
    }
    if (other.Negcorrectnum != 0) {
      Negcorrectnum = other.Negcorrectnum;
    }
    if (other.PosAveResTime.Length != 0) {
      PosAveResTime = other.PosAveResTime;
    }
    if (other.NegAveResTime.Length != 0) {
      NegAveResTime = other.NegAveResTime;
    }
    if (other.Picsize != 0) {
      Picsize = other.Picsize;
    }
    if (other.Difficultlens != 0) {
      Difficultlens = other.Difficultlens;
    }
    if (other.Posmirror != 0) {
      Posmirror = other.Posmirror;
    }
    if (other.Negmirror != 0) {
      Negmirror = other.Negmirror;
    }
    if (other.Picsizetype != 0) {
      Picsizetype = other.Picsizetype;
    }
    if (other.AdjustSug.Length != 0) {
      AdjustSug = other.AdjustSug;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this message does not know, or known fields sent with another wire type, are
          // skipped, so newer senders with added fields still parse.
          input.SkipLastField();
          break;
        // A field seen more than once keeps its last value, since each case simply assigns.
        case 8: {
          Examperiod = input.ReadInt32();
          break;
        }
        case 16: {
          Poscorrectnum = input.ReadInt32();
          break;
        }
        case 24: {
          Negcorrectnum = input.ReadInt32();
          break;
        }
        // ReadString decodes the length-prefixed UTF-8 bytes; assigning through the property keeps
        // the non-null rule.
        case 34: {
          PosAveResTime = input.ReadString();
          break;
        }
        case 42: {
          NegAveResTime = input.ReadString();
          break;
        }
        case 48: {
          Picsize = input.ReadInt32();
          break;
        }
        case 56: {
          Difficultlens = input.ReadInt32();
          break;
        }
        case 64: {
          Posmirror = input.ReadInt32();
          break;
        }
        case 72: {
          Negmirror = input.ReadInt32();
          break;
        }
        case 80: {
          Picsizetype = input.ReadInt32();
          break;
        }
        case 90: {
          AdjustSug = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
