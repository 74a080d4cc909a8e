/*
 * Defines protobuf-net message contracts that a client and server exchange as binary payloads.
 * Each class is a plain data holder: a public property maps to one numbered wire field through its
 * ProtoMember tag, and the serializer reads and writes those properties directly. The classes hold
 * no logic and no shared state. Each one keeps an extension slot so that fields it does not know
 * about can survive a read-then-write round trip. ScoreCount is the only nested shape: it carries
 * a repeated list of its inner Scoretype entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Win32;
using ProtoBuf;
namespace ClientProtocol
{
/// <summary>
/// Carries one required int at tag 1. Because it is marked required, protobuf-net writes it even
/// when it is 0, so a reader always sees the field.
/// </summary>
[System.Serializable, ProtoContract(Name=@"SaveEnable")]
  public class SaveEnable : IExtensible
  {
    public SaveEnable() {}
    
    private int _state;
    /// <summary>
    /// TwosComplement writes a plain varint. A value such as 5 takes one byte, but any negative int
    /// is sign-extended to 64 bits and always costs 10 bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Unknown fields read from the wire are stored here and written back on reserialization. The
    /// slot is only allocated when createIfMissing is true, so messages without extra data keep it
    /// null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"GetSaveBean")]
  public class GetSaveBean : IExtensible
  {
    public GetSaveBean() {}
    
    private int _retcode;
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"SetUserName")]
  public class SetUserName : IExtensible
  {
    public SetUserName() {}
    
    private int _retcode;
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Three required fields at tags 1 to 3. The two strings and the int are written on every
  /// serialization, including the values "" and 0.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"UnfinishedOrder")]
  public class UnfinishedOrder : IExtensible
  {
    public UnfinishedOrder() {}
    
    private string _strKey;
    /// <summary>
    /// With DataFormat.Default, a string is written as a UTF-8 byte length followed by its bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"strKey", DataFormat = DataFormat.Default)]
    public string strKey
    {
      get { return _strKey; }
      set { _strKey = value; }
    }
    private string _strOrder;
    [ProtoMember(2, IsRequired = true, Name=@"strOrder", DataFormat = DataFormat.Default)]
    public string strOrder
    {
      get { return _strOrder; }
      set { _strOrder = value; }
    }
    private int _retcode;
    [ProtoMember(3, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Five required fields. Receivers match fields by tag number, not by declaration order or
  /// property name, so renumbering a tag changes the wire format.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"RequestOrderKey")]
  public class RequestOrderKey : IExtensible
  {
    public RequestOrderKey() {}
    
    private string _strKey;
    [ProtoMember(1, IsRequired = true, Name=@"strKey", DataFormat = DataFormat.Default)]
    public string strKey
    {
      get { return _strKey; }
      set { _strKey = value; }
    }
    private string _itemName;
    [ProtoMember(2, IsRequired = true, Name=@"itemName", DataFormat = DataFormat.Default)]
    public string itemName
    {
      get { return _itemName; }
      set { _itemName = value; }
    }
    private string _desc;
    [ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private float _price;
    /// <summary>
    /// FixedSize stores the float as exactly 4 little-endian bytes, with no varint. Values keep
    /// single precision only: 9.99 round-trips as the nearest float, about 9.9899998.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = DataFormat.FixedSize)]
    public float price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _retcode;
    [ProtoMember(5, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Unlike UnfinishedOrder, retcode sits at tag 1 and strKey at tag 2 here. Tags are scoped to
  /// each message, so the two layouts are independent.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"RequestPayKey")]
  public class RequestPayKey : IExtensible
  {
    public RequestPayKey() {}
    
    private int _retcode;
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private string _strKey;
    [ProtoMember(2, IsRequired = true, Name=@"strKey", DataFormat = DataFormat.Default)]
    public string strKey
    {
      get { return _strKey; }
      set { _strKey = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"AccountAuthorization")]
  public class AccountAuthorization : IExtensible
  {
    public AccountAuthorization() {}
    
    private int _retcode;
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"ScoreExchange")]
  public class ScoreExchange : IExtensible
  {
    public ScoreExchange() {}
    
    private int _retcode;
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Holds a required int followed by a repeated list of nested Scoretype records.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"ScoreCount")]
  public class ScoreCount : IExtensible
  {
    public ScoreCount() {}
    
    private int _retcode;
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode
    {
      get { return _retcode; }
      set { _retcode = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter, so callers fill it with Add.
    /// protobuf-net also appends into this same list when reading, and merging into an existing
    /// instance adds to the entries already present. An empty list writes nothing at tag 2.
    /// </summary>
    private readonly List<ScoreCount.Scoretype> _scoretype = new List<ScoreCount.Scoretype>();
    [ProtoMember(2, Name=@"scoretype", DataFormat = DataFormat.Default)]
    public List<ScoreCount.Scoretype> scoretype
    {
      get { return _scoretype; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Each list element is encoded as a length-delimited sub-message holding its own three
      /// required fields.
      /// </summary>
      [System.Serializable, ProtoContract(Name=@"Scoretype")]
      public class Scoretype : IExtensible
      {
        public Scoretype() {}
        
        private int _state;
        [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
          get { return _state; }
          set { _state = value; }
        }
        /// <summary>
        /// This int field is separate from the outer class's list of the same name. Inside
        /// Scoretype, the name refers only to this value.
        /// </summary>
        private int _scoretype;
        [ProtoMember(2, IsRequired = true, Name=@"scoretype", DataFormat = DataFormat.TwosComplement)]
        public int scoretype
        {
          get { return _scoretype; }
          set { _scoretype = value; }
        }
        private uint _scorecount;
        /// <summary>
        /// For a uint, TwosComplement is an ordinary unsigned varint. For example, 300 takes 2
        /// bytes and the largest value, 4294967295, takes 5.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"scorecount", DataFormat = DataFormat.TwosComplement)]
        public uint scorecount
        {
          get { return _scorecount; }
          set { _scorecount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    
  }
  /// <summary>
  /// Holds a single required string at tag 1.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"TicketSysInfo")]
  public class TicketSysInfo : IExtensible
  {
    public TicketSysInfo() {}
    
    private string _content;
    [ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
