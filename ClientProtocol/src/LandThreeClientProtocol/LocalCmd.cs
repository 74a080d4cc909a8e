/*
 * Defines protobuf-net message contracts for a card-game table: SyncSeatGameInfo is a snapshot of
 * one seat's view of a game in progress, GameOver carries the settlement with a per-player result
 * row and a Multiple breakdown, and BackCards pairs a seat with a card list. Each class only holds
 * data, and its attributes give protobuf-net the field numbers and encodings; no method here
 * computes anything beyond reading and writing fields. Optional scalars sit in nullable backing
 * fields, each paired with a Specified property and with ShouldSerialize and Reset methods that
 * protobuf-net finds by name to decide whether to write them. Repeated fields are get-only lists
 * created with the object, and each class keeps an extension object so fields it does not declare
 * are carried along rather than dropped.
 */
using System;

using System.Collections.Generic;

using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace LandThreeClientProtocol

{

  /// <summary>
  /// Full game snapshot for one seat. The numbers 1 to 24 in the ProtoMember attributes are the
  /// wire contract, so renumbering or reusing one breaks compatibility with the peer that reads or
  /// writes this message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncSeatGameInfo")]
  public class SyncSeatGameInfo : global::ProtoBuf.IExtensible
  {
    
    private uint _roomId;
    private int _tableId;
    private int _seatId;
    private bool _isLookOn;
    private int _currentSeatId;
    private int _time;
    private int _landerSeatId;
    /// <summary>
    /// A new instance holds 0 here, which names no GameState member because that enum starts at 1.
    /// Since gameState is required, it is written whatever value it holds.
    /// </summary>
    private LandThreeClientProtocol.SyncSeatGameInfo.GameState _gameState;
    /// <summary>
    /// This list is readonly and created up front, so the getter never returns null. protobuf-net
    /// fills it on read by adding items to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _cardsOnTable = new global::System.Collections.Generic.List<int>();
    private int _lastOperateSeatId;
    private int _lastPlayCardPattern;
    private readonly global::System.Collections.Generic.List<int> _lastPlayCardCards = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<LandThreeClientProtocol.SyncSeatGameInfo.PlayerInfo> _playerInfo = new global::System.Collections.Generic.List<LandThreeClientProtocol.SyncSeatGameInfo.PlayerInfo>();
    /// <summary>
    /// Plain int list like the card lists; nothing in this class ties its length to playerInfo.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _tickTimes = new global::System.Collections.Generic.List<int>();
    private int _maxManageCount;
    private int _managedCount;
    /// <summary>
    /// Backs repeated field 23; callers change the contents through the list, because the property
    /// has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _showcardseat = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Null means absent: a null reference is not written, and the historyPoints property carries
    /// DefaultValue(null) to match.
    /// </summary>
    private global::GameProtocol.HistoryPoints _historyPoints = null;
    /// <summary>
    /// Optional scalars use nullable backing fields, so a field that was not sent (null) can be
    /// told apart from a sent zero. The public getters hide that difference by returning the
    /// default.
    /// </summary>
    private int? _multi = null;
    private int? _leftDelaySeconds = null;
    private int? _roundCount = null;
    private int? _levelCard = null;
    private bool? _ishow = null;
    private bool? _cardvisible = null;
    /// <summary>
    /// Holds fields read from the wire that this class does not declare; it is created lazily
    /// through GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Per-seat part of the snapshot, with one entry per player in SyncSeatGameInfo.playerInfo.
		/// It shares its contract name with GameOver.PlayerInfo but is a separate type, told apart
		/// by its enclosing class.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"PlayerInfo")]
		[global::System.Serializable]
    public class PlayerInfo : global::ProtoBuf.IExtensible
    {

      private bool _operated;
      /// <summary>
      /// This is the only optional field of this class; null means the pattern was not sent.
      /// </summary>
      private int? _outCardsPattern;
      private int _leftCardCount;
      private LandThreeClientProtocol.SyncSeatGameInfo.PlayerState _state;
      private int _rank;
      private int _scoreCalled;
      private readonly global::System.Collections.Generic.List<int> _outCards = new global::System.Collections.Generic.List<int>();
      private readonly global::System.Collections.Generic.List<int> _leftCards = new global::System.Collections.Generic.List<int>();
      private global::ProtoBuf.IExtension extensionObject;

      public PlayerInfo() {}
      
      /// <summary>
      /// Required members are written on every serialization, even when they hold false or zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operated", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool operated {
        get { return _operated; }
        set { _operated = value; }
      }
      /// <summary>
      /// TwosComplement is the plain varint encoding, not zigzag, so a negative value takes ten
      /// bytes on the wire while small non-negative ones take one.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"outCardsPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int outCardsPattern
      {
        // Reads as 0 when absent, so check outCardsPatternSpecified to tell an unsent pattern from
        // pattern 0.
        get { return _outCardsPattern ?? default(int); }
        set { _outCardsPattern = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool outCardsPatternSpecified
      {
        get { return _outCardsPattern != null; }
        // Acts only when the requested state differs from the current one. Setting true on an
        // absent value stores the getter's current result (0); setting false on a present value
        // clears it to null. Repeating the same state does nothing. For example, with the field
        // null, setting true stores 0 and Specified then reads true.
        set { if (value == (_outCardsPattern == null)) _outCardsPattern = value ? outCardsPattern : (int?)null; }
      }
      /// <summary>
      /// protobuf-net looks these two methods up by name: ShouldSerialize decides whether field 2
      /// is written, and Reset clears it. Renaming either one silently changes that behaviour.
      /// </summary>
      private bool ShouldSerializeoutCardsPattern() { return outCardsPatternSpecified; }
      private void ResetoutCardsPattern() { outCardsPatternSpecified = false; }

      /// <summary>
      /// Repeated field with no setter, so callers change it through the list itself. The attribute
      /// does not enable packed encoding, so each element is written with its own tag.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"outCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> outCards
      {
        get { return _outCards; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"leftCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int leftCardCount {
        get { return _leftCardCount; }
        set { _leftCardCount = value; }
      }

      [global::ProtoBuf.ProtoMember(5, Name=@"leftCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> leftCards
      {
        get { return _leftCards; }
      }

      /// <summary>
      /// Encoded as its integer value. Normal is 1 and TrustOn is 2, so a new PlayerInfo starts at
      /// 0, which matches neither.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public LandThreeClientProtocol.SyncSeatGameInfo.PlayerState state {
        get { return _state; }
        set { _state = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rank {
        get { return _rank; }
        set { _rank = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"scoreCalled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int scoreCalled {
        get { return _scoreCalled; }
        set { _scoreCalled = value; }
      }
	  
			/// <summary>
			/// Explicit IExtensible implementation that returns the stored extension object and
			/// creates it only when createIfMissing is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    public SyncSeatGameInfo() {}
    
    /// <summary>
    /// Field 1 is unsigned, so roomId cannot be negative; TwosComplement on a uint is the ordinary
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isLookOn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isLookOn {
      get { return _isLookOn; }
      set { _isLookOn = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currentSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentSeatId {
      get { return _currentSeatId; }
      set { _currentSeatId = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int time {
      get { return _time; }
      set { _time = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"landerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int landerSeatId {
      get { return _landerSeatId; }
      set { _landerSeatId = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"gameState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LandThreeClientProtocol.SyncSeatGameInfo.GameState gameState {
      get { return _gameState; }
      set { _gameState = value; }
    }

    /// <summary>
    /// Card values are held as ints. The list starts empty, and an empty list writes nothing, so an
    /// empty table and an unsent field read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"cardsOnTable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cardsOnTable
    {
      get { return _cardsOnTable; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lastOperateSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastOperateSeatId {
      get { return _lastOperateSeatId; }
      set { _lastOperateSeatId = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"lastPlayCardPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastPlayCardPattern {
      get { return _lastPlayCardPattern; }
      set { _lastPlayCardPattern = value; }
    }

    [global::ProtoBuf.ProtoMember(12, Name=@"lastPlayCardCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> lastPlayCardCards
    {
      get { return _lastPlayCardCards; }
    }

    /// <summary>
    /// Nested PlayerInfo messages, written in list order; that order is kept when the message is
    /// read back.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LandThreeClientProtocol.SyncSeatGameInfo.PlayerInfo> playerInfo
    {
      get { return _playerInfo; }
    }

    [global::ProtoBuf.ProtoMember(14, Name=@"tickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> tickTimes
    {
      get { return _tickTimes; }
    }

    /// <summary>
    /// maxManageCount and managedCount are separate required ints; nothing in this class keeps one
    /// within the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"maxManageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxManageCount {
      get { return _maxManageCount; }
      set { _maxManageCount = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"managedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int managedCount {
      get { return _managedCount; }
      set { _managedCount = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"historyPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::GameProtocol.HistoryPoints historyPoints
    {
      get { return _historyPoints; }
      set { _historyPoints = value; }
    }

    /// <summary>
    /// Uses the same nullable pattern as outCardsPattern. Assigning any value, including 0, marks
    /// the field present; only multiSpecified = false or Resetmulti clears it. For example, multi =
    /// 3 followed by multiSpecified = false leaves multi reading 0 and field 18 unsent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"multi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int multi {
      get { return _multi ?? default(int); }
      set { _multi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multiSpecified {
      get { return _multi != null; }
      set { if (value == (_multi == null)) _multi = value ? multi : (int?)null; }
    }
    private bool ShouldSerializemulti() { return multiSpecified; }
    private void Resetmulti() { multiSpecified = false; }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"leftDelaySeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftDelaySeconds {
      get { return _leftDelaySeconds ?? default(int); }
      set { _leftDelaySeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftDelaySecondsSpecified {
      get { return _leftDelaySeconds != null; }
      set { if (value == (_leftDelaySeconds == null)) _leftDelaySeconds = value ? leftDelaySeconds : (int?)null; }
    }
    private bool ShouldSerializeleftDelaySeconds() { return leftDelaySecondsSpecified; }
    private void ResetleftDelaySeconds() { leftDelaySecondsSpecified = false; }

    /// <summary>
    /// Field 20 here. GameOver has a roundCount of its own as field 6, because each message numbers
    /// its fields independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"roundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roundCount {
      get { return _roundCount ?? default(int); }
      set { _roundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roundCountSpecified {
      get { return _roundCount != null; }
      set { if (value == (_roundCount == null)) _roundCount = value ? roundCount : (int?)null; }
    }
    private bool ShouldSerializeroundCount() { return roundCountSpecified; }
    private void ResetroundCount() { roundCountSpecified = false; }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"levelCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelCard {
      get { return _levelCard ?? default(int); }
      set { _levelCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelCardSpecified {
      get { return _levelCard != null; }
      set { if (value == (_levelCard == null)) _levelCard = value ? levelCard : (int?)null; }
    }
    private bool ShouldSerializelevelCard() { return levelCardSpecified; }
    private void ResetlevelCard() { levelCardSpecified = false; }

    /// <summary>
    /// ishow is declared before repeated field 23 and cardvisible after it, but protobuf-net orders
    /// the wire output by field number, not by declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ishow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ishow {
      get { return _ishow ?? default(bool); }
      set { _ishow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ishowSpecified {
      get { return _ishow != null; }
      set { if (value == (_ishow == null)) _ishow = value ? ishow : (bool?)null; }
    }
    private bool ShouldSerializeishow() { return ishowSpecified; }
    private void Resetishow() { ishowSpecified = false; }
    [global::ProtoBuf.ProtoMember(23, Name=@"showcardseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> showcardseat
    {
      get { return _showcardseat; }
    }

    /// <summary>
    /// The getter spells the fallback as false, which is the same value as the default(bool) used
    /// by ishow.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"cardvisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool cardvisible {
      get { return _cardvisible ?? false; }
      set { _cardvisible = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cardvisibleSpecified {
      get { return _cardvisible != null; }
      set { if (value == (_cardvisible == null)) _cardvisible = value ? cardvisible : (bool?)null; }
    }
    private bool ShouldSerializecardvisible() { return cardvisibleSpecified; }
    private void Resetcardvisible() { cardvisibleSpecified = false; }

		/// <summary>
		/// Table-level phase of the game. Its values start at 1, so 0 is not a member.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"GameState")]
		public enum GameState
		{

        [global::ProtoBuf.ProtoEnum(Name=@"None", Value=1)]
        None = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CallScore", Value=2)]
        CallScore = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"ShowCards", Value=3)]
        ShowCards = 3,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PlayCard", Value=4)]
        PlayCard = 4,
              
        [global::ProtoBuf.ProtoEnum(Name=@"RobLander", Value=5)]
        RobLander = 5,
              
        [global::ProtoBuf.ProtoEnum(Name=@"IncreaseCount", Value=6)]
        IncreaseCount = 6
      }
			

			/// <summary>
			/// Values for SyncSeatGameInfo.PlayerInfo.state, nested here rather than inside
			/// PlayerInfo itself.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name = @"PlayerState")]
			public enum PlayerState
			{

        [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
        Normal = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"TrustOn", Value=2)]
        TrustOn = 2
      }
  
			/// <summary>
			/// Extension store for SyncSeatGameInfo itself, separate from the store each nested
			/// PlayerInfo keeps.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// End-of-game result. multiInfo, winner and scoreType are required members; settleTable is a
  /// repeated field; historyPoints and roundCount are optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameOver")]
  public class GameOver : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This required message field starts null in a new instance; nothing in this class creates it.
    /// </summary>
    private LandThreeClientProtocol.GameOver.Multiple _multiInfo;
    private readonly global::System.Collections.Generic.List<LandThreeClientProtocol.GameOver.PlayerInfo> _settleTable = new global::System.Collections.Generic.List<LandThreeClientProtocol.GameOver.PlayerInfo>();
    private int _winner;
    private int _scoreType;
    private global::GameProtocol.HistoryPoints _historyPoints = null;
    private int? _roundCount = null;
    private global::ProtoBuf.IExtension extensionObject;

    public GameOver() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"multiInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LandThreeClientProtocol.GameOver.Multiple multiInfo {
      get { return _multiInfo; }
      set { _multiInfo = value; }
    }

    /// <summary>
    /// One settlement row per entry, kept in the order the rows were added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"settleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LandThreeClientProtocol.GameOver.PlayerInfo> settleTable
    {
      get { return _settleTable; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winner {
      get { return _winner; }
      set { _winner = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"scoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreType {
      get { return _scoreType; }
      set { _scoreType = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"historyPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::GameProtocol.HistoryPoints historyPoints
    {
      get { return _historyPoints; }
      set { _historyPoints = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roundCount {
      get { return _roundCount ?? default(int); }
      set { _roundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roundCountSpecified {
      get { return _roundCount != null; }
      set { if (value == (_roundCount == null)) _roundCount = value ? roundCount : (int?)null; }
    }
    private bool ShouldSerializeroundCount() { return roundCountSpecified; }
    private void ResetroundCount() { roundCountSpecified = false; }

		/// <summary>
		/// Settlement row for one player. It is distinct from SyncSeatGameInfo.PlayerInfo despite
		/// the shared contract name.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"PlayerInfo")]
		[global::System.Serializable]
    public class PlayerInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A ulong with TwosComplement is written as a plain varint, so ids up to 127 take one byte
      /// and the largest take ten.
      /// </summary>
      private ulong _playerId;
      private LandThreeClientProtocol.GameOver.PlayerInfo.State _state;
      private int _rank;
      private int _points;
      private int _seatId;
      private readonly global::System.Collections.Generic.List<int> _leftCards = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// canPlayNextRound is required, so false is still written rather than left out.
      /// </summary>
      private bool _canPlayNextRound;
      /// <summary>
      /// callcount and beancount are optional: null means not sent, and their getters then return
      /// 0.
      /// </summary>
      private int? _callcount = null;
      private int? _beancount = null;
      private global::ProtoBuf.IExtension extensionObject;

		  /// <summary>
		  /// Unlike the other enums in this file, State starts at 0, so a new row reads as WIN
		  /// until state is set.
		  /// </summary>
		  [global::ProtoBuf.ProtoContract(Name=@"State")]
			public enum State
			{

        [global::ProtoBuf.ProtoEnum(Name=@"WIN", Value=0)]
        WIN = 0,
              
        [global::ProtoBuf.ProtoEnum(Name=@"LOSE", Value=1)]
        LOSE = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"DRAW", Value=2)]
        DRAW = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"FLEE", Value=3)]
        FLEE = 3
      }
			
      public PlayerInfo() {}
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong playerId {
        get { return _playerId; }
        set { _playerId = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public LandThreeClientProtocol.GameOver.PlayerInfo.State state {
        get { return _state; }
        set { _state = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rank {
        get { return _rank; }
        set { _rank = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int points {
        get { return _points; }
        set { _points = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seatId {
        get { return _seatId; }
        set { _seatId = value; }
      }

      [global::ProtoBuf.ProtoMember(6, Name=@"leftCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> leftCards
      {
        get { return _leftCards; }
      }
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"canPlayNextRound", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool canPlayNextRound {
        get { return _canPlayNextRound; }
        set { _canPlayNextRound = value; }
      }
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"callcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int callcount {
        get { return _callcount ?? default(int); }
        set { _callcount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool callcountSpecified {
        get { return _callcount != null; }
        set { if (value == (_callcount == null)) _callcount = value ? callcount : (int?)null; }
      }
      private bool ShouldSerializecallcount() { return callcountSpecified; }
      private void Resetcallcount() { callcountSpecified = false; }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"beancount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int beancount {
        get { return _beancount ?? default(int); }
        set { _beancount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool beancountSpecified {
        get { return _beancount != null; }
        set { if (value == (_beancount == null)) _beancount = value ? beancount : (int?)null; }
      }
      private bool ShouldSerializebeancount() { return beancountSpecified; }
      private void Resetbeancount() { beancountSpecified = false; }
	  
			/// <summary>
			/// Each settlement row keeps its own extension store.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
		/// <summary>
		/// Breakdown attached as GameOver.multiInfo. It has five required ints plus two optional
		/// ones, scoreCalled and robLanderCount.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Multiple")]
		[global::System.Serializable]
    public class Multiple : global::ProtoBuf.IExtensible
    {
      public Multiple() {}
      
      /// <summary>
      /// Here the backing fields sit just above their properties instead of at the top of the
      /// class; this layout has no effect on encoding.
      /// </summary>
      private int _zhadan;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"zhadan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int zhadan {
        get { return _zhadan; }
        set { _zhadan = value; }
      }
      private int _huojian;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"huojian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int huojian {
        get { return _huojian; }
        set { _huojian = value; }
      }
      private int _chuntian;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chuntian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int chuntian {
        get { return _chuntian; }
        set { _chuntian = value; }
      }
      private int _unitscore;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"unitscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int unitscore {
        get { return _unitscore; }
        set { _unitscore = value; }
      }
      /// <summary>
      /// scoreCalled is optional here, while SyncSeatGameInfo.PlayerInfo.scoreCalled is required,
      /// so only this one can be absent from the wire.
      /// </summary>
      private int? _scoreCalled = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scoreCalled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int scoreCalled {
        get { return _scoreCalled ?? default(int); }
        set { _scoreCalled = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool scoreCalledSpecified {
        get { return _scoreCalled != null; }
        set { if (value == (_scoreCalled == null)) _scoreCalled = value ? scoreCalled : (int?)null; }
      }
      private bool ShouldSerializescoreCalled() { return scoreCalledSpecified; }
      private void ResetscoreCalled() { scoreCalledSpecified = false; }

      private int _showCards;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"showCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int showCards {
        get { return _showCards; }
        set { _showCards = value; }
      }
      /// <summary>
      /// Same pattern as scoreCalled: 0 read from the getter may mean either a sent zero or no
      /// value, and robLanderCountSpecified tells which.
      /// </summary>
      private int? _robLanderCount = null;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"robLanderCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int robLanderCount {
        get { return _robLanderCount ?? default(int); }
        set { _robLanderCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool robLanderCountSpecified {
        get { return _robLanderCount != null; }
        set { if (value == (_robLanderCount == null)) _robLanderCount = value ? robLanderCount : (int?)null; }
      }
      private bool ShouldSerializerobLanderCount() { return robLanderCountSpecified; }
      private void ResetrobLanderCount() { robLanderCountSpecified = false; }
  
			/// <summary>
			/// Declared at the end of Multiple but used exactly like the extension fields of the
			/// other classes.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
	  
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
			/// <summary>
			/// Extension store for GameOver, separate from the stores of Multiple and of each
			/// PlayerInfo row.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Small message that pairs one seat with a list of card ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BackCards")]
  public class BackCards : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required, so seat 0 is still written.
    /// </summary>
    private int _playerSeatId;
    /// <summary>
    /// Empty by default; when it holds no cards, field 2 is not written at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    public BackCards() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerSeatId {
      get { return _playerSeatId; }
      set { _playerSeatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cards
    {
      get { return _cards; }
    }

    /// <summary>
    /// Same lazy extension lookup as the other classes, kept per BackCards instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
