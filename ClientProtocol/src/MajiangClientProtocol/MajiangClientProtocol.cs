/*
 * Declares the protobuf-net message contracts that the mahjong client serializes and deserializes.
 * The CanChi, CanPeng, CanGang and CanHu messages each pair an optional boolean flag with the card
 * data it refers to. GameStart carries the round's opening state, including a nested per-player
 * record and a player-role enum. Optional scalars are held as nullables, so "never set" can be
 * told apart from a set default. Each class keeps a protobuf-net extension object, so fields it
 * does not declare can survive a deserialize followed by a reserialize.
 */
namespace MajiangClientProtocol{
  /// <summary>
  /// Message pairing an optional flag (tag 1) with a required card value. Its declared tags are 1
  /// and 3, and those numbers, not the property order, decide wire compatibility.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanChi")]
  public class CanChi : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A null value means the flag was never assigned. The canChi getter then reports false, and
    /// nothing is written for tag 1.
    /// </summary>
    private bool? _canChi;

    private int _chiCard;
    private global::ProtoBuf.IExtension extensionObject;

    public CanChi() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canChi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canChi
    {
      get { return _canChi.GetValueOrDefault(default(bool)); }
      set { _canChi = value; }
    }
    /// <summary>
    /// Exposes whether _canChi holds a value. It is hidden from designers and XML serialization, so
    /// only protobuf-net and code use it.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool canChiSpecified
    {
      get { return _canChi != null; }
      set
      {
        // The setter only acts when the request differs from the current state. For example,
        // setting true while the field is null stores the getter's default, false, which marks the
        // flag present but false. Setting false while it holds a value clears it to null. Setting
        // true again while a value is present leaves that value unchanged.
        if (value == (_canChi == null))
          _canChi = value ? this.canChi : (bool?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds the ShouldSerializeX and ResetX methods by name, so renaming them stops
    /// optional-field handling. Here they tie tag 1's output and its reset to canChiSpecified.
    /// </summary>
    private bool ShouldSerializecanChi() => canChiSpecified;
    private void ResetcanChi() => canChiSpecified = false;

    /// <summary>
    /// The field is marked required, so it is written even when zero. TwosComplement is a plain
    /// varint, so a negative card value takes the full ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chiCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chiCard
    {
      get { return _chiCard; }
      set { _chiCard = value; }
    }
    /// <summary>
    /// Lazily creates the extension store when createIfMissing is true. Unknown wire fields kept
    /// there are written back out on reserialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same layout as CanChi, but pengCard uses tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanPeng")]
  public class CanPeng : global::ProtoBuf.IExtensible {
    private bool? _canPeng;

    private int _pengCard;
    private global::ProtoBuf.IExtension extensionObject;

    public CanPeng() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canPeng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canPeng
    {
      get { return _canPeng.GetValueOrDefault(default(bool)); }
      set { _canPeng = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool canPengSpecified
    {
      get { return _canPeng != null; }
      set
      {
        if (value == (_canPeng == null))
          _canPeng = value ? this.canPeng : (bool?)null;
      }
    }
    private bool ShouldSerializecanPeng() => canPengSpecified;
    private void ResetcanPeng() => canPengSpecified = false;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pengCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pengCard
    {
      get { return _pengCard; }
      set { _pengCard = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Message pairing an optional flag with a repeated list of card values instead of a single card.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanGang")]
  public class CanGang : global::ProtoBuf.IExtensible {
    private bool? _canGang;
    /// <summary>
    /// The list is created once and exposed without a setter. Deserialization and callers add into
    /// this instance, and an empty list writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _gangCard = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    public CanGang() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canGang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canGang
    {
      get { return _canGang.GetValueOrDefault(default(bool)); }
      set { _canGang = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool canGangSpecified
    {
      get { return _canGang != null; }
      set
      {
        if (value == (_canGang == null))
          _canGang = value ? this.canGang : (bool?)null;
      }
    }
    private bool ShouldSerializecanGang() => canGangSpecified;
    private void ResetcanGang() => canGangSpecified = false;

    /// <summary>
    /// Because no packing is requested, each element of the repeated field is written as a separate
    /// tag-2 entry, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"gangCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gangCard
    {
      get { return _gangCard; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Message made of the optional flag alone. An unset flag and false both read as false and differ
  /// only in canHuSpecified.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanHu")]
  public class CanHu : global::ProtoBuf.IExtensible {
    private bool? _canHu;
    private global::ProtoBuf.IExtension extensionObject;

    public CanHu() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canHu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canHu
    {
      get { return _canHu.GetValueOrDefault(default(bool)); }
      set { _canHu = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool canHuSpecified
    {
      get { return _canHu != null; }
      set
      {
        if (value == (_canHu == null))
          _canHu = value ? this.canHu : (bool?)null;
      }
    }
    private bool ShouldSerializecanHu() => canHuSpecified;
    private void ResetcanHu() => canHuSpecified = false;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Opening state for a round. The scalars marked required are always serialized. Only die and
  /// continuedRound are optional with a presence flag, and the two lists are repeated fields filled
  /// in place.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameStart")]
  public class GameStart : global::ProtoBuf.IExtensible {
    private int _currentSeatId;
    /// <summary>
    /// One entry per player record. Nothing here ties its order or length to currentSeatId or to
    /// tickTimes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameStart.PlayerCardsInfo> _playercards = new global::System.Collections.Generic.List<GameStart.PlayerCardsInfo>();
    private readonly global::System.Collections.Generic.List<int> _tickTimes = new global::System.Collections.Generic.List<int>();
    private int _maxManageCount;
    /// <summary>
    /// Nullable so that a missing tag 5 can be told apart from an explicit zero. The die getter
    /// still returns 0 in both cases.
    /// </summary>
    private int? _die;
    private int _baseMulti;
    private bool _isBiXiaHu;
    private int _leftCount;
    private bool _isLianZhuang;
    private int? _continuedRound;
    private global::ProtoBuf.IExtension extensionObject;

    public GameStart() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentSeatId
    {
      get { return _currentSeatId; }
      set { _currentSeatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"playercards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameStart.PlayerCardsInfo> playercards
    {
      get { return _playercards; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"tickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> tickTimes
    {
      get { return _tickTimes; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxManageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxManageCount
    {
      get { return _maxManageCount; }
      set { _maxManageCount = value; }
    }
    /// <summary>
    /// Optional tag 5. Its ShouldSerializedie and Resetdie methods below follow the same toggle
    /// pattern as the CanX flags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"die", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int die
    {
      get { return _die.GetValueOrDefault(default(int)); }
      set { _die = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool dieSpecified
    {
      get { return _die != null; }
      set
      {
        if (value == (_die == null))
          _die = value ? this.die : (int?)null;
      }
    }
    private bool ShouldSerializedie() => dieSpecified;
    private void Resetdie() => dieSpecified = false;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"baseMulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseMulti
    {
      get { return _baseMulti; }
      set { _baseMulti = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isBiXiaHu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBiXiaHu
    {
      get { return _isBiXiaHu; }
      set { _isBiXiaHu = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftCount
    {
      get { return _leftCount; }
      set { _leftCount = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isLianZhuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isLianZhuang
    {
      get { return _isLianZhuang; }
      set { _isLianZhuang = value; }
    }
    /// <summary>
    /// Optional tag 10. Reading it while it is unset gives 0, so check continuedRoundSpecified when
    /// 0 is a meaningful value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"continuedRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int continuedRound
    {
      get { return _continuedRound.GetValueOrDefault(default(int)); }
      set { _continuedRound = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool continuedRoundSpecified
    {
      get { return _continuedRound != null; }
      set
      {
        if (value == (_continuedRound == null))
          _continuedRound = value ? this.continuedRound : (int?)null;
      }
    }
    private bool ShouldSerializecontinuedRound() => continuedRoundSpecified;
    private void ResetcontinuedRound() => continuedRoundSpecified = false;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      /// <summary>
      /// Nested per-player record that holds a required count, repeated card and hua lists, and an
      /// optional status.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCardsInfo")]
    public class PlayerCardsInfo : global::ProtoBuf.IExtensible {
      private int _count;
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// Null means the status was not sent. The enum has no zero member, so a plain default would
      /// not name any declared status.
      /// </summary>
      private GameStart.PlayerStatus? _playerStatus;
      private readonly global::System.Collections.Generic.List<int> _hua = new global::System.Collections.Generic.List<int>();
      private global::ProtoBuf.IExtension extensionObject;

      public PlayerCardsInfo() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }

      [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards
      {
        get { return _cards; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GameStart.PlayerStatus playerStatus
      {
        // An unset status reads as Normal (1) instead of the enum's zero value, and
        // playerStatusSpecified stays false until a status is assigned.
        get { return _playerStatus ?? GameStart.PlayerStatus.Normal; }
        set { _playerStatus = value; }
      }
      [global::System.ComponentModel.Browsable(false)]
      [global::System.Xml.Serialization.XmlIgnore]
      public bool playerStatusSpecified
      {
        get { return _playerStatus != null; }
        set
        {
          if (value == (_playerStatus == null))
            _playerStatus = value ? this.playerStatus : (GameStart.PlayerStatus?)null;
        }
      }
      private bool ShouldSerializeplayerStatus() => playerStatusSpecified;
      private void ResetplayerStatus() => playerStatusSpecified = false;

      [global::ProtoBuf.ProtoMember(4, Name=@"hua", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> hua
      {
        get { return _hua; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Wire values 1 and 2 come from the ProtoEnum attributes. Any other value is not a declared
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PlayerStatus")]
    public enum PlayerStatus
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
      Normal = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Banker", Value=2)]
      Banker = 2
    }
  
  }

}
