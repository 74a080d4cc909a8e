/*
 * Defines protobuf-net message contracts for one game variant. GameOver is a round-settlement
 * message that nests per-player rows, win breakdowns, fan entries, penalties and gang entries.
 * Standalone messages cover a penalty, a played card, a timeout flag, a list of remaining cards
 * and a hand/pool card swap. Each class only holds data: protobuf-net maps every property to the
 * number in its ProtoMember attribute, so those numbers, not property names or declaration order,
 * define the wire format. Optional scalars all use a nullable field with a defaulting getter and a
 * Specified/ShouldSerialize/Reset trio, repeated fields are read-only lists filled in place, and
 * every class keeps an extension object for undeclared fields.
 */
namespace MajiangClientProtocol
{
  /// <summary>
  /// Top-level settlement message: one PlayerInfo per settleTable entry, plus values that apply to
  /// the whole round. scoreType and baseMulti are required, so they are written even when 0.
  /// historyPoints, isZaEr and isPaoErShi are written only when set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GameOver")]
  public class GameOver : global::ProtoBuf.IExtensible
  {
    public GameOver() {}
    
    /// <summary>
    /// Repeated field 1. The list is created once and has no setter, so the serializer adds decoded
    /// entries to it. Merging a second payload into the same instance appends rows rather than
    /// replacing the earlier ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameOver.PlayerInfo> _settleTable = new global::System.Collections.Generic.List<GameOver.PlayerInfo>();
    [global::ProtoBuf.ProtoMember(1, Name="settleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameOver.PlayerInfo> settleTable
    {
      get { return _settleTable; }
    }
  
    private int _scoreType;
    /// <summary>
    /// IsRequired makes the value go on the wire even when it is 0. TwosComplement is a plain
    /// varint, not zig-zag, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="scoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreType
    {
      get { return _scoreType; }
      set { _scoreType = value; }
    }
    /// <summary>
    /// A message-typed field from another namespace. With IsRequired false and DefaultValue(null),
    /// a null reference is not written, and after decoding it stays null when field 3 was absent.
    /// </summary>
    private GameProtocol.HistoryPoints _historyPoints = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="historyPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameProtocol.HistoryPoints historyPoints
    {
      get { return _historyPoints; }
      set { _historyPoints = value; }
    }
    /// <summary>
    /// Required like scoreType, so a 0 multiplier is still sent explicitly rather than being left
    /// for the reader to assume.
    /// </summary>
    private int _baseMulti;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="baseMulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseMulti
    {
      get { return _baseMulti; }
      set { _baseMulti = value; }
    }
    /// <summary>
    /// Null here means field 5 was not received or has been cleared. The getter reports that as
    /// false, so only isZaErSpecified tells an absent flag from an explicit false.
    /// </summary>
    private bool? _isZaEr;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="isZaEr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isZaEr
    {
      get { return _isZaEr ?? false; }
      // Any assignment, including false, makes the field present, so it will be serialized.
      set { _isZaEr = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool isZaErSpecified
    {
      get { return _isZaEr != null; }
      // The setter acts only when the requested state differs from the current one. Example: with
      // _isZaEr null, setting true stores the getter's fallback false, so an explicit false is
      // written. With _isZaEr true, setting false nulls it and the field is dropped. Setting true
      // while a value is already present changes nothing.
      set { if (value == (_isZaEr == null)) _isZaEr = value ? this.isZaEr : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerializeX and ResetX by matching X to the property name, so
    /// these suffixes must stay identical to the property they belong to.
    /// </summary>
    private bool ShouldSerializeisZaEr() { return isZaErSpecified; }
    private void ResetisZaEr() { isZaErSpecified = false; }
    
    /// <summary>
    /// Same optional-bool pattern as isZaEr, on field 6, with the same absent-reads-as-false
    /// behaviour.
    /// </summary>
    private bool? _isPaoErShi;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="isPaoErShi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPaoErShi
    {
      get { return _isPaoErShi ?? false; }
      set { _isPaoErShi = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool isPaoErShiSpecified
    {
      get { return _isPaoErShi != null; }
      // Same guarded toggle as isZaErSpecified: marking specified keeps the current reading (false
      // when absent), and unmarking discards the stored value.
      set { if (value == (_isPaoErShi == null)) _isPaoErShi = value ? this.isPaoErShi : (bool?)null; }
    }
    private bool ShouldSerializeisPaoErShi() { return isPaoErShiSpecified; }
    private void ResetisPaoErShi() { isPaoErShiSpecified = false; }
    
    /// <summary>
    /// Lazily holds wire fields that this class does not declare, so they can be written back out
    /// unchanged. Passing createIfMissing true allocates it on first use.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// One player's row in the settlement table. Five of its six fields are required, so every row
    /// carries id, seat, score, next-round flag and state. wininfo appears only when it has been
    /// assigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlayerInfo")]
    public class PlayerInfo : global::ProtoBuf.IExtensible
    {
      public PlayerInfo() {}
      
      /// <summary>
      /// ulong with TwosComplement is an unsigned varint, so large ids take up to ten bytes on the
      /// wire.
      /// </summary>
      private ulong _playerId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong playerId
      {
        get { return _playerId; }
        set { _playerId = value; }
      }
      /// <summary>
      /// Required seat number; a row for seat 0 still writes this field because required fields
      /// ignore the default-value shortcut.
      /// </summary>
      private int _seatId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seatId
      {
        get { return _seatId; }
        set { _seatId = value; }
      }
      /// <summary>
      /// Signed and required, so a negative score is both representable and always sent.
      /// </summary>
      private int _score;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int score
      {
        get { return _score; }
        set { _score = value; }
      }
      /// <summary>
      /// Null unless assigned, so code reading a decoded row must check it before touching the
      /// breakdown.
      /// </summary>
      private GameOver.PlayerInfo.WinInfo _wininfo = null;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="wininfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GameOver.PlayerInfo.WinInfo wininfo
      {
        get { return _wininfo; }
        set { _wininfo = value; }
      }
      /// <summary>
      /// Required bool, so false is written explicitly and a decoded row always has a definite
      /// value.
      /// </summary>
      private bool _canPlayNextRound;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="canPlayNextRound", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool canPlayNextRound
      {
        get { return _canPlayNextRound; }
        set { _canPlayNextRound = value; }
      }
      /// <summary>
      /// A required enum written as its integer value. Because it is required, the 0 member HU is
      /// still emitted, so a row whose state was never set reads back as HU.
      /// </summary>
      private GameOver.PlayerInfo.state _playerState;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="playerState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GameOver.PlayerInfo.state playerState
      {
        get { return _playerState; }
        set { _playerState = value; }
      }
    
      /// <summary>
      /// Per-instance store for undeclared fields, separate from the one on GameOver.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Breakdown of one player's result: fan entries with a fanshu total, hu cards, flower
      /// counts, an optional extra score, gang entries, penalties and peng cards. Cards travel as
      /// plain ints.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WinInfo")]
      public class WinInfo : global::ProtoBuf.IExtensible
      {
        public WinInfo() {}
        
        /// <summary>
        /// Each Fan is written as its own length-delimited entry, in list order. An empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.Fan> _fan = new global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.Fan>();
        [global::ProtoBuf.ProtoMember(1, Name="fan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.Fan> fan
        {
          get { return _fan; }
        }
      
        /// <summary>
        /// A required total sent alongside the fan list. Nothing here computes it or checks it
        /// against the fanShuOfEach values.
        /// </summary>
        private int _fanshu;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="fanshu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fanshu
        {
          get { return _fanshu; }
          set { _fanshu = value; }
        }
        /// <summary>
        /// Repeated ints without IsPacked, so each card is a separately tagged varint. An empty
        /// list writes nothing and decodes back to an empty list, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _huCard = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name="huCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> huCard
        {
          get { return _huCard; }
        }
      
        /// <summary>
        /// Required count, sent even when 0; paired with softFlower below, which follows the same
        /// rule.
        /// </summary>
        private int _hardFlower;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="hardFlower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hardFlower
        {
          get { return _hardFlower; }
          set { _hardFlower = value; }
        }
        private int _softFlower;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="softFlower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int softFlower
        {
          get { return _softFlower; }
          set { _softFlower = value; }
        }
        /// <summary>
        /// Optional: reads as 0 when absent, so use additionalScoreSpecified to tell a missing
        /// value from an explicit 0.
        /// </summary>
        private int? _additionalScore;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="additionalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int additionalScore
        {
          get { return _additionalScore ?? default(int); }
          set { _additionalScore = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool additionalScoreSpecified
        {
          get { return _additionalScore != null; }
          // Setting true on an absent value stores 0 explicitly. Setting false drops whatever was
          // stored.
          set { if (value == (_additionalScore == null)) _additionalScore = value ? this.additionalScore : (int?)null; }
        }
        private bool ShouldSerializeadditionalScore() { return additionalScoreSpecified; }
        private void ResetadditionalScore() { additionalScoreSpecified = false; }
        
        /// <summary>
        /// Gang entries for this player, each a GangScoreAndType whose fields are all optional.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.GangScoreAndType> _gangAndType = new global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.GangScoreAndType>();
        [global::ProtoBuf.ProtoMember(7, Name="gangAndType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.GangScoreAndType> gangAndType
        {
          get { return _gangAndType; }
        }
      
        /// <summary>
        /// Penalty entries attached to this win breakdown, kept apart from the standalone
        /// PenaltyPoint message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.Penalty> _penal = new global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.Penalty>();
        [global::ProtoBuf.ProtoMember(8, Name="penal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GameOver.PlayerInfo.WinInfo.Penalty> penal
        {
          get { return _penal; }
        }
      
        /// <summary>
        /// Another unpacked repeated int list, appended to in place on decode like huCard.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pengCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(9, Name="pengCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pengCards
        {
          get { return _pengCards; }
        }
      
        /// <summary>
        /// Undeclared-field store for WinInfo, independent of those on PlayerInfo and GameOver.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// One fan entry as a pair of ints. Both are required, so each entry always carries both
        /// numbers even when they are 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Fan")]
        public class Fan : global::ProtoBuf.IExtensible
        {
          public Fan() {}
          
          private int _fanXing;
          [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="fanXing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int fanXing
          {
            get { return _fanXing; }
            set { _fanXing = value; }
          }
          private int _fanShuOfEach;
          [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="fanShuOfEach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int fanShuOfEach
          {
            get { return _fanShuOfEach; }
            set { _fanShuOfEach = value; }
          }
          
          private global::ProtoBuf.IExtension extensionObject;
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// A penalty entry nested in WinInfo. Its PenalReason is a separate type from
        /// PenaltyPoint.PenalReason with the same names and values, so moving a value between the
        /// two needs a cast.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Penalty")]
        public class Penalty : global::ProtoBuf.IExtensible
        {
          public Penalty() {}
          
          [global::ProtoBuf.ProtoContract(Name="PenalReason")]
          public enum PenalReason
          {
            
            [global::ProtoBuf.ProtoEnum(Name="TakeTurnForTheSameCards", Value=0)]
            TakeTurnForTheSameCards = 0,
            
            [global::ProtoBuf.ProtoEnum(Name="SameCardsInOneRound", Value=1)]
            SameCardsInOneRound = 1
          }
          
          /// <summary>
          /// When field 1 is absent, the getter returns TakeTurnForTheSameCards, the enum's 0
          /// member. Only reasonSpecified shows whether a reason was actually sent.
          /// </summary>
          private GameOver.PlayerInfo.WinInfo.Penalty.PenalReason? _reason;
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public GameOver.PlayerInfo.WinInfo.Penalty.PenalReason reason
          {
            get { return _reason ?? GameOver.PlayerInfo.WinInfo.Penalty.PenalReason.TakeTurnForTheSameCards; }
            set { _reason = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool reasonSpecified
          {
            get { return _reason != null; }
            // Marking reasonSpecified true on an absent reason stores TakeTurnForTheSameCards
            // explicitly, so it is then written as 0.
            set { if (value == (_reason == null)) _reason = value ? this.reason : (GameOver.PlayerInfo.WinInfo.Penalty.PenalReason?)null; }
          }
          private bool ShouldSerializereason() { return reasonSpecified; }
          private void Resetreason() { reasonSpecified = false; }
          
          /// <summary>
          /// Optional and reads as 0 when absent; unlike PenaltyPoint.score, it may be left off
          /// entirely.
          /// </summary>
          private int? _score;
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int score
          {
            get { return _score ?? default(int); }
            set { _score = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool scoreSpecified
          {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
          }
          private bool ShouldSerializescore() { return scoreSpecified; }
          private void Resetscore() { scoreSpecified = false; }
          
          private global::ProtoBuf.IExtension extensionObject;
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// One gang entry with four optional fields. An entry with nothing set serializes as an
        /// empty nested message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GangScoreAndType")]
        public class GangScoreAndType : global::ProtoBuf.IExtensible
        {
          public GangScoreAndType() {}
          
          [global::ProtoBuf.ProtoContract(Name="GangType")]
          public enum GangType
          {
            
            [global::ProtoBuf.ProtoEnum(Name="mingGang", Value=0)]
            mingGang = 0,
            
            [global::ProtoBuf.ProtoEnum(Name="anGang", Value=1)]
            anGang = 1,
            
            [global::ProtoBuf.ProtoEnum(Name="buGang", Value=2)]
            buGang = 2,
            
            [global::ProtoBuf.ProtoEnum(Name="huaGang", Value=3)]
            huaGang = 3
          }
          
          /// <summary>
          /// Stored as int rather than the GangType enum declared above, so callers cast. A value
          /// outside 0–3 is kept as is, with no check.
          /// </summary>
          private int? _gangType;
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="gangType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int gangType
          {
            get { return _gangType ?? default(int); }
            set { _gangType = value; }
          }
          [global::System.ComponentModel.Browsable(false)]
          [global::System.Xml.Serialization.XmlIgnore]
          public bool gangTypeSpecified
          {
            get { return _gangType != null; }
            set { if (value == (_gangType == null)) _gangType = value ? this.gangType : (int?)null; }
          }
          private bool ShouldSerializegangType() { return gangTypeSpecified; }
          private void ResetgangType() { gangTypeSpecified = false; }
          
          /// <summary>
          /// Optional score, reading as 0 when absent; scoreSpecified separates that from a real 0.
          /// </summary>
          private int? _score;
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int score
          {
            get { return _score ?? default(int); }
            set { _score = value; }
          }
          [global::System.ComponentModel.Browsable(false)]
          [global::System.Xml.Serialization.XmlIgnore]
          public bool scoreSpecified
          {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
          }
          private bool ShouldSerializescore() { return scoreSpecified; }
          private void Resetscore() { scoreSpecified = false; }
          
          /// <summary>
          /// Optional card int. With cardSpecified false the getter returns 0, which cannot be told
          /// apart from a card sent as 0.
          /// </summary>
          private int? _card;
          [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int card
          {
            get { return _card ?? default(int); }
            set { _card = value; }
          }
          [global::System.ComponentModel.Browsable(false)]
          [global::System.Xml.Serialization.XmlIgnore]
          public bool cardSpecified
          {
            get { return _card != null; }
            set { if (value == (_card == null)) _card = value ? this.card : (int?)null; }
          }
          private bool ShouldSerializecard() { return cardSpecified; }
          private void Resetcard() { cardSpecified = false; }
          
          /// <summary>
          /// Optional flag, reading as false when absent, following the same Specified pattern as
          /// the other bools here.
          /// </summary>
          private bool? _isBeGang;
          [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isBeGang", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public bool isBeGang
          {
            get { return _isBeGang ?? false; }
            set { _isBeGang = value; }
          }
          [global::System.ComponentModel.Browsable(false)]
          [global::System.Xml.Serialization.XmlIgnore]
          public bool isBeGangSpecified
          {
            get { return _isBeGang != null; }
            set { if (value == (_isBeGang == null)) _isBeGang = value ? this.isBeGang : (bool?)null; }
          }
          private bool ShouldSerializeisBeGang() { return isBeGangSpecified; }
          private void ResetisBeGang() { isBeGangSpecified = false; }
          
          private global::ProtoBuf.IExtension extensionObject;
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
      }
      
      /// <summary>
      /// Wire values 0 to 7 are fixed by the ProtoEnum attributes. Reordering members is harmless,
      /// but changing a Value changes what the other side decodes.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name="state")]
      public enum state
      {
        
        [global::ProtoBuf.ProtoEnum(Name="HU", Value=0)]
        HU = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="DIANPAO", Value=1)]
        DIANPAO = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="NOHNOD", Value=2)]
        NOHNOD = 2,
        
        [global::ProtoBuf.ProtoEnum(Name="JIESAN", Value=3)]
        JIESAN = 3,
        
        [global::ProtoBuf.ProtoEnum(Name="ZIMOBAOPAI", Value=4)]
        ZIMOBAOPAI = 4,
        
        [global::ProtoBuf.ProtoEnum(Name="DIANPAOBAOPAI", Value=5)]
        DIANPAOBAOPAI = 5,
        
        [global::ProtoBuf.ProtoEnum(Name="BEBAOPAI", Value=6)]
        BEBAOPAI = 6,
        
        [global::ProtoBuf.ProtoEnum(Name="ZiMo", Value=7)]
        ZiMo = 7
      }
      
    }
    
  }
  
  /// <summary>
  /// A standalone penalty message. Unlike WinInfo.Penalty, every field here is required, so seat,
  /// player, card, score and reason are always sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PenaltyPoint")]
  public class PenaltyPoint : global::ProtoBuf.IExtensible
  {
    public PenaltyPoint() {}
    
    [global::ProtoBuf.ProtoContract(Name="PenalReason")]
    public enum PenalReason
    {
      
      [global::ProtoBuf.ProtoEnum(Name="TakeTurnForTheSameCards", Value=0)]
      TakeTurnForTheSameCards = 0,
      
      [global::ProtoBuf.ProtoEnum(Name="SameCardsInOneRound", Value=1)]
      SameCardsInOneRound = 1
    }
    
    private int _seatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _card;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    private int _score;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Required enum: even TakeTurnForTheSameCards (0) is written, so a decoded message always
    /// carries an explicit reason.
    /// </summary>
    private PenaltyPoint.PenalReason _reason;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PenaltyPoint.PenalReason reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reports a card played from one seat and the seat that acts next. Three fields are required,
  /// and index is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlayCard")]
  public class PlayCard : global::ProtoBuf.IExtensible
  {
    public PlayCard() {}
    
    private int _seatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }
    private int _card;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int card
    {
      get { return _card; }
      set { _card = value; }
    }
    /// <summary>
    /// Required, so seat 0 as the next actor is still sent explicitly.
    /// </summary>
    private int _nextSeatId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="nextSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nextSeatId
    {
      get { return _nextSeatId; }
      set { _nextSeatId = value; }
    }
    /// <summary>
    /// Reads as 0 when absent, which cannot be told apart from an explicit 0 without checking
    /// indexSpecified.
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single optional flag. An instance with nothing set serializes to an empty message, and
  /// decoding that reads isTimeOut as false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TimeOut")]
  public class TimeOut : global::ProtoBuf.IExtensible
  {
    public TimeOut() {}
    
    private bool? _isTimeOut;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="isTimeOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isTimeOut
    {
      get { return _isTimeOut ?? false; }
      set { _isTimeOut = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool isTimeOutSpecified
    {
      get { return _isTimeOut != null; }
      // Marking the flag specified while it is absent stores false, so the message then carries an
      // explicit false instead of nothing.
      set { if (value == (_isTimeOut == null)) _isTimeOut = value ? this.isTimeOut : (bool?)null; }
    }
    private bool ShouldSerializeisTimeOut() { return isTimeOutSpecified; }
    private void ResetisTimeOut() { isTimeOutSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only a list of card ints. An empty list and a message with no field 1 decode the same
  /// way.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CardPool")]
  public class CardPool : global::ProtoBuf.IExtensible
  {
    public CardPool() {}
    
    /// <summary>
    /// A read-only list appended to on decode. Callers change its contents rather than replacing
    /// the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _leftCard = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name="leftCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> leftCard
    {
      get { return _leftCard; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result of swapping a hand card with a pool card. Both cards and isSuccess are required, while
  /// seatId is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SwapSuccess")]
  public class SwapSuccess : global::ProtoBuf.IExtensible
  {
    public SwapSuccess() {}
    
    private int _handCard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="handCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int handCard
    {
      get { return _handCard; }
      set { _handCard = value; }
    }
    private int _poolCard;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="poolCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int poolCard
    {
      get { return _poolCard; }
      set { _poolCard = value; }
    }
    /// <summary>
    /// Required bool, so a failed swap is still reported explicitly as false.
    /// </summary>
    private bool _isSuccess;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="isSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSuccess
    {
      get { return _isSuccess; }
      set { _isSuccess = value; }
    }
    /// <summary>
    /// Optional and reads as 0 when absent, so seat 0 and an absent seat look the same unless
    /// seatIdSpecified is checked.
    /// </summary>
    private int? _seatId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId ?? default(int); }
      set { _seatId = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool seatIdSpecified
    {
      get { return _seatId != null; }
      set { if (value == (_seatId == null)) _seatId = value ? this.seatId : (int?)null; }
    }
    private bool ShouldSerializeseatId() { return seatIdSpecified; }
    private void ResetseatId() { seatIdSpecified = false; }
  
    /// <summary>
    /// Undeclared-field store for SwapSuccess, allocated only when first requested with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
