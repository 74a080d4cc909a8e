/*
 * Defines a protobuf-net message that snapshots one seat's view of a table: ids, whose turn it is,
 * the lander seat, the game phase, the cards on the table, the last play, per-player records and
 * management counters. Fields 1 to 16, apart from the repeated lists, are required and always
 * written; fields 17 to 20 are optional. The three optional integers each pair a nullable backing
 * field with a Specified property and ShouldSerialize/Reset methods, which decide whether they are
 * written. The nested PlayerInfo repeats that pattern for its one optional field, and two nested
 * enums supply the phase and player-state values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace WaKengClientProtocol

{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncSeatGameInfo")]
    public class SyncSeatGameInfo : ProtoBuf.IExtensible
    {

        /// <summary>
        /// Unsigned and encoded as a plain varint; the other ids are signed ints with the same
        /// encoding, so a negative value takes ten bytes.
        /// </summary>
        private uint _roomId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        private int _tableId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tableId
        {
            get { return _tableId; }
            set { _tableId = value; }
        }

        /// <summary>
        /// seatId, currentSeatId, landerSeatId and lastOperateSeatId are plain ints; no code here
        /// checks them against the entries in playerInfo.
        /// </summary>
        private int _seatId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seatId
        {
            get { return _seatId; }
            set { _seatId = value; }
        }

        /// <summary>
        /// A bool with DataFormat.Default goes on the wire as a varint 0 or 1.
        /// </summary>
        private bool _isLookOn;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"isLookOn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isLookOn
        {
            get { return _isLookOn; }
            set { _isLookOn = value; }
        }

        private int _currentSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"currentSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentSeatId
        {
            get { return _currentSeatId; }
            set { _currentSeatId = value; }
        }

        private int _time;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }

        private int _landerSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"landerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int landerSeatId
        {
            get { return _landerSeatId; }
            set { _landerSeatId = value; }
        }

        /// <summary>
        /// Sent as its integer value; a new instance holds 0, which names no GameState member,
        /// until this is assigned.
        /// </summary>
        private SyncSeatGameInfo.GameState _gameState;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"gameState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SyncSeatGameInfo.GameState gameState
        {
            get { return _gameState; }
            set { _gameState = value; }
        }
        /// <summary>
        /// Repeated fields like this one are readonly and getter-only: decoding appends into the
        /// existing list, callers fill it with Add, and an empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cardsOnTable = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"cardsOnTable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cardsOnTable
        {
            get { return _cardsOnTable; }
        }

        private int _lastOperateSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"lastOperateSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lastOperateSeatId
        {
            get { return _lastOperateSeatId; }
            set { _lastOperateSeatId = value; }
        }

        /// <summary>
        /// A plain int rather than an enum, so no set of allowed values is enforced here.
        /// </summary>
        private int _lastPlayCardPattern;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"lastPlayCardPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lastPlayCardPattern
        {
            get { return _lastPlayCardPattern; }
            set { _lastPlayCardPattern = value; }
        }
        /// <summary>
        /// Carried independently of lastPlayCardPattern; nothing here checks the two against each
        /// other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _lastPlayCardCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(12, Name=@"lastPlayCardCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> lastPlayCardCards
        {
            get { return _lastPlayCardCards; }
        }
        /// <summary>
        /// Each entry is written as a nested PlayerInfo message; list order is kept on the wire,
        /// but nothing here links an entry to a seat id.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SyncSeatGameInfo.PlayerInfo> _playerInfo = new global::System.Collections.Generic.List<SyncSeatGameInfo.PlayerInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(13, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SyncSeatGameInfo.PlayerInfo> playerInfo
        {
            get { return _playerInfo; }
        }
        /// <summary>
        /// Integers only; no code here ties positions in this list to GameStart.TickType.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _tickTimes = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(14, Name=@"tickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> tickTimes
        {
            get { return _tickTimes; }
        }

        /// <summary>
        /// maxManageCount and managedCount are separate required fields; no code here keeps
        /// managedCount within the limit.
        /// </summary>
        private int _maxManageCount;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name=@"maxManageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxManageCount
        {
            get { return _maxManageCount; }
            set { _maxManageCount = value; }
        }

        private int _managedCount;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name=@"managedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int managedCount
        {
            get { return _managedCount; }
            set { _managedCount = value; }
        }

        /// <summary>
        /// Optional nested message from another namespace; a null reference is not written, and
        /// DefaultValue(null) marks null as the no-data state.
        /// </summary>
        private GameProtocol.HistoryPoints _historyPoints;
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"historyPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GameProtocol.HistoryPoints historyPoints
        {
            get { return _historyPoints; }
            set { _historyPoints = value; }
        }

        private int? _multi;
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"multi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multi
        {
            // Like leftDelaySeconds and roundCount below, an unset value reads as 0, so only the
            // matching Specified property tells absence from an explicit 0.
            get { return _multi ?? default(int); }
            set { _multi = value; }
        }

        private int? _leftDelaySeconds;
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"leftDelaySeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftDelaySeconds
        {
            get { return _leftDelaySeconds ?? default(int); }
            set { _leftDelaySeconds = value; }
        }

        private int? _roundCount;
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"roundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roundCount
        {
            get { return _roundCount ?? default(int); }
            set { _roundCount = value; }
        }

        /// <summary>
        /// Created on demand by the helper below and holds fields this class does not declare, so
        /// they are kept when a decoded message is re-encoded.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }

        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool multiSpecified
        {
          get { return _multi != null; }
          // Changes the field only when presence flips. On a fresh instance, multiSpecified = true
          // stores 0 and makes field 18 serialize. multiSpecified = false then sets it back to
          // null, and setting true again while a value is set keeps that value.
          set { if (value == (_multi == null)) _multi = value ? this.multi : (int?)null; }
        }
        /// <summary>
        /// ShouldSerializemulti is the hook protobuf-net checks before writing field 18; both
        /// methods route through multiSpecified.
        /// </summary>
        private bool ShouldSerializemulti() { return multiSpecified; }
        private void Resetmulti() { multiSpecified = false; }

        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool leftDelaySecondsSpecified
        {
          get { return _leftDelaySeconds != null; }
          // Same presence-flip rule as multiSpecified, so turning it on for an unset field sends 0
          // seconds.
          set { if (value == (_leftDelaySeconds == null)) _leftDelaySeconds = value ? this.leftDelaySeconds : (int?)null; }
        }
        private bool ShouldSerializeleftDelaySeconds() { return leftDelaySecondsSpecified; }
        private void ResetleftDelaySeconds() { leftDelaySecondsSpecified = false; }

        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool roundCountSpecified
        {
          get { return _roundCount != null; }
          // Same rule again for field 20; setting false after a value was set discards it.
          set { if (value == (_roundCount == null)) _roundCount = value ? this.roundCount : (int?)null; }
        }
        private bool ShouldSerializeroundCount() { return roundCountSpecified; }
        private void ResetroundCount() { roundCountSpecified = false; }

        /// <summary>
        /// Per-player record in which outCards and leftCards are repeated, outCardsPattern is
        /// optional and the rest are required. leftCardCount travels separately from leftCards, so
        /// nothing here keeps it equal to leftCards.Count.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")]
        public class PlayerInfo : ProtoBuf.IExtensible
        {

            private bool _operated;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"operated", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool operated
            {
                get { return _operated; }
                set { _operated = value; }
            }

            private int? _outCardsPattern;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"outCardsPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int outCardsPattern
            {
                // Reads as 0 when absent; outCardsPatternSpecified reports whether a pattern was
                // sent.
                get { return _outCardsPattern ?? default(int); }
                set { _outCardsPattern = value; }
            }
            private readonly global::System.Collections.Generic.List<int> _outCards = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"outCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> outCards
            {
                get { return _outCards; }
            }

            private int _leftCardCount;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"leftCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int leftCardCount
            {
                get { return _leftCardCount; }
                set { _leftCardCount = value; }
            }
            private readonly global::System.Collections.Generic.List<int> _leftCards = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"leftCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> leftCards
            {
                get { return _leftCards; }
            }

            /// <summary>
            /// An enum whose members start at 1, so a new PlayerInfo holds 0, which is no named
            /// PlayerState, until this is set.
            /// </summary>
            private SyncSeatGameInfo.PlayerState _state;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public SyncSeatGameInfo.PlayerState state
            {
                get { return _state; }
                set { _state = value; }
            }

            private int _rank;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            private int _scoreCalled;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"scoreCalled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int scoreCalled
            {
                get { return _scoreCalled; }
                set { _scoreCalled = value; }
            }

            private ProtoBuf.IExtension extensionObject;

            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
              return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
            }

            [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
            public bool outCardsPatternSpecified
            {
              get { return _outCardsPattern != null; }
              // Acts only on a change of presence: true on an unset pattern stores 0, and false
              // returns it to null.
              set { if (value == (_outCardsPattern == null)) _outCardsPattern = value ? this.outCardsPattern : (int?)null; }
            }
            private bool ShouldSerializeoutCardsPattern() { return outCardsPatternSpecified; }
            private void ResetoutCardsPattern() { outCardsPatternSpecified = false; }

        }

        
        /// <summary>
        /// Values start at 1, so 0 is never a named phase; RobLander here is 5, while
        /// GameStart.TickType.RobLander is 4.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"GameState")]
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
            RobLander = 5
        }
  
        /// <summary>
        /// Two states numbered 1 and 2; as in GameState, zero is not a member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PlayerState")]
        public enum PlayerState
        {            
            
            [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
            Normal = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TrustOn", Value=2)]
            TrustOn = 2
        }
        
    }
    
}
