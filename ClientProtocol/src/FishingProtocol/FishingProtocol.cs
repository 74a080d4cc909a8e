/*
 * Defines protobuf-net contracts for a fishing game. CreateFishOrFormation is tagged by its Type
 * enum as Fish or FishFormation and carries a list of FishInfo, a route of Position points and
 * optional formation id, position, speed and start distance; SyncScene bundles any number of
 * these. The remaining messages are small standalone contracts: ids for hitting and destroying,
 * seat, points and speed for a weapon change, a shot with a nested direction, unsigned point and
 * weapon-cost values, and some that carry no fields at all. Optional scalars sit in nullable
 * backing fields whose Specified flags and ShouldSerialize methods decide whether they are
 * written. Every message keeps an extension object for unknown fields.
 */
using pb = global::ProtoBuf;
namespace FishingProtocol {
  
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"CreateFishOrFormation")]
  [global::System.Serializable]
  public class CreateFishOrFormation : pb::IExtensible {
    /// <summary>
    /// This is a required enum. A new instance holds 0, which matches neither Fish (1) nor
    /// FishFormation (2), so set type to one of those before writing.
    /// </summary>
    private CreateFishOrFormation.Type _type;
    /// <summary>
    /// info and route have no setters. Each list is created once and decoded elements are appended
    /// to it, so callers populate them with Add.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CreateFishOrFormation.FishInfo> _info = new global::System.Collections.Generic.List<CreateFishOrFormation.FishInfo>();
    private readonly global::System.Collections.Generic.List<CreateFishOrFormation.Position> _route = new global::System.Collections.Generic.List<CreateFishOrFormation.Position>();
    /// <summary>
    /// Null here means the optional field was absent on the wire or was cleared through its
    /// Specified flag.
    /// </summary>
    private uint? _formationId;
    private CreateFishOrFormation.Position _pos;
    private float? _speed;
    private float? _startDistance;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public CreateFishOrFormation.Type type {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CreateFishOrFormation.FishInfo> info {
      get { return _info; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"route", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CreateFishOrFormation.Position> route {
      get { return _route; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint formationId {
      // Returns 0 when the field is absent, so a 0 here does not by itself mean a formation id of
      // 0 was sent. Check formationIdSpecified.
      get { return _formationId ?? default(uint); }
      set { _formationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool formationIdSpecified {
      get { return _formationId != null; }
      // This only acts when the flag really changes. Setting it true while the field is null
      // stores the getter's 0, so 0 becomes present. Setting it false while a value is held clears
      // it to null. The other two cases leave the field unchanged.
      set { if (value == (_formationId == null)) _formationId = value ? this.formationId : default(uint?); }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerializeformationId to decide whether to emit tag 4, and
    /// ResetformationId to clear it. Both go through the Specified flag, so presence is tracked in
    /// one place.
    /// </summary>
    private bool ShouldSerializeformationId() { return formationIdSpecified; }
    private void ResetformationId() { formationIdSpecified = false; }
  
    /// <summary>
    /// This optional sub-message has no nullable wrapper. A null reference is the absent state, and
    /// DefaultValue(null) marks null as the value to leave out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CreateFishOrFormation.Position pos {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four bytes with wire type fixed32, not as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed {
      get { return _speed ?? default(float); }
      set { _speed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool speedSpecified {
      get { return _speed != null; }
      set { if (value == (_speed == null)) _speed = value ? this.speed : default(float?); }
    }
    private bool ShouldSerializespeed() { return speedSpecified; }
    private void Resetspeed() { speedSpecified = false; }
  
    /// <summary>
    /// startDistance follows the same nullable pattern as speed. An absent value reads as 0f, so
    /// use startDistanceSpecified to tell it apart from a sent 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"startDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startDistance {
      get { return _startDistance ?? default(float); }
      set { _startDistance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startDistanceSpecified {
      get { return _startDistance != null; }
      set { if (value == (_startDistance == null)) _startDistance = value ? this.startDistance : default(float?); }
    }
    private bool ShouldSerializestartDistance() { return startDistanceSpecified; }
    private void ResetstartDistance() { startDistanceSpecified = false; }
  
    /// <summary>
    /// This two-float point serves as a fish's position, the outer pos and each entry of route.
    /// Both coordinates are required.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Position")]
    [global::System.Serializable]
    public class Position : pb::IExtensible {
      private float _x;
      private float _y;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"FishInfo")]
    [global::System.Serializable]
    public class FishInfo : pb::IExtensible {
      private ulong _id;
      private CreateFishOrFormation.Position _pos;
      private float _speed;
      private int _HitCount;
      private int _HitRate;
      private int _money;
      /// <summary>
      /// This is FishInfo's only optional member. Every other field is required and is written on
      /// each encode, even when it holds 0.
      /// </summary>
      private float? _startDistance;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Uses the same Position contract as the outer pos, but is declared required here.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public CreateFishOrFormation.Position pos {
        get { return _pos; }
        set { _pos = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float speed {
        get { return _speed; }
        set { _speed = value; }
      }
      /// <summary>
      /// Signed ints tagged TwosComplement are written as plain varints with no ZigZag step, so a
      /// negative value occupies ten bytes on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"HitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int HitCount {
        get { return _HitCount; }
        set { _HitCount = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int HitRate {
        get { return _HitRate; }
        set { _HitRate = value; }
      }
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int money {
        get { return _money; }
        set { _money = value; }
      }
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"startDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float startDistance {
        get { return _startDistance ?? default(float); }
        set { _startDistance = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool startDistanceSpecified {
        get { return _startDistance != null; }
        set { if (value == (_startDistance == null)) _startDistance = value ? this.startDistance : default(float?); }
      }
      private bool ShouldSerializestartDistance() { return startDistanceSpecified; }
      private void ResetstartDistance() { startDistanceSpecified = false; }
  
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  
    /// <summary>
    /// ProtoEnum fixes the wire values at 1 and 2. Peers reading the same schema depend on these
    /// numbers, not on the member names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type {
          
      [global::ProtoBuf.ProtoEnum(Name=@"Fish", Value=1)]
      Fish = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FishFormation", Value=2)]
      FishFormation = 2
    }
    
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"SyncScene")]
  [global::System.Serializable]
  public class SyncScene : pb::IExtensible {
    /// <summary>
    /// Each element is a full CreateFishOrFormation written as its own length-delimited entry under
    /// tag 1, so one SyncScene can carry several fish and formations together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CreateFishOrFormation> _fish = new global::System.Collections.Generic.List<CreateFishOrFormation>();
    [global::ProtoBuf.ProtoMember(1, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CreateFishOrFormation> fish {
      get { return _fish; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"DestroyFish")]
  [global::System.Serializable]
  public class DestroyFish : pb::IExtensible {
    /// <summary>
    /// These ulong ids are encoded as unsigned varints, so any value up to 2^64−1 round-trips
    /// unchanged.
    /// </summary>
    private ulong _id;
    private ulong _killerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong killerId {
      get { return _killerId; }
      set { _killerId = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"HitFish")]
  [global::System.Serializable]
  public class HitFish : pb::IExtensible {
    private ulong _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id {
      get { return _id; }
      set { _id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ChangeWeapon")]
  [global::System.Serializable]
  public class ChangeWeapon : pb::IExtensible {
    private int _seatId;
    private int _points;
    private float _speed;
    /// <summary>
    /// All three fields are required, so every ChangeWeapon carries a seat, a points value and a
    /// speed, even when these are defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId {
      get { return _seatId; }
      set { _seatId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points {
      get { return _points; }
      set { _points = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed {
      get { return _speed; }
      set { _speed = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Fire")]
  [global::System.Serializable]
  public class Fire : pb::IExtensible {
    private int _seatId;
    private int _beanCount;
    /// <summary>
    /// This field has no initializer, so a fresh Fire holds null here. Callers assign a Direction
    /// before the message is written.
    /// </summary>
    private Fire.Direction _direction;
    private float _speed;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId {
      get { return _seatId; }
      set { _seatId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beanCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beanCount {
      get { return _beanCount; }
      set { _beanCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Fire.Direction direction {
      get { return _direction; }
      set { _direction = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed {
      get { return _speed; }
      set { _speed = value; }
    }
    [global::ProtoBuf.ProtoContract(Name=@"Direction")]
    [global::System.Serializable]
    public class Direction : pb::IExtensible {
      private float _x;
      private float _y;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// This is the extension storage for the outer Fire. It is kept separate from the nested
    /// Direction's own extension object.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"AddPoint")]
  [global::System.Serializable]
  public class AddPoint : pb::IExtensible {
    /// <summary>
    /// Written as an unsigned varint. The type cannot hold a negative amount.
    /// </summary>
    private uint _points;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint points {
      get { return _points; }
      set { _points = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// SubPoint and WaveMsg carry no fields, so each is told apart only by its message type. Each
  /// encodes to an empty payload unless extension data is held.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SubPoint")]
  [global::System.Serializable]
  public class SubPoint : pb::IExtensible {
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"WaveMsg")]
  [global::System.Serializable]
  public class WaveMsg : pb::IExtensible {
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"WeaponInfo")]
  [global::System.Serializable]
  public class WeaponInfo : pb::IExtensible {
    /// <summary>
    /// Both members are required unsigned varints, written even when 0.
    /// </summary>
    private uint _type;
    private uint _bulletCost;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bulletCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bulletCost {
      get { return _bulletCost; }
      set { _bulletCost = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
}
