/*
 * Defines a protobuf-net message of an int level and a string content, both required and so
 * written on every serialize.
 */
using System;
using ProtoBuf;

namespace LogProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LogMsg")]
  public class LogMsg : global::ProtoBuf.IExtensible
  {
    private int _LogLevel;
    private string _LogContent;
    private global::ProtoBuf.IExtension extensionObject;

    public LogMsg() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// LogLevel is a bare int with no enum, so its range is not checked on either side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LogLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LogLevel
    {
      get { return _LogLevel; }
      set { _LogLevel = value; }
    }

    /// <summary>
    /// DataFormat.Default for a string means length-prefixed UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LogContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string LogContent
    {
      get { return _LogContent; }
      set { _LogContent = value; }
    }
  }

}
