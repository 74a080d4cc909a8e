/*
 * Declares the protobuf-net messages for rooms, tables and seats. Seat data nests three levels
 * deep: TableList holds TableInfo entries, each TableInfo holds SeatInfo entries, and each
 * SeatInfo carries a player id and a SeatInfo.State. EnterRoom and EnterMatch share one six-field
 * layout and may embed a TableList. UpdateSeatState and EnterSeat address a seat by room and table
 * ids and reuse SeatInfo or its State. ExitRoom, ExitMatch and SignUp carry only ids and, for
 * SignUp, a result code.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Schema;
namespace ClientProtocol
{	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeatInfo")]
  public partial class SeatInfo : global::ProtoBuf.IExtensible
  {
    public SeatInfo() {}
    private uint _seatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }
    /// <summary>
    /// Required like every SeatInfo field, so it is always written, including when it is 0.
    /// </summary>
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// Required bool sent as a varint 0 or 1; false is still written because the member is
    /// required.
    /// </summary>
    private bool _isMan;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMan
    {
      get { return _isMan; }
      set { _isMan = value; }
    }
    /// <summary>
    /// A new instance holds 0, which none of the State members uses, so assign state before
    /// sending.
    /// </summary>
    private State _state;
    /// <summary>
    /// Written as a varint wire value; the ProtoEnum values below keep each wire number equal to
    /// its C# value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public State state
    {
      get { return _state; }
      set { _state = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Nested in SeatInfo and reused by UpdateSeatState; numbering starts at 1, leaving 0 unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"State")]
    public enum State
    {
			
      [global::ProtoBuf.ProtoEnum(Name=@"Idle", Value=1)]
      Idle = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Ready", Value=2)]
      Ready = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Game", Value=3)]
      Game = 3
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateSeatState")]
  public partial class UpdateSeatState : global::ProtoBuf.IExtensible
  {
    public UpdateSeatState() {}
    /// <summary>
    /// Room, table and seat ids together locate the seat whose state changes; all four members of
    /// this message are required.
    /// </summary>
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private uint _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tableId
    {
      get { return _tableId; }
      set { _tableId = value; }
    }
    private uint _seatId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }
    /// <summary>
    /// Reuses SeatInfo.State, so seat states have one set of wire values across both messages; the
    /// same unnamed 0 default applies here.
    /// </summary>
    private SeatInfo.State _state;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SeatInfo.State state
    {
      get { return _state; }
      set { _state = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TableList")]
  public partial class TableList : global::ProtoBuf.IExtensible
  {
    public TableList() {}
    
    /// <summary>
    /// Both ids are required and scope the table list that follows.
    /// </summary>
    private uint _gameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gameId
    {
      get { return _gameId; }
      set { _gameId = value; }
    }
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Exposed without a setter and filled by protobuf-net on decode, in the order the entries
    /// appear on the wire.
    /// </summary>
    private readonly List<TableInfo> _tableInfo = new List<TableInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"tableInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TableInfo> tableInfo
    {
      get { return _tableInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TableInfo")]
    public partial class TableInfo : global::ProtoBuf.IExtensible
    {
      public TableInfo() {}
      private uint _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Each table owns its seat entries; an empty list writes no tag 2, and a table decoded
      /// without seats gets an empty list, not null.
      /// </summary>
      private readonly List<SeatInfo> _seatInfo = new List<SeatInfo>();
      [global::ProtoBuf.ProtoMember(2, Name=@"seatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<SeatInfo> seatInfo
      {
        get { return _seatInfo; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterRoom")]
  public partial class EnterRoom : global::ProtoBuf.IExtensible
  {
    public EnterRoom() {}
    
    /// <summary>
    /// Here roomId is tag 1 and playerId tag 2, while ExitRoom and ExitMatch number them the other
    /// way round, so tags cannot be copied between these messages.
    /// </summary>
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// Required signed code; under TwosComplement -1 costs ten bytes after the tag while 0 costs
    /// one.
    /// </summary>
    private int _retCode;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retCode
    {
      get { return _retCode; }
      set { _retCode = value; }
    }
    /// <summary>
    /// Optional embedded message: protobuf-net writes tag 4 only when this is not null, matching
    /// the DefaultValue(null) mark.
    /// </summary>
    private TableList _tableList = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tableList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TableList tableList
    {
      get { return _tableList; }
      set { _tableList = value; }
    }
    /// <summary>
    /// Required, so false is written explicitly rather than left out.
    /// </summary>
    private bool _reconnect;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool reconnect
    {
      get { return _reconnect; }
      set { _reconnect = value; }
    }
    /// <summary>
    /// Optional in the same way as the PlayerGameInfo fields: null means absent, the property reads
    /// 0 when absent, and readyTimeSpecified tells the two apart.
    /// </summary>
    private int? _readyTime=null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"readyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int readyTime
    {
      get { return _readyTime ?? default(int); }
      set { _readyTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readyTimeSpecified
    {
      get { return _readyTime != null; }
      // Turning the flag on while absent stores 0; turning it off clears the value to null.
      set { if (value == (_readyTime == null)) _readyTime = value ? this.readyTime : (int?)null; }
    }
    private bool ShouldSerializereadyTime() { return readyTimeSpecified; }
    private void ResetreadyTime() { readyTimeSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitRoom")]
  public partial class ExitRoom : global::ProtoBuf.IExtensible
  {
    public ExitRoom() {}
    
    /// <summary>
    /// playerId is tag 1 here, the reverse of EnterRoom.
    /// </summary>
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterMatch")]
  public partial class EnterMatch : global::ProtoBuf.IExtensible
  {
    public EnterMatch() {}
    
    /// <summary>
    /// Matches EnterRoom field for field in tags, types and required flags, but as a separate type,
    /// so changing one layout does not change the other.
    /// </summary>
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _retCode;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retCode
    {
      get { return _retCode; }
      set { _retCode = value; }
    }
    /// <summary>
    /// Optional; nothing is written for tag 4 when it is null, as in EnterRoom.
    /// </summary>
    private TableList _tableList = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tableList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TableList tableList
    {
      get { return _tableList; }
      set { _tableList = value; }
    }
    private bool _reconnect;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool reconnect
    {
      get { return _reconnect; }
      set { _reconnect = value; }
    }
    /// <summary>
    /// Nullable backing field; null leaves tag 6 out of the output.
    /// </summary>
    private int? _readyTime=null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"readyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int readyTime
    {
      get { return _readyTime ?? default(int); }
      set { _readyTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool readyTimeSpecified
    {
      get { return _readyTime != null; }
      set { if (value == (_readyTime == null)) _readyTime = value ? this.readyTime : (int?)null; }
    }
    private bool ShouldSerializereadyTime() { return readyTimeSpecified; }
    private void ResetreadyTime() { readyTimeSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitMatch")]
  public partial class ExitMatch : global::ProtoBuf.IExtensible
  {
    public ExitMatch() {}
    
    /// <summary>
    /// Same layout as ExitRoom: playerId is tag 1 and roomId is tag 2.
    /// </summary>
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignUp")]
  public partial class SignUp : global::ProtoBuf.IExtensible
  {
    public SignUp() {}
    
    /// <summary>
    /// Carries only a player id and a result code; retCode follows the same varint sizing as in
    /// EnterRoom.
    /// </summary>
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _retCode;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retCode
    {
      get { return _retCode; }
      set { _retCode = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterSeat")]
  public partial class EnterSeat : global::ProtoBuf.IExtensible
  {
    public EnterSeat() {}
    
    /// <summary>
    /// Game, room and table ids locate the table; the embedded SeatInfo describes the seat itself.
    /// </summary>
    private uint _gameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gameId
    {
      get { return _gameId; }
      set { _gameId = value; }
    }
    private uint _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private uint _tableId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tableId
    {
      get { return _tableId; }
      set { _tableId = value; }
    }
    /// <summary>
    /// Starts null although the member is marked required; protobuf-net writes nothing for a null
    /// reference, so assign a SeatInfo for tag 4 to be sent.
    /// </summary>
    private SeatInfo _seatInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SeatInfo seatInfo
    {
      get { return _seatInfo; }
      set { _seatInfo = value; }
    }
  
    /// <summary>
    /// Extension store for undeclared fields, created on demand as in the other messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
