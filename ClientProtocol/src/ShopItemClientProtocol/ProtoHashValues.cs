/*
 * Defines the protobuf-net message contracts for shop items, purchase records, gifts, effects and
 * ticket data, split across the ShopItemClientProtocol and ShopItemServerProtocol namespaces. Each
 * class is a plain data holder: the serializer reads and writes its members by the field numbers
 * in the ProtoMember attributes, and no class holds logic beyond default handling. Required
 * members are plain fields. Optional members pair a nullable backing field with a Specified flag
 * and with ShouldSerialize and Reset methods, so "not sent" can be told apart from a zero or empty
 * value. Repeated members are read-only lists that the serializer fills in place. Every class
 * keeps an extension object so fields it does not know survive a round trip.
 */
using System;
namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseRecorder")]
  public partial class UseRecorder : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer calls this parameterless constructor to create an empty instance before it
    /// assigns the decoded fields.
    /// </summary>
    public UseRecorder() {}
    
    private ulong _targetAcctId;
    /// <summary>
    /// Only field number 1 goes on the wire, not the C# name, so renaming the property leaves the
    /// bytes unchanged but renumbering it breaks compatibility. IsRequired makes the value get
    /// written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetAcctId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong targetAcctId
    {
      get { return _targetAcctId; }
      set { _targetAcctId = value; }
    }

    /// <summary>
    /// The list has no setter, so it is never null. Deserializing appends each decoded element to
    /// it, and merging into an object that already holds data adds to the existing items. The list
    /// is not marked packed, so each element is written with its own tag 2. An empty list writes
    /// nothing.
    /// </summary>
    private readonly System.Collections.Generic.List<uint> _remainCards = new System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"remainCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<uint> remainCards
    {
      get { return _remainCards; }
    }

    /// <summary>
    /// Holds any fields the contract does not declare, so a message read and written again keeps
    /// them. It stays null until the serializer asks for it with createIfMissing set.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Delegates to protobuf-net, which creates and stores the extension object through the ref
      // argument only when createIfMissing is true. Otherwise it returns whatever is already
      // stored, which may be null.
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }

  }
}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerItemList")]
  public partial class PlayerItemList : global::ProtoBuf.IExtensible
  {
    public PlayerItemList() {}
    
    /// <summary>
    /// Each entry is encoded as a length-prefixed sub-message under tag 1, which is what
    /// DataFormat.Default means for a message type. Order in the list is the order on the wire.
    /// </summary>
    private readonly System.Collections.Generic.List<PlayerItemList.ItemInfo> _itemList = new System.Collections.Generic.List<PlayerItemList.ItemInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<PlayerItemList.ItemInfo> itemList
    {
      get { return _itemList; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
    public partial class ItemInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// This nested ItemInfo is its own type, distinct from GetGift.ItemInfo even though both use
      /// the contract name ItemInfo. It carries price, attrMask, icon and two optional fields that
      /// the other one lacks.
      /// </summary>
      public ItemInfo() {}
      
      private uint _itemID;
      /// <summary>
      /// Required fields 1 to 5 are always written. Unsigned values are plain varints, so for
      /// example 300 takes two bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint itemID
      {
        get { return _itemID; }
        set { _itemID = value; }
      }

      private uint _count;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }

      private uint _price;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint price
      {
        get { return _price; }
        set { _price = value; }
      }

      private uint _attrMask;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attrMask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint attrMask
      {
        get { return _attrMask; }
        set { _attrMask = value; }
      }

      private string _icon;
      /// <summary>
      /// A required string is written as a length-prefixed UTF-8 value. Unlike the optional fields
      /// below, the getter does not replace null with an empty string.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string icon
      {
        get { return _icon; }
        set { _icon = value; }
      }

      /// <summary>
      /// The nullable backing field is what records whether gameID was sent. Null means absent, and
      /// any stored value, even 0, means present.
      /// </summary>
      private uint? _gameID;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gameID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint gameID
      {
        // The getter returns 0 both when the field is absent and when 0 was actually sent, so
        // callers that must tell these apart read gameIDSpecified instead.
        get { return _gameID ?? default(uint); }
        // Any assignment, including 0, makes the field present, so it will be written on the next
        // serialize.
        set { _gameID = value; }
      }
      /// <summary>
      /// XmlIgnore keeps this flag from being written as its own XML member, and Browsable(false)
      /// hides it from property grids.
      /// </summary>
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gameIDSpecified
      {
        get { return _gameID != null; }
        set 
        { 
          bool shouldExist = value;
          bool exists = _gameID != null;
          // Nothing happens when the requested state already matches, so a value that is already
          // set is never overwritten with 0.
          if (shouldExist != exists)
          {
            // Switching from absent to present stores the current getter result, which is 0. For
            // example, gameIDSpecified = true on a fresh object makes gameID 0 and sends it.
            // Setting false drops the value back to null.
            _gameID = shouldExist ? this.gameID : (uint?)null;
          }
        }
      }

/// <summary>
/// protobuf-net and System.ComponentModel look up this method by its ShouldSerialize name, so the
/// field is written only when the backing value is non-null.
/// </summary>
private bool ShouldSerializegameID()
      {
        return this.gameIDSpecified;
      }
      
      /// <summary>
      /// Found by name in the same way as ShouldSerializegameID. Clearing the flag nulls the
      /// backing field, which makes the field absent again.
      /// </summary>
      private void ResetgameID()
      {
        this.gameIDSpecified = false;
      }

      /// <summary>
      /// Same optional pattern as gameID, but signed. With TwosComplement a negative int is
      /// sign-extended to 64 bits and takes ten bytes on the wire, while 0 to 127 take one.
      /// </summary>
      private int? _type;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type ?? default(int); }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        set 
        { 
          bool shouldExist = value;
          bool exists = _type != null;
          if (shouldExist != exists)
          {
            _type = shouldExist ? this.type : (int?)null;
          }
        }
      }

