/*
 * Carries four string fields and reads and writes them in the protocol buffers binary wire format.
 * Parser and MergeFrom(CodedInputStream) fill an instance from bytes, while CalculateSize and
 * WriteTo produce bytes and must select the same non-empty fields in field-number order. Empty
 * strings act as "unset": they are not written, not copied by MergeFrom(TitmusCheck) and not
 * hashed, and null is refused by every setter.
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
public sealed partial class TitmusCheck : pb::IMessage<TitmusCheck> {
  /// <summary>
  /// A new empty instance is created by this factory for each parse.
  /// </summary>
  private static readonly pb::MessageParser<TitmusCheck> _parser = new pb::MessageParser<TitmusCheck>(() => new TitmusCheck());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TitmusCheck> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Indexes into the reflection class's message list, so the index tracks the message's position
    // there.
    get { return global::IxriTro.WinCheckup.WinCheckUpArgReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TitmusCheck() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TitmusCheck(TitmusCheck other) : this() {
    // Copies the four string references; immutability of strings keeps the copies independent.
    fly_ = other.fly_;
    animal_ = other.animal_;
    circle_ = other.circle_;
    titmusSug_ = other.titmusSug_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TitmusCheck Clone() {
    return new TitmusCheck(this);
  }

  /// <summary>Field number for the "fly" field.</summary>
  public const int FlyFieldNumber = 1;
  private string fly_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Fly {
    get { return fly_; }
    set {
      // Throws ArgumentNullException on null; the field starts as an empty string, so it is never
      // null.
      fly_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "animal" field.</summary>
  public const int AnimalFieldNumber = 2;
  private string animal_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Animal {
    get { return animal_; }
    set {
      animal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "circle" field.</summary>
  public const int CircleFieldNumber = 3;
  private string circle_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Circle {
    get { return circle_; }
    set {
      circle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TitmusSug" field.</summary>
  public const int TitmusSugFieldNumber = 4;
  private string titmusSug_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string TitmusSug {
    get { return titmusSug_; }
    set {
      titmusSug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A non-TitmusCheck argument becomes null through "as" and so compares unequal.
    return Equals(other as TitmusCheck);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TitmusCheck other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each string compares with ordinal ==, so any difference in text, case included, makes the
    // messages unequal.
    if (Fly != other.Fly) return false;
    if (Animal != other.Animal) return false;
    if (Circle != other.Circle) return false;
    if (TitmusSug != other.TitmusSug) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-empty strings, so two all-empty messages both hash to 1.
    int hash = 1;
    if (Fly.Length != 0) hash ^= Fly.GetHashCode();
    if (Animal.Length != 0) hash ^= Animal.GetHashCode();
    if (Circle.Length != 0) hash ^= Circle.GetHashCode();
    if (TitmusSug.Length != 0) hash ^= TitmusSug.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order and only when non-empty.
    if (Fly.Length != 0) {
      // All four fields are length-delimited (wire type 2): field 1 gives (1 << 3) | 2 = 10, field
      // 2 gives 18, and so on.
      output.WriteRawTag(10);
      output.WriteString(Fly);
    }
    if (Animal.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Animal);
    }
    if (Circle.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Circle);
    }
    if (TitmusSug.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(TitmusSug);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each non-empty string costs one tag byte plus its length prefix and UTF-8 bytes; "xyz" gives
    // 1 + 1 + 3 = 5.
    int size = 0;
    if (Fly.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Fly);
    }
    if (Animal.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Animal);
    }
    if (Circle.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Circle);
    }
    if (TitmusSug.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TitmusSug);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TitmusCheck other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Only non-empty strings from other replace this message's values; an empty string in other
    // never clears one here.
    if (other.Fly.Length != 0) {
      Fly = other.Fly;
    }
    if (other.Animal.Length != 0) {
      Animal = other.Animal;
    }
    if (other.Circle.Length != 0) {
      Circle = other.Circle;
    }
    if (other.TitmusSug.Length != 0) {
      TitmusSug = other.TitmusSug;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input or current limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped, so extra fields in the input do not stop parsing.
          input.SkipLastField();
          break;
        // A repeated field tag overwrites the previous value, leaving the last one read.
        case 10: {
          Fly = input.ReadString();
          break;
        }
        case 18: {
          Animal = input.ReadString();
          break;
        }
        case 26: {
          Circle = input.ReadString();
          break;
        }
        case 34: {
          TitmusSug = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
