/*
 * Defines the protobuf-net message that carries, for each seat, two integer lists named hua and
 * gang. A HuaPool holds a list of nested HuaPoolInfo entries. The serializer fills both levels by
 * adding items to the read-only lists the getters expose.
 */
using System;

using System.Collections.Generic;

using ProtoBuf;




namespace MajiangClientProtocol

{
  [Serializable, ProtoContract(Name=@"HuaPool")]

  public class HuaPool : IExtensible

  {

    /// <summary>
    /// This list is created once and never replaced, because there is no setter. Merging data into
    /// an existing HuaPool therefore appends entries to this list instead of starting a new one.
    /// </summary>
    private readonly List<HuaPool.HuaPoolInfo> _playerHuaInfo = new List<HuaPool.HuaPoolInfo>();

    [ProtoMember(1, Name=@"playerHuaInfo", DataFormat = DataFormat.Default)]

    public List<HuaPool.HuaPoolInfo> playerHuaInfo

    {

      get { return _playerHuaInfo; }

    }

  

    /// <summary>
    /// Keeps any fields the contract does not declare, so they survive a read-then-write round
    /// trip. It is created only when GetExtensionObject is asked to with createIfMissing.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



    [Serializable, ProtoContract(Name=@"HuaPoolInfo")]

  public class HuaPoolInfo : IExtensible

  {

    private int _seatId;

    private readonly List<int> _hua = new List<int>();

    private readonly List<int> _gang = new List<int>();

    /// <summary>
    /// seatId is required, so it is written even when it is 0. Negative seat values are sent as
    /// ten-byte varints.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = DataFormat.TwosComplement)]

    public int seatId

    {

      get { return _seatId; }

      set { _seatId = value; }

    }

    /// <summary>
    /// Neither repeated field is packed, so each element goes on the wire as its own tagged varint.
    /// An empty list writes nothing for its field.
    /// </summary>
    [ProtoMember(2, Name=@"hua", DataFormat = DataFormat.TwosComplement)]

    public List<int> hua

    {

      get { return _hua; }

    }

  

    [ProtoMember(3, Name=@"gang", DataFormat = DataFormat.TwosComplement)]

    public List<int> gang

    {

      get { return _gang; }

    }

  

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  
}
}
