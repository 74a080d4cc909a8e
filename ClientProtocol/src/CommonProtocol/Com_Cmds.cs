/*
 * Defines protobuf-net message contracts shared between server processes: start/stop/report
 * notices, logout reasons, attribute updates, and broadcast envelopes that wrap raw byte payloads.
 * Required fields are plain properties. Optional fields pair a nullable backing field with a
 * getter that falls back to a default and an XxxSpecified flag. ShouldSerializeXxx and ResetXxx
 * read and clear that flag, so an optional field goes on the wire only when it was assigned.
 * Nested enums list the allowed values for the fields that use them. None of the classes share
 * state or need any call order beyond setting fields before serializing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Win32;
using ProtoBuf;
namespace CommonProtocol
{
/// <summary>
/// Uses tag 2 as a required name and tag 3 as an optional param.
/// </summary>
[System.Serializable, ProtoContract(Name=@"StartServer")]
  public class StartServer : IExtensible
  {
    public StartServer() {}
    
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _param;
    [ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = DataFormat.Default)]
    public string param
    {
      // An unset param reads as an empty string, so callers cannot tell "unset" from "" by reading
      // it. paramSpecified tells the two apart.
      get { return _param  ?? string.Empty; }
      set { _param = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool paramSpecified
    {
      get { return _param != null;}
      // This only acts when the request changes state. Setting true while _param is null stores
      // the current getter value (""), so the empty string gets serialized. Setting false while a
      // value is held clears it back to null. Any other call leaves the field untouched.
      set {
        if(value == (_param == null))
          _param = value ? this.param : (string) null;
      }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerializeparam to decide whether to write the field. ResetXxx
    /// follows the ComponentModel convention for restoring the default, which here means unset.
    /// </summary>
    private bool ShouldSerializeparam() { return paramSpecified; }
    private void Resetparam() { paramSpecified = false; }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"StopServer")]
  public class StopServer : IExtensible
  {
    public StopServer() {}
    
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Has two optional scalars, a repeated id list, one required string, one optional pair of
  /// strings, and a required string at tag 7.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"ReportServer")]
  public class ReportServer : IExtensible
  {
    public ReportServer() {}
    
    private CommonProtocol.ReportServer.ServerType? _serverType;
    [ProtoMember(1, IsRequired = false, Name=@"serverType", DataFormat = DataFormat.TwosComplement)]
    public CommonProtocol.ReportServer.ServerType serverType
    {
      // When serverType is absent, it reads as Account (value 1), not as 0. serverTypeSpecified is
      // the only way to tell an explicit Account from a missing field.
      get { return _serverType ?? CommonProtocol.ReportServer.ServerType.Account; }
      set { _serverType = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool serverTypeSpecified
    {
      get { return _serverType != null;}
      set {
        if(value == (_serverType == null))
          _serverType = value ? this.serverType : (CommonProtocol.ReportServer.ServerType?)null;
      }
    }
    private bool ShouldSerializeserverType() { return serverTypeSpecified; }
    private void ResetserverType() { serverTypeSpecified = false; }
  
    private uint? _id;
    [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      // An unset id reads as 0. Assigning 0 explicitly still makes idSpecified true, so the 0 is
      // written to the wire.
      get { return _id ?? default(uint); }
      set { _id = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool idSpecified
    {
      get { return _id != null;}
      set {
        if(value == (_id == null))
          _id = value ? this.id : (uint?)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
  
    /// <summary>
    /// The list is not marked as packed, so every roomId is written with its own tag and varint.
    /// Three ids therefore cost three tag bytes plus their values.
    /// </summary>
    private readonly List<uint> _roomId = new List<uint>();
    [ProtoMember(3, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
    public List<uint> roomId
    {
      get { return _roomId; }
    }
  
    private string _name;
    [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _fullname;
    [ProtoMember(5, IsRequired = false, Name=@"fullname", DataFormat = DataFormat.Default)]
    public string fullname
    {
      get { return _fullname  ?? string.Empty; }
      set { _fullname = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool fullnameSpecified
    {
      get { return _fullname != null;}
      set {
        if(value == (_fullname == null))
          _fullname = value ? this.fullname : (string) null;
      }
    }
    private bool ShouldSerializefullname() { return fullnameSpecified; }
    private void Resetfullname() { fullnameSpecified = false; }
  
    private string _param;
    [ProtoMember(6, IsRequired = false, Name=@"param", DataFormat = DataFormat.Default)]
    public string param
    {
      get { return _param  ?? string.Empty; }
      set { _param = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool paramSpecified
    {
      get { return _param != null;}
      set {
        if(value == (_param == null))
          _param = value ? this.param : (string) null;
      }
    }
    private bool ShouldSerializeparam() { return paramSpecified; }
    private void Resetparam() { paramSpecified = false; }
  
    private string _ip;
    /// <summary>
    /// The ip field is required even though it comes after two optional fields. Field tags, not
    /// position, decide what the serializer treats as required.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"ip", DataFormat = DataFormat.Default)]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// ProtoEnum maps each member to its wire integer. These values run from 1 to 8, and changing
      /// any number breaks compatibility with peers that use the old mapping.
      /// </summary>
      [ProtoContract(Name=@"ServerType")]
      public enum ServerType
      {
            
        [ProtoEnum(Name=@"Account", Value=1)]
        Account = 1,
            
        [ProtoEnum(Name=@"Center", Value=2)]
        Center = 2,
            
        [ProtoEnum(Name=@"Organizer", Value=3)]
        Organizer = 3,
            
        [ProtoEnum(Name=@"Game", Value=4)]
        Game = 4,
            
        [ProtoEnum(Name=@"Gateway", Value=5)]
        Gateway = 5,
            
        [ProtoEnum(Name=@"Log", Value=6)]
        Log = 6,
            
        [ProtoEnum(Name=@"Robot", Value=7)]
        Robot = 7,
            
        [ProtoEnum(Name=@"Gm", Value=8)]
        Gm = 8
      }
  
  }
  /// <summary>
  /// All three fields are required.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"ServerStoped")]
  public class ServerStoped : IExtensible
  {
    public ServerStoped() {}
    
    private string _name;
    [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _ip;
    [ProtoMember(2, IsRequired = true, Name=@"ip", DataFormat = DataFormat.Default)]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    /// <summary>
    /// A new instance holds 0 here until it is assigned, and 0 is not one of the named StopType
    /// values.
    /// </summary>
    private ServerStoped.StopType _stopType;
    [ProtoMember(3, IsRequired = true, Name=@"stopType", DataFormat = DataFormat.TwosComplement)]
    public ServerStoped.StopType stopType
    {
      get { return _stopType; }
      set { _stopType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
      [ProtoContract(Name=@"StopType")]
      public enum StopType
      {
            
        [ProtoEnum(Name=@"Normal", Value=1)]
        Normal = 1,
            
        [ProtoEnum(Name=@"Crash", Value=2)]
        Crash = 2
      }
  
  }
  [System.Serializable, ProtoContract(Name=@"PlayerLogout")]
  public class PlayerLogout : IExtensible
  {
    public PlayerLogout() {}
    
    private PlayerLogout.Reason? _reason;
    [ProtoMember(1, IsRequired = false, Name=@"reason", DataFormat = DataFormat.TwosComplement)]
    public PlayerLogout.Reason reason
    {
      // Normal is 0, so an absent reason and an explicit Normal read the same. reasonSpecified
      // tells which one arrived.
      get { return _reason ?? PlayerLogout.Reason.Normal; }
      set { _reason = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reasonSpecified
    {
      get { return _reason != null;}
      set {
        if(value == (_reason == null))
          _reason = value ? this.reason : (PlayerLogout.Reason?)null;
      }
    }
    private bool ShouldSerializereason() { return reasonSpecified; }
    private void Resetreason() { reasonSpecified = false; }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      [ProtoContract(Name=@"Reason")]
      public enum Reason
      {
            
        [ProtoEnum(Name=@"Normal", Value=0)]
        Normal = 0,
            
        [ProtoEnum(Name=@"LostConn", Value=1)]
        LostConn = 1,
            
        [ProtoEnum(Name=@"GateLostConn", Value=2)]
        GateLostConn = 2,
            
        [ProtoEnum(Name=@"RepeatLogin", Value=3)]
        RepeatLogin = 3
      }
  
  }
  /// <summary>
  /// Declares no fields. It serializes to an empty payload unless unknown fields were kept in its
  /// extension slot.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"WebSiteChangeDownBroadcast")]
  public class WebSiteChangeDownBroadcast : IExtensible
  {
    public WebSiteChangeDownBroadcast() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// A required name/value pair of strings. It is used as the element type of
  /// GameChangeUpBroadcast.playerInfo.
  /// </summary>
  [System.Serializable, ProtoContract(Name=@"AttrData")]
  public class AttrData : IExtensible
  {
    public AttrData() {}
    
    private string _attrName;
    [ProtoMember(1, IsRequired = true, Name=@"attrName", DataFormat = DataFormat.Default)]
    public string attrName
    {
      get { return _attrName; }
      set { _attrName = value; }
    }
    private string _attrValue;
    [ProtoMember(2, IsRequired = true, Name=@"attrValue", DataFormat = DataFormat.Default)]
    public string attrValue
    {
      get { return _attrValue; }
      set { _attrValue = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"GameChangeUpBroadcast")]
  public class GameChangeUpBroadcast : IExtensible
  {
    public GameChangeUpBroadcast() {}
    
    /// <summary>
    /// Declared first but tagged 4. Declaration order has no effect on encoding; each field is
    /// identified by its tag.
    /// </summary>
    private readonly List<AttrData> _playerInfo = new List<AttrData>();
    [ProtoMember(4, Name=@"playerInfo", DataFormat = DataFormat.Default)]
    public List<AttrData> playerInfo
    {
      get { return _playerInfo; }
    }
  
    private string _tblName;
    [ProtoMember(1, IsRequired = true, Name=@"tblName", DataFormat = DataFormat.Default)]
    public string tblName
    {
      get { return _tblName; }
      set { _tblName = value; }
    }
    private ulong _userid;
    [ProtoMember(2, IsRequired = true, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
    public ulong userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    private int? _scoreType;
    [ProtoMember(3, IsRequired = false, Name=@"scoreType", DataFormat = DataFormat.TwosComplement)]
    public int scoreType
    {
      // An unset scoreType reads as 0. Check scoreTypeSpecified before treating 0 as a real value.
      get { return _scoreType ?? default(int); }
      set { _scoreType = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool scoreTypeSpecified
    {
      get { return _scoreType != null;}
      set {
        if(value == (_scoreType == null))
          _scoreType = value ? this.scoreType : (int?)null;
      }
    }
    private bool ShouldSerializescoreType() { return scoreTypeSpecified; }
    private void ResetscoreType() { scoreTypeSpecified = false; }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [System.Serializable, ProtoContract(Name=@"BroadMsg")]
  public class BroadMsg : IExtensible
  {
    public BroadMsg() {}
    
    /// <summary>
    /// A repeated ulong varint list. An empty list writes nothing, leaving only the required data
    /// field.
    /// </summary>
    private readonly List<ulong> _targets = new List<ulong>();
    [ProtoMember(1, Name=@"targets", DataFormat = DataFormat.TwosComplement)]
    public List<ulong> targets
    {
      get { return _targets; }
    }
  
    private byte[] _data;
    /// <summary>
    /// The bytes are written length-prefixed and untouched. Whatever is inside, such as another
    /// serialized message, has to be decoded separately by the receiver.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"data", DataFormat = DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [System.Serializable, ProtoContract(Name=@"RoomBroadMsg")]
  public class RoomBroadMsg : IExtensible
  {
    public RoomBroadMsg() {}
    
    private uint _roomId;
    /// <summary>
    /// A required uint varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private byte[] _data;
    [ProtoMember(2, IsRequired = true, Name=@"data", DataFormat = DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private bool? _isGaming;
    [ProtoMember(3, IsRequired = false, Name=@"isGaming", DataFormat = DataFormat.Default)]
    public bool isGaming
    {
      // A missing isGaming reads as false. isGamingSpecified separates an explicit false from no
      // value.
      get { return _isGaming ?? default(bool); }
      set { _isGaming = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool isGamingSpecified
    {
      get { return _isGaming != null;}
      set {
        if(value == (_isGaming == null))
          _isGaming = value ? this.isGaming : (bool?)null;
      }
    }
    private bool ShouldSerializeisGaming() { return isGamingSpecified; }
    private void ResetisGaming() { isGamingSpecified = false; }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
