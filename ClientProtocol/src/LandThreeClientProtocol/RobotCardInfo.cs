/*
 * Carries twelve independent bool flags and one int, mypattern, as a protobuf-net message with
 * field tags 1 to 13 in declaration order. Each member is marked IsRequired, so protobuf-net
 * writes it on every serialize even when it is false or 0, and a reader sees all thirteen tags.
 * The class holds no logic of its own: callers set the properties, pass the object to the
 * protobuf-net serializer, and read the properties back after deserializing.
 */
namespace LandThreeClientProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotCardInfo")]
  public class RobotCardInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields start false, so a freshly constructed instance serializes as thirteen present
    /// fields with every flag off and mypattern 0.
    /// </summary>
    private bool _duizi;
    private bool _liandui;
    private bool _SanTongZhang;
    private bool _SanDaiEr;
    private bool _SanShun;
    private bool _ShunZi;
    private bool _SanDaiYi;
    private bool _Plane;
    private bool _SiDaiErDui;
    private bool _SiDaiErDan;
    private bool _XiaoZhaDan;
    private bool _WangZha;
    private int _mypattern;
    /// <summary>
    /// Holds wire fields whose tags this class does not declare, so they survive a deserialize and
    /// reserialize; it stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public RobotCardInfo() {}

    /// <summary>
    /// Explicit IExtensible implementation: protobuf-net calls it while reading to store unknown
    /// fields and while writing to emit them again, and the helper creates extensionObject lazily
    /// through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"duizi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool duizi
    {
      get { return _duizi; }
      set { _duizi = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"liandui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool liandui
    {
      get { return _liandui; }
      set { _liandui = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SanTongZhang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SanTongZhang
    {
      get { return _SanTongZhang; }
      set { _SanTongZhang = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SanDaiEr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SanDaiEr
    {
      get { return _SanDaiEr; }
      set { _SanDaiEr = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SanShun", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SanShun
    {
      get { return _SanShun; }
      set { _SanShun = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ShunZi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ShunZi
    {
      get { return _ShunZi; }
      set { _ShunZi = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"SanDaiYi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SanDaiYi
    {
      get { return _SanDaiYi; }
      set { _SanDaiYi = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Plane", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Plane
    {
      get { return _Plane; }
      set { _Plane = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"SiDaiErDui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SiDaiErDui
    {
      get { return _SiDaiErDui; }
      set { _SiDaiErDui = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"SiDaiErDan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SiDaiErDan
    {
      get { return _SiDaiErDan; }
      set { _SiDaiErDan = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"XiaoZhaDan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool XiaoZhaDan
    {
      get { return _XiaoZhaDan; }
      set { _XiaoZhaDan = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"WangZha", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool WangZha
    {
      get { return _WangZha; }
      set { _WangZha = value; }
    }

    /// <summary>
    /// TwosComplement makes this a plain varint: small non-negative values take one byte, but any
    /// negative value is sign-extended and takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"mypattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mypattern
    {
      get { return _mypattern; }
      set { _mypattern = value; }
    }
  }
}
