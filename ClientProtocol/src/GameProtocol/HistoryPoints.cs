namespace GameProtocol
{
  /// <summary>
  /// Optional sub-message of the games' SyncSeatGameInfo and GameOver. No line reads a field of it,
  /// so it declares none; the extension object keeps whatever fields the server sends.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HistoryPoints")]
  public class HistoryPoints : global::ProtoBuf.IExtensible
  {
    public HistoryPoints() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
