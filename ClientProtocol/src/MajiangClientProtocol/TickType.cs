namespace MajiangClientProtocol
{
  /// <summary>
  /// The kind of a mahjong Tick. No line names a member, and protobuf-net passes any value through.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TickType")]
  public enum TickType {
  }
}
