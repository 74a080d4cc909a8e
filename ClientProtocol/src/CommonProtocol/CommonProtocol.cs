/*
 * Defines Protocol Buffers message contracts, mapped to the wire by protobuf-net attributes: a
 * list of online players, each with a required id and an optional name, a required signed bean
 * count, and a heartbeat with no fields. Each message keeps an extension object so that fields
 * this schema does not know survive a read and a later write. An optional value is held in a
 * backing field that is null when absent, and a paired Specified flag decides whether it is
 * written.
 */
using pb = global::ProtoBuf;
namespace CommonProtocol {
  
  #region Messages
  [global::System.Serializable, pb::ProtoContract(Name=@"OnLinePlayers")]
  public class OnLinePlayers : pb::IExtensible {
    /// <summary>
    /// protobuf-net creates this through GetExtensionObject. It stays null until unknown fields are
    /// read or extension data is requested with createIfMissing set to true.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// There is no setter, so the list is created once and decoded PlayerInfo entries are appended
    /// to it. Callers fill it with Add instead of assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OnLinePlayers.PlayerInfo> _onlinePlayerInfo = new global::System.Collections.Generic.List<OnLinePlayers.PlayerInfo>();
    [pb::ProtoMember(1, Name=@"onlinePlayerInfo", DataFormat = pb::DataFormat.Default)]
    public global::System.Collections.Generic.List<OnLinePlayers.PlayerInfo> onlinePlayerInfo {
      get { return _onlinePlayerInfo; }
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"PlayerInfo")]
    public class PlayerInfo : pb::IExtensible {
      private ulong _playerId;
      private string _playerName;
      [pb::ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = pb::DataFormat.TwosComplement)]
      public ulong playerId {
        get { return _playerId; }
        set { _playerId = value; }
      }
      [pb::ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = pb::DataFormat.Default)]
      public string playerName {
        // Reads as an empty string when absent, so callers never get null. Use playerNameSpecified
        // to tell an absent name from an empty one.
        get { return _playerName ?? string.Empty; }
        set { _playerName = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool playerNameSpecified {
        get { return _playerName != null; }
        // Setting the flag to true on an absent name stores the getter's empty string, which makes
        // it present. Setting it to false clears the name to null.
        set { if (value == (_playerName == null)) _playerName = value ? this.playerName : (string)null; }
      }
      private bool ShouldSerializeplayerName() { return playerNameSpecified; }
      private void ResetplayerName() { playerNameSpecified = false; }
  
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"SyncBeanCount")]
  public class SyncBeanCount : pb::IExtensible {
    private long _beanCount;
    [pb::ProtoMember(1, IsRequired = true, Name=@"beanCount", DataFormat = pb::DataFormat.TwosComplement)]
    public long beanCount {
      get { return _beanCount; }
      set { _beanCount = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// With no fields, an instance encodes to an empty payload unless extension data was captured.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"HeartBeat")]
  public class HeartBeat : pb::IExtensible {
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
}
