/*
 * Defines nine message classes that read and write Google.Protobuf's proto3 binary format. Each
 * class pairs a static Parser with two MergeFrom overloads. The Parser makes an empty instance and
 * fills it from a CodedInputStream; writing a message means calling CalculateSize and then
 * WriteTo, and the two must agree byte for byte. CheckTemplateReq embeds one List.
 * CheckTemplateSuc holds a list of CheckTemplate, and CheckTemplateId and NewCheckTemplateReq hold
 * lists of StartCheckItem. Zero numbers, empty strings and empty lists are never written, so a
 * field set to its default cannot be told apart from one never set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Check {

  /// <summary>
  /// Holds four fields numbered 1 to 4: three int fields (Userid, Peopletype, Next) and one string
  /// (Peopleid). Each field is skipped when writing if it holds 0 or "", so a message with all
  /// defaults serializes to zero bytes.
  /// </summary>
  public sealed class CheckUpSuc : pb::IMessage<CheckUpSuc> {
    private static readonly pb::MessageParser<CheckUpSuc> _parser = new pb::MessageParser<CheckUpSuc>(() => new CheckUpSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckUpSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 selects this message from the descriptor's list of message types. The number must
      // match this message's position in that list, or reflection and JSON formatting would
      // describe a different message; the other classes here use 6 through 13 in the same way.
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[5]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage reaches the same static
    /// descriptor as CheckUpSuc.Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckUpSuc() {
    }

    /// <summary>
    /// Copies the four backing fields directly and skips the setters; sharing the Peopleid string
    /// is harmless because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckUpSuc(CheckUpSuc other) : this() {
      userid_ = other.userid_;
      peopleid_ = other.peopleid_;
      peopletype_ = other.peopletype_;
      next_ = other.next_;
    }

    /// <summary>
    /// Builds the copy through the copy constructor, so the result equals this instance, and later
    /// sets on either one do not affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckUpSuc Clone() {
      return new CheckUpSuc(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "peopleid" field.</summary>
    public const int PeopleidFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet a null; the setter keeps that true.
    /// </summary>
    private string peopleid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Peopleid {
      get { return peopleid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assigning null fails at once
        // instead of failing later during serialization; to clear the field, assign "".
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "peopletype" field.</summary>
    public const int PeopletypeFieldNumber = 3;
    private int peopletype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    /// <summary>Field number for the "next" field.</summary>
    public const int NextFieldNumber = 4;
    private int next_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Next {
      get { return next_; }
      set {
        next_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for a non-CheckUpSuc argument, so comparing with any other type
    /// falls into the null branch of the typed overload and returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckUpSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckUpSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      // String == is ordinal and case-sensitive, so "A1" and "a1" make two messages unequal.
      if (Peopleid != other.Peopleid) return false;
      if (Peopletype != other.Peopletype) return false;
      if (Next != other.Next) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not default. A field at its default
    /// is also default in any equal message, so equal messages always hash alike. Example: Userid 3
    /// with everything else default gives 1 ^ 3 = 2, because Int32.GetHashCode returns the value
    /// itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      if (Next != 0) hash ^= Next.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in ascending field-number order, each field as a one-byte tag followed by its value.
    /// A tag is field number × 8 + wire type, where 0 means varint and 2 means length-delimited. So
    /// 8 is field 1 varint, 18 is field 2 length-delimited, 24 is field 3 varint and 32 is field 4
    /// varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Peopleid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Peopleid);
      }
      if (Peopletype != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Peopletype);
      }
      if (Next != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Next);
      }
    }

    /// <summary>
    /// Must match WriteTo exactly, since callers size buffers from it. Each present field costs one
    /// tag byte, because every tag here is below 128, plus its value. Example: Userid 300 costs 1 +
    /// 2 = 3, Peopleid "abc" costs 1 + (1 + 3) = 5, and Peopletype -1 costs 1 + 10 = 11, because a
    /// negative int32 is sign-extended to a ten-byte varint; the total is 19.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Peopleid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
      }
      if (Peopletype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Peopletype);
      }
      if (Next != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Next);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Only fields that are not default in other are copied, so merging
    /// can overwrite a value but can never reset a field back to 0 or "". Example: this has Userid
    /// 4 and other has Userid 0 and Next 9; the result has Userid 4 and Next 9.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckUpSuc other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Peopleid.Length != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.Peopletype != 0) {
        Peopletype = other.Peopletype;
      }
      if (other.Next != 0) {
        Next = other.Next;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which means the input has ended. A scalar field that
    /// appears more than once simply overwrites, so the last value on the wire wins. Fields absent
    /// from the input keep whatever this instance already held, which is why parsing into a used
    /// instance merges rather than replaces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is skipped and its data dropped, not kept. That includes a
            // known field number sent with another wire type, such as field 1 arriving as
            // length-delimited tag 10 instead of varint tag 8.
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 18: {
            Peopleid = input.ReadString();
            break;
          }
          case 24: {
            Peopletype = input.ReadInt32();
            break;
          }
          case 32: {
            Next = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Userid (field 1) and one embedded List message (field 2). Unlike the scalar fields,
  /// Mlist is present or absent by reference: null means absent, and any non-null List counts as
  /// present even when all its fields are zero.
  /// </summary>
  public sealed class CheckTemplateReq : pb::IMessage<CheckTemplateReq> {
    private static readonly pb::MessageParser<CheckTemplateReq> _parser = new pb::MessageParser<CheckTemplateReq>(() => new CheckTemplateReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTemplateReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateReq() {
    }

    /// <summary>
    /// The nested List is cloned when present, so changing Curpage on the copy leaves the original
    /// untouched; a null Mlist stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateReq(CheckTemplateReq other) : this() {
      userid_ = other.userid_;
      mlist_ = other.mlist_ != null ? other.Mlist.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateReq Clone() {
      return new CheckTemplateReq(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "mlist" field.</summary>
    public const int MlistFieldNumber = 2;
    /// <summary>
    /// Has no initializer, so a new or parsed message has a null Mlist until field 2 is set or
    /// read; callers must check for null before reading Curpage or Pagecon through it.
    /// </summary>
    private global::IxriTro.Check.List mlist_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::IxriTro.Check.List Mlist {
      get { return mlist_; }
      set {
        mlist_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTemplateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTemplateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it falls
      // through to List.Equals, which compares the values.
      if (!object.Equals(Mlist, other.Mlist)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      // The null test on the backing field keeps an absent Mlist out of the hash, which matches
      // Equals, where two null Mlist values compare equal.
      if (mlist_ != null) hash ^= Mlist.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      // The nested message is written whenever it is non-null, even if it is empty. A List with
      // Curpage 0 and Pagecon 0 still writes two bytes (tag 18, length 0), and a reader then sees
      // Mlist present but with default values.
      if (mlist_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Mlist);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (mlist_ != null) {
        // ComputeMessageSize counts the nested body plus its varint length prefix. Example: a List
        // with Curpage 2 and Pagecon 10 has a body of 2 + 2 = 4 bytes, plus 1 for the length and 1
        // for tag 18, giving 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mlist);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTemplateReq other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      // Merges into the existing List field by field rather than replacing it, and creates an
      // empty List first if none exists. Example: this Mlist has Curpage 3 and other's has Pagecon
      // 20; the result has Curpage 3 and Pagecon 20.
      if (other.mlist_ != null) {
        if (mlist_ == null) {
          mlist_ = new global::IxriTro.Check.List();
        }
        Mlist.MergeFrom(other.Mlist);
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
            Userid = input.ReadInt32();
            break;
          }
          // Each field-2 occurrence on the wire is merged into the same List instance, so two
          // partial copies of the nested message combine and do not replace each other.
          case 18: {
            if (mlist_ == null) {
              mlist_ = new global::IxriTro.Check.List();
            }
            input.ReadMessage(mlist_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int fields, Curpage (field 1) and Pagecon (field 2), both varint-encoded;
  /// CheckTemplateReq embeds it as its Mlist field.
  /// </summary>
  public sealed class List : pb::IMessage<List> {
    private static readonly pb::MessageParser<List> _parser = new pb::MessageParser<List>(() => new List());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<List> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public List() {
    }

    /// <summary>
    /// Both fields are ints, so a direct field copy makes the copy fully independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public List(List other) : this() {
      curpage_ = other.curpage_;
      pagecon_ = other.pagecon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public List Clone() {
      return new List(this);
    }

    /// <summary>Field number for the "curpage" field.</summary>
    public const int CurpageFieldNumber = 1;
    private int curpage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Curpage {
      get { return curpage_; }
      set {
        curpage_ = value;
      }
    }

    /// <summary>Field number for the "pagecon" field.</summary>
    public const int PageconFieldNumber = 2;
    private int pagecon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pagecon {
      get { return pagecon_; }
      set {
        pagecon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as List);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(List other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Curpage != other.Curpage) return false;
      if (Pagecon != other.Pagecon) return false;
      return true;
    }

    /// <summary>
    /// Fields holding the same value cancel under XOR. Curpage 5 with Pagecon 5 hashes to 1 ^ 5 ^ 5
    /// = 1, the same as a default List; Equals still tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Curpage != 0) hash ^= Curpage.GetHashCode();
      if (Pagecon != 0) hash ^= Pagecon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Curpage != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Curpage);
      }
      // Tag 16 is field 2 with wire type 0 (varint): 2 × 8 + 0.
      if (Pagecon != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pagecon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Curpage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curpage);
      }
      if (Pagecon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pagecon);
      }
      return size;
    }

    /// <summary>
    /// A zero in other leaves the current value alone, so a merge can set Curpage or Pagecon but
    /// not reset either to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(List other) {
      if (other == null) {
        return;
      }
      if (other.Curpage != 0) {
        Curpage = other.Curpage;
      }
      if (other.Pagecon != 0) {
        Pagecon = other.Pagecon;
      }
    }

    /// <summary>
    /// Same loop as in the other classes: tags 8 and 16 fill the two fields, and everything else is
    /// skipped until ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Curpage = input.ReadInt32();
            break;
          }
          case 16: {
            Pagecon = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Templatename (string, field 1), Templateid (field 2) and Templatesort (field 3);
  /// CheckTemplateSuc carries a list of these in its Mchecktemplate field.
  /// </summary>
  public sealed class CheckTemplate : pb::IMessage<CheckTemplate> {
    private static readonly pb::MessageParser<CheckTemplate> _parser = new pb::MessageParser<CheckTemplate>(() => new CheckTemplate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTemplate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplate() {
    }

    /// <summary>
    /// Copies the fields directly; the name string is shared, which is harmless because strings are
    /// immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplate(CheckTemplate other) : this() {
      templatename_ = other.templatename_;
      templateid_ = other.templateid_;
      templatesort_ = other.templatesort_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplate Clone() {
      return new CheckTemplate(this);
    }

    /// <summary>Field number for the "templatename" field.</summary>
    public const int TemplatenameFieldNumber = 1;
    /// <summary>
    /// Defaults to "" and the setter rejects null, so the Length checks below always work on a real
    /// string.
    /// </summary>
    private string templatename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Templatename {
      get { return templatename_; }
      set {
        templatename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "templateid" field.</summary>
    public const int TemplateidFieldNumber = 2;
    private int templateid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templateid {
      get { return templateid_; }
      set {
        templateid_ = value;
      }
    }

    /// <summary>Field number for the "templatesort" field.</summary>
    public const int TemplatesortFieldNumber = 3;
    private int templatesort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templatesort {
      get { return templatesort_; }
      set {
        templatesort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTemplate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTemplate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Names are compared with ordinal, case-sensitive string ==, so names differing only in
      // letter case make two templates unequal.
      if (Templatename != other.Templatename) return false;
      if (Templateid != other.Templateid) return false;
      if (Templatesort != other.Templatesort) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Templatename.Length != 0) hash ^= Templatename.GetHashCode();
      if (Templateid != 0) hash ^= Templateid.GetHashCode();
      if (Templatesort != 0) hash ^= Templatesort.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (length-delimited): 1 × 8 + 2. The name is written as a
      // varint byte length followed by its UTF-8 bytes.
      if (Templatename.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Templatename);
      }
      if (Templateid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Templateid);
      }
      if (Templatesort != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Templatesort);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeStringSize counts UTF-8 bytes, not chars. Example: a two-char name whose chars each
      // take 3 UTF-8 bytes costs 6 bytes, plus 1 for the length and 1 for tag 10, giving 8.
      if (Templatename.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Templatename);
      }
      if (Templateid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templateid);
      }
      if (Templatesort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templatesort);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored, and an empty name or a zero id or sort in other leaves this
    /// instance's values in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTemplate other) {
      if (other == null) {
        return;
      }
      if (other.Templatename.Length != 0) {
        Templatename = other.Templatename;
      }
      if (other.Templateid != 0) {
        Templateid = other.Templateid;
      }
      if (other.Templatesort != 0) {
        Templatesort = other.Templatesort;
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
          // ReadString decodes the length-prefixed UTF-8 bytes; if field 1 appears twice, the
          // later name replaces the earlier one.
          case 10: {
            Templatename = input.ReadString();
            break;
          }
          case 16: {
            Templateid = input.ReadInt32();
            break;
          }
          case 24: {
            Templatesort = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Userid, Totalnum and a list of CheckTemplate messages (field 3). Totalnum is a separate
  /// stored number: nothing here sets it from the list or checks it against Mchecktemplate.Count.
  /// </summary>
  public sealed class CheckTemplateSuc : pb::IMessage<CheckTemplateSuc> {
    private static readonly pb::MessageParser<CheckTemplateSuc> _parser = new pb::MessageParser<CheckTemplateSuc>(() => new CheckTemplateSuc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTemplateSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateSuc() {
    }

    /// <summary>
    /// The list is cloned, so the new message gets its own RepeatedField; adding or removing
    /// templates on one message does not change the other's list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateSuc(CheckTemplateSuc other) : this() {
      userid_ = other.userid_;
      totalnum_ = other.totalnum_;
      mchecktemplate_ = other.mchecktemplate_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateSuc Clone() {
      return new CheckTemplateSuc(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 2;
    private int totalnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "mchecktemplate" field.</summary>
    public const int MchecktemplateFieldNumber = 3;
    /// <summary>
    /// Holds tag 26 (field 3, length-delimited) together with CheckTemplate's parser. WriteTo,
    /// CalculateSize and AddEntriesFrom all use this one static codec, so the tag and element
    /// format cannot drift apart between them.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Check.CheckTemplate> _repeated_mchecktemplate_codec
        = pb::FieldCodec.ForMessage(26, global::IxriTro.Check.CheckTemplate.Parser);
    /// <summary>
    /// Readonly and never null, and the property below has no setter, so callers change the
    /// contents through the returned list (Add, Clear and so on) rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Check.CheckTemplate> mchecktemplate_ = new pbc::RepeatedField<global::IxriTro.Check.CheckTemplate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Check.CheckTemplate> Mchecktemplate {
      get { return mchecktemplate_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTemplateSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTemplateSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Totalnum != other.Totalnum) return false;
      // RepeatedField.Equals compares the counts and then each element in order, so the same
      // templates in a different order make two messages unequal.
      if(!mchecktemplate_.Equals(other.mchecktemplate_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      // The list's hash is XORed in even when the list is empty, which keeps the result consistent
      // with Equals, which also always compares the list.
      hash ^= mchecktemplate_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Totalnum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Totalnum);
      }
      // Written after fields 1 and 2, keeping ascending field order. Each element becomes its own
      // tag-26 entry with a length prefix, and an empty list writes no bytes.
      mchecktemplate_.WriteTo(output, _repeated_mchecktemplate_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      // Adds a tag and a length prefix for each element. Example: one CheckTemplate with only
      // Templateid 7 has a 2-byte body, plus 1 for the length and 1 for tag 26, adding 4.
      size += mchecktemplate_.CalculateSize(_repeated_mchecktemplate_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTemplateSuc other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends other's templates after the existing ones instead of replacing them, and removes
      // no duplicates. Merging 2 templates into a message that holds 3 leaves 5.
      mchecktemplate_.Add(other.mchecktemplate_);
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
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Totalnum = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 occurrence parses one CheckTemplate and appends it, so the list keeps
            // the order in which the elements appeared on the wire.
            mchecktemplate_.AddEntriesFrom(input, _repeated_mchecktemplate_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two varint int fields, Userid (field 1, tag 8) and Templateid (field 2, tag 16).
  /// </summary>
  public sealed class CheckTemplateIdReq : pb::IMessage<CheckTemplateIdReq> {
    private static readonly pb::MessageParser<CheckTemplateIdReq> _parser = new pb::MessageParser<CheckTemplateIdReq>(() => new CheckTemplateIdReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTemplateIdReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateIdReq() {
    }

    /// <summary>
    /// Both fields are value types, so the copy shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateIdReq(CheckTemplateIdReq other) : this() {
      userid_ = other.userid_;
      templateid_ = other.templateid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateIdReq Clone() {
      return new CheckTemplateIdReq(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "templateid" field.</summary>
    public const int TemplateidFieldNumber = 2;
    private int templateid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templateid {
      get { return templateid_; }
      set {
        templateid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTemplateIdReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTemplateIdReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Templateid != other.Templateid) return false;
      return true;
    }

    /// <summary>
    /// Hash example: Userid 6 and Templateid 3 give 1 ^ 6 ^ 3 = 4; if both are zero the hash is 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Templateid != 0) hash ^= Templateid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Templateid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Templateid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Templateid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templateid);
      }
      return size;
    }

    /// <summary>
    /// A zero Templateid in other leaves this one's Templateid in place; merging never clears a
    /// field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTemplateIdReq other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Templateid != 0) {
        Templateid = other.Templateid;
      }
    }

    /// <summary>
    /// Tags 8 and 16 fill the two fields. A field number sent with another wire type, such as tag
    /// 18, falls to the default branch and is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Templateid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Userid, Templateid and Totalnum (fields 1 to 3), a list of StartCheckItem (field 4) and
  /// Templatename (field 5). As in CheckTemplateSuc, Totalnum is stored on its own and is not tied
  /// to the list's count.
  /// </summary>
  public sealed class CheckTemplateId : pb::IMessage<CheckTemplateId> {
    private static readonly pb::MessageParser<CheckTemplateId> _parser = new pb::MessageParser<CheckTemplateId>(() => new CheckTemplateId());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTemplateId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateId() {
    }

    /// <summary>
    /// Clones the StartCheckItem list, so each message owns its own list; the name string is
    /// shared, which is harmless because strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateId(CheckTemplateId other) : this() {
      userid_ = other.userid_;
      templateid_ = other.templateid_;
      totalnum_ = other.totalnum_;
      startcheckitem_ = other.startcheckitem_.Clone();
      templatename_ = other.templatename_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateId Clone() {
      return new CheckTemplateId(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "templateid" field.</summary>
    public const int TemplateidFieldNumber = 2;
    private int templateid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templateid {
      get { return templateid_; }
      set {
        templateid_ = value;
      }
    }

    /// <summary>Field number for the "totalnum" field.</summary>
    public const int TotalnumFieldNumber = 3;
    private int totalnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    /// <summary>Field number for the "startcheckitem" field.</summary>
    public const int StartcheckitemFieldNumber = 4;
    /// <summary>
    /// Holds tag 34 (field 4, length-delimited) with StartCheckItem's parser; it is used for
    /// writing, sizing and reading the list alike.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Check.StartCheckItem> _repeated_startcheckitem_codec
        = pb::FieldCodec.ForMessage(34, global::IxriTro.Check.StartCheckItem.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Check.StartCheckItem> startcheckitem_ = new pbc::RepeatedField<global::IxriTro.Check.StartCheckItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Check.StartCheckItem> Startcheckitem {
      get { return startcheckitem_; }
    }

    /// <summary>Field number for the "templatename" field.</summary>
    public const int TemplatenameFieldNumber = 5;
    private string templatename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Templatename {
      get { return templatename_; }
      set {
        templatename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTemplateId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTemplateId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Templateid != other.Templateid) return false;
      if (Totalnum != other.Totalnum) return false;
      // The list is compared element by element in order, so reordering the items makes two
      // messages unequal.
      if(!startcheckitem_.Equals(other.startcheckitem_)) return false;
      if (Templatename != other.Templatename) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Templateid != 0) hash ^= Templateid.GetHashCode();
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      hash ^= startcheckitem_.GetHashCode();
      if (Templatename.Length != 0) hash ^= Templatename.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Templateid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Templateid);
      }
      if (Totalnum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Totalnum);
      }
      // The list goes between field 3 and field 5 to keep ascending field order on the wire; the
      // reading loop below accepts the fields in any order.
      startcheckitem_.WriteTo(output, _repeated_startcheckitem_codec);
      if (Templatename.Length != 0) {
        // Tag 42 is field 5 with wire type 2: 5 × 8 + 2.
        output.WriteRawTag(42);
        output.WriteString(Templatename);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Templateid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templateid);
      }
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      // Adds the tag, length prefix and body of every item; an empty list adds 0.
      size += startcheckitem_.CalculateSize(_repeated_startcheckitem_codec);
      if (Templatename.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Templatename);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTemplateId other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Templateid != 0) {
        Templateid = other.Templateid;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      // Appends other's items to this list rather than replacing it, while the scalar fields
      // overwrite only when other's value is not default.
      startcheckitem_.Add(other.startcheckitem_);
      if (other.Templatename.Length != 0) {
        Templatename = other.Templatename;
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
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Templateid = input.ReadInt32();
            break;
          }
          case 24: {
            Totalnum = input.ReadInt32();
            break;
          }
          // Each tag-34 entry is parsed into a new StartCheckItem and appended, so repeated
          // entries accumulate instead of overwriting each other.
          case 34: {
            startcheckitem_.AddEntriesFrom(input, _repeated_startcheckitem_codec);
            break;
          }
          case 42: {
            Templatename = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Userid, Templatename, Templatesort and a list of StartCheckItem. Here Templatename is
  /// field 2 (tag 18), while it is field 1 in CheckTemplate and field 5 in CheckTemplateId. So
  /// bytes written by one of these types do not parse correctly as another: a CheckTemplate's tag
  /// 10 is skipped by this class's reader.
  /// </summary>
  public sealed class NewCheckTemplateReq : pb::IMessage<NewCheckTemplateReq> {
    private static readonly pb::MessageParser<NewCheckTemplateReq> _parser = new pb::MessageParser<NewCheckTemplateReq>(() => new NewCheckTemplateReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NewCheckTemplateReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewCheckTemplateReq() {
    }

    /// <summary>
    /// The StartCheckItem list is cloned, so the copy can gain or lose items without affecting the
    /// original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewCheckTemplateReq(NewCheckTemplateReq other) : this() {
      userid_ = other.userid_;
      templatename_ = other.templatename_;
      templatesort_ = other.templatesort_;
      startcheckitem_ = other.startcheckitem_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewCheckTemplateReq Clone() {
      return new NewCheckTemplateReq(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "templatename" field.</summary>
    public const int TemplatenameFieldNumber = 2;
    private string templatename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Templatename {
      get { return templatename_; }
      set {
        templatename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "templatesort" field.</summary>
    public const int TemplatesortFieldNumber = 3;
    private int templatesort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templatesort {
      get { return templatesort_; }
      set {
        templatesort_ = value;
      }
    }

    /// <summary>Field number for the "startcheckitem" field.</summary>
    public const int StartcheckitemFieldNumber = 4;
    /// <summary>
    /// Uses the same tag, 34, as CheckTemplateId's codec, but is a separate static instance owned
    /// by this class.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Check.StartCheckItem> _repeated_startcheckitem_codec
        = pb::FieldCodec.ForMessage(34, global::IxriTro.Check.StartCheckItem.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Check.StartCheckItem> startcheckitem_ = new pbc::RepeatedField<global::IxriTro.Check.StartCheckItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::IxriTro.Check.StartCheckItem> Startcheckitem {
      get { return startcheckitem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewCheckTemplateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewCheckTemplateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      // Ordinal, case-sensitive comparison of names, the same as in the other classes.
      if (Templatename != other.Templatename) return false;
      if (Templatesort != other.Templatesort) return false;
      if(!startcheckitem_.Equals(other.startcheckitem_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Templatename.Length != 0) hash ^= Templatename.GetHashCode();
      if (Templatesort != 0) hash ^= Templatesort.GetHashCode();
      hash ^= startcheckitem_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      // Tag 18 writes Templatename as field 2, length-delimited, with a varint length and UTF-8
      // bytes.
      if (Templatename.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Templatename);
      }
      if (Templatesort != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Templatesort);
      }
      startcheckitem_.WriteTo(output, _repeated_startcheckitem_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Templatename.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Templatename);
      }
      if (Templatesort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templatesort);
      }
      // The item list is sized last, matching its last place in WriteTo.
      size += startcheckitem_.CalculateSize(_repeated_startcheckitem_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewCheckTemplateReq other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Templatename.Length != 0) {
        Templatename = other.Templatename;
      }
      if (other.Templatesort != 0) {
        Templatesort = other.Templatesort;
      }
      // Appends other's items after the current ones, so merging the same request twice doubles
      // the list.
      startcheckitem_.Add(other.startcheckitem_);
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
            Userid = input.ReadInt32();
            break;
          }
          case 18: {
            Templatename = input.ReadString();
            break;
          }
          case 24: {
            Templatesort = input.ReadInt32();
            break;
          }
          // Each tag-34 occurrence parses one StartCheckItem and appends it.
          case 34: {
            startcheckitem_.AddEntriesFrom(input, _repeated_startcheckitem_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five varint int fields: Userid (field 1), then Templateid and Templatesort (fields 2 and
  /// 3), then Templateid1 and Templatesort1 (fields 4 and 5). Nothing here checks the values or
  /// ties one pair to the other.
  /// </summary>
  public sealed class CheckTemplateSortReq : pb::IMessage<CheckTemplateSortReq> {
    private static readonly pb::MessageParser<CheckTemplateSortReq> _parser = new pb::MessageParser<CheckTemplateSortReq>(() => new CheckTemplateSortReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckTemplateSortReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Check.CheckProtoReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateSortReq() {
    }

    /// <summary>
    /// All five fields are ints, so a direct field copy makes the copy independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateSortReq(CheckTemplateSortReq other) : this() {
      userid_ = other.userid_;
      templateid_ = other.templateid_;
      templatesort_ = other.templatesort_;
      templateid1_ = other.templateid1_;
      templatesort1_ = other.templatesort1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckTemplateSortReq Clone() {
      return new CheckTemplateSortReq(this);
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 1;
    private int userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "templateid" field.</summary>
    public const int TemplateidFieldNumber = 2;
    private int templateid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templateid {
      get { return templateid_; }
      set {
        templateid_ = value;
      }
    }

    /// <summary>Field number for the "templatesort" field.</summary>
    public const int TemplatesortFieldNumber = 3;
    private int templatesort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templatesort {
      get { return templatesort_; }
      set {
        templatesort_ = value;
      }
    }

    /// <summary>Field number for the "templateid1" field.</summary>
    public const int Templateid1FieldNumber = 4;
    private int templateid1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templateid1 {
      get { return templateid1_; }
      set {
        templateid1_ = value;
      }
    }

    /// <summary>Field number for the "templatesort1" field.</summary>
    public const int Templatesort1FieldNumber = 5;
    private int templatesort1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Templatesort1 {
      get { return templatesort1_; }
      set {
        templatesort1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckTemplateSortReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckTemplateSortReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five fields are compared; any single difference makes the messages unequal.
      if (Userid != other.Userid) return false;
      if (Templateid != other.Templateid) return false;
      if (Templatesort != other.Templatesort) return false;
      if (Templateid1 != other.Templateid1) return false;
      if (Templatesort1 != other.Templatesort1) return false;
      return true;
    }

    /// <summary>
    /// Equal values can cancel: Templateid 4 with Templateid1 4 and the rest zero gives 1 ^ 4 ^ 4 =
    /// 1, the same as a default message; Equals still tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Templateid != 0) hash ^= Templateid.GetHashCode();
      if (Templatesort != 0) hash ^= Templatesort.GetHashCode();
      if (Templateid1 != 0) hash ^= Templateid1.GetHashCode();
      if (Templatesort1 != 0) hash ^= Templatesort1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Templateid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Templateid);
      }
      if (Templatesort != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Templatesort);
      }
      // Tag 32 is field 4 varint (4 × 8) and tag 40 is field 5 varint (5 × 8).
      if (Templateid1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Templateid1);
      }
      if (Templatesort1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Templatesort1);
      }
    }

    /// <summary>
    /// Example: all five fields set to 1 cost 2 bytes each (tag plus a one-byte varint), 10 bytes
    /// in all; any negative field instead costs 11 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Templateid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templateid);
      }
      if (Templatesort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templatesort);
      }
      if (Templateid1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templateid1);
      }
      if (Templatesort1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Templatesort1);
      }
      return size;
    }

    /// <summary>
    /// A zero in any of other's five fields keeps this instance's value, so a merge cannot move a
    /// field back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckTemplateSortReq other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Templateid != 0) {
        Templateid = other.Templateid;
      }
      if (other.Templatesort != 0) {
        Templatesort = other.Templatesort;
      }
      if (other.Templateid1 != 0) {
        Templateid1 = other.Templateid1;
      }
      if (other.Templatesort1 != 0) {
        Templatesort1 = other.Templatesort1;
      }
    }

    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 fill the five fields in turn; a repeated tag overwrites, and
    /// unknown tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Userid = input.ReadInt32();
            break;
          }
          case 16: {
            Templateid = input.ReadInt32();
            break;
          }
          case 24: {
            Templatesort = input.ReadInt32();
            break;
          }
          case 32: {
            Templateid1 = input.ReadInt32();
            break;
          }
          case 40: {
            Templatesort1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
