/*
 * Defines the protobuf-net messages for the shop. ShopItemList holds nested ItemInfo entries,
 * BuyResult and UseItem each pair a required State code with optional details, and UseFirework
 * carries two account IDs. ItemInfo has seven required fields and six optional ones. Each optional
 * field keeps a nullable backing field, a getter that falls back to a default, a Specified
 * property for presence, and ShouldSerialize/Reset methods the serializer uses to decide whether
 * to write it. BuyResult and UseItem each nest their own State enum with the same four values, so
 * the two enums are separate types in code even though they encode the same way.
 */
using System;

using System.Collections.Generic;

using ProtoBuf;

using System.ComponentModel;



namespace ShopItemClientProtocol

{

  [Serializable, ProtoContract(Name=@"ShopItemList")]

  public class ShopItemList : IExtensible

  {

    /// <summary>
    /// There is no setter, so merging data into an existing ShopItemList appends items to this list
    /// instead of replacing it.
    /// </summary>
    private readonly List<ShopItemList.ItemInfo> _itemList = new List<ShopItemList.ItemInfo>();

    [ProtoMember(1, Name=@"itemList", DataFormat = DataFormat.Default)]

    public List<ShopItemList.ItemInfo> itemList

    {

      get { return _itemList; }

    }

  

    /// <summary>
    /// Stores fields the contract does not declare, so they survive a round trip. It is created
    /// only on request.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


  /// <summary>
  /// Nested inside ShopItemList, so code refers to it as ShopItemList.ItemInfo, while its contract
  /// name is just ItemInfo.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ItemInfo")]

  public class ItemInfo : IExtensible

  {

    /// <summary>
    /// Fields 1 to 7 are required and written every time, including zeros and false. The last six
    /// backing fields are nullable or strings, so an absent value can be told apart from a default
    /// one.
    /// </summary>
    private uint _idInShop;

    private uint _itemID;

    private uint _price;

    private uint _count;

    private bool _isVisible;

    private uint _attrMask;

    private string _icon;

    private uint? _gameID;

    private ulong? _extrapoints;

    private uint? _cateID;

    private string _name;
    private string _description;

    private int? _type;

    /// <summary>
    /// idInShop and itemID are separate required fields. BuyResult's optional field is named
    /// idInShop, while UseItem's is named itemID.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"idInShop", DataFormat = DataFormat.TwosComplement)]

    public uint idInShop

    {

      get { return _idInShop; }

      set { _idInShop = value; }

    }

    [ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]

    public uint itemID

    {

      get { return _itemID; }

      set { _itemID = value; }

    }

    [ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = DataFormat.TwosComplement)]

    public uint price

    {

      get { return _price; }

      set { _price = value; }

    }

