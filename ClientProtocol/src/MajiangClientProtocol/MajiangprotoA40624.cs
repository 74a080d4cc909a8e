/*
 * Defines protobuf-net message contracts for a seat's game snapshot and for a tick message.
 * SyncSeatGameInfo holds table-level values plus a list of PlayerInfo entries, and each PlayerInfo
 * holds card lists and a list of CardOperate records. Optional scalars live in nullable backing
 * fields: the public property returns a fallback when the field is unset, the paired Specified
 * property reports and toggles presence, and the private ShouldSerialize/Reset methods let
 * protobuf-net skip absent fields. Repeated fields are get-only lists that the serializer fills by
 * appending. Each class implements IExtensible, so unknown tags read from the wire are kept in a
 * per-instance extension object.
 */
namespace MajiangClientProtocol
{
  /// <summary>
  /// The contract name sets the message name protobuf-net uses for this type, but field identity on
  /// the wire comes only from the ProtoMember tag numbers below. Renaming a C# property is
  /// harmless; changing a tag breaks compatibility with peers that use the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncSeatGameInfo")]
  public class SyncSeatGameInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this public parameterless constructor. The field
    /// initializers below give every new instance empty lists rather than null.
    /// </summary>
    public SyncSeatGameInfo() {}
    
    /// <summary>
    /// Readonly, so the list instance itself never changes. Deserializing into an object that
    /// already has entries appends after them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MajiangClientProtocol.SyncSeatGameInfo.PlayerInfo> _playerInfo = new global::System.Collections.Generic.List<MajiangClientProtocol.SyncSeatGameInfo.PlayerInfo>();
    private readonly global::System.Collections.Generic.List<int> _tickTimes = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// Null means the field was absent on the wire or never set. Every nullable field below
      /// tracks presence this way, separately from the value zero.
      /// </summary>
      private uint? _roomId;
    private int? _tableId;
    private int? _seatId;
    private bool? _isLookOn;
    private int? _currentSeatId;
    private int? _time;
    private int? _lastOperateSeatId;
    private int? _maxManageCount;
    private int? _managedCount;
      /// <summary>
      /// A reference type, so null alone marks absence and no Specified companion is needed.
      /// </summary>
      private GameProtocol.HistoryPoints _historyPoints = null;
      private int? _baseMulti;
    private int? _die;
    private bool? _isBiXiaHu;
    private bool? _isLianZhuang;
  