private bool ShouldSerializetype()
      {
        return this.typeSpecified;
      }
      
      private void Resettype()
      {
        this.typeSpecified = false;
      }

    /// <summary>
    /// Kept per instance, so unknown fields of each nested ItemInfo are preserved apart from those
    /// of the enclosing PlayerItemList.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}
}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRecordList")]
  public partial class BuyRecordList : global::ProtoBuf.IExtensible
  {
    public BuyRecordList() {}
    
    /// <summary>
    /// Entries are sub-messages under tag 1 and are appended in wire order when read.
    /// </summary>
    private readonly System.Collections.Generic.List<BuyRecordList.BuyRecord> _recordList = new System.Collections.Generic.List<BuyRecordList.BuyRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"recordList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<BuyRecordList.BuyRecord> recordList
    {
      get { return _recordList; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRecord")]
    public partial class BuyRecord : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Every field of this record is required, so each is written even when it is 0 or has the
      /// default value.
      /// </summary>
      public BuyRecord() {}
      
      private uint _itemID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint itemID
      {
        get { return _itemID; }
        set { _itemID = value; }
      }

      private uint _count;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }

      private uint _price;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint price
      {
        get { return _price; }
        set { _price = value; }
      }

      private string _time;
      /// <summary>
      /// The time is carried as an opaque string. No parsing or format check happens here, so any
      /// format agreement lives outside this type.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string time
      {
        get { return _time; }
        set { _time = value; }
      }

      private string _name;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

    private ProtoBuf.IExtension extensionObject;

      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}
}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGift")]
  public partial class GetGift : global::ProtoBuf.IExtensible
  {
    public GetGift() {}
    
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. Being required, false is still written explicitly.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }

    /// <summary>
    /// May be empty whatever success holds. This type does not tie the two fields together.
    /// </summary>
    private readonly System.Collections.Generic.List<GetGift.ItemInfo> _itemList = new System.Collections.Generic.List<GetGift.ItemInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<GetGift.ItemInfo> itemList
    {
      get { return _itemList; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
    public partial class ItemInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// This ItemInfo has only itemID and count and is a separate type from
      /// PlayerItemList.ItemInfo. Code that moves data between them has to copy the two fields by
      /// hand.
      /// </summary>
      public ItemInfo() {}
      
      private uint _itemID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint itemID
      {
        get { return _itemID; }
        set { _itemID = value; }
      }

      private uint _count;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }

    private ProtoBuf.IExtension extensionObject;

      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}
}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayEffect")]
  public partial class PlayEffect : global::ProtoBuf.IExtensible
  {
    public PlayEffect() {}
    
    /// <summary>
    /// Seat ids are signed ints. A negative value such as -1 is valid here but costs ten bytes as a
    /// TwosComplement varint.
    /// </summary>
    private int _srcseatid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"srcseatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int srcseatid
    {
      get { return _srcseatid; }
      set { _srcseatid = value; }
    }

    private int _dstseatid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dstseatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dstseatid
    {
      get { return _dstseatid; }
      set { _dstseatid = value; }
    }

    private int _effectid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectid
    {
      get { return _effectid; }
      set { _effectid = value; }
    }

    /// <summary>
    /// Optional: a null backing field means absent. The getter returns 0 when it is absent, so
    /// check itemIDSpecified to tell absence from a real 0.
    /// </summary>
    private uint? _itemID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID ?? default(uint); }
      set { _itemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemIDSpecified
    {
      get { return _itemID != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _itemID != null;
        if (shouldExist != exists)
        {
          // Turning the flag on over an absent value stores 0 and sends it. Turning it off nulls
          // it so it is skipped.
          _itemID = shouldExist ? this.itemID : (uint?)null;
        }
      }
    }

private bool ShouldSerializeitemID()
    {
      return this.itemIDSpecified;
    }
    
    private void ResetitemID()
    {
      this.itemIDSpecified = false;
    }

    /// <summary>
    /// For optional strings, null means absent. An empty string counts as present and is written as
    /// a zero-length value.
    /// </summary>
    private string _icon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      // Readers never see null here: an absent icon reads as "", the same as one sent empty. Only
      // iconSpecified shows the difference.
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _icon != null;
        if (shouldExist != exists)
        {
          // Turning the flag on over null stores "". Turning it off stores null, so the field is
          // skipped when serializing.
          _icon = shouldExist ? this.icon : (string)null;
        }
      }
    }

