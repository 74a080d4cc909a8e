/*
 * Defines three protobuf-net messages: ZhuaPai and BuHua each pair a seatId with leftCardCount,
 * and Gang carries two seat numbers, seatId and gangerSeatId, with a score. Optional members
 * (zhuaMajiang, and gang, gangType and Order on Gang) use nullable backing fields with Specified
 * flags and ShouldSerialize methods so they stay off the wire until assigned. Required members are
 * written every time, 0 included. Gang also nests a GangType enum whose values 0 to 4 are fixed by
 * its ProtoEnum attributes.
 */
using System;
using ProtoBuf;

namespace MajiangClientProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhuaPai")]
  public class ZhuaPai : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    /// <summary>
    /// Null means the field is absent; the getter reports 0 in that case, so read
    /// zhuaMajiangSpecified before relying on a 0.
    /// </summary>
    private int? _zhuaMajiang;
    private int _leftCardCount;
    private global::ProtoBuf.IExtension extensionObject;

    public ZhuaPai() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zhuaMajiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zhuaMajiang
    {
      get { return _zhuaMajiang ?? default(int); }
      set { _zhuaMajiang = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zhuaMajiangSpecified
    {
      get { return _zhuaMajiang != null; }
      // Changes nothing when presence already matches the request; otherwise true stores the
      // getter's 0 fallback and false clears to null.
      set { if (value == (_zhuaMajiang == null)) _zhuaMajiang = value ? zhuaMajiang : (int?)null; }
    }

    /// <summary>
    /// protobuf-net consults this by naming convention and skips tag 2 while _zhuaMajiang is null.
    /// </summary>
    private bool ShouldSerializezhuaMajiang() { return zhuaMajiangSpecified; }
    private void ResetzhuaMajiang() { zhuaMajiangSpecified = false; }

    /// <summary>
    /// Required tag 3 follows optional tag 2, so a message without zhuaMajiang still carries seatId
    /// and leftCardCount.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"leftCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftCardCount
    {
      get { return _leftCardCount; }
      set { _leftCardCount = value; }
    }

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuHua")]
  public class BuHua : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    /// <summary>
    /// All three BuHua fields are required plain ints, so none can be absent and 0 is always sent
    /// explicitly.
    /// </summary>
    private int _flowers;
    private int _leftCardCount;
    private global::ProtoBuf.IExtension extensionObject;

    public BuHua() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flowers
    {
      get { return _flowers; }
      set { _flowers = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"leftCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftCardCount
    {
      get { return _leftCardCount; }
      set { _leftCardCount = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gang")]
  public class Gang : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    /// <summary>
    /// Gang mixes required and optional members: tags 1, 3 and 4 are always written, while tags 2,
    /// 5 and 6 are sent only once their nullable backing field holds a value.
    /// </summary>
    private int? _gang;
    private int _gangerSeatId;
    private int _score;
    private int? _gangType;
    private int? _Order;
    private global::ProtoBuf.IExtension extensionObject;

    public Gang() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gang
    {
      get { return _gang ?? default(int); }
      set { _gang = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gangSpecified
    {
      get { return _gang != null; }
      set { if (value == (_gang == null)) _gang = value ? gang : (int?)null; }
    }

    /// <summary>
    /// ShouldSerializegang and Resetgang follow the same convention, keeping tag 2 off the wire
    /// while _gang is null.
    /// </summary>
    private bool ShouldSerializegang() { return gangSpecified; }
    private void Resetgang() { gangSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gangerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gangerSeatId
    {
      get { return _gangerSeatId; }
      set { _gangerSeatId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// Typed int rather than GangType, so any integer decodes here and comparing with the nested
    /// enum needs a cast. An unset value reads as 0, the same number as GangType.other, so
    /// gangTypeSpecified is the only way to tell the two apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gangType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gangType
    {
      get { return _gangType ?? default(int); }
      set { _gangType = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gangTypeSpecified
    {
      get { return _gangType != null; }
      // Setting true on an unset gangType stores 0, making it present as 0; setting false clears
      // it.
      set { if (value == (_gangType == null)) _gangType = value ? gangType : (int?)null; }
    }

    private bool ShouldSerializegangType() { return gangTypeSpecified; }
    private void ResetgangType() { gangTypeSpecified = false; }

    /// <summary>
    /// Order is optional too: tag 6 is written only while _Order is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Order
    {
      get { return _Order ?? default(int); }
      set { _Order = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool OrderSpecified
    {
      get { return _Order != null; }
      set { if (value == (_Order == null)) _Order = value ? Order : (int?)null; }
    }

    private bool ShouldSerializeOrder() { return OrderSpecified; }
    private void ResetOrder() { OrderSpecified = false; }

    /// <summary>
    /// The wire carries only each member's Value number, so renaming a member leaves decoding
    /// unchanged but renumbering alters it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GangType")]
    public enum GangType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"other", Value=0)]
      other = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"mingGang", Value=1)]
      mingGang = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"anGang", Value=2)]
      anGang = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"buGang", Value=3)]
      buGang = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"huaGang", Value=4)]
      huaGang = 4
    }
  }
}
