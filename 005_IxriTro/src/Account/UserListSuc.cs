/*
 * Defines a set of protocol-buffer message classes that turn account-related records into wire
 * bytes and back. These include user lists and items, import requests, check records with images,
 * phone codes, user info, permissions and recharge requests. Each class keeps private backing
 * fields behind properties. Its static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), and WriteTo and CalculateSize walk the same fields in the same
 * order. A scalar holding 0 or "" counts as unset, so it is never written, never hashed and never
 * copied by MergeFrom. Container classes hold RepeatedField lists of other classes here, and each
 * list uses a static FieldCodec whose tag must match the case label that parses it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Account {

  /// <summary>
  /// Wraps a repeated list of UserItemSuc entries (field 1) together with an int count (field 2).
  /// Nothing ties Totalnum to ItemList.Count, so the two can differ freely.
  /// </summary>
  public sealed class UserListSuc : pb::IMessage<UserListSuc> {
    /// <summary>
    /// The factory lambda gives the shared, static parser a fresh empty instance for every parse,
    /// and MergeFrom(CodedInputStream) then fills that instance, so parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<UserListSuc> _parser = new pb::MessageParser<UserListSuc>(() => new UserListSuc());
    public static pb::MessageParser<UserListSuc> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 picks this message's descriptor out of
      // AccountProtoReflection.Descriptor.MessageTypes. Reflection-based tools such as the JSON
      // formatter used by ToString read fields through it, so the index must match this message's
      // position there.
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[8]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding an IMessage reaches the same static
    /// descriptor as code holding the concrete type.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserListSuc() {
    }

    /// <summary>
    /// itemList_ is cloned rather than shared, so adding to or removing from the copy's ItemList
    /// leaves the source's list untouched. Totalnum is a value type and is copied directly.
    /// </summary>
    public UserListSuc(UserListSuc other) : this() {
      itemList_ = other.itemList_.Clone();
      totalnum_ = other.totalnum_;
    }

    /// <summary>
    /// Delegates to the copy constructor, so Clone and new UserListSuc(x) give the same result.
    /// </summary>
    public UserListSuc Clone() {
      return new UserListSuc(this);
    }

    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10. Each item is written as this tag, a length and the item's own bytes,
    /// and MergeFrom's case 10 must use the same value.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Account.UserItemSuc> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(10, global::IxriTro.Account.UserItemSuc.Parser);
    /// <summary>
    /// The list is readonly and created with the object, so ItemList is never null. Callers change
    /// its contents but cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::IxriTro.Account.UserItemSuc> itemList_ = new pbc::RepeatedField<global::IxriTro.Account.UserItemSuc>();
    public pbc::RepeatedField<global::IxriTro.Account.UserItemSuc> ItemList {
      get { return itemList_; }
    }

    public const int TotalnumFieldNumber = 2;
    private int totalnum_;
    /// <summary>
    /// The setter accepts any int, negatives included. Zero is indistinguishable from "not set" on
    /// the wire because WriteTo skips it.
    /// </summary>
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserListSuc);
    }

    /// <summary>
    /// RepeatedField.Equals compares counts and then elements pairwise in order, so two lists with
    /// the same items in different order make the messages unequal.
    /// </summary>
    public bool Equals(UserListSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!itemList_.Equals(other.itemList_)) return false;
      if (Totalnum != other.Totalnum) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each field's hash. Totalnum is skipped at 0, so a message with
    /// Totalnum 0 hashes the same as one where it was never set, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemList_.GetHashCode();
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns the JSON form of the message through the descriptor, meant for logs and debugging
    /// rather than for the wire.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing and Totalnum 0 writes nothing, so a default instance serializes
    /// to zero bytes. Tag 16 is (2 &lt;&lt; 3) | 0, meaning field 2 as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (Totalnum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Totalnum);
      }
    }

    /// <summary>
    /// Has to agree byte for byte with WriteTo. For example, Totalnum = 300 encodes as a 2-byte
    /// varint, so it adds 1 + 2 = 3. Totalnum = -1 is sign-extended to a 10-byte varint, so it adds
    /// 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      return size;
    }

    /// <summary>
    /// Items from other are appended after the existing ones, and duplicates are kept. Totalnum is
    /// overwritten only when other's value is non-zero, so a merge can never reset it to 0. A null
    /// other is ignored.
    /// </summary>
    public void MergeFrom(UserListSuc other) {
      if (other == null) {
        return;
      }
      itemList_.Add(other.itemList_);
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Unknown tags fall to default and are
    /// skipped, so data carrying extra fields still parses into the known ones.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each occurrence of tag 10 adds entries, so items spread over several places in the
          // input all end up in ItemList in the order read.
          case 10: {
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          // If tag 16 appears more than once, the last value read wins.
          case 16: {
            Totalnum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Flat record of twelve fields, seven ints and four strings plus Userid, numbered 1 to 12. All
  /// field numbers are at most 15, so every tag fits in one byte.
  /// </summary>
  public sealed class UserItemSuc : pb::IMessage<UserItemSuc> {
    private static readonly pb::MessageParser<UserItemSuc> _parser = new pb::MessageParser<UserItemSuc>(() => new UserItemSuc());
    public static pb::MessageParser<UserItemSuc> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserItemSuc() {
    }

    /// <summary>
    /// Every field is copied by value or by string reference. Strings are immutable in .NET, so
    /// sharing them between original and copy cannot leak changes.
    /// </summary>
    public UserItemSuc(UserItemSuc other) : this() {
      userid_ = other.userid_;
      peopleid_ = other.peopleid_;
      peopletype_ = other.peopletype_;
      residuetimes_ = other.residuetimes_;
      totaltimes_ = other.totaltimes_;
      checkstatus_ = other.checkstatus_;
      name_ = other.name_;
      telphone_ = other.telphone_;
      createtime_ = other.createtime_;
      account_ = other.account_;
      birthday_ = other.birthday_;
      infostat_ = other.infostat_;
    }

    public UserItemSuc Clone() {
      return new UserItemSuc(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int PeopleidFieldNumber = 2;
    /// <summary>
    /// String fields start as "" rather than null. WriteTo, CalculateSize and GetHashCode read
    /// .Length on them without a null check and rely on this.
    /// </summary>
    private string peopleid_ = "";
    public string Peopleid {
      get { return peopleid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule for
        // Peopleid. The other string setters in this document guard their fields the same way.
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PeopletypeFieldNumber = 3;
    private int peopletype_;
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    public const int ResiduetimesFieldNumber = 4;
    private int residuetimes_;
    public int Residuetimes {
      get { return residuetimes_; }
      set {
        residuetimes_ = value;
      }
    }

    public const int TotaltimesFieldNumber = 5;
    private int totaltimes_;
    public int Totaltimes {
      get { return totaltimes_; }
      set {
        totaltimes_ = value;
      }
    }

    public const int CheckstatusFieldNumber = 6;
    private int checkstatus_;
    public int Checkstatus {
      get { return checkstatus_; }
      set {
        checkstatus_ = value;
      }
    }

    public const int NameFieldNumber = 7;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TelphoneFieldNumber = 8;
    private string telphone_ = "";
    public string Telphone {
      get { return telphone_; }
      set {
        telphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CreatetimeFieldNumber = 9;
    private int createtime_;
    public int Createtime {
      get { return createtime_; }
      set {
        createtime_ = value;
      }
    }

    public const int AccountFieldNumber = 10;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BirthdayFieldNumber = 11;
    private int birthday_;
    public int Birthday {
      get { return birthday_; }
      set {
        birthday_ = value;
      }
    }

    public const int InfostatFieldNumber = 12;
    private int infostat_;
    public int Infostat {
      get { return infostat_; }
      set {
        infostat_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserItemSuc);
    }

    /// <summary>
    /// Compares every field in declaration order and returns false at the first difference. Strings
    /// use ordinal !=, so a difference in case alone makes the messages unequal.
    /// </summary>
    public bool Equals(UserItemSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Peopletype != other.Peopletype) return false;
      if (Residuetimes != other.Residuetimes) return false;
      if (Totaltimes != other.Totaltimes) return false;
      if (Checkstatus != other.Checkstatus) return false;
      if (Name != other.Name) return false;
      if (Telphone != other.Telphone) return false;
      if (Createtime != other.Createtime) return false;
      if (Account != other.Account) return false;
      if (Birthday != other.Birthday) return false;
      if (Infostat != other.Infostat) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields are mixed in. The result therefore depends only on what would reach
    /// the wire, and equal messages always hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      if (Residuetimes != 0) hash ^= Residuetimes.GetHashCode();
      if (Totaltimes != 0) hash ^= Totaltimes.GetHashCode();
      if (Checkstatus != 0) hash ^= Checkstatus.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Telphone.Length != 0) hash ^= Telphone.GetHashCode();
      if (Createtime != 0) hash ^= Createtime.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Birthday != 0) hash ^= Birthday.GetHashCode();
      if (Infostat != 0) hash ^= Infostat.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each guarded by its default check. Int fields use tag n
    /// &lt;&lt; 3 and string fields use (n &lt;&lt; 3) | 2. For example, Peopleid is field 2,
    /// giving 18, Name is field 7, giving 58, and Infostat is field 12, giving 96.
    /// </summary>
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
      if (Residuetimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Residuetimes);
      }
      if (Totaltimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Totaltimes);
      }
      if (Checkstatus != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Checkstatus);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Name);
      }
      if (Telphone.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Telphone);
      }
      if (Createtime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Createtime);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Account);
      }
      if (Birthday != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Birthday);
      }
      if (Infostat != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Infostat);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field. The leading 1 is the one-byte tag. A string counts its
    /// length prefix plus its UTF-8 bytes, so Name = "abc" adds 1 + 1 + 3 = 5. Non-ASCII characters
    /// count as several bytes each.
    /// </summary>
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
      if (Residuetimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Residuetimes);
      }
      if (Totaltimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totaltimes);
      }
      if (Checkstatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checkstatus);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Telphone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telphone);
      }
      if (Createtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Createtime);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Birthday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Birthday);
      }
      if (Infostat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Infostat);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields that are non-zero or non-empty in other. A caller cannot clear a field
    /// such as Name through a merge and must assign "" directly.
    /// </summary>
    public void MergeFrom(UserItemSuc other) {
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
      if (other.Residuetimes != 0) {
        Residuetimes = other.Residuetimes;
      }
      if (other.Totaltimes != 0) {
        Totaltimes = other.Totaltimes;
      }
      if (other.Checkstatus != 0) {
        Checkstatus = other.Checkstatus;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Telphone.Length != 0) {
        Telphone = other.Telphone;
      }
      if (other.Createtime != 0) {
        Createtime = other.Createtime;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Birthday != 0) {
        Birthday = other.Birthday;
      }
      if (other.Infostat != 0) {
        Infostat = other.Infostat;
      }
    }

    /// <summary>
    /// Each case label is the full decoded tag written by WriteTo for that field. Reading a string
    /// field on tag 18 or 58 goes through the property setter, so the never-null rule holds after
    /// parsing.
    /// </summary>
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
            // ReadString decodes a length-prefixed UTF-8 string. An empty string on the wire sets
            // "", which is the same as the default.
            Peopleid = input.ReadString();
            break;
          }
          case 24: {
            Peopletype = input.ReadInt32();
            break;
          }
          case 32: {
            Residuetimes = input.ReadInt32();
            break;
          }
          case 40: {
            Totaltimes = input.ReadInt32();
            break;
          }
          case 48: {
            Checkstatus = input.ReadInt32();
            break;
          }
          case 58: {
            Name = input.ReadString();
            break;
          }
          case 66: {
            Telphone = input.ReadString();
            break;
          }
          case 72: {
            Createtime = input.ReadInt32();
            break;
          }
          case 82: {
            Account = input.ReadString();
            break;
          }
          case 88: {
            Birthday = input.ReadInt32();
            break;
          }
          case 96: {
            Infostat = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single int count as field 1. With Totalnum 0 the whole message encodes as zero
  /// bytes.
  /// </summary>
  public sealed class ListOver : pb::IMessage<ListOver> {
    private static readonly pb::MessageParser<ListOver> _parser = new pb::MessageParser<ListOver>(() => new ListOver());
    public static pb::MessageParser<ListOver> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ListOver() {
    }

    /// <summary>
    /// Only one field to copy, so the copy and the original are fully independent once this
    /// returns.
    /// </summary>
    public ListOver(ListOver other) : this() {
      totalnum_ = other.totalnum_;
    }

    public ListOver Clone() {
      return new ListOver(this);
    }

    public const int TotalnumFieldNumber = 1;
    private int totalnum_;
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ListOver);
    }

    public bool Equals(ListOver other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Totalnum != other.Totalnum) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is (1 &lt;&lt; 3) | 0, meaning field 1 as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Totalnum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Totalnum);
      }
    }

    /// <summary>
    /// For example, Totalnum = 5 gives 1 + 1 = 2 bytes, and Totalnum = 200 needs a 2-byte varint,
    /// giving 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      return size;
    }

    /// <summary>
    /// A non-zero Totalnum in other replaces this one. A zero in other leaves this one unchanged.
    /// </summary>
    public void MergeFrom(ListOver other) {
      if (other == null) {
        return;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
    }

    /// <summary>
    /// Any tag other than 8 is skipped. If tag 8 repeats, the last value wins.
    /// </summary>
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
        }
      }
    }

  }

  /// <summary>
  /// Wraps a repeated list of UserImportItem entries under field 1 and has no other fields. The
  /// class name is used exactly as spelled throughout.
  /// </summary>
  public sealed class UserImprotReq : pb::IMessage<UserImprotReq> {
    private static readonly pb::MessageParser<UserImprotReq> _parser = new pb::MessageParser<UserImprotReq>(() => new UserImprotReq());
    public static pb::MessageParser<UserImprotReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserImprotReq() {
    }

    /// <summary>
    /// The list is cloned, so the copy can be filled or emptied without affecting the request it
    /// came from.
    /// </summary>
    public UserImprotReq(UserImprotReq other) : this() {
      importitem_ = other.importitem_.Clone();
    }

    public UserImprotReq Clone() {
      return new UserImprotReq(this);
    }

    public const int ImportitemFieldNumber = 1;
    /// <summary>
    /// Tag 10 again means field 1, length-delimited. Each UserImportItem is framed with its own
    /// length, so items of different sizes can follow each other.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Account.UserImportItem> _repeated_importitem_codec
        = pb::FieldCodec.ForMessage(10, global::IxriTro.Account.UserImportItem.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Account.UserImportItem> importitem_ = new pbc::RepeatedField<global::IxriTro.Account.UserImportItem>();
    public pbc::RepeatedField<global::IxriTro.Account.UserImportItem> Importitem {
      get { return importitem_; }
    }

    public override bool Equals(object other) {
      return Equals(other as UserImprotReq);
    }

    public bool Equals(UserImprotReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is purely list equality: same count and pairwise-equal items in the same order.
      if(!importitem_.Equals(other.importitem_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= importitem_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty Importitem list writes no bytes at all, so an empty request and a default one are
    /// identical on the wire.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      importitem_.WriteTo(output, _repeated_importitem_codec);
    }

    /// <summary>
    /// Delegates to the list, which sums tag, length prefix and body size for each item through the
    /// same codec WriteTo uses.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += importitem_.CalculateSize(_repeated_importitem_codec);
      return size;
    }

    /// <summary>
    /// Appends other's items after this list's items with no de-duplication. Merging a request into
    /// itself would double the list.
    /// </summary>
    public void MergeFrom(UserImprotReq other) {
      if (other == null) {
        return;
      }
      importitem_.Add(other.importitem_);
    }

    /// <summary>
    /// Tag 10 appends entries. Any other tag is skipped so the loop continues to the end of input.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            importitem_.AddEntriesFrom(input, _repeated_importitem_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds three fields: Userid (field 1, int), Peopleid (field 2, string) and Peopletype (field 3,
  /// int). The same fields and numbers appear at the start of UserItemSuc.
  /// </summary>
  public sealed class UserImportItem : pb::IMessage<UserImportItem> {
    private static readonly pb::MessageParser<UserImportItem> _parser = new pb::MessageParser<UserImportItem>(() => new UserImportItem());
    public static pb::MessageParser<UserImportItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserImportItem() {
    }

    /// <summary>
    /// Copies the two ints and shares the immutable string.
    /// </summary>
    public UserImportItem(UserImportItem other) : this() {
      userid_ = other.userid_;
      peopleid_ = other.peopleid_;
      peopletype_ = other.peopletype_;
    }

    public UserImportItem Clone() {
      return new UserImportItem(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int PeopleidFieldNumber = 2;
    private string peopleid_ = "";
    public string Peopleid {
      get { return peopleid_; }
      set {
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PeopletypeFieldNumber = 3;
    private int peopletype_;
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserImportItem);
    }

    /// <summary>
    /// All three fields must match. Peopleid is compared ordinally.
    /// </summary>
    public bool Equals(UserImportItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Peopleid != other.Peopleid) return false;
      if (Peopletype != other.Peopletype) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 18 and 24 are fields 1, 2 and 3 with wire types 0, 2 and 0. These are the same tags
    /// UserItemSuc uses for its first three fields, so the two encodings agree on those fields.
    /// </summary>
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
    }

    /// <summary>
    /// For example, Userid = 1, Peopleid = "ab" and Peopletype = 0 give (1 + 1) + (1 + 1 + 2) = 6
    /// bytes. Peopletype adds nothing because it is 0.
    /// </summary>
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
      return size;
    }

    /// <summary>
    /// Fields that are zero or empty in other leave this instance's values in place.
    /// </summary>
    public void MergeFrom(UserImportItem other) {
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
    }

    /// <summary>
    /// Parsing assigns through the properties, so a later duplicate of tag 18 replaces Peopleid.
    /// </summary>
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
            Peopleid = input.ReadString();
            break;
          }
          case 24: {
            Peopletype = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Record of twenty-five scalar fields (numbers 1 to 25) followed by a repeated caseimages list
  /// (field 26). Fields from 16 on need two-byte tags, which is why the numbers in WriteTo and
  /// CalculateSize change form partway through.
  /// </summary>
  public sealed class NewCheckPeople : pb::IMessage<NewCheckPeople> {
    private static readonly pb::MessageParser<NewCheckPeople> _parser = new pb::MessageParser<NewCheckPeople>(() => new NewCheckPeople());
    public static pb::MessageParser<NewCheckPeople> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NewCheckPeople() {
    }

    /// <summary>
    /// Every scalar is copied, and the mcaseimages_ list is cloned so the copy owns its own list.
    /// </summary>
    public NewCheckPeople(NewCheckPeople other) : this() {
      userid_ = other.userid_;
      realname_ = other.realname_;
      sex_ = other.sex_;
      telphone_ = other.telphone_;
      birthday_ = other.birthday_;
      lrighteye_ = other.lrighteye_;
      llefteye_ = other.llefteye_;
      lteyes_ = other.lteyes_;
      jrighteye_ = other.jrighteye_;
      jlefteye_ = other.jlefteye_;
      jteyes_ = other.jteyes_;
      ldc_ = other.ldc_;
      lds_ = other.lds_;
      lquguang_ = other.lquguang_;
      rquguang_ = other.rquguang_;
      rdc_ = other.rdc_;
      rds_ = other.rds_;
      peopletype_ = other.peopletype_;
      peopleid_ = other.peopleid_;
      lNorml_ = other.lNorml_;
      rNorml_ = other.rNorml_;
      resion_ = other.resion_;
      eyetypeid_ = other.eyetypeid_;
      nystagmus_ = other.nystagmus_;
      hospitalcode_ = other.hospitalcode_;
      mcaseimages_ = other.mcaseimages_.Clone();
    }

    public NewCheckPeople Clone() {
      return new NewCheckPeople(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int RealnameFieldNumber = 2;
    private string realname_ = "";
    public string Realname {
      get { return realname_; }
      set {
        realname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SexFieldNumber = 3;
    private string sex_ = "";
    public string Sex {
      get { return sex_; }
      set {
        sex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TelphoneFieldNumber = 4;
    private string telphone_ = "";
    public string Telphone {
      get { return telphone_; }
      set {
        telphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BirthdayFieldNumber = 5;
    private int birthday_;
    public int Birthday {
      get { return birthday_; }
      set {
        birthday_ = value;
      }
    }

    public const int LrighteyeFieldNumber = 6;
    private string lrighteye_ = "";
    public string Lrighteye {
      get { return lrighteye_; }
      set {
        lrighteye_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LlefteyeFieldNumber = 7;
    private string llefteye_ = "";
    public string Llefteye {
      get { return llefteye_; }
      set {
        llefteye_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LteyesFieldNumber = 8;
    private string lteyes_ = "";
    public string Lteyes {
      get { return lteyes_; }
      set {
        lteyes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int JrighteyeFieldNumber = 9;
    private string jrighteye_ = "";
    public string Jrighteye {
      get { return jrighteye_; }
      set {
        jrighteye_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int JlefteyeFieldNumber = 10;
    private string jlefteye_ = "";
    public string Jlefteye {
      get { return jlefteye_; }
      set {
        jlefteye_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int JteyesFieldNumber = 11;
    private string jteyes_ = "";
    public string Jteyes {
      get { return jteyes_; }
      set {
        jteyes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LdcFieldNumber = 12;
    private string ldc_ = "";
    public string Ldc {
      get { return ldc_; }
      set {
        ldc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LdsFieldNumber = 13;
    private string lds_ = "";
    public string Lds {
      get { return lds_; }
      set {
        lds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LquguangFieldNumber = 14;
    private string lquguang_ = "";
    public string Lquguang {
      get { return lquguang_; }
      set {
        lquguang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RquguangFieldNumber = 15;
    private string rquguang_ = "";
    public string Rquguang {
      get { return rquguang_; }
      set {
        rquguang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RdcFieldNumber = 16;
    private string rdc_ = "";
    public string Rdc {
      get { return rdc_; }
      set {
        rdc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RdsFieldNumber = 17;
    private string rds_ = "";
    public string Rds {
      get { return rds_; }
      set {
        rds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PeopletypeFieldNumber = 18;
    private int peopletype_;
    public int Peopletype {
      get { return peopletype_; }
      set {
        peopletype_ = value;
      }
    }

    public const int PeopleidFieldNumber = 19;
    private string peopleid_ = "";
    public string Peopleid {
      get { return peopleid_; }
      set {
        peopleid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// LNorml and RNorml are plain ints with no range check. Any value is stored, and 0 is treated
    /// as unset.
    /// </summary>
    public const int LNormlFieldNumber = 20;
    private int lNorml_;
    public int LNorml {
      get { return lNorml_; }
      set {
        lNorml_ = value;
      }
    }

    public const int RNormlFieldNumber = 21;
    private int rNorml_;
    public int RNorml {
      get { return rNorml_; }
      set {
        rNorml_ = value;
      }
    }

    public const int ResionFieldNumber = 22;
    private string resion_ = "";
    public string Resion {
      get { return resion_; }
      set {
        resion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EyetypeidFieldNumber = 23;
    private int eyetypeid_;
    public int Eyetypeid {
      get { return eyetypeid_; }
      set {
        eyetypeid_ = value;
      }
    }

    public const int NystagmusFieldNumber = 24;
    private int nystagmus_;
    public int Nystagmus {
      get { return nystagmus_; }
      set {
        nystagmus_ = value;
      }
    }

    public const int HospitalcodeFieldNumber = 25;
    private string hospitalcode_ = "";
    public string Hospitalcode {
      get { return hospitalcode_; }
      set {
        hospitalcode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int McaseimagesFieldNumber = 26;
    /// <summary>
    /// Field 26, length-delimited, gives (26 &lt;&lt; 3) | 2 = 210. Being 128 or more, this tag
    /// takes two varint bytes on the wire, and the codec handles that. The case 210 in MergeFrom
    /// must match.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Account.caseimages> _repeated_mcaseimages_codec
        = pb::FieldCodec.ForMessage(210, global::IxriTro.Account.caseimages.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Account.caseimages> mcaseimages_ = new pbc::RepeatedField<global::IxriTro.Account.caseimages>();
    public pbc::RepeatedField<global::IxriTro.Account.caseimages> Mcaseimages {
      get { return mcaseimages_; }
    }

    public override bool Equals(object other) {
      return Equals(other as NewCheckPeople);
    }

    /// <summary>
    /// Scalars are compared first in field order, then the image list element by element. One
    /// differing field or image order makes the records unequal.
    /// </summary>
    public bool Equals(NewCheckPeople other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Realname != other.Realname) return false;
      if (Sex != other.Sex) return false;
      if (Telphone != other.Telphone) return false;
      if (Birthday != other.Birthday) return false;
      if (Lrighteye != other.Lrighteye) return false;
      if (Llefteye != other.Llefteye) return false;
      if (Lteyes != other.Lteyes) return false;
      if (Jrighteye != other.Jrighteye) return false;
      if (Jlefteye != other.Jlefteye) return false;
      if (Jteyes != other.Jteyes) return false;
      if (Ldc != other.Ldc) return false;
      if (Lds != other.Lds) return false;
      if (Lquguang != other.Lquguang) return false;
      if (Rquguang != other.Rquguang) return false;
      if (Rdc != other.Rdc) return false;
      if (Rds != other.Rds) return false;
      if (Peopletype != other.Peopletype) return false;
      if (Peopleid != other.Peopleid) return false;
      if (LNorml != other.LNorml) return false;
      if (RNorml != other.RNorml) return false;
      if (Resion != other.Resion) return false;
      if (Eyetypeid != other.Eyetypeid) return false;
      if (Nystagmus != other.Nystagmus) return false;
      if (Hospitalcode != other.Hospitalcode) return false;
      if(!mcaseimages_.Equals(other.mcaseimages_)) return false;
      return true;
    }

    /// <summary>
    /// Mixes in only non-default scalars plus the list's hash. An empty list still contributes its
    /// own hash, and empty lists hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Realname.Length != 0) hash ^= Realname.GetHashCode();
      if (Sex.Length != 0) hash ^= Sex.GetHashCode();
      if (Telphone.Length != 0) hash ^= Telphone.GetHashCode();
      if (Birthday != 0) hash ^= Birthday.GetHashCode();
      if (Lrighteye.Length != 0) hash ^= Lrighteye.GetHashCode();
      if (Llefteye.Length != 0) hash ^= Llefteye.GetHashCode();
      if (Lteyes.Length != 0) hash ^= Lteyes.GetHashCode();
      if (Jrighteye.Length != 0) hash ^= Jrighteye.GetHashCode();
      if (Jlefteye.Length != 0) hash ^= Jlefteye.GetHashCode();
      if (Jteyes.Length != 0) hash ^= Jteyes.GetHashCode();
      if (Ldc.Length != 0) hash ^= Ldc.GetHashCode();
      if (Lds.Length != 0) hash ^= Lds.GetHashCode();
      if (Lquguang.Length != 0) hash ^= Lquguang.GetHashCode();
      if (Rquguang.Length != 0) hash ^= Rquguang.GetHashCode();
      if (Rdc.Length != 0) hash ^= Rdc.GetHashCode();
      if (Rds.Length != 0) hash ^= Rds.GetHashCode();
      if (Peopletype != 0) hash ^= Peopletype.GetHashCode();
      if (Peopleid.Length != 0) hash ^= Peopleid.GetHashCode();
      if (LNorml != 0) hash ^= LNorml.GetHashCode();
      if (RNorml != 0) hash ^= RNorml.GetHashCode();
      if (Resion.Length != 0) hash ^= Resion.GetHashCode();
      if (Eyetypeid != 0) hash ^= Eyetypeid.GetHashCode();
      if (Nystagmus != 0) hash ^= Nystagmus.GetHashCode();
      if (Hospitalcode.Length != 0) hash ^= Hospitalcode.GetHashCode();
      hash ^= mcaseimages_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields 1 to 15 use one-byte tags, such as Sex at (3 &lt;&lt; 3) | 2 = 26 and Rquguang at (15
    /// &lt;&lt; 3) | 2 = 122. From field 16 on, the tag exceeds 127 and is written as two varint
    /// bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Realname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Realname);
      }
      if (Sex.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Sex);
      }
      if (Telphone.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Telphone);
      }
      if (Birthday != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Birthday);
      }
      if (Lrighteye.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Lrighteye);
      }
      if (Llefteye.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Llefteye);
      }
      if (Lteyes.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Lteyes);
      }
      if (Jrighteye.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Jrighteye);
      }
      if (Jlefteye.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Jlefteye);
      }
      if (Jteyes.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Jteyes);
      }
      if (Ldc.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Ldc);
      }
      if (Lds.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Lds);
      }
      if (Lquguang.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Lquguang);
      }
      if (Rquguang.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Rquguang);
      }
      if (Rdc.Length != 0) {
        // Field 16 as a string gives (16 << 3) | 2 = 130. As a varint, the low seven bits (2) get
        // the continuation bit set, giving 130, and the remaining bits give 1, so the bytes are
        // (130, 1).
        output.WriteRawTag(130, 1);
        output.WriteString(Rdc);
      }
      if (Rds.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(Rds);
      }
      if (Peopletype != 0) {
        // Field 18 as a varint gives 18 << 3 = 144. Its low seven bits are 16, plus the
        // continuation bit that is 144, and the high part is 1, so the bytes are (144, 1).
        output.WriteRawTag(144, 1);
        output.WriteInt32(Peopletype);
      }
      if (Peopleid.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(Peopleid);
      }
      if (LNorml != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(LNorml);
      }
      if (RNorml != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(RNorml);
      }
      if (Resion.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(Resion);
      }
      if (Eyetypeid != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(Eyetypeid);
      }
      if (Nystagmus != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(Nystagmus);
      }
      if (Hospitalcode.Length != 0) {
        // Field 25 as a string gives (25 << 3) | 2 = 202, written as (202, 1) by the same two-byte
        // split.
        output.WriteRawTag(202, 1);
        output.WriteString(Hospitalcode);
      }
      // The image list goes last because field 26 is the highest number. Each image is written
      // with the two-byte tag 210 and its own length.
      mcaseimages_.WriteTo(output, _repeated_mcaseimages_codec);
    }

    /// <summary>
    /// Adds 1 for the tag of fields 1 to 15 and 2 for fields 16 to 25, matching the raw tags
    /// WriteTo emits. For example, Rdc = "x" counts 2 + 1 + 1 = 4 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Realname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Realname);
      }
      if (Sex.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sex);
      }
      if (Telphone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telphone);
      }
      if (Birthday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Birthday);
      }
      if (Lrighteye.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Lrighteye);
      }
      if (Llefteye.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Llefteye);
      }
      if (Lteyes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Lteyes);
      }
      if (Jrighteye.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Jrighteye);
      }
      if (Jlefteye.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Jlefteye);
      }
      if (Jteyes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Jteyes);
      }
      if (Ldc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ldc);
      }
      if (Lds.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Lds);
      }
      if (Lquguang.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Lquguang);
      }
      if (Rquguang.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rquguang);
      }
      if (Rdc.Length != 0) {
        // 2 rather than 1 because Rdc's tag (130, 1) is two bytes. Changing a field number across
        // the 15/16 boundary means updating this constant too.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Rdc);
      }
      if (Rds.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Rds);
      }
      if (Peopletype != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Peopletype);
      }
      if (Peopleid.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Peopleid);
      }
      if (LNorml != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LNorml);
      }
      if (RNorml != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RNorml);
      }
      if (Resion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Resion);
      }
      if (Eyetypeid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Eyetypeid);
      }
      if (Nystagmus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Nystagmus);
      }
      if (Hospitalcode.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Hospitalcode);
      }
      // The list's size includes its two-byte tag, length prefix and body for each image.
      size += mcaseimages_.CalculateSize(_repeated_mcaseimages_codec);
      return size;
    }

    /// <summary>
    /// Scalars copy only when non-default in other. Images are then appended, so merging the same
    /// source twice duplicates its images.
    /// </summary>
    public void MergeFrom(NewCheckPeople other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Realname.Length != 0) {
        Realname = other.Realname;
      }
      if (other.Sex.Length != 0) {
        Sex = other.Sex;
      }
      if (other.Telphone.Length != 0) {
        Telphone = other.Telphone;
      }
      if (other.Birthday != 0) {
        Birthday = other.Birthday;
      }
      if (other.Lrighteye.Length != 0) {
        Lrighteye = other.Lrighteye;
      }
      if (other.Llefteye.Length != 0) {
        Llefteye = other.Llefteye;
      }
      if (other.Lteyes.Length != 0) {
        Lteyes = other.Lteyes;
      }
      if (other.Jrighteye.Length != 0) {
        Jrighteye = other.Jrighteye;
      }
      if (other.Jlefteye.Length != 0) {
        Jlefteye = other.Jlefteye;
      }
      if (other.Jteyes.Length != 0) {
        Jteyes = other.Jteyes;
      }
      if (other.Ldc.Length != 0) {
        Ldc = other.Ldc;
      }
      if (other.Lds.Length != 0) {
        Lds = other.Lds;
      }
      if (other.Lquguang.Length != 0) {
        Lquguang = other.Lquguang;
      }
      if (other.Rquguang.Length != 0) {
        Rquguang = other.Rquguang;
      }
      if (other.Rdc.Length != 0) {
        Rdc = other.Rdc;
      }
      if (other.Rds.Length != 0) {
        Rds = other.Rds;
      }
      if (other.Peopletype != 0) {
        Peopletype = other.Peopletype;
      }
      if (other.Peopleid.Length != 0) {
        Peopleid = other.Peopleid;
      }
      if (other.LNorml != 0) {
        LNorml = other.LNorml;
      }
      if (other.RNorml != 0) {
        RNorml = other.RNorml;
      }
      if (other.Resion.Length != 0) {
        Resion = other.Resion;
      }
      if (other.Eyetypeid != 0) {
        Eyetypeid = other.Eyetypeid;
      }
      if (other.Nystagmus != 0) {
        Nystagmus = other.Nystagmus;
      }
      if (other.Hospitalcode.Length != 0) {
        Hospitalcode = other.Hospitalcode;
      }
      mcaseimages_.Add(other.mcaseimages_);
    }

    /// <summary>
    /// ReadTag returns the decoded tag value, so the cases compare against 130, 138 and so on
    /// rather than against the two raw bytes WriteTo emits.
    /// </summary>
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
            Realname = input.ReadString();
            break;
          }
          case 26: {
            Sex = input.ReadString();
            break;
          }
          case 34: {
            Telphone = input.ReadString();
            break;
          }
          case 40: {
            Birthday = input.ReadInt32();
            break;
          }
          case 50: {
            Lrighteye = input.ReadString();
            break;
          }
          case 58: {
            Llefteye = input.ReadString();
            break;
          }
          case 66: {
            Lteyes = input.ReadString();
            break;
          }
          case 74: {
            Jrighteye = input.ReadString();
            break;
          }
          case 82: {
            Jlefteye = input.ReadString();
            break;
          }
          case 90: {
            Jteyes = input.ReadString();
            break;
          }
          case 98: {
            Ldc = input.ReadString();
            break;
          }
          case 106: {
            Lds = input.ReadString();
            break;
          }
          case 114: {
            Lquguang = input.ReadString();
            break;
          }
          case 122: {
            Rquguang = input.ReadString();
            break;
          }
          // Tag 130 is field 16 (Rdc), the first field here whose tag was written as two bytes.
          case 130: {
            Rdc = input.ReadString();
            break;
          }
          case 138: {
            Rds = input.ReadString();
            break;
          }
          case 144: {
            Peopletype = input.ReadInt32();
            break;
          }
          case 154: {
            Peopleid = input.ReadString();
            break;
          }
          case 160: {
            LNorml = input.ReadInt32();
            break;
          }
          case 168: {
            RNorml = input.ReadInt32();
            break;
          }
          case 178: {
            Resion = input.ReadString();
            break;
          }
          case 184: {
            Eyetypeid = input.ReadInt32();
            break;
          }
          case 192: {
            Nystagmus = input.ReadInt32();
            break;
          }
          case 202: {
            Hospitalcode = input.ReadString();
            break;
          }
          // Each tag 210 found appends images, so images interleaved with other fields are still
          // collected in read order.
          case 210: {
            mcaseimages_.AddEntriesFrom(input, _repeated_mcaseimages_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines an optional EmptyReturn message (field 1), a repeated caseimages list (field 2) and
  /// an int count (field 3). Totalnum is independent of Mcaseimages.Count.
  /// </summary>
  public sealed class CaseImagesUp : pb::IMessage<CaseImagesUp> {
    private static readonly pb::MessageParser<CaseImagesUp> _parser = new pb::MessageParser<CaseImagesUp>(() => new CaseImagesUp());
    public static pb::MessageParser<CaseImagesUp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CaseImagesUp() {
    }

    public CaseImagesUp(CaseImagesUp other) : this() {
      // A null People stays null in the copy. Otherwise the copy gets its own instance from
      // People.Clone(), so the two messages do not share it.
      people_ = other.people_ != null ? other.People.Clone() : null;
      mcaseimages_ = other.mcaseimages_.Clone();
      totalnum_ = other.totalnum_;
    }

    public CaseImagesUp Clone() {
      return new CaseImagesUp(this);
    }

    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// Unlike the scalar fields, this message field tracks presence through null. null means
    /// absent, while a set but empty instance still counts as present.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    public const int McaseimagesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, meaning field 2, length-delimited. It is the same image type
    /// NewCheckPeople uses, but under a different field number and tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Account.caseimages> _repeated_mcaseimages_codec
        = pb::FieldCodec.ForMessage(18, global::IxriTro.Account.caseimages.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Account.caseimages> mcaseimages_ = new pbc::RepeatedField<global::IxriTro.Account.caseimages>();
    public pbc::RepeatedField<global::IxriTro.Account.caseimages> Mcaseimages {
      get { return mcaseimages_; }
    }

    public const int TotalnumFieldNumber = 3;
    private int totalnum_;
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CaseImagesUp);
    }

    public bool Equals(CaseImagesUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // EmptyReturn's own Equals.
      if (!object.Equals(People, other.People)) return false;
      if(!mcaseimages_.Equals(other.mcaseimages_)) return false;
      if (Totalnum != other.Totalnum) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // People is hashed only when present, so null and absent hash alike.
      if (people_ != null) hash ^= People.GetHashCode();
      hash ^= mcaseimages_.GetHashCode();
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// People is written whenever it is non-null, even with no content. An empty instance still
    /// produces tag 10 and a length of 0, so its presence survives a round trip.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      mcaseimages_.WriteTo(output, _repeated_mcaseimages_codec);
      if (Totalnum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Totalnum);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        // ComputeMessageSize includes the length prefix as well as the body, and the 1 is the tag
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      size += mcaseimages_.CalculateSize(_repeated_mcaseimages_codec);
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      return size;
    }

    public void MergeFrom(CaseImagesUp other) {
      if (other == null) {
        return;
      }
      // When other has People, this message's People is created if missing and then merged into,
      // not replaced. Fields already set in it can therefore survive the merge.
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      mcaseimages_.Add(other.mcaseimages_);
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A second tag 10 merges into the People already read instead of starting a new one.
          case 10: {
            if (people_ == null) {
              people_ = new global::IxriTro.Account.EmptyReturn();
            }
            input.ReadMessage(people_);
            break;
          }
          case 18: {
            mcaseimages_.AddEntriesFrom(input, _repeated_mcaseimages_codec);
            break;
          }
          case 24: {
            Totalnum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs two strings, Thumbnail (field 1) and Content (field 2). It is used as the element type
  /// of the image lists in NewCheckPeople and CaseImagesUp.
  /// </summary>
  public sealed class caseimages : pb::IMessage<caseimages> {
    private static readonly pb::MessageParser<caseimages> _parser = new pb::MessageParser<caseimages>(() => new caseimages());
    public static pb::MessageParser<caseimages> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public caseimages() {
    }

    /// <summary>
    /// Copies both string references. Because strings are immutable, each copy behaves
    /// independently.
    /// </summary>
    public caseimages(caseimages other) : this() {
      thumbnail_ = other.thumbnail_;
      content_ = other.content_;
    }

    public caseimages Clone() {
      return new caseimages(this);
    }

    public const int ThumbnailFieldNumber = 1;
    private string thumbnail_ = "";
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ContentFieldNumber = 2;
    private string content_ = "";
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as caseimages);
    }

    /// <summary>
    /// Both strings must match ordinally. Two images with equal Thumbnail but different Content are
    /// unequal.
    /// </summary>
    public bool Equals(caseimages other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Thumbnail != other.Thumbnail) return false;
      if (Content != other.Content) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2, both length-delimited. An image with both strings empty
    /// writes nothing, yet it still appears in a parent list as a zero-length entry.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Thumbnail.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Thumbnail);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
    }

    /// <summary>
    /// For example, Thumbnail = "t" and Content = "" give 1 + 1 + 1 = 3 bytes. Large Content
    /// strings grow the length prefix past one byte once they exceed 127 UTF-8 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      return size;
    }

    /// <summary>
    /// An empty string in other never overwrites a non-empty one here.
    /// </summary>
    public void MergeFrom(caseimages other) {
      if (other == null) {
        return;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
    }

    /// <summary>
    /// Strings are set through the properties, so null cannot enter. A repeated tag keeps the last
    /// string read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Thumbnail = input.ReadString();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four-field record: Userid and Codeid are ints (fields 1 and 3), and Telphone_ and Code are
  /// strings (fields 2 and 4). C# forbids a member named like its enclosing type, so the phone
  /// string's property cannot be called Telphone here.
  /// </summary>
  public sealed class Telphone : pb::IMessage<Telphone> {
    private static readonly pb::MessageParser<Telphone> _parser = new pb::MessageParser<Telphone>(() => new Telphone());
    public static pb::MessageParser<Telphone> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Telphone() {
    }

    /// <summary>
    /// All four values are copied directly, and the string references are shared.
    /// </summary>
    public Telphone(Telphone other) : this() {
      userid_ = other.userid_;
      telphone_ = other.telphone_;
      codeid_ = other.codeid_;
      code_ = other.code_;
    }

    public Telphone Clone() {
      return new Telphone(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>
    /// Field number 2. The trailing underscore exists only in the C# names, since the wire carries
    /// only the number.
    /// </summary>
    public const int Telphone_FieldNumber = 2;
    private string telphone_ = "";
    public string Telphone_ {
      get { return telphone_; }
      set {
        telphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CodeidFieldNumber = 3;
    private int codeid_;
    public int Codeid {
      get { return codeid_; }
      set {
        codeid_ = value;
      }
    }

    public const int CodeFieldNumber = 4;
    private string code_ = "";
    public string Code {
      get { return code_; }
      set {
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Telphone);
    }

    /// <summary>
    /// All four fields must match. Code is compared ordinally, so leading zeros or spaces matter.
    /// </summary>
    public bool Equals(Telphone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Telphone_ != other.Telphone_) return false;
      if (Codeid != other.Codeid) return false;
      if (Code != other.Code) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Telphone_.Length != 0) hash ^= Telphone_.GetHashCode();
      if (Codeid != 0) hash ^= Codeid.GetHashCode();
      if (Code.Length != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 18, 24 and 34 are fields 1 to 4 with wire types varint, string, varint, string.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Telphone_.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Telphone_);
      }
      if (Codeid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Codeid);
      }
      if (Code.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Code);
      }
    }

    /// <summary>
    /// For example, Codeid = 1234 needs a 2-byte varint, giving 3 bytes, and Code = "1234" gives 1
    /// + 1 + 4 = 6 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Telphone_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telphone_);
      }
      if (Codeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Codeid);
      }
      if (Code.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      return size;
    }

    /// <summary>
    /// Each field copies only when non-default in other. An empty Code in other leaves the current
    /// Code unchanged.
    /// </summary>
    public void MergeFrom(Telphone other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Telphone_.Length != 0) {
        Telphone_ = other.Telphone_;
      }
      if (other.Codeid != 0) {
        Codeid = other.Codeid;
      }
      if (other.Code.Length != 0) {
        Code = other.Code;
      }
    }

    /// <summary>
    /// Values are assigned through the properties. A repeated tag overwrites the earlier value and
    /// unknown tags are skipped.
    /// </summary>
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
            Telphone_ = input.ReadString();
            break;
          }
          case 24: {
            Codeid = input.ReadInt32();
            break;
          }
          case 34: {
            Code = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Nine-field record mixing strings (fields 2, 3, 4, 5, 8) and ints (fields 1, 6, 7, 9). Here Sex
  /// is an int, while in NewCheckPeople it is a string.
  /// </summary>
  public sealed class UserInfo : pb::IMessage<UserInfo> {
    private static readonly pb::MessageParser<UserInfo> _parser = new pb::MessageParser<UserInfo>(() => new UserInfo());
    public static pb::MessageParser<UserInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserInfo() {
    }

    /// <summary>
    /// Copies every field, sharing string references, so no state is left linked between the two
    /// instances.
    /// </summary>
    public UserInfo(UserInfo other) : this() {
      userid_ = other.userid_;
      account_ = other.account_;
      password_ = other.password_;
      realName_ = other.realName_;
      telphone_ = other.telphone_;
      sex_ = other.sex_;
      birthday_ = other.birthday_;
      oldpassword_ = other.oldpassword_;
      errorcode_ = other.errorcode_;
    }

    public UserInfo Clone() {
      return new UserInfo(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int AccountFieldNumber = 2;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RealNameFieldNumber = 4;
    private string realName_ = "";
    public string RealName {
      get { return realName_; }
      set {
        realName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TelphoneFieldNumber = 5;
    private string telphone_ = "";
    public string Telphone {
      get { return telphone_; }
      set {
        telphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SexFieldNumber = 6;
    private int sex_;
    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    public const int BirthdayFieldNumber = 7;
    private int birthday_;
    public int Birthday {
      get { return birthday_; }
      set {
        birthday_ = value;
      }
    }

    public const int OldpasswordFieldNumber = 8;
    private string oldpassword_ = "";
    public string Oldpassword {
      get { return oldpassword_; }
      set {
        oldpassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ErrorcodeFieldNumber = 9;
    private int errorcode_;
    public int Errorcode {
      get { return errorcode_; }
      set {
        errorcode_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserInfo);
    }

    /// <summary>
    /// Every field, including both password strings and Errorcode, takes part in equality.
    /// </summary>
    public bool Equals(UserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Account != other.Account) return false;
      if (Password != other.Password) return false;
      if (RealName != other.RealName) return false;
      if (Telphone != other.Telphone) return false;
      if (Sex != other.Sex) return false;
      if (Birthday != other.Birthday) return false;
      if (Oldpassword != other.Oldpassword) return false;
      if (Errorcode != other.Errorcode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RealName.Length != 0) hash ^= RealName.GetHashCode();
      if (Telphone.Length != 0) hash ^= Telphone.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (Birthday != 0) hash ^= Birthday.GetHashCode();
      if (Oldpassword.Length != 0) hash ^= Oldpassword.GetHashCode();
      if (Errorcode != 0) hash ^= Errorcode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Telphone is field 5 here, giving tag 42, while in NewCheckPeople the same name is field 4
    /// with tag 34. Tags belong to each message, not to the field name.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (RealName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RealName);
      }
      if (Telphone.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Telphone);
      }
      if (Sex != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Sex);
      }
      if (Birthday != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Birthday);
      }
      if (Oldpassword.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Oldpassword);
      }
      if (Errorcode != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Errorcode);
      }
    }

    /// <summary>
    /// Every tag is one byte because the highest field number is 9. For example, Errorcode = -1
    /// would add 1 + 10 = 11 bytes because of sign extension.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (RealName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RealName);
      }
      if (Telphone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telphone);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (Birthday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Birthday);
      }
      if (Oldpassword.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Oldpassword);
      }
      if (Errorcode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Errorcode);
      }
      return size;
    }

    /// <summary>
    /// Skips empty strings and zero ints from other, so a merge cannot blank out Password or zero
    /// out Errorcode.
    /// </summary>
    public void MergeFrom(UserInfo other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.RealName.Length != 0) {
        RealName = other.RealName;
      }
      if (other.Telphone.Length != 0) {
        Telphone = other.Telphone;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.Birthday != 0) {
        Birthday = other.Birthday;
      }
      if (other.Oldpassword.Length != 0) {
        Oldpassword = other.Oldpassword;
      }
      if (other.Errorcode != 0) {
        Errorcode = other.Errorcode;
      }
    }

    /// <summary>
    /// Case labels match WriteTo's tags one to one. If tag 42 repeats, the later Telphone wins.
    /// </summary>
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
            Account = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 34: {
            RealName = input.ReadString();
            break;
          }
          case 42: {
            Telphone = input.ReadString();
            break;
          }
          case 48: {
            Sex = input.ReadInt32();
            break;
          }
          case 56: {
            Birthday = input.ReadInt32();
            break;
          }
          case 66: {
            Oldpassword = input.ReadString();
            break;
          }
          case 72: {
            Errorcode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Userid (int, field 1) plus three strings: Horizontal, Vertical and Device (fields 2 to 4).
  /// Horizontal and Vertical are stored as text, not numbers, so no numeric parsing happens here.
  /// </summary>
  public sealed class UserPpiBind : pb::IMessage<UserPpiBind> {
    private static readonly pb::MessageParser<UserPpiBind> _parser = new pb::MessageParser<UserPpiBind>(() => new UserPpiBind());
    public static pb::MessageParser<UserPpiBind> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserPpiBind() {
    }

    /// <summary>
    /// Copies the int and shares the three immutable strings.
    /// </summary>
    public UserPpiBind(UserPpiBind other) : this() {
      userid_ = other.userid_;
      horizontal_ = other.horizontal_;
      vertical_ = other.vertical_;
      device_ = other.device_;
    }

    public UserPpiBind Clone() {
      return new UserPpiBind(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int HorizontalFieldNumber = 2;
    private string horizontal_ = "";
    public string Horizontal {
      get { return horizontal_; }
      set {
        horizontal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int VerticalFieldNumber = 3;
    private string vertical_ = "";
    public string Vertical {
      get { return vertical_; }
      set {
        vertical_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DeviceFieldNumber = 4;
    private string device_ = "";
    public string Device {
      get { return device_; }
      set {
        device_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserPpiBind);
    }

    /// <summary>
    /// Horizontal and Vertical are compared as strings, so "1.0" and "1" are unequal even if they
    /// mean the same number.
    /// </summary>
    public bool Equals(UserPpiBind other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Horizontal != other.Horizontal) return false;
      if (Vertical != other.Vertical) return false;
      if (Device != other.Device) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Horizontal.Length != 0) hash ^= Horizontal.GetHashCode();
      if (Vertical.Length != 0) hash ^= Vertical.GetHashCode();
      if (Device.Length != 0) hash ^= Device.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 18, 26 and 34 correspond to fields 1 to 4. A string field is written only when
    /// non-empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Horizontal.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Horizontal);
      }
      if (Vertical.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Vertical);
      }
      if (Device.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Device);
      }
    }

    /// <summary>
    /// For example, Horizontal = "1080" counts 1 + 1 + 4 = 6 bytes. Userid adds 1 plus its varint
    /// length when non-zero.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Horizontal.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Horizontal);
      }
      if (Vertical.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vertical);
      }
      if (Device.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Device);
      }
      return size;
    }

    /// <summary>
    /// Non-empty strings and a non-zero Userid in other overwrite the current values. Everything
    /// else stays.
    /// </summary>
    public void MergeFrom(UserPpiBind other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Horizontal.Length != 0) {
        Horizontal = other.Horizontal;
      }
      if (other.Vertical.Length != 0) {
        Vertical = other.Vertical;
      }
      if (other.Device.Length != 0) {
        Device = other.Device;
      }
    }

    /// <summary>
    /// Parsing assigns through the properties. A later duplicate tag overwrites, and unknown tags
    /// are skipped.
    /// </summary>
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
            Horizontal = input.ReadString();
            break;
          }
          case 26: {
            Vertical = input.ReadString();
            break;
          }
          case 34: {
            Device = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Nine int fields numbered 1 to 9. The Is... fields are plain ints rather than bools, so any
  /// value is accepted, and only 0 counts as unset on the wire.
  /// </summary>
  public sealed class userPermission : pb::IMessage<userPermission> {
    private static readonly pb::MessageParser<userPermission> _parser = new pb::MessageParser<userPermission>(() => new userPermission());
    public static pb::MessageParser<userPermission> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public userPermission() {
    }

    /// <summary>
    /// All nine ints are copied by value, so the copy is fully independent.
    /// </summary>
    public userPermission(userPermission other) : this() {
      userid_ = other.userid_;
      isAmblyopia_ = other.isAmblyopia_;
      isBinocular_ = other.isBinocular_;
      isLxHome_ = other.isLxHome_;
      isLxProfessional_ = other.isLxProfessional_;
      isSensory_ = other.isSensory_;
      isExplain_ = other.isExplain_;
      isShow_ = other.isShow_;
      polarizedtype_ = other.polarizedtype_;
    }

    public userPermission Clone() {
      return new userPermission(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int IsAmblyopiaFieldNumber = 2;
    private int isAmblyopia_;
    public int IsAmblyopia {
      get { return isAmblyopia_; }
      set {
        isAmblyopia_ = value;
      }
    }

    public const int IsBinocularFieldNumber = 3;
    private int isBinocular_;
    public int IsBinocular {
      get { return isBinocular_; }
      set {
        isBinocular_ = value;
      }
    }

    public const int IsLxHomeFieldNumber = 4;
    private int isLxHome_;
    public int IsLxHome {
      get { return isLxHome_; }
      set {
        isLxHome_ = value;
      }
    }

    public const int IsLxProfessionalFieldNumber = 5;
    private int isLxProfessional_;
    public int IsLxProfessional {
      get { return isLxProfessional_; }
      set {
        isLxProfessional_ = value;
      }
    }

    public const int IsSensoryFieldNumber = 6;
    private int isSensory_;
    public int IsSensory {
      get { return isSensory_; }
      set {
        isSensory_ = value;
      }
    }

    public const int IsExplainFieldNumber = 7;
    private int isExplain_;
    public int IsExplain {
      get { return isExplain_; }
      set {
        isExplain_ = value;
      }
    }

    public const int IsShowFieldNumber = 8;
    private int isShow_;
    public int IsShow {
      get { return isShow_; }
      set {
        isShow_ = value;
      }
    }

    public const int PolarizedtypeFieldNumber = 9;
    private int polarizedtype_;
    public int Polarizedtype {
      get { return polarizedtype_; }
      set {
        polarizedtype_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as userPermission);
    }

    /// <summary>
    /// Compares all nine ints. A field holding 2 and another holding 1 differ even if callers read
    /// both as "on".
    /// </summary>
    public bool Equals(userPermission other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (IsAmblyopia != other.IsAmblyopia) return false;
      if (IsBinocular != other.IsBinocular) return false;
      if (IsLxHome != other.IsLxHome) return false;
      if (IsLxProfessional != other.IsLxProfessional) return false;
      if (IsSensory != other.IsSensory) return false;
      if (IsExplain != other.IsExplain) return false;
      if (IsShow != other.IsShow) return false;
      if (Polarizedtype != other.Polarizedtype) return false;
      return true;
    }

    /// <summary>
    /// Ints equal to 0 are skipped. If two non-zero fields hold the same value, their hashes cancel
    /// in the XOR, so the hash alone cannot tell messages apart and Equals decides.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (IsAmblyopia != 0) hash ^= IsAmblyopia.GetHashCode();
      if (IsBinocular != 0) hash ^= IsBinocular.GetHashCode();
      if (IsLxHome != 0) hash ^= IsLxHome.GetHashCode();
      if (IsLxProfessional != 0) hash ^= IsLxProfessional.GetHashCode();
      if (IsSensory != 0) hash ^= IsSensory.GetHashCode();
      if (IsExplain != 0) hash ^= IsExplain.GetHashCode();
      if (IsShow != 0) hash ^= IsShow.GetHashCode();
      if (Polarizedtype != 0) hash ^= Polarizedtype.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each int field n uses tag n &lt;&lt; 3, so the tags run 8, 16, 24 up to 72 for
    /// Polarizedtype, field 9.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (IsAmblyopia != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IsAmblyopia);
      }
      if (IsBinocular != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsBinocular);
      }
      if (IsLxHome != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsLxHome);
      }
      if (IsLxProfessional != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsLxProfessional);
      }
      if (IsSensory != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsSensory);
      }
      if (IsExplain != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IsExplain);
      }
      if (IsShow != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(IsShow);
      }
      if (Polarizedtype != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Polarizedtype);
      }
    }

    /// <summary>
    /// With every flag at 1, each field costs 1 + 1 = 2 bytes, so the message totals 18 bytes when
    /// Userid is also 1.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (IsAmblyopia != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsAmblyopia);
      }
      if (IsBinocular != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsBinocular);
      }
      if (IsLxHome != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsLxHome);
      }
      if (IsLxProfessional != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsLxProfessional);
      }
      if (IsSensory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsSensory);
      }
      if (IsExplain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsExplain);
      }
      if (IsShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsShow);
      }
      if (Polarizedtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Polarizedtype);
      }
      return size;
    }

    /// <summary>
    /// A flag can be raised by merging but never lowered to 0 this way, because zeros in other are
    /// ignored.
    /// </summary>
    public void MergeFrom(userPermission other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.IsAmblyopia != 0) {
        IsAmblyopia = other.IsAmblyopia;
      }
      if (other.IsBinocular != 0) {
        IsBinocular = other.IsBinocular;
      }
      if (other.IsLxHome != 0) {
        IsLxHome = other.IsLxHome;
      }
      if (other.IsLxProfessional != 0) {
        IsLxProfessional = other.IsLxProfessional;
      }
      if (other.IsSensory != 0) {
        IsSensory = other.IsSensory;
      }
      if (other.IsExplain != 0) {
        IsExplain = other.IsExplain;
      }
      if (other.IsShow != 0) {
        IsShow = other.IsShow;
      }
      if (other.Polarizedtype != 0) {
        Polarizedtype = other.Polarizedtype;
      }
    }

    /// <summary>
    /// The case labels 8 through 72 mirror WriteTo. A value read twice keeps the last one.
    /// </summary>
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
            IsAmblyopia = input.ReadInt32();
            break;
          }
          case 24: {
            IsBinocular = input.ReadInt32();
            break;
          }
          case 32: {
            IsLxHome = input.ReadInt32();
            break;
          }
          case 40: {
            IsLxProfessional = input.ReadInt32();
            break;
          }
          case 48: {
            IsSensory = input.ReadInt32();
            break;
          }
          case 56: {
            IsExplain = input.ReadInt32();
            break;
          }
          case 64: {
            IsShow = input.ReadInt32();
            break;
          }
          case 72: {
            Polarizedtype = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs Userid (field 1) with Mypolarizedtype (field 2), both ints. C# is case-sensitive, so
  /// this class and userPermission's Polarizedtype property do not clash.
  /// </summary>
  public sealed class polarizedtype : pb::IMessage<polarizedtype> {
    private static readonly pb::MessageParser<polarizedtype> _parser = new pb::MessageParser<polarizedtype>(() => new polarizedtype());
    public static pb::MessageParser<polarizedtype> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public polarizedtype() {
    }

    /// <summary>
    /// Both ints are copied by value.
    /// </summary>
    public polarizedtype(polarizedtype other) : this() {
      userid_ = other.userid_;
      mypolarizedtype_ = other.mypolarizedtype_;
    }

    public polarizedtype Clone() {
      return new polarizedtype(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int MypolarizedtypeFieldNumber = 2;
    private int mypolarizedtype_;
    public int Mypolarizedtype {
      get { return mypolarizedtype_; }
      set {
        mypolarizedtype_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as polarizedtype);
    }

    public bool Equals(polarizedtype other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Mypolarizedtype != other.Mypolarizedtype) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Mypolarizedtype != 0) hash ^= Mypolarizedtype.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 as varints. Both zero gives an empty encoding.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Mypolarizedtype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Mypolarizedtype);
      }
    }

    /// <summary>
    /// For example, Userid = 10 and Mypolarizedtype = 2 give 2 + 2 = 4 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Mypolarizedtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mypolarizedtype);
      }
      return size;
    }

    /// <summary>
    /// A zero Mypolarizedtype in other cannot reset this one to 0.
    /// </summary>
    public void MergeFrom(polarizedtype other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Mypolarizedtype != 0) {
        Mypolarizedtype = other.Mypolarizedtype;
      }
    }

    /// <summary>
    /// Skips any tag other than 8 and 16.
    /// </summary>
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
            Mypolarizedtype = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Userid (field 1), Totalnum (field 2) and a repeated CheckList list (field 3). Totalnum
  /// is not derived from Mchecklist.Count.
  /// </summary>
  public sealed class checkPermission : pb::IMessage<checkPermission> {
    private static readonly pb::MessageParser<checkPermission> _parser = new pb::MessageParser<checkPermission>(() => new checkPermission());
    public static pb::MessageParser<checkPermission> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public checkPermission() {
    }

    /// <summary>
    /// The check list is cloned, so editing the copy's Mchecklist does not affect the original.
    /// </summary>
    public checkPermission(checkPermission other) : this() {
      userid_ = other.userid_;
      totalnum_ = other.totalnum_;
      mchecklist_ = other.mchecklist_.Clone();
    }

    public checkPermission Clone() {
      return new checkPermission(this);
    }

    public const int UseridFieldNumber = 1;
    private int userid_;
    public int Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    public const int TotalnumFieldNumber = 2;
    private int totalnum_;
    public int Totalnum {
      get { return totalnum_; }
      set {
        totalnum_ = value;
      }
    }

    public const int MchecklistFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, meaning field 3, length-delimited, and it matches the case 26
    /// in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::IxriTro.Account.CheckList> _repeated_mchecklist_codec
        = pb::FieldCodec.ForMessage(26, global::IxriTro.Account.CheckList.Parser);
    private readonly pbc::RepeatedField<global::IxriTro.Account.CheckList> mchecklist_ = new pbc::RepeatedField<global::IxriTro.Account.CheckList>();
    public pbc::RepeatedField<global::IxriTro.Account.CheckList> Mchecklist {
      get { return mchecklist_; }
    }

    public override bool Equals(object other) {
      return Equals(other as checkPermission);
    }

    /// <summary>
    /// The two ints must match, and the check lists must be equal element by element in the same
    /// order.
    /// </summary>
    public bool Equals(checkPermission other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Userid != other.Userid) return false;
      if (Totalnum != other.Totalnum) return false;
      if(!mchecklist_.Equals(other.mchecklist_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Userid != 0) hash ^= Userid.GetHashCode();
      if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
      hash ^= mchecklist_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Scalars are written before the list, matching field-number order. An empty list adds no
    /// bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Userid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Userid);
      }
      if (Totalnum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Totalnum);
      }
      mchecklist_.WriteTo(output, _repeated_mchecklist_codec);
    }

    /// <summary>
    /// Sums both int fields and then the list, whose size covers each CheckList's tag, length
    /// prefix and body.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Userid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Userid);
      }
      if (Totalnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Totalnum);
      }
      size += mchecklist_.CalculateSize(_repeated_mchecklist_codec);
      return size;
    }

    /// <summary>
    /// Non-zero ints in other overwrite. Check entries are appended, so merging the same source
    /// twice repeats its entries.
    /// </summary>
    public void MergeFrom(checkPermission other) {
      if (other == null) {
        return;
      }
      if (other.Userid != 0) {
        Userid = other.Userid;
      }
      if (other.Totalnum != 0) {
        Totalnum = other.Totalnum;
      }
      mchecklist_.Add(other.mchecklist_);
    }

    /// <summary>
    /// Each tag 26 appends one more CheckList. The final list keeps the order in which entries were
    /// read.
    /// </summary>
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
            mchecklist_.AddEntriesFrom(input, _repeated_mchecklist_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One entry of a check list: Checkname (string, field 1), Checkid (int, field 2) and Checkstate
  /// (int, field 3).
  /// </summary>
  public sealed class CheckList : pb::IMessage<CheckList> {
    private static readonly pb::MessageParser<CheckList> _parser = new pb::MessageParser<CheckList>(() => new CheckList());
    public static pb::MessageParser<CheckList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CheckList() {
    }

    /// <summary>
    /// Copies the string reference and both ints. No list or nested message needs cloning here.
    /// </summary>
    public CheckList(CheckList other) : this() {
      checkname_ = other.checkname_;
      checkid_ = other.checkid_;
      checkstate_ = other.checkstate_;
    }

    public CheckList Clone() {
      return new CheckList(this);
    }

    public const int ChecknameFieldNumber = 1;
    private string checkname_ = "";
    public string Checkname {
      get { return checkname_; }
      set {
        checkname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CheckidFieldNumber = 2;
    private int checkid_;
    public int Checkid {
      get { return checkid_; }
      set {
        checkid_ = value;
      }
    }

    public const int CheckstateFieldNumber = 3;
    private int checkstate_;
    public int Checkstate {
      get { return checkstate_; }
      set {
        checkstate_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckList);
    }

    /// <summary>
    /// Entries match only when name, id and state all match. Checkname is compared ordinally.
    /// </summary>
    public bool Equals(CheckList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Checkname != other.Checkname) return false;
      if (Checkid != other.Checkid) return false;
      if (Checkstate != other.Checkstate) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Checkname.Length != 0) hash ^= Checkname.GetHashCode();
      if (Checkid != 0) hash ^= Checkid.GetHashCode();
      if (Checkstate != 0) hash ^= Checkstate.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 16 and 24 are field 1 as a string, then fields 2 and 3 as varints. An entry with
    /// all defaults writes nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Checkname.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Checkname);
      }
      if (Checkid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Checkid);
      }
      if (Checkstate != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Checkstate);
      }
    }

    /// <summary>
    /// For example, Checkname = "A", Checkid = 3 and Checkstate = 1 give 3 + 2 + 2 = 7 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Checkname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Checkname);
      }
      if (Checkid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checkid);
      }
      if (Checkstate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checkstate);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values from other are applied. A Checkstate of 0 in other leaves the
    /// current state unchanged.
    /// </summary>
    public void MergeFrom(CheckList other) {
      if (other == null) {
        return;
      }
      if (other.Checkname.Length != 0) {
        Checkname = other.Checkname;
      }
      if (other.Checkid != 0) {
        Checkid = other.Checkid;
      }
      if (other.Checkstate != 0) {
        Checkstate = other.Checkstate;
      }
    }

    /// <summary>
    /// A repeated tag overwrites the earlier value, and unknown tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Checkname = input.ReadString();
            break;
          }
          case 16: {
            Checkid = input.ReadInt32();
            break;
          }
          case 24: {
            Checkstate = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines an optional EmptyReturn message (field 1) with three strings: Rhgid, SzPassword and
  /// Reason (fields 2 to 4).
  /// </summary>
  public sealed class RechargeReq : pb::IMessage<RechargeReq> {
    private static readonly pb::MessageParser<RechargeReq> _parser = new pb::MessageParser<RechargeReq>(() => new RechargeReq());
    public static pb::MessageParser<RechargeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::IxriTro.Account.AccountProtoReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RechargeReq() {
    }

    public RechargeReq(RechargeReq other) : this() {
      // A null People stays null. Otherwise People.Clone() gives the copy its own instance, and
      // the string fields are shared by reference.
      people_ = other.people_ != null ? other.People.Clone() : null;
      rhgid_ = other.rhgid_;
      szPassword_ = other.szPassword_;
      reason_ = other.reason_;
    }

    public RechargeReq Clone() {
      return new RechargeReq(this);
    }

    public const int PeopleFieldNumber = 1;
    /// <summary>
    /// null marks People as absent, so it is left out of WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::IxriTro.Account.EmptyReturn people_;
    public global::IxriTro.Account.EmptyReturn People {
      get { return people_; }
      set {
        people_ = value;
      }
    }

    public const int RhgidFieldNumber = 2;
    private string rhgid_ = "";
    public string Rhgid {
      get { return rhgid_; }
      set {
        rhgid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SzPasswordFieldNumber = 3;
    private string szPassword_ = "";
    public string SzPassword {
      get { return szPassword_; }
      set {
        szPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ReasonFieldNumber = 4;
    private string reason_ = "";
    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RechargeReq);
    }

    public bool Equals(RechargeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with either People being null before the three strings are compared
      // ordinally.
      if (!object.Equals(People, other.People)) return false;
      if (Rhgid != other.Rhgid) return false;
      if (SzPassword != other.SzPassword) return false;
      if (Reason != other.Reason) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (people_ != null) hash ^= People.GetHashCode();
      if (Rhgid.Length != 0) hash ^= Rhgid.GetHashCode();
      if (SzPassword.Length != 0) hash ^= SzPassword.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// People is written under tag 10 whenever non-null, even when it has no content. The strings
    /// follow under tags 18, 26 and 34 only when non-empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (people_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(People);
      }
      if (Rhgid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Rhgid);
      }
      if (SzPassword.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SzPassword);
      }
      if (Reason.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Reason);
      }
    }

    /// <summary>
    /// People adds the tag byte plus ComputeMessageSize, which already includes its length prefix.
    /// For example, an empty People adds 1 + 1 = 2 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (people_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(People);
      }
      if (Rhgid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rhgid);
      }
      if (SzPassword.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SzPassword);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      return size;
    }

    /// <summary>
    /// If other has People, this People is created when missing and then merged into, not replaced.
    /// Empty strings in other leave the current strings alone.
    /// </summary>
    public void MergeFrom(RechargeReq other) {
      if (other == null) {
        return;
      }
      if (other.people_ != null) {
        if (people_ == null) {
          people_ = new global::IxriTro.Account.EmptyReturn();
        }
        People.MergeFrom(other.People);
      }
      if (other.Rhgid.Length != 0) {
        Rhgid = other.Rhgid;
      }
      if (other.SzPassword.Length != 0) {
        SzPassword = other.SzPassword;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
    }

    /// <summary>
    /// A repeated tag 10 merges into the existing People instead of replacing it, while repeated
    /// string tags overwrite.
    /// </summary>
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
          case 18: {
            Rhgid = input.ReadString();
            break;
          }
          case 26: {
            SzPassword = input.ReadString();
            break;
          }
          case 34: {
            Reason = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
