/*
 * Defines a protobuf-net message that lists the players of one room in one game: two required ids
 * followed by a repeated list of PlayerInfo entries.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Schema;
namespace ClientProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerList")]
  public partial class PlayerList : global::ProtoBuf.IExtensible
  {
    public PlayerList() {}
    private uint _gameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gameId
    {
      get { return _gameId; }
      set { _gameId = value; }
    }
    private uint _roomid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomid
    {
      get { return _roomid; }
      set { _roomid = value; }
    }
    /// <summary>
    /// Created once and exposed without a setter; protobuf-net appends decoded entries to it, and
    /// an empty list writes nothing for tag 3.
    /// </summary>
    private readonly List<PlayerInfo> _playerInfo = new List<PlayerInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerInfo> playerInfo
    {
      get { return _playerInfo; }
    }

    /// <summary>
    /// Keeps undeclared incoming fields, as in the other messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
