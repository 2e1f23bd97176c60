/*
 * Defines two Google.Protobuf message types, CheckArVergenceExamination and
 * CheckArgTitmusExamination, and each one carries a single string in field 1. Parsing goes through
 * the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Serialization goes through CalculateSize and WriteTo, which have to
 * agree byte for byte. Neither type keeps unrecognised fields, and neither writes a string that is
 * empty. After a round trip, an empty string and an absent field cannot be told apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckArg {

  public sealed class CheckArVergenceExamination : pb::IMessage<CheckArVergenceExamination> {
    /// <summary>
    /// The parser builds each result by calling this factory for a blank instance and then merging
    /// the input bytes into it, so the parameterless constructor has to leave every field at its
    /// default.
    /// </summary>
    private static readonly pb::MessageParser<CheckArVergenceExamination> _parser = new pb::MessageParser<CheckArVergenceExamination>(() => new CheckArVergenceExamination());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArVergenceExamination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 6 of the message list held by WinCheckArgReflection.Descriptor. This index
      // and the one used by the sibling type must stay in step with that list, or reflection and
      // JSON formatting will describe the wrong fields.
      get { return global::IxriTro.WinCheckArg.WinCheckArgReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArVergenceExamination() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArVergenceExamination(CheckArVergenceExamination other) : this() {
      // The string reference is shared, not duplicated. .NET strings are immutable, so a later
      // assignment on either instance never shows in the other.
      vergendistance_ = other.vergendistance_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArVergenceExamination Clone() {
      return new CheckArVergenceExamination(this);
    }

    /// <summary>Field number for the "vergendistance" field.</summary>
    public const int VergendistanceFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, and the setter keeps it non-null. Because of that, Length can
    /// be read everywhere below without a null check.
    /// </summary>
    private string vergendistance_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vergendistance {
      get { return vergendistance_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so null can never
        // be stored. To clear the value, assign "".
        vergendistance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, and the typed overload then
      // returns false for it.
      return Equals(other as CheckArVergenceExamination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArVergenceExamination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality in C# is ordinal, so values that differ only in case or in Unicode
      // normalisation are treated as different.
      if (Vergendistance != other.Vergendistance) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string contributes nothing, so a default instance hashes to 1. This matches
      // Equals, where two default instances compare equal.
      if (Vergendistance.Length != 0) hash ^= Vergendistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Vergendistance.Length != 0) {
        // The raw tag 10 is (field 1 << 3) | wire type 2, which marks a length-delimited value. It
        // must equal the case label in MergeFrom(CodedInputStream) below.
        output.WriteRawTag(10);
        output.WriteString(Vergendistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Vergendistance.Length != 0) {
        // The size is one tag byte plus a length prefix plus the UTF-8 bytes. For "abc" that is 1
        // + 1 + 3 = 5, which is exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vergendistance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArVergenceExamination other) {
      if (other == null) {
        return;
      }
      // An empty source value is skipped, so merging can overwrite this field but can never reset
      // it to "".
      if (other.Vergendistance.Length != 0) {
        Vergendistance = other.Vergendistance;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the stream is exhausted, which ends the loop. A tag seen more than
      // once simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is read past and discarded. It is not stored, so a later
            // WriteTo will not emit it.
            input.SkipLastField();
            break;
          case 10: {
            Vergendistance = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same shape as the type above, but the one string field is named Titmus. Its wire tag
  /// is again 10, so the bytes of one type parse as the other.
  /// </summary>
  public sealed class CheckArgTitmusExamination : pb::IMessage<CheckArgTitmusExamination> {
    private static readonly pb::MessageParser<CheckArgTitmusExamination> _parser = new pb::MessageParser<CheckArgTitmusExamination>(() => new CheckArgTitmusExamination());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckArgTitmusExamination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 7 of the same descriptor list, the position right after the type above.
      get { return global::IxriTro.WinCheckArg.WinCheckArgReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgTitmusExamination() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgTitmusExamination(CheckArgTitmusExamination other) : this() {
      titmus_ = other.titmus_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckArgTitmusExamination Clone() {
      return new CheckArgTitmusExamination(this);
    }

    /// <summary>Field number for the "titmus" field.</summary>
    public const int TitmusFieldNumber = 1;
    private string titmus_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Titmus {
      get { return titmus_; }
      set {
        // As with Vergendistance, null is rejected by CheckNotNull and "" stands for "not set".
        titmus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckArgTitmusExamination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckArgTitmusExamination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Titmus != other.Titmus) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR with a seed of 1 gives a default instance the hash 1.
      if (Titmus.Length != 0) hash ^= Titmus.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Titmus.Length != 0) {
        // This is written only when the string is non-empty. An instance holding "" therefore
        // serialises to zero bytes.
        output.WriteRawTag(10);
        output.WriteString(Titmus);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Titmus.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Titmus);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckArgTitmusExamination other) {
      if (other == null) {
        return;
      }
      if (other.Titmus.Length != 0) {
        // A non-empty source value replaces the current one, and an empty source leaves it
        // unchanged.
        Titmus = other.Titmus;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped rather than kept for re-serialisation.
            input.SkipLastField();
            break;
          case 10: {
            Titmus = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
