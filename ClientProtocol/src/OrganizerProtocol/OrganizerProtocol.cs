/*
 * Defines four protobuf-net messages that report or remove either a game ID or an account. The two
 * game-ID messages each carry one required unsigned game ID. The two account messages declare no
 * fields.
 */
using System;


using ProtoBuf;




namespace OrganizerProtocol

{
  [Serializable, ProtoContract(Name=@"ReportGameID")]

  public class ReportGameID : IExtensible

  {

    /// <summary>
    /// Required, so it is written even when 0. As an unsigned varint it takes one to five bytes.
    /// </summary>
    private uint _gameID;

    [ProtoMember(1, IsRequired = true, Name=@"gameID", DataFormat = DataFormat.TwosComplement)]

    public uint gameID

    {

      get { return _gameID; }

      set { _gameID = value; }

    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  [Serializable, ProtoContract(Name=@"RemoveGameID")]

  public class RemoveGameID : IExtensible

  {

    /// <summary>
    /// Same field number and format as ReportGameID.gameID, so both messages encode identically for
    /// the same ID.
    /// </summary>
    private uint _gameID;

    [ProtoMember(1, IsRequired = true, Name=@"gameID", DataFormat = DataFormat.TwosComplement)]

    public uint gameID

    {

      get { return _gameID; }

      set { _gameID = value; }

    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Serializes to an empty body. Any fields present in received data are kept in the extension
  /// object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReportAccount")]

  public class ReportAccount : IExtensible

  {

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  [Serializable, ProtoContract(Name=@"RemoveAccount")]

  public class RemoveAccount : IExtensible

  {

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  
}
