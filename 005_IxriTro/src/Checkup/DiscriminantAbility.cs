/*
 * Defines three Protocol Buffers message classes, DiscriminantAbility, ReplicationCapability and
 * Comprehensive, each holding a few int and string fields that are read from and written to the
 * protobuf binary wire format. Each class pairs a static parser and a descriptor taken by index
 * from CheckUpArgReflection with field accessors, value equality, hashing, a JSON diagnostic
 * ToString, and the WriteTo, CalculateSize and MergeFrom members that protobuf streams call.
 * WriteTo and CalculateSize must skip the same fields so that a size computed ahead of a length
 * prefix matches the bytes actually written. Zero ints and empty strings are treated as unset
 * throughout: they are never written, never hashed, and never copied by a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkup {

  /// <summary>
  /// Holds two counts in fields 1 and 2, two strings in fields 3 and 4 and an int in field 5. All
  /// state lives in the five private fields below, which the copy constructor, equality, hashing
  /// and serialization members all read.
  /// </summary>
  public sealed class DiscriminantAbility : pb::IMessage<DiscriminantAbility> {
    /// <summary>
    /// One parser shared by all callers; its factory lambda gives each parse a fresh empty instance
    /// that MergeFrom(CodedInputStream) then fills, so parsed messages never share state with each
    /// other.
    /// </summary>
    private static readonly pb::MessageParser<DiscriminantAbility> _parser = new pb::MessageParser<DiscriminantAbility>(() => new DiscriminantAbility());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiscriminantAbility> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 must match this message's position among the message types in the
      // CheckUpArgReflection descriptor; if that order changes and this index does not, reflection
      // and JSON formatting would describe the wrong type.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiscriminantAbility() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiscriminantAbility(DiscriminantAbility other) : this() {
      discriminantcorrects_ = other.discriminantcorrects_;
      discriminantTotal_ = other.discriminantTotal_;
      discriminantAccuracy_ = other.discriminantAccuracy_;
      result_ = other.result_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiscriminantAbility Clone() {
      // A full independent copy, since every field is either an int or an immutable string.
      return new DiscriminantAbility(this);
    }

    /// <summary>Field number for the "Discriminantcorrects" field.</summary>
    public const int DiscriminantcorrectsFieldNumber = 1;
    private int discriminantcorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Discriminantcorrects {
      get { return discriminantcorrects_; }
      set {
        discriminantcorrects_ = value;
      }
    }

    /// <summary>Field number for the "DiscriminantTotal" field.</summary>
    public const int DiscriminantTotalFieldNumber = 2;
    private int discriminantTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiscriminantTotal {
      get { return discriminantTotal_; }
      set {
        discriminantTotal_ = value;
      }
    }

    /// <summary>Field number for the "DiscriminantAccuracy" field.</summary>
    public const int DiscriminantAccuracyFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, which WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom rely on when they read .Length without a null check.
    /// </summary>
    private string discriminantAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DiscriminantAccuracy {
      get { return discriminantAccuracy_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the never-null rule; to clear
        // the field, assign an empty string instead.
        discriminantAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 4;
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 5;
    private int distanc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distanc {
      get { return distanc_; }
      set {
        distanc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or differently typed argument becomes null through the as cast and so compares
      // unequal.
      return Equals(other as DiscriminantAbility);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiscriminantAbility other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance is equal without comparing fields one by one.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Discriminantcorrects != other.Discriminantcorrects) return false;
      if (DiscriminantTotal != other.DiscriminantTotal) return false;
      // The string != operator compares contents, not references, so two separately parsed
      // messages with the same text are equal.
      if (DiscriminantAccuracy != other.DiscriminantAccuracy) return false;
      if (Result != other.Result) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults keeps the
      // hash consistent with Equals, because equal messages have the same non-default fields.
      // Example: with only DiscriminantTotal = 7 set, Int32.GetHashCode returns 7 and the result
      // is 1 ^ 7 = 6.
      int hash = 1;
      if (Discriminantcorrects != 0) hash ^= Discriminantcorrects.GetHashCode();
      if (DiscriminantTotal != 0) hash ^= DiscriminantTotal.GetHashCode();
      if (DiscriminantAccuracy.Length != 0) hash ^= DiscriminantAccuracy.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, which is what debuggers and
      // string interpolation show for this message.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default, so it is omitted; a reader that finds no field 1 leaves it at
      // 0 anyway.
      if (Discriminantcorrects != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Discriminantcorrects);
      }
      if (DiscriminantTotal != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DiscriminantTotal);
      }
      // An empty string is likewise omitted; WriteString emits the UTF-8 byte length as a varint
      // followed by the bytes.
      if (DiscriminantAccuracy.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DiscriminantAccuracy);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Result);
      }
      if (Distanc != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Distanc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Discriminantcorrects != 0) {
        // ComputeInt32Size gives the varint length: 300 takes 2 bytes, so this adds 3; a negative
        // int32 is sign-extended to 10 bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Discriminantcorrects);
      }
      if (DiscriminantTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiscriminantTotal);
      }
      if (DiscriminantAccuracy.Length != 0) {
        // String size includes its length prefix: "abc" is 3 UTF-8 bytes plus a 1-byte prefix, so
        // with the tag this adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DiscriminantAccuracy);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiscriminantAbility other) {
      if (other == null) {
        return;
      }
      if (other.Discriminantcorrects != 0) {
        Discriminantcorrects = other.Discriminantcorrects;
      }
      if (other.DiscriminantTotal != 0) {
        DiscriminantTotal = other.DiscriminantTotal;
      }
      if (other.DiscriminantAccuracy.Length != 0) {
        DiscriminantAccuracy = other.DiscriminantAccuracy;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including a known field number sent with a different wire type,
            // are skipped and not kept, so re-serializing this message drops them.
            input.SkipLastField();
            break;
          case 8: {
            Discriminantcorrects = input.ReadInt32();
            break;
          }
          case 16: {
            DiscriminantTotal = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes a length-prefixed UTF-8 value; assigning through the property
            // keeps the not-null rule.
            DiscriminantAccuracy = input.ReadString();
            break;
          }
          case 34: {
            Result = input.ReadString();
            break;
          }
          case 40: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout and wire behavior as DiscriminantAbility, with the Replication fields in positions
  /// 1 to 3. The two types use identical field numbers and tags, so bytes written by one parse as
  /// the other without error and only the schema tells them apart.
  /// </summary>
  public sealed class ReplicationCapability : pb::IMessage<ReplicationCapability> {
    private static readonly pb::MessageParser<ReplicationCapability> _parser = new pb::MessageParser<ReplicationCapability>(() => new ReplicationCapability());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReplicationCapability> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the CheckUpArgReflection message types; it has to stay in step with the
      // schema's message order just like the index used by DiscriminantAbility.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplicationCapability() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplicationCapability(ReplicationCapability other) : this() {
      // Plain field copy; sharing the immutable string references keeps the clone independent.
      replicationcorrects_ = other.replicationcorrects_;
      replicationTotal_ = other.replicationTotal_;
      replicationAccuracy_ = other.replicationAccuracy_;
      result_ = other.result_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplicationCapability Clone() {
      return new ReplicationCapability(this);
    }

    /// <summary>Field number for the "Replicationcorrects" field.</summary>
    public const int ReplicationcorrectsFieldNumber = 1;
    private int replicationcorrects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Replicationcorrects {
      get { return replicationcorrects_; }
      set {
        replicationcorrects_ = value;
      }
    }

    /// <summary>Field number for the "ReplicationTotal" field.</summary>
    public const int ReplicationTotalFieldNumber = 2;
    private int replicationTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReplicationTotal {
      get { return replicationTotal_; }
      set {
        replicationTotal_ = value;
      }
    }

    /// <summary>Field number for the "ReplicationAccuracy" field.</summary>
    public const int ReplicationAccuracyFieldNumber = 3;
    /// <summary>
    /// Empty-string default so that the .Length checks in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom never meet null.
    /// </summary>
    private string replicationAccuracy_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReplicationAccuracy {
      get { return replicationAccuracy_; }
      set {
        // Rejects null with ArgumentNullException; an empty string is the way to mark the field
        // unset.
        replicationAccuracy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 4;
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 5;
    private int distanc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distanc {
      get { return distanc_; }
      set {
        distanc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed Equals reports as
      // unequal.
      return Equals(other as ReplicationCapability);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReplicationCapability other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Replicationcorrects != other.Replicationcorrects) return false;
      if (ReplicationTotal != other.ReplicationTotal) return false;
      // Value comparison of the string contents, not of references.
      if (ReplicationAccuracy != other.ReplicationAccuracy) return false;
      if (Result != other.Result) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-default fields' hashes over a seed of 1; with Replicationcorrects = 3 and
      // ReplicationTotal = 5 only, the result is 1 ^ 3 ^ 5 = 7.
      int hash = 1;
      if (Replicationcorrects != 0) hash ^= Replicationcorrects.GetHashCode();
      if (ReplicationTotal != 0) hash ^= ReplicationTotal.GetHashCode();
      if (ReplicationAccuracy.Length != 0) hash ^= ReplicationAccuracy.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Replicationcorrects != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Replicationcorrects);
      }
      if (ReplicationTotal != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ReplicationTotal);
      }
      if (ReplicationAccuracy.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ReplicationAccuracy);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Result);
      }
      if (Distanc != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Distanc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Replicationcorrects != 0) {
        // One tag byte plus the varint length; for example ReplicationTotal = 10 fits in one byte,
        // adding 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Replicationcorrects);
      }
      if (ReplicationTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplicationTotal);
      }
      if (ReplicationAccuracy.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReplicationAccuracy);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReplicationCapability other) {
      if (other == null) {
        return;
      }
      if (other.Replicationcorrects != 0) {
        Replicationcorrects = other.Replicationcorrects;
      }
      if (other.ReplicationTotal != 0) {
        ReplicationTotal = other.ReplicationTotal;
      }
      if (other.ReplicationAccuracy.Length != 0) {
        ReplicationAccuracy = other.ReplicationAccuracy;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input; a field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they are lost if this message is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            Replicationcorrects = input.ReadInt32();
            break;
          }
          case 16: {
            ReplicationTotal = input.ReadInt32();
            break;
          }
          case 26: {
            ReplicationAccuracy = input.ReadString();
            break;
          }
          case 34: {
            Result = input.ReadString();
            break;
          }
          case 40: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two-field message: a string in field 1 written with tag 10, and an int in field 2 written with
  /// tag 16.
  /// </summary>
  public sealed class Comprehensive : pb::IMessage<Comprehensive> {
    private static readonly pb::MessageParser<Comprehensive> _parser = new pb::MessageParser<Comprehensive>(() => new Comprehensive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Comprehensive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the CheckUpArgReflection message types, which must match this message's place
      // in the schema.
      get { return global::IxriTro.Checkup.CheckUpArgReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Comprehensive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Comprehensive(Comprehensive other) : this() {
      // Copies both fields; the string reference can be shared because strings are immutable.
      comprehensive_ = other.comprehensive_;
      distanc_ = other.distanc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Comprehensive Clone() {
      return new Comprehensive(this);
    }

    /// <summary>Field number for the "Comprehensive" field.</summary>
    public const int Comprehensive_FieldNumber = 1;
    /// <summary>
    /// Empty-string default backs the .Length checks used when hashing, sizing, writing and
    /// merging.
    /// </summary>
    private string comprehensive_ = "";
    /// <summary>
    /// The property carries a trailing underscore because C# does not allow a member to have the
    /// same name as its enclosing type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Comprehensive_ {
      get { return comprehensive_; }
      set {
        // Null is rejected with ArgumentNullException; assign an empty string to leave the field
        // unset.
        comprehensive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanc" field.</summary>
    public const int DistancFieldNumber = 2;
    private int distanc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distanc {
      get { return distanc_; }
      set {
        distanc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Comprehensive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Comprehensive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String contents are compared by value, then the int field.
      if (Comprehensive_ != other.Comprehensive_) return false;
      if (Distanc != other.Distanc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed of 1 XORed with each non-default field's hash; with only Distanc = 4 set, the result
      // is 1 ^ 4 = 5.
      int hash = 1;
      if (Comprehensive_.Length != 0) hash ^= Comprehensive_.GetHashCode();
      if (Distanc != 0) hash ^= Distanc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2, length-delimited: 1 shifted left three bits is 8, ORed
      // with 2 gives 10.
      if (Comprehensive_.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Comprehensive_);
      }
      if (Distanc != 0) {
        // Tag 16 here means field 2 varint, the same byte that carries the totals in the two types
        // above.
        output.WriteRawTag(16);
        output.WriteInt32(Distanc);
      }
    }

    /// <summary>
    /// Must skip the same fields as WriteTo. Example: Comprehensive_ = "abc" and Distanc = 2 give 1
    /// + 1 + 3 for the string and 1 + 1 for the int, 7 bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Comprehensive_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comprehensive_);
      }
      if (Distanc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distanc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Comprehensive other) {
      if (other == null) {
        return;
      }
      if (other.Comprehensive_.Length != 0) {
        Comprehensive_ = other.Comprehensive_;
      }
      if (other.Distanc != 0) {
        Distanc = other.Distanc;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input, with later occurrences of a field replacing
      // earlier ones.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, or field numbers arriving with an unexpected wire type, are skipped
            // and discarded.
            input.SkipLastField();
            break;
          case 10: {
            Comprehensive_ = input.ReadString();
            break;
          }
          case 16: {
            Distanc = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
