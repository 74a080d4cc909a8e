/*
 * Defines a protobuf-net message that carries one player's per-game record: a required id plus
 * twelve optional numeric fields. Every optional field uses the same pattern. It has a nullable
 * backing field and a value property that reads as zero when the field is unset. It also has a
 * Specified flag that XmlSerializer reads and private ShouldSerialize and Reset hooks that
 * protobuf-net finds by name. An optional field is written only when its backing value is
 * non-null, so presence, not the value itself, decides what reaches the wire.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Schema;
namespace ClientProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGameInfo")]
  public partial class PlayerGameInfo : global::ProtoBuf.IExtensible
  {
    public PlayerGameInfo() {}
    /// <summary>
    /// Plain, non-nullable field: id is required, so it is written even when it is 0, and a reader
    /// cannot tell an unset id from 0.
    /// </summary>
    private ulong _id;
    /// <summary>
    /// Tag 1, encoded as a varint; a ulong up to 2^64-1 takes at most ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Null means the field is absent; assigning the gameid property, even to 0, makes it present
    /// and serialized.
    /// </summary>
    private uint? _gameid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gameid
    {
      // An absent value reads as 0, the same as an explicit 0; check gameidSpecified to tell them
      // apart.
      get { return _gameid ?? default(uint); }
      set { _gameid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gameidSpecified
    {
      get { return _gameid != null; }
      // Acts only when the flag changes. If _gameid is null, setting true stores the current
      // getter value, 0, so the field becomes present as 0. If _gameid holds 7, setting true
      // leaves 7 alone. Setting false clears it to null, and setting the same state twice does
      // nothing.
      set { if (value == (_gameid == null)) _gameid = value ? this.gameid : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net looks this up by name; returning false keeps tag 2 out of the output.
    /// </summary>
    private bool ShouldSerializegameid() { return gameidSpecified; }
    /// <summary>
    /// Returns the field to absent through the Specified setter instead of storing 0.
    /// </summary>
    private void Resetgameid() { gameidSpecified = false; }

    /// <summary>
    /// Same optional pattern as gameid, but signed: under TwosComplement a negative scoreType is
    /// written as a ten-byte varint, not zigzag-encoded.
    /// </summary>
    private int? _scoreType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreType
    {
      get { return _scoreType ?? default(int); }
      set { _scoreType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreTypeSpecified
    {
      get { return _scoreType != null; }
      set { if (value == (_scoreType == null)) _scoreType = value ? this.scoreType : (int?)null; }
    }
    private bool ShouldSerializescoreType() { return scoreTypeSpecified; }
    private void ResetscoreType() { scoreTypeSpecified = false; }

    private int? _tableid;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"tableid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableid
    {
      get { return _tableid ?? default(int); }
      set { _tableid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool tableidSpecified
    {
      get { return _tableid != null; }
      set { if (value == (_tableid == null)) _tableid = value ? this.tableid : (int?)null; }
    }
    private bool ShouldSerializetableid() { return tableidSpecified; }
    private void Resettableid() { tableidSpecified = false; }

    /// <summary>
    /// 64-bit optional field with the same varint rules: small non-negative values stay short and
    /// negative ones take ten bytes.
    /// </summary>
    private long? _point;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long point
    {
      get { return _point ?? default(long); }
      set { _point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool pointSpecified
    {
      get { return _point != null; }
      set { if (value == (_point == null)) _point = value ? this.point : (long?)null; }
    }
    private bool ShouldSerializepoint() { return pointSpecified; }
    private void Resetpoint() { pointSpecified = false; }

    private float? _winRate;
    /// <summary>
    /// FixedSize writes the float as four raw bytes under tag 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"winRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float winRate
    {
      get { return _winRate ?? default(float); }
      set { _winRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool winRateSpecified
    {
      get { return _winRate != null; }
      set { if (value == (_winRate == null)) _winRate = value ? this.winRate : (float?)null; }
    }
    private bool ShouldSerializewinRate() { return winRateSpecified; }
    private void ResetwinRate() { winRateSpecified = false; }

    private float? _fleeRate;
    /// <summary>
    /// Set independently; nothing in this class derives it from fleeRoundCount or totalRound.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"fleeRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fleeRate
    {
      get { return _fleeRate ?? default(float); }
      set { _fleeRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool fleeRateSpecified
    {
      get { return _fleeRate != null; }
      set { if (value == (_fleeRate == null)) _fleeRate = value ? this.fleeRate : (float?)null; }
    }
    private bool ShouldSerializefleeRate() { return fleeRateSpecified; }
    private void ResetfleeRate() { fleeRateSpecified = false; }

    /// <summary>
    /// Not computed from the win, lose, draw and flee counts below; each count is set, checked for
    /// presence and serialized on its own.
    /// </summary>
    private int? _totalRound;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"totalRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalRound
    {
      get { return _totalRound ?? default(int); }
      set { _totalRound = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool totalRoundSpecified
    {
      get { return _totalRound != null; }
      set { if (value == (_totalRound == null)) _totalRound = value ? this.totalRound : (int?)null; }
    }
    private bool ShouldSerializetotalRound() { return totalRoundSpecified; }
    private void ResettotalRound() { totalRoundSpecified = false; }

    private int? _winRoundCount;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"winRoundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winRoundCount
    {
      get { return _winRoundCount ?? default(int); }
      set { _winRoundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool winRoundCountSpecified
    {
      get { return _winRoundCount != null; }
      set { if (value == (_winRoundCount == null)) _winRoundCount = value ? this.winRoundCount : (int?)null; }
    }
    private bool ShouldSerializewinRoundCount() { return winRoundCountSpecified; }
    private void ResetwinRoundCount() { winRoundCountSpecified = false; }

    private int? _loseRoundCount;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"loseRoundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loseRoundCount
    {
      get { return _loseRoundCount ?? default(int); }
      set { _loseRoundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool loseRoundCountSpecified
    {
      get { return _loseRoundCount != null; }
      set { if (value == (_loseRoundCount == null)) _loseRoundCount = value ? this.loseRoundCount : (int?)null; }
    }
    private bool ShouldSerializeloseRoundCount() { return loseRoundCountSpecified; }
    private void ResetloseRoundCount() { loseRoundCountSpecified = false; }

    private int? _drawRoundCount;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"drawRoundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int drawRoundCount
    {
      get { return _drawRoundCount ?? default(int); }
      set { _drawRoundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool drawRoundCountSpecified
    {
      get { return _drawRoundCount != null; }
      set { if (value == (_drawRoundCount == null)) _drawRoundCount = value ? this.drawRoundCount : (int?)null; }
    }
    private bool ShouldSerializedrawRoundCount() { return drawRoundCountSpecified; }
    private void ResetdrawRoundCount() { drawRoundCountSpecified = false; }

    private int? _fleeRoundCount;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"fleeRoundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fleeRoundCount
    {
      get { return _fleeRoundCount ?? default(int); }
      set { _fleeRoundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool fleeRoundCountSpecified
    {
      get { return _fleeRoundCount != null; }
      set { if (value == (_fleeRoundCount == null)) _fleeRoundCount = value ? this.fleeRoundCount : (int?)null; }
    }
    private bool ShouldSerializefleeRoundCount() { return fleeRoundCountSpecified; }
    private void ResetfleeRoundCount() { fleeRoundCountSpecified = false; }

    private int? _bullets;
    /// <summary>
    /// Tag 13, the highest in this contract; like the others it reads as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"bullets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullets
    {
      get { return _bullets ?? default(int); }
      set { _bullets = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool bulletsSpecified
    {
      get { return _bullets != null; }
      set { if (value == (_bullets == null)) _bullets = value ? this.bullets : (int?)null; }
    }
    private bool ShouldSerializebullets() { return bulletsSpecified; }
    private void Resetbullets() { bulletsSpecified = false; }

    /// <summary>
    /// Holds any incoming fields this contract does not declare, so they can be carried along when
    /// the object is written again; it stays null until protobuf-net asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net, which creates the extension store only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
