/*
 * Declares VisualPerceptionCheck, a protobuf message of nine string fields numbered 1 to 9. It
 * offers copying, value equality, hashing, sizing, writing and merging, following the same pattern
 * as the argument messages. Its descriptor is position 16 in WinCheckUpArgReflection's file
 * descriptor, so that index must match where this message is registered there. Empty strings are
 * the defaults: they are neither written, counted, merged nor hashed, and every setter rejects
 * null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

  #region Messages
  /// <summary>
  /// Each property maps to one string field. Its wire tag is (field number &lt;&lt; 3) | 2, because
  /// every field is length-delimited.
  /// </summary>
  public sealed class VisualPerceptionCheck : pb::IMessage<VisualPerceptionCheck> {
    /// <summary>
    /// One parser is shared by all callers. Its factory gives each parse a new instance whose
    /// strings all start as "".
    /// </summary>
    private static readonly pb::MessageParser<VisualPerceptionCheck> _parser = new pb::MessageParser<VisualPerceptionCheck>(() => new VisualPerceptionCheck());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisualPerceptionCheck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 depends on this message's position among the message types of
      // WinCheckUpArgReflection.
      get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisualPerceptionCheck() {
    }

    /// <summary>
    /// All nine fields are immutable strings, so sharing the references gives a fully independent
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisualPerceptionCheck(VisualPerceptionCheck other) : this() {
      dis_ = other.dis_;
      men_ = other.men_;
      spa_ = other.spa_;
      con_ = other.con_;
      seq_ = other.seq_;
      fgr_ = other.fgr_;
      clo_ = other.clo_;
      sum_ = other.sum_;
      visualSug_ = other.visualSug_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisualPerceptionCheck Clone() {
      return new VisualPerceptionCheck(this);
    }

    /// <summary>Field number for the "dis" field.</summary>
    public const int DisFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 10. Like every field here, it starts as "" and its setter throws
    /// ArgumentNullException on null, so Length checks elsewhere never meet null.
    /// </summary>
    private string dis_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Dis {
      get { return dis_; }
      set {
        dis_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "men" field.</summary>
    public const int MenFieldNumber = 2;
    private string men_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Men {
      get { return men_; }
      set {
        men_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "spa" field.</summary>
    public const int SpaFieldNumber = 3;
    private string spa_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Spa {
      get { return spa_; }
      set {
        spa_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "con" field.</summary>
    public const int ConFieldNumber = 4;
    private string con_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Con {
      get { return con_; }
      set {
        con_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "seq" field.</summary>
    public const int SeqFieldNumber = 5;
    private string seq_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Seq {
      get { return seq_; }
      set {
        seq_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fgr" field.</summary>
    public const int FgrFieldNumber = 6;
    private string fgr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fgr {
      get { return fgr_; }
      set {
        fgr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clo" field.</summary>
    public const int CloFieldNumber = 7;
    private string clo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Clo {
      get { return clo_; }
      set {
        clo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sum" field.</summary>
    public const int SumFieldNumber = 8;
    private string sum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sum {
      get { return sum_; }
      set {
        sum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "visualSug" field.</summary>
    public const int VisualSugFieldNumber = 9;
    private string visualSug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VisualSug {
      get { return visualSug_; }
      set {
        visualSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for a non-VisualPerceptionCheck argument, and the typed overload
      // then returns false.
      return Equals(other as VisualPerceptionCheck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisualPerceptionCheck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The strings are compared by ordinal content in field order, and the first mismatch ends
      // the comparison.
      if (Dis != other.Dis) return false;
      if (Men != other.Men) return false;
      if (Spa != other.Spa) return false;
      if (Con != other.Con) return false;
      if (Seq != other.Seq) return false;
      if (Fgr != other.Fgr) return false;
      if (Clo != other.Clo) return false;
      if (Sum != other.Sum) return false;
      if (VisualSug != other.VisualSug) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-empty string, so messages that are
      // equal under Equals hash alike. String hash codes are not promised to be stable across
      // processes, so this value should not be stored.
      int hash = 1;
      if (Dis.Length != 0) hash ^= Dis.GetHashCode();
      if (Men.Length != 0) hash ^= Men.GetHashCode();
      if (Spa.Length != 0) hash ^= Spa.GetHashCode();
      if (Con.Length != 0) hash ^= Con.GetHashCode();
      if (Seq.Length != 0) hash ^= Seq.GetHashCode();
      if (Fgr.Length != 0) hash ^= Fgr.GetHashCode();
      if (Clo.Length != 0) hash ^= Clo.GetHashCode();
      if (Sum.Length != 0) hash ^= Sum.GetHashCode();
      if (VisualSug.Length != 0) hash ^= VisualSug.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The tags run 10, 18, … 74, which is (field number &lt;&lt; 3) | 2 for fields 1 to 9. An
    /// empty string is not written, which matches CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Dis.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Dis);
      }
      if (Men.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Men);
      }
      if (Spa.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Spa);
      }
      if (Con.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Con);
      }
      if (Seq.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Seq);
      }
      if (Fgr.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Fgr);
      }
      if (Clo.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Clo);
      }
      if (Sum.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Sum);
      }
      if (VisualSug.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(VisualSug);
      }
    }

    /// <summary>
    /// Each non-empty field adds 1 tag byte, the varint length, and the UTF-8 byte count. Example:
    /// Dis = "abc" adds 1 + 1 + 3 = 5 bytes. A two-byte UTF-8 character counts as 2 bytes, not 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Dis.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Dis);
      }
      if (Men.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Men);
      }
      if (Spa.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Spa);
      }
      if (Con.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Con);
      }
      if (Seq.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Seq);
      }
      if (Fgr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fgr);
      }
      if (Clo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Clo);
      }
      if (Sum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sum);
      }
      if (VisualSug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VisualSug);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Only non-empty strings overwrite, so a merge can never clear a
    /// field back to "".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VisualPerceptionCheck other) {
      if (other == null) {
        return;
      }
      if (other.Dis.Length != 0) {
        Dis = other.Dis;
      }
      if (other.Men.Length != 0) {
        Men = other.Men;
      }
      if (other.Spa.Length != 0) {
        Spa = other.Spa;
      }
      if (other.Con.Length != 0) {
        Con = other.Con;
      }
      if (other.Seq.Length != 0) {
        Seq = other.Seq;
      }
      if (other.Fgr.Length != 0) {
        Fgr = other.Fgr;
      }
      if (other.Clo.Length != 0) {
        Clo = other.Clo;
      }
      if (other.Sum.Length != 0) {
        Sum = other.Sum;
      }
      if (other.VisualSug.Length != 0) {
        VisualSug = other.VisualSug;
      }
    }

    /// <summary>
    /// Fields are read until ReadTag returns 0. When a field repeats, its later occurrence replaces
    /// the earlier one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped and dropped, so input with extra fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            Dis = input.ReadString();
            break;
          }
          case 18: {
            Men = input.ReadString();
            break;
          }
          case 26: {
            Spa = input.ReadString();
            break;
          }
          case 34: {
            Con = input.ReadString();
            break;
          }
          case 42: {
            Seq = input.ReadString();
            break;
          }
          case 50: {
            Fgr = input.ReadString();
            break;
          }
          case 58: {
            Clo = input.ReadString();
            break;
          }
          case 66: {
            Sum = input.ReadString();
            break;
          }
          case 74: {
            VisualSug = input.ReadString();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
