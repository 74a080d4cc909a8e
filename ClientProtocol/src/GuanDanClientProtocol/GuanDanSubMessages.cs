/*
 * These are protobuf-net contracts that map wire messages by the contract names given. They carry
 * no members, so each field received is kept in a per-instance extension object that is created on
 * demand.
 */
namespace GuanDanClientProtocol
{
  // Sub-messages of GameStart, NotifyJinGong, NotifyHuanGong and SyncSeatGameInfo. No line reads a
  // field of them, so they declare none; the extension object keeps whatever fields the server sends.

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gong")]
  public class Gong : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets the serializer create an instance before it fills the
    /// instance from the stream.
    /// </summary>
    public Gong() {}

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The serializer asks with createIfMissing true when it has a field to store. The ref lets the
    /// helper create the object in the field above and keep it there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomLevelCard")]
  public class RandomLevelCard : global::ProtoBuf.IExtensible
  {
    public RandomLevelCard() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SwapSeat")]
  public class SwapSeat : global::ProtoBuf.IExtensible
  {
    public SwapSeat() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
