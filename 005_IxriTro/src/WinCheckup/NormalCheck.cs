/*
 * Carries five check-result fields, two 32-bit integers and three strings, and reads and writes
 * them in the protocol buffers binary wire format. Parsing goes through Parser and
 * MergeFrom(CodedInputStream); writing goes through CalculateSize and WriteTo, which must pick the
 * same fields in the same order. Fields equal to zero or an empty string are omitted on the wire,
 * skipped when merging from another instance, and left out of the hash.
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
public sealed partial class NormalCheck : pb::IMessage<NormalCheck> {
  /// <summary>
  /// The parser's factory gives a new empty instance for every parse.
  /// </summary>
  private static readonly pb::MessageParser<NormalCheck> _parser = new pb::MessageParser<NormalCheck>(() => new NormalCheck());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<NormalCheck> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type by its position in the reflection class's message list, so that position
    // must follow the declaration order.
    get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public NormalCheck() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public NormalCheck(NormalCheck other) : this() {
    // Field-by-field copy; the strings can be shared since they are immutable.
    corrects_ = other.corrects_;
    total_ = other.total_;
    accuracy_ = other.accuracy_;
    result_ = other.result_;
    normalSug_ = other.normalSug_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public NormalCheck Clone() {
    return new NormalCheck(this);
  }

  /// <summary>Field number for the "corrects" field.</summary>
  public const int CorrectsFieldNumber = 1;
  private int corrects_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Corrects {
    get { return corrects_; }
    set {
      corrects_ = value;
    }
  }

  /// <summary>Field number for the "total" field.</summary>
  public const int TotalFieldNumber = 2;
  private int total_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Total {
    get { return total_; }
    set {
      total_ = value;
    }
  }

  /// <summary>Field number for the "accuracy" field.</summary>
  public const int AccuracyFieldNumber = 3;
  /// <summary>
  /// Begins as an empty string, keeping the Length checks below null-free.
  /// </summary>
  private string accuracy_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Accuracy {
    get { return accuracy_; }
    set {
      // Null throws ArgumentNullException, so this field is never null.
      accuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 4;
  private string result_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Result {
    get { return result_; }
    set {
      result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "NormalSug" field.</summary>
  public const int NormalSugFieldNumber = 5;
  private string normalSug_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string NormalSug {
    get { return normalSug_; }
    set {
      normalSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as NormalCheck);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(NormalCheck other) {
    // Null, or any non-NormalCheck passed through the object overload, compares unequal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Corrects != other.Corrects) return false;
    if (Total != other.Total) return false;
    // Strings compare with ordinal ==; exact text must match.
    if (Accuracy != other.Accuracy) return false;
    if (Result != other.Result) return false;
    if (NormalSug != other.NormalSug) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Seeded at 1 and XORed with each non-default field's hash, so an all-default message hashes
    // to 1.
    int hash = 1;
    if (Corrects != 0) hash ^= Corrects.GetHashCode();
    if (Total != 0) hash ^= Total.GetHashCode();
    if (Accuracy.Length != 0) hash ^= Accuracy.GetHashCode();
    if (Result.Length != 0) hash ^= Result.GetHashCode();
    if (NormalSug.Length != 0) hash ^= NormalSug.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Only non-default fields are written; an all-default message produces no bytes.
    if (Corrects != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Corrects);
    }
    if (Total != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Total);
    }
    if (Accuracy.Length != 0) {
      // Field 3 as a string gives (3 << 3) | 2 = 26.
      output.WriteRawTag(26);
      output.WriteString(Accuracy);
    }
    if (Result.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Result);
    }
    if (NormalSug.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(NormalSug);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Has to agree with WriteTo exactly; every tag here fits in one byte, hence the 1 + in each
    // line.
    int size = 0;
    if (Corrects != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Corrects);
    }
    if (Total != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
    }
    if (Accuracy.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Accuracy);
    }
    if (Result.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
    }
    if (NormalSug.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NormalSug);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(NormalCheck other) {
    // A null source leaves this message untouched.
    if (other == null) {
      return;
    }
    // Zero or empty fields in other never overwrite, so merging cannot clear a value.
    if (other.Corrects != 0) {
      Corrects = other.Corrects;
    }
    if (other.Total != 0) {
      Total = other.Total;
    }
    if (other.Accuracy.Length != 0) {
      Accuracy = other.Accuracy;
    }
    if (other.Result.Length != 0) {
      Result = other.Result;
    }
    if (other.NormalSug.Length != 0) {
      NormalSug = other.NormalSug;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag reports 0, the end of the input or current limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags, or known fields in an unexpected wire type, are skipped rather than
          // rejected.
          input.SkipLastField();
          break;
        // Repeated occurrences of a field overwrite earlier ones, so the last value read wins.
        case 8: {
          Corrects = input.ReadInt32();
          break;
        }
        case 16: {
          Total = input.ReadInt32();
          break;
        }
        case 26: {
          Accuracy = input.ReadString();
          break;
        }
        case 34: {
          Result = input.ReadString();
          break;
        }
        case 42: {
          NormalSug = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
