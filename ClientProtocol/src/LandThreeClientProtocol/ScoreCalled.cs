/*
 * Defines a protobuf-net message pairing a long playerId and an int score with a nested State
 * result code. All three are required and so always written, and retCode travels as the enum's
 * integer value, 1, 2 or 3 for the named members.
 */
using ProtoBuf;

namespace LandThreeClientProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScoreCalled")]
  public class ScoreCalled : global::ProtoBuf.IExtensible
  {
    private long _playerId;
    private int _score;
    /// <summary>
    /// Starts as 0, which is not one of State's named members, until a caller or the deserializer
    /// assigns it.
    /// </summary>
    private State _retCode;
    private global::ProtoBuf.IExtension extensionObject;

    public ScoreCalled() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public State retCode
    {
      get { return _retCode; }
      set { _retCode = value; }
    }

    /// <summary>
    /// The wire carries only the numbers given in Value, so renumbering a member changes what the
    /// other side decodes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"State")]
    public enum State
    {
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"LOW", Value=2)]
      LOW = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"HIGH", Value=3)]
      HIGH = 3,
    }
  }
}