private bool ShouldSerializeicon()
    {
      return this.iconSpecified;
    }
    
    private void Reseticon()
    {
      this.iconSpecified = false;
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TicketInfo")]
  public partial class TicketInfo : global::ProtoBuf.IExtensible
  {
    public TicketInfo() {}
    
    private int _ticketId;
    /// <summary>
    /// Fields 1 to 3 are required signed ints. They are always written, and negative values take
    /// ten bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ticketId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ticketId
    {
      get { return _ticketId; }
      set { _ticketId = value; }
    }

    private int _ticktettype;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ticktettype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ticktettype
    {
      get { return _ticktettype; }
      set { _ticktettype = value; }
    }

    private int _ticketdiscount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ticketdiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ticketdiscount
    {
      get { return _ticketdiscount; }
      set { _ticketdiscount = value; }
    }

    private string _ticketname;
    /// <summary>
    /// Optional with the same null-means-absent rule as PlayEffect.icon, and the getter returns ""
    /// when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ticketname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ticketname
    {
      get { return _ticketname ?? ""; }
      set { _ticketname = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ticketnameSpecified
    {
      get { return _ticketname != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _ticketname != null;
        if (shouldExist != exists)
        {
          _ticketname = shouldExist ? this.ticketname : (string)null;
        }
      }
    }

private bool ShouldSerializeticketname()
    {
      return this.ticketnameSpecified;
    }
    
    private void Resetticketname()
    {
      this.ticketnameSpecified = false;
    }

    private string _ticketdesc;
    /// <summary>
    /// Follows the same optional-string rules as ticketname: the getter never returns null, and
    /// ticketdescSpecified reports whether a value was stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ticketdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ticketdesc
    {
      get { return _ticketdesc ?? ""; }
      set { _ticketdesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ticketdescSpecified
    {
      get { return _ticketdesc != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _ticketdesc != null;
        if (shouldExist != exists)
        {
          _ticketdesc = shouldExist ? this.ticketdesc : (string)null;
        }
      }
    }

private bool ShouldSerializeticketdesc()
    {
      return this.ticketdescSpecified;
    }
    
    private void Resetticketdesc()
    {
      this.ticketdescSpecified = false;
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TicketList")]
  public partial class TicketList : global::ProtoBuf.IExtensible
  {
    public TicketList() {}
    
    private int _retcode;
    /// <summary>
    /// Required, so it is written even when 0. This type attaches no meaning to any code value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }

    /// <summary>
    /// Holds the top-level TicketInfo type, not a nested one, so the same element contract is
    /// shared with any other use of TicketInfo.
    /// </summary>
    private readonly System.Collections.Generic.List<TicketInfo> _ticket = new System.Collections.Generic.List<TicketInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<TicketInfo> ticket
    {
      get { return _ticket; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTicketInfo")]
  public partial class PlayerTicketInfo : global::ProtoBuf.IExtensible
  {
    public PlayerTicketInfo() {}
    
    /// <summary>
    /// Entries are PlayerTicketInfo.Ticket sub-messages, appended in wire order on read. The list
    /// is never null.
    /// </summary>
    private readonly System.Collections.Generic.List<PlayerTicketInfo.Ticket> _ticket = new System.Collections.Generic.List<PlayerTicketInfo.Ticket>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<PlayerTicketInfo.Ticket> ticket
    {
      get { return _ticket; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ticket")]
    public partial class Ticket : global::ProtoBuf.IExtensible
    {
      public Ticket() {}
      
      /// <summary>
      /// ticketid and ticketno are required. The remaining four fields are optional and follow the
      /// nullable or Specified pattern.
      /// </summary>
      private int _ticketid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ticketid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int ticketid
      {
        get { return _ticketid; }
        set { _ticketid = value; }
      }

      private string _ticketno;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ticketno", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ticketno
      {
        get { return _ticketno; }
        set { _ticketno = value; }
      }

      private string _begintime;
      /// <summary>
      /// Optional string: the getter returns "" when absent, and begintimeSpecified tells whether a
      /// value was sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"begintime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string begintime
      {
        get { return _begintime ?? ""; }
        set { _begintime = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool begintimeSpecified
      {
        get { return _begintime != null; }
        set 
        { 
          bool shouldExist = value;
          bool exists = _begintime != null;
          if (shouldExist != exists)
          {
            _begintime = shouldExist ? this.begintime : (string)null;
          }
        }
      }

private bool ShouldSerializebegintime()
      {
        return this.begintimeSpecified;
      }
      
      private void Resetbegintime()
      {
        this.begintimeSpecified = false;
      }

      private string _endtime;
      /// <summary>
      /// Same optional-string behavior as begintime. The two are independent, so either can be
      /// present without the other.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string endtime
      {
        get { return _endtime ?? ""; }
        set { _endtime = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool endtimeSpecified
      {
        get { return _endtime != null; }
        set 
        { 
          bool shouldExist = value;
          bool exists = _endtime != null;
          if (shouldExist != exists)
          {
            _endtime = shouldExist ? this.endtime : (string)null;
          }
        }
      }

private bool ShouldSerializeendtime()
      {
        return this.endtimeSpecified;
      }
      
      private void Resetendtime()
      {
        this.endtimeSpecified = false;
      }

      private int? _ticketstate;
      /// <summary>
      /// Optional signed int: an absent value reads as 0, so only ticketstateSpecified separates
      /// "not sent" from 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ticketstate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ticketstate
      {
        get { return _ticketstate ?? default(int); }
        set { _ticketstate = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool ticketstateSpecified
      {
        get { return _ticketstate != null; }
        set 
        { 
          bool shouldExist = value;
          bool exists = _ticketstate != null;
          if (shouldExist != exists)
          {
            // Switching the flag on over an absent value stores 0. Switching it off clears the
            // value to null.
            _ticketstate = shouldExist ? this.ticketstate : (int?)null;
          }
        }
      }

private bool ShouldSerializeticketstate()
      {
        return this.ticketstateSpecified;
      }
      
      private void Resetticketstate()
      {
        this.ticketstateSpecified = false;
      }

      private int? _useflag;
      /// <summary>
      /// Same optional-int pattern as ticketstate. Assigning 0 explicitly still marks it present
      /// and sends it.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"useflag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int useflag
      {
        get { return _useflag ?? default(int); }
        set { _useflag = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool useflagSpecified
      {
        get { return _useflag != null; }
        set 
        { 
          bool shouldExist = value;
          bool exists = _useflag != null;
          if (shouldExist != exists)
          {
            _useflag = shouldExist ? this.useflag : (int?)null;
          }
        }
      }

private bool ShouldSerializeuseflag()
      {
        return this.useflagSpecified;
      }
      
      private void Resetuseflag()
      {
        this.useflagSpecified = false;
      }

    /// <summary>
    /// Unknown fields of each Ticket entry are kept here, apart from those on the enclosing
    /// PlayerTicketInfo.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}
}

namespace ShopItemClientProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyNewTicket")]
  public partial class NotifyNewTicket : global::ProtoBuf.IExtensible
  {
    public NotifyNewTicket() {}
    
    private ulong _playerid;
    /// <summary>
    /// A required ulong is written as a plain varint, so ids up to 127 take one byte and the
    /// largest values take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerid
    {
      get { return _playerid; }
      set { _playerid = value; }
    }

    private int _ticketid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ticketid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ticketid
    {
      get { return _ticketid; }
      set { _ticketid = value; }
    }

    private string _ticketno;
    /// <summary>
    /// Required string. Its getter returns the stored value as is, including null, with no ""
    /// substitution.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ticketno", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ticketno
    {
      get { return _ticketno; }
      set { _ticketno = value; }
    }

    private string _begintime;
    /// <summary>
    /// Optional strings with the same rules as PlayerTicketInfo.Ticket: an absent value reads as
    /// "", and the Specified flags show presence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"begintime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string begintime
    {
      get { return _begintime ?? ""; }
      set { _begintime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool begintimeSpecified
    {
      get { return _begintime != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _begintime != null;
        if (shouldExist != exists)
        {
          _begintime = shouldExist ? this.begintime : (string)null;
        }
      }
    }

private bool ShouldSerializebegintime()
    {
      return this.begintimeSpecified;
    }
    
    private void Resetbegintime()
    {
      this.begintimeSpecified = false;
    }

    private string _endtime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string endtime
    {
      get { return _endtime ?? ""; }
      set { _endtime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endtimeSpecified
    {
      get { return _endtime != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _endtime != null;
        if (shouldExist != exists)
        {
          _endtime = shouldExist ? this.endtime : (string)null;
        }
      }
    }

private bool ShouldSerializeendtime()
    {
      return this.endtimeSpecified;
    }
    
    private void Resetendtime()
    {
      this.endtimeSpecified = false;
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}

namespace ShopItemServerProtocol
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestShopItemList")]
  public partial class RequestShopItemList : global::ProtoBuf.IExtensible
  {
    public RequestShopItemList() {}
    
    private uint _shopType;
    /// <summary>
    /// Required, so the shop type is sent even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint shopType
    {
      get { return _shopType; }
      set { _shopType = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyItem")]
  public partial class BuyItem : global::ProtoBuf.IExtensible
  {
    public BuyItem() {}
    
    private uint _itemID;
    /// <summary>
    /// itemID and count are required and always written. No range check on count is done here, so 0
    /// can be sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }

    private uint _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }

    /// <summary>
    /// Optional: leave it unset and nothing is sent for tag 3. Assigning any value, 0 included,
    /// marks it present.
    /// </summary>
    private uint? _idInShop;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idInShop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idInShop
    {
      get { return _idInShop ?? default(uint); }
      set { _idInShop = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idInShopSpecified
    {
      get { return _idInShop != null; }
      set 
      { 
        bool shouldExist = value;
        bool exists = _idInShop != null;
        if (shouldExist != exists)
        {
          // Turning idInShopSpecified on over an absent value stores 0 and sends it. Turning it
          // off clears the value so the field is omitted.
          _idInShop = shouldExist ? this.idInShop : (uint?)null;
        }
      }
    }

private bool ShouldSerializeidInShop()
    {
      return this.idInShopSpecified;
    }
    
    private void ResetidInShop()
    {
      this.idInShopSpecified = false;
    }

    /// <summary>
    /// As in the other messages, this holds undeclared fields so they survive being read and
    /// written again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,createIfMissing);
    }
}

}