    [ProtoMember(4, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]

    public uint count

    {

      get { return _count; }

      set { _count = value; }

    }

    [ProtoMember(5, IsRequired = true, Name=@"isVisible", DataFormat = DataFormat.Default)]

    public bool isVisible

    {

      get { return _isVisible; }

      set { _isVisible = value; }

    }

    [ProtoMember(6, IsRequired = true, Name=@"attrMask", DataFormat = DataFormat.TwosComplement)]

    public uint attrMask

    {

      get { return _attrMask; }

      set { _attrMask = value; }

    }

    [ProtoMember(7, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]

    public string icon

    {

      get { return _icon; }

      set { _icon = value; }

    }

    [ProtoMember(8, IsRequired = false, Name=@"gameID", DataFormat = DataFormat.TwosComplement)]

    public uint gameID

    {

      // When field 8 is absent the getter returns 0. Use gameIDSpecified when 0 and absent must be
      // handled differently.
      get { return _gameID ?? default(uint); }

      set { _gameID = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool gameIDSpecified

    {

      get { return _gameID != null; }

      // Turning presence on for an absent gameID stores 0, and turning it off drops the value so
      // field 8 is skipped. Setting presence to its current state changes nothing.
      set { if (value == (_gameID == null)) _gameID = value ? gameID : default(uint?); }

    }

    private bool ShouldSerializegameID() { return gameIDSpecified; }

    private void ResetgameID() { gameIDSpecified = false; }

    /// <summary>
    /// For unsigned types, TwosComplement is a plain varint: the value 5 takes one byte, and the
    /// largest ulong takes ten.
    /// </summary>
    [ProtoMember(9, IsRequired = false,Name=@"extrapoints", DataFormat = DataFormat.TwosComplement)]

    public ulong extrapoints

    {

      get { return _extrapoints ?? default(ulong); }

      set { _extrapoints = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool extrapointsSpecified

    {

      get { return _extrapoints != null; }

      set { if (value == (_extrapoints == null)) _extrapoints = value ? extrapoints : default(ulong?); }

    }

    private bool ShouldSerializeextrapoints() { return extrapointsSpecified; }

    private void Resetextrapoints() { extrapointsSpecified = false; }

    [ProtoMember(10, IsRequired = false, Name=@"cateID", DataFormat = DataFormat.TwosComplement)]

    public uint cateID

    {

      // cateID follows the same presence rules as gameID, applied to field 10.
      get { return _cateID ?? default(uint); }

      set { _cateID = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool cateIDSpecified

    {

      get { return _cateID != null; }

      set { if (value == (_cateID == null)) _cateID = value ? cateID : default(uint?); }

    }

    private bool ShouldSerializecateID() { return cateIDSpecified; }

    private void ResetcateID() { cateIDSpecified = false; }

    [ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]

    public string name

    {

      // An absent name reads as an empty string. Without nameSpecified, callers cannot tell an
      // absent name from an empty one.
      get { return _name ?? ""; }

      set { _name = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool nameSpecified

    {

      get { return _name != null; }

      // Turning presence on for an absent name stores an empty string, the getter's fallback, and
      // turning it off sets the field to null. Assigning null through the name setter also marks
      // it absent.
      set { if (value == (_name == null)) _name = value ? name : (string)null; }

    }

    private bool ShouldSerializename() { return nameSpecified; }

    private void Resetname() { nameSpecified = false; }

    [ProtoMember(12, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]

    public string description

    {

      // Same rules as name: a null backing field means field 12 is left out, and reading it then
      // gives an empty string.
      get { return _description ?? ""; }

      set { _description = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool descriptionSpecified

    {

      get { return _description != null; }

      set { if (value == (_description == null)) _description = value ? description : (string)null; }

    }

    private bool ShouldSerializedescription() { return descriptionSpecified; }

    private void Resetdescription() { descriptionSpecified = false; }

    [ProtoMember(13, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]

    public int type

    {

      // type is a signed int sent as a plain varint, so a negative value costs ten bytes. An
      // absent value reads as 0.
      get { return _type ?? default(int); }

      set { _type = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool typeSpecified

    {

      get { return _type != null; }

      set { if (value == (_type == null)) _type = value ? type : default(int?); }

    }

    private bool ShouldSerializetype() { return typeSpecified; }

    private void Resettype() { typeSpecified = false; }

  

    /// <summary>
    /// Holds any undeclared fields of an item so they are written back out unchanged.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  
}

  /// <summary>
  /// Declared at namespace level, outside ShopItemList, unlike ItemInfo.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BuyResult")]

  public class BuyResult : IExtensible

  {

    /// <summary>
    /// Required, so even Success, which is 0, is written. The enum goes on the wire as its integer
    /// value.
    /// </summary>
    private ShopItemClientProtocol.BuyResult.State _errorCode;

    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]

    public ShopItemClientProtocol.BuyResult.State errorCode

    {

      get { return _errorCode; }

      set { _errorCode = value; }

    }

    /// <summary>
    /// idInShop is optional here. When a result omits it, idInShop reads 0 and idInShopSpecified is
    /// false.
    /// </summary>
    private uint? _idInShop;

    [ProtoMember(2, IsRequired = false, Name=@"idInShop", DataFormat = DataFormat.TwosComplement)]

    public uint idInShop

    {

      get { return _idInShop ?? default(uint); }

      set { _idInShop = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool idInShopSpecified

    {

      get { return _idInShop != null; }

      set { if (value == (_idInShop == null)) _idInShop = value ? idInShop : default(uint?); }

    }

    private bool ShouldSerializeidInShop() { return idInShopSpecified; }

    private void ResetidInShop() { idInShopSpecified = false; }

  

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  

    /// <summary>
    /// Nested enum, so this is BuyResult.State, a different type from UseItem.State despite the
    /// matching names and values.
    /// </summary>
    [ProtoContract(Name=@"State")]

    public enum State

    {

            
      /// <summary>
      /// An unassigned _errorCode holds 0, so a new BuyResult reports Success until errorCode is
      /// set.
      /// </summary>
      [ProtoEnum(Name=@"Success", Value=0)]

      Success = 0,

            
      [ProtoEnum(Name=@"LessBean", Value=1)]

      LessBean = 1,

            
      [ProtoEnum(Name=@"InBeanGame", Value=2)]

      InBeanGame = 2,

            
      [ProtoEnum(Name=@"Unknown", Value=3)]

      Unknown = 3

    }

  }

  [Serializable, ProtoContract(Name=@"UseItem")]

  public class UseItem : IExtensible

  {

    /// <summary>
    /// Likewise, a new UseItem starts at Success because this backing field defaults to 0.
    /// </summary>
    private ShopItemClientProtocol.UseItem.State _errorCode;

    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]

    public ShopItemClientProtocol.UseItem.State errorCode

    {

      get { return _errorCode; }

      set { _errorCode = value; }

    }

    /// <summary>
    /// itemID and itemNum are independent optional fields: either can be present without the other,
    /// and each reads 0 when absent.
    /// </summary>
    private uint? _itemID;

    [ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]

    public uint itemID

    {

      get { return _itemID ?? default(uint); }

      set { _itemID = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool itemIDSpecified

    {

      get { return _itemID != null; }

      set { if (value == (_itemID == null)) _itemID = value ? itemID : default(uint?); }

    }

    private bool ShouldSerializeitemID() { return itemIDSpecified; }

    private void ResetitemID() { itemIDSpecified = false; }

    private uint? _itemNum;

    [ProtoMember(3, IsRequired = false, Name=@"itemNum", DataFormat = DataFormat.TwosComplement)]

    public uint itemNum

    {

      get { return _itemNum ?? default(uint); }

      set { _itemNum = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool itemNumSpecified

    {

      get { return _itemNum != null; }

      // Same toggle as the other Specified setters: only a change of state has an effect, and
      // turning presence on stores 0.
      set { if (value == (_itemNum == null)) _itemNum = value ? itemNum : default(uint?); }

    }

    private bool ShouldSerializeitemNum() { return itemNumSpecified; }

    private void ResetitemNum() { itemNumSpecified = false; }

  

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  

    [ProtoContract(Name=@"State")]

    public enum State

    {

            
      [ProtoEnum(Name=@"Success", Value=0)]

      Success = 0,

            
      [ProtoEnum(Name=@"LessBean", Value=1)]

      LessBean = 1,

            
      [ProtoEnum(Name=@"InBeanGame", Value=2)]

      InBeanGame = 2,

            
      [ProtoEnum(Name=@"Unknown", Value=3)]

      Unknown = 3

    }

  }

  [Serializable, ProtoContract(Name=@"UseFirework")]

  public class UseFirework : IExtensible

  {

    /// <summary>
    /// Both account IDs are required 64-bit unsigned values, written as varints of up to ten bytes
    /// even when 0.
    /// </summary>
    private ulong _sourceAcctId;

    [ProtoMember(1, IsRequired = true, Name=@"sourceAcctId", DataFormat = DataFormat.TwosComplement)]

    public ulong sourceAcctId

    {

      get { return _sourceAcctId; }

      set { _sourceAcctId = value; }

    }

    private ulong _targetAcctId;

    [ProtoMember(2, IsRequired = true, Name=@"targetAcctId", DataFormat = DataFormat.TwosComplement)]

    public ulong targetAcctId

    {

      get { return _targetAcctId; }

      set { _targetAcctId = value; }

    }

    /// <summary>
    /// Keeps any undeclared fields so a read-then-write round trip does not lose them.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  
}
