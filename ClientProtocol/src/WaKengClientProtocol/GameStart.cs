/*
 * Defines a protobuf-net message with a required current seat, a repeated list of nested
 * per-player card records, a repeated list of tick times, a required management limit and two
 * optional fields. The optional string and integer each keep a nullable backing field, and their
 * Specified properties and ShouldSerialize/Reset methods let the serializer skip them when unset.
 * The nested PlayerCardsInfo carries a count and a card list, and the nested TickType lists five
 * named values starting at 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace WaKengClientProtocol

{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameStart")]
    public class GameStart : ProtoBuf.IExtensible
    {

        private int _currentSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"currentSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentSeatId
        {
            get { return _currentSeatId; }
            set { _currentSeatId = value; }
        }
        /// <summary>
        /// Entries are written as nested messages (DataFormat.Default); the list is readonly, so
        /// decoding appends into it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GameStart.PlayerCardsInfo> _playercards = new global::System.Collections.Generic.List<GameStart.PlayerCardsInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"playercards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GameStart.PlayerCardsInfo> playercards
        {
            get { return _playercards; }
        }
        /// <summary>
        /// Plain integers; nothing here ties positions in this list to TickType members.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _tickTimes = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"tickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> tickTimes
        {
            get { return _tickTimes; }
        }

        private int _maxManageCount;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"maxManageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxManageCount
        {
            get { return _maxManageCount; }
            set { _maxManageCount = value; }
        }

        private string _bgPath;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bgPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bgPath
        {
            // An unset path reads as "" rather than null, so bgPathSpecified is the only way to
            // see whether the sender included it.
            get { return _bgPath ?? ""; }
            set { _bgPath = value; }
        }

        private int? _roundCount;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"roundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roundCount
        {
            // Unset reads as 0; check roundCountSpecified to tell it from an explicit 0.
            get { return _roundCount ?? default(int); }
            set { _roundCount = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }

        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool bgPathSpecified
        {
          get { return _bgPath != null; }
          // Only a change of presence does anything: setting true on an unset path stores "", so
          // an empty string is then written, and setting false drops the value.
          set { if (value == (_bgPath == null)) _bgPath = value ? this.bgPath : (string)null; }
        }
        private bool ShouldSerializebgPath() { return bgPathSpecified; }
        private void ResetbgPath() { bgPathSpecified = false; }

        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool roundCountSpecified
        {
          get { return _roundCount != null; }
          // Same pattern as bgPathSpecified: true on an unset field stores 0, false returns it to
          // null, and repeating either leaves it alone.
          set { if (value == (_roundCount == null)) _roundCount = value ? this.roundCount : (int?)null; }
        }
        private bool ShouldSerializeroundCount() { return roundCountSpecified; }
        private void ResetroundCount() { roundCountSpecified = false; }

        /// <summary>
        /// Nested message whose count is sent separately from cards; nothing in this class keeps
        /// count equal to cards.Count.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCardsInfo")]
        public class PlayerCardsInfo : ProtoBuf.IExtensible
        {

            private int _count;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }
            private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> cards
            {
                get { return _cards; }
            }

            private ProtoBuf.IExtension extensionObject;

            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
              return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
            }
        }

        /// <summary>
        /// Values start at 0, unlike the enums in SyncSeatGameInfo. RobLander here is 4, while
        /// SyncSeatGameInfo.GameState.RobLander is 5, so the two are not interchangeable by name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"TickType")]
        public enum TickType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"OutCardTick", Value=0)]
            OutCardTick = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CallScoreTick", Value=1)]
            CallScoreTick = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"GameOverTick", Value=2)]
            GameOverTick = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"ShowCardsTick", Value=3)]
            ShowCardsTick = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"RobLander", Value=4)]
            RobLander = 4
        }
        
    }
    
}