    /// <summary>
    /// Written as a plain varint; a uint is never negative, so it takes at most five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint roomId
      {
        // An unset roomId reads as 0, which looks the same as an explicit 0; check roomIdSpecified
        // to tell them apart.
        get { return _roomId ?? default(uint); }
        set { _roomId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool roomIdSpecified
      {
        get { return _roomId != null; }
        // The assignment runs only when the requested state differs from the current one. Example:
        // with _roomId null, setting true stores roomId (which is 0) and makes the field present
        // with value 0; with _roomId holding 7, setting true keeps 7, and setting false clears it
        // to null.
        set { if (value == (_roomId == null)) _roomId = value ? roomId : (uint?)null; }
      }
      /// <summary>
      /// protobuf-net calls this by naming convention before writing tag 1 and skips the field when
      /// it returns false. A value reaches the wire only after it has been assigned or marked
      /// specified.
      /// </summary>
      private bool ShouldSerializeroomId() {return roomIdSpecified; }
      /// <summary>
      /// Follows the ResetX naming convention that component-model tooling uses to restore a
      /// property; here it returns the field to absent.
      /// </summary>
      private void ResetroomId() {roomIdSpecified = false; }
  
    /// <summary>
    /// TwosComplement writes an int as a standard varint, so a negative tableId costs ten bytes
    /// while small non-negative values take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int tableId
      {
        get { return _tableId ?? default(int); }
        set { _tableId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool tableIdSpecified
      {
        get { return _tableId != null; }
        set { if (value == (_tableId == null)) _tableId = value ? tableId : (int?)null; }
      }
      private bool ShouldSerializetableId() {return tableIdSpecified; }
      private void ResettableId() {tableIdSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seatId
      {
        get { return _seatId ?? default(int); }
        set { _seatId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool seatIdSpecified
      {
        get { return _seatId != null; }
        set { if (value == (_seatId == null)) _seatId = value ? seatId : (int?)null; }
      }
      private bool ShouldSerializeseatId() {return seatIdSpecified; }
      private void ResetseatId() {seatIdSpecified = false; }
  
    /// <summary>
    /// A bool with the default format is written as a varint 0 or 1 when present. A present false
    /// is still written, unlike an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isLookOn", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isLookOn
      {
        get { return _isLookOn ?? default(bool); }
        set { _isLookOn = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool isLookOnSpecified
      {
        get { return _isLookOn != null; }
        set { if (value == (_isLookOn == null)) _isLookOn = value ? isLookOn : (bool?)null; }
      }
      private bool ShouldSerializeisLookOn() {return isLookOnSpecified; }
      private void ResetisLookOn() {isLookOnSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currentSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int currentSeatId
      {
        get { return _currentSeatId ?? default(int); }
        set { _currentSeatId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool currentSeatIdSpecified
      {
        get { return _currentSeatId != null; }
        set { if (value == (_currentSeatId == null)) _currentSeatId = value ? currentSeatId : (int?)null; }
      }
      private bool ShouldSerializecurrentSeatId() {return currentSeatIdSpecified; }
      private void ResetcurrentSeatId() {currentSeatIdSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int time
      {
        get { return _time ?? default(int); }
        set { _time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timeSpecified
      {
        get { return _time != null; }
        set { if (value == (_time == null)) _time = value ? time : (int?)null; }
      }
      private bool ShouldSerializetime() {return timeSpecified; }
      private void Resettime() {timeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastOperateSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int lastOperateSeatId
      {
        get { return _lastOperateSeatId ?? default(int); }
        set { _lastOperateSeatId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool lastOperateSeatIdSpecified
      {
        get { return _lastOperateSeatId != null; }
        set { if (value == (_lastOperateSeatId == null)) _lastOperateSeatId = value ? lastOperateSeatId : (int?)null; }
      }
      private bool ShouldSerializelastOperateSeatId() {return lastOperateSeatIdSpecified; }
      private void ResetlastOperateSeatId() {lastOperateSeatIdSpecified = false; }
  
    /// <summary>
    /// A repeated field, so an empty list writes nothing. Each PlayerInfo is written as its own
    /// length-delimited nested message under tag 8, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MajiangClientProtocol.SyncSeatGameInfo.PlayerInfo> playerInfo
    {
      // There is no setter, so callers fill or clear the returned list in place and cannot replace
      // it.
      get { return _playerInfo; }
    }
  
    /// <summary>
    /// Not marked packed, so each int is written as a separate tag-9 varint and the list order is
    /// kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"tickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> tickTimes
    {
      get { return _tickTimes; }
    }
  
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxManageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int maxManageCount
      {
        get { return _maxManageCount ?? default(int); }
        set { _maxManageCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool maxManageCountSpecified
      {
        get { return _maxManageCount != null; }
        set { if (value == (_maxManageCount == null)) _maxManageCount = value ? maxManageCount : (int?)null; }
      }
      private bool ShouldSerializemaxManageCount() {return maxManageCountSpecified; }
      private void ResetmaxManageCount() {maxManageCountSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"managedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int managedCount
      {
        get { return _managedCount ?? default(int); }
        set { _managedCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool managedCountSpecified
      {
        get { return _managedCount != null; }
        set { if (value == (_managedCount == null)) _managedCount = value ? managedCount : (int?)null; }
      }
      private bool ShouldSerializemanagedCount() {return managedCountSpecified; }
      private void ResetmanagedCount() {managedCountSpecified = false; }
  
    /// <summary>
    /// DefaultValue(null) declares null as the default. A null historyPoints writes nothing, and it
    /// stays null when tag 12 is absent from the input.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"historyPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameProtocol.HistoryPoints historyPoints
    {
      get { return _historyPoints; }
      // Stores the reference itself, so later changes to the assigned HistoryPoints object show
      // through this message when it is serialized.
      set { _historyPoints = value; }
    }
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"baseMulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int baseMulti
      {
        get { return _baseMulti ?? default(int); }
        set { _baseMulti = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool baseMultiSpecified
      {
        get { return _baseMulti != null; }
        set { if (value == (_baseMulti == null)) _baseMulti = value ? baseMulti : (int?)null; }
      }
      private bool ShouldSerializebaseMulti() {return baseMultiSpecified; }
      private void ResetbaseMulti() {baseMultiSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"die", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int die
      {
        get { return _die ?? default(int); }
        set { _die = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool dieSpecified
      {
        get { return _die != null; }
        set { if (value == (_die == null)) _die = value ? die : (int?)null; }
      }
      private bool ShouldSerializedie() {return dieSpecified; }
      private void Resetdie() {dieSpecified = false; }
  
    /// <summary>
    /// Tag 15 has no member in this class. A tag-15 field in incoming data is therefore not dropped
    /// but kept in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isBiXiaHu", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isBiXiaHu
      {
        get { return _isBiXiaHu ?? default(bool); }
        set { _isBiXiaHu = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool isBiXiaHuSpecified
      {
        get { return _isBiXiaHu != null; }
        set { if (value == (_isBiXiaHu == null)) _isBiXiaHu = value ? isBiXiaHu : (bool?)null; }
      }
      private bool ShouldSerializeisBiXiaHu() {return isBiXiaHuSpecified; }
      private void ResetisBiXiaHu() {isBiXiaHuSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"isLianZhuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isLianZhuang
      {
        get { return _isLianZhuang ?? default(bool); }
        set { _isLianZhuang = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool isLianZhuangSpecified
      {
        get { return _isLianZhuang != null; }
        set { if (value == (_isLianZhuang == null)) _isLianZhuang = value ? isLianZhuang : (bool?)null; }
      }
      private bool ShouldSerializeisLianZhuang() {return isLianZhuangSpecified; }
      private void ResetisLianZhuang() {isLianZhuangSpecified = false; }
  
    /// <summary>
    /// Stays null until an unknown field is read or an extension is requested with createIfMissing
    /// true. Its contents are written back out with the message, so unrecognised fields survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference. The shared
    /// helper creates the store on demand when asked; otherwise it returns the current one, which
    /// may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Written inside each tag-8 entry of the outer message. Its own tag numbers are independent of
    /// the outer message's tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")]
    public class PlayerInfo : global::ProtoBuf.IExtensible
    {
      public PlayerInfo() {}
      
      /// <summary>
      /// Declaration order has no effect on encoding; the tag on each property decides where the
      /// data goes. For example, _cards is declared last but written as tag 6.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _flowers = new global::System.Collections.Generic.List<int>();
      private readonly global::System.Collections.Generic.List<int> _outCards = new global::System.Collections.Generic.List<int>();
      private readonly global::System.Collections.Generic.List<MajiangClientProtocol.SyncSeatGameInfo.PlayerInfo.CardOperate> _co = new global::System.Collections.Generic.List<MajiangClientProtocol.SyncSeatGameInfo.PlayerInfo.CardOperate>();
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// A ulong, so ids above long.MaxValue survive the round trip; each id is written as a varint
    /// of up to ten bytes.
    /// </summary>
    private ulong? _playerId;
    private bool? _operated;
    /// <summary>
    /// Nullable so that an absent state can be told apart from the fallback that the getter
    /// returns.
    /// </summary>
    private MajiangClientProtocol.SyncSeatGameInfo.PlayerState? _state;
    private bool? _isBanker;
    private int? _leftCount;
    
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong playerId
      {
        get { return _playerId ?? default(ulong); }
        set { _playerId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool playerIdSpecified
      {
        get { return _playerId != null; }
        set { if (value == (_playerId == null)) _playerId = value ? playerId : (ulong?)null; }
      }
      private bool ShouldSerializeplayerId() {return playerIdSpecified; }
      private void ResetplayerId() {playerIdSpecified = false; }
  
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"operated", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool operated
      {
        get { return _operated ?? default(bool); }
        set { _operated = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool operatedSpecified
      {
        get { return _operated != null; }
        set { if (value == (_operated == null)) _operated = value ? operated : (bool?)null; }
      }
      private bool ShouldSerializeoperated() {return operatedSpecified; }
      private void Resetoperated() {operatedSpecified = false; }
  
      [global::ProtoBuf.ProtoMember(3, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> flowers
      {
        get { return _flowers; }
      }
  
      [global::ProtoBuf.ProtoMember(4, Name=@"outCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> outCards
      {
        get { return _outCards; }
      }
  
      [global::ProtoBuf.ProtoMember(5, Name=@"co", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<MajiangClientProtocol.SyncSeatGameInfo.PlayerInfo.CardOperate> co
      {
        get { return _co; }
      }
  
      [global::ProtoBuf.ProtoMember(6, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards
      {
        get { return _cards; }
      }
  
      /// <summary>
      /// Tag 7 has no member in PlayerInfo, so data under it lands in this entry's extension
      /// object.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public MajiangClientProtocol.SyncSeatGameInfo.PlayerState state
      {
        // An unset state reads as Normal rather than default(PlayerState), because the zero value
        // matches no declared member. An absent state and an explicit Normal therefore look the
        // same here; only stateSpecified separates them, and assigning Normal still writes tag 8
        // with value 1.
        get { return _state ?? MajiangClientProtocol.SyncSeatGameInfo.PlayerState.Normal; }
        set { _state = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool stateSpecified
      {
        get { return _state != null; }
        // Because this reads the state getter, setting true on an unset field stores Normal (1),
        // not 0.
        set { if (value == (_state == null)) _state = value ? state : (MajiangClientProtocol.SyncSeatGameInfo.PlayerState?)null; }
      }
      private bool ShouldSerializestate() {return stateSpecified; }
      private void Resetstate() {stateSpecified = false; }
  
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isBanker", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isBanker
      {
        get { return _isBanker ?? default(bool); }
        set { _isBanker = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool isBankerSpecified
      {
        get { return _isBanker != null; }
        set { if (value == (_isBanker == null)) _isBanker = value ? isBanker : (bool?)null; }
      }
      private bool ShouldSerializeisBanker() {return isBankerSpecified; }
      private void ResetisBanker() {isBankerSpecified = false; }
  
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int leftCount
      {
        get { return _leftCount ?? default(int); }
        set { _leftCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool leftCountSpecified
      {
        get { return _leftCount != null; }
        set { if (value == (_leftCount == null)) _leftCount = value ? leftCount : (int?)null; }
      }
      private bool ShouldSerializeleftCount() {return leftCountSpecified; }
      private void ResetleftCount() {leftCountSpecified = false; }
    
      /// <summary>
      /// This store is separate from the outer message's, so unknown fields found inside a
      /// PlayerInfo entry stay with that entry.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// One entry of PlayerInfo.co. It is nested two levels deep, so outside code names it
      /// SyncSeatGameInfo.PlayerInfo.CardOperate.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardOperate")]
      public class CardOperate : global::ProtoBuf.IExtensible
      {
        public CardOperate() {}
        
        /// <summary>
        /// Repeated and unpacked like the other int lists: each element is written under tag 3, and
        /// an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _chiCard = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Not nullable, because tag 1 is required. There is no presence tracking for it, and a new
        /// instance holds 0 until assigned.
        /// </summary>
        private int _card;
      private int? _gangType;
      private ulong? _targetId;
      private int? _operateType;
        /// <summary>
        /// No member in these classes uses this enum as its type; gangType is a plain int, so
        /// comparing it with these names needs a cast such as (GangType)op.gangType.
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
          
      /// <summary>
      /// Inside CardOperate, an unqualified Type means this enum, not System.Type. It has no zero
      /// member, and nothing here is typed with it, so it is used only through casts of int values.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Type")]
        public enum Type
        {
            
          [global::ProtoBuf.ProtoEnum(Name=@"gang", Value=1)]
          gang = 1,
          [global::ProtoBuf.ProtoEnum(Name=@"peng", Value=2)]
          peng = 2,
          [global::ProtoBuf.ProtoEnum(Name=@"chi", Value=3)]
          chi = 3
        }
      

        /// <summary>
        /// Required, and there is no ShouldSerialize method for it, so tag 1 is written on every
        /// serialization, including when card is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int card
        {
          get { return _card; }
          set { _card = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gangType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gangType
        {
          // An unset gangType reads as 0, which equals GangType.other. Only gangTypeSpecified
          // distinguishes an absent value from an explicit other.
          get { return _gangType ?? default(int); }
          set { _gangType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gangTypeSpecified
        {
          get { return _gangType != null; }
          set { if (value == (_gangType == null)) _gangType = value ? gangType : (int?)null; }
        }
        private bool ShouldSerializegangType() {return gangTypeSpecified; }
        private void ResetgangType() {gangTypeSpecified = false; }
  
        [global::ProtoBuf.ProtoMember(3, Name=@"chiCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> chiCard
        {
          get { return _chiCard; }
        }
  
        /// <summary>
        /// A ulong written as a varint. An unset targetId reads as 0, so check targetIdSpecified
        /// before treating 0 as a real id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong targetId
        {
          get { return _targetId ?? default(ulong); }
          set { _targetId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetIdSpecified
        {
          get { return _targetId != null; }
          set { if (value == (_targetId == null)) _targetId = value ? targetId : (ulong?)null; }
        }
        private bool ShouldSerializetargetId() {return targetIdSpecified; }
        private void ResettargetId() {targetIdSpecified = false; }
  
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int operateType
        {
          // An unset operateType reads as 0, which matches no member of the Type enum above. Check
          // operateTypeSpecified before casting.
          get { return _operateType ?? default(int); }
          set { _operateType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool operateTypeSpecified
        {
          get { return _operateType != null; }
          set { if (value == (_operateType == null)) _operateType = value ? operateType : (int?)null; }
        }
        private bool ShouldSerializeoperateType() {return operateTypeSpecified; }
        private void ResetoperateType() {operateTypeSpecified = false; }
  
        /// <summary>
        /// Each CardOperate keeps its own store of unknown fields, separate from its PlayerInfo's
        /// store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }

    /// <summary>
    /// Values start at 1 and there is no 0 member, which is why the state getter names Normal
    /// explicitly as its fallback.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PlayerState")]
    public enum PlayerState
    {
        
      [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
      Normal = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"TrustOn", Value=2)]
      TrustOn = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"Ting", Value=3)]
      Ting = 3
    }
  
  }
  
  /// <summary>
  /// A top-level message with a required tick type and an optional seat id. The seat id uses the
  /// same nullable presence pattern as the fields above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tick")]
  public class Tick : global::ProtoBuf.IExtensible
  {
    public Tick() {}
    /// <summary>
    /// Not nullable, so a new Tick holds the zero value of TickType until assigned. Because the
    /// field is required, that value is always written as tag 1.
    /// </summary>
    private TickType _tickType;
    private int? _seatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tickType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public TickType tickType
    {
      get { return _tickType; }
      set { _tickType = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      // An unset seatId reads as 0, so seatIdSpecified is the only way to tell that no seat was
      // sent.
      get { return _seatId ?? default(int); }
      set { _seatId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool seatIdSpecified
    {
      get { return _seatId != null; }
      set { if (value == (_seatId == null)) _seatId = value ? seatId : (int?)null; }
    }
    private bool ShouldSerializeseatId() {return seatIdSpecified; }
    private void ResetseatId() {seatIdSpecified = false; }
  
    /// <summary>
    /// Holds unknown fields read into this Tick, so they are written back out with it, as in the
    /// classes above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
