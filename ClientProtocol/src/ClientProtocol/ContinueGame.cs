/*
 * Protobuf-net message with one required seat number and four optional unsigned values. Each
 * optional value lives in a nullable backing field: the public getter returns 0 when the value is
 * absent, and the matching Specified property exposes whether it is present. ShouldSerialize and
 * Reset methods let the serializer write a field only when it is present and clear it on reset.
 * Assigning through a setter always marks the field present, even when the value assigned is 0.
 */
using System;



using System.ComponentModel;


using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"ContinueGame")]

    public class ContinueGame : IExtensible

    {
        private uint _currentSeatId;
        [ProtoMember(1, IsRequired = true, Name = @"currentSeatId", DataFormat = DataFormat.TwosComplement)]

        public uint currentSeatId

        {

            get { return _currentSeatId; }

            set { _currentSeatId = value; }

        }



        /// <summary>
        /// Null means the field was not received or has been cleared. This is the only record of
        /// presence, since the getter masks it as 0.
        /// </summary>
        private uint? _tableTickerType;
        [ProtoMember(2, IsRequired = false, Name = @"tableTickerType", DataFormat = DataFormat.TwosComplement)]

        public uint tableTickerType

        {

            get { return _tableTickerType ?? default(uint); }

            set { _tableTickerType = value; }

        }

        /// <summary>
        /// Hidden from XmlSerializer and from property grids; the property serves only as a
        /// presence flag.
        /// </summary>
        [XmlIgnore]

        [Browsable(false)]

        public bool tableTickerTypeSpecified

        {

            get { return _tableTickerType != null; }

            // Acts only when the requested state differs from the current one. Turning on an
            // absent field stores 0, the getter's fallback; turning off a present field nulls it;
            // repeating a call changes nothing. Example: setting tableTickerTypeSpecified = true
            // on a fresh message causes field 2 to be written with value 0.
            set { if (value == (_tableTickerType == null)) _tableTickerType = value ? this.tableTickerType : (uint?)null; }

        }

        /// <summary>
        /// Found by name through the ShouldSerialize convention; returning false keeps field 2 off
        /// the wire.
        /// </summary>
        private bool ShouldSerializetableTickerType() { return tableTickerTypeSpecified; }

        private void ResettableTickerType() { tableTickerTypeSpecified = false; }



        /// <summary>
        /// Uses the same nullable-plus-Specified scheme as field 2, this time for field 3.
        /// </summary>
        private uint? _tableLeftTime;
        [ProtoMember(3, IsRequired = false, Name = @"tableLeftTime", DataFormat = DataFormat.TwosComplement)]

        public uint tableLeftTime

        {

            get { return _tableLeftTime ?? default(uint); }

            set { _tableLeftTime = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool tableLeftTimeSpecified

        {

            get { return _tableLeftTime != null; }

            set { if (value == (_tableLeftTime == null)) _tableLeftTime = value ? this.tableLeftTime : (uint?)null; }

        }

        private bool ShouldSerializetableLeftTime() { return tableLeftTimeSpecified; }

        private void ResettableLeftTime() { tableLeftTimeSpecified = false; }



        private uint? _playerTickerType;
        [ProtoMember(4, IsRequired = false, Name = @"playerTickerType", DataFormat = DataFormat.TwosComplement)]

        public uint playerTickerType

        {

            get { return _playerTickerType ?? default(uint); }

            set { _playerTickerType = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool playerTickerTypeSpecified

        {

            get { return _playerTickerType != null; }

            set { if (value == (_playerTickerType == null)) _playerTickerType = value ? this.playerTickerType : (uint?)null; }

        }

        private bool ShouldSerializeplayerTickerType() { return playerTickerTypeSpecified; }

        private void ResetplayerTickerType() { playerTickerTypeSpecified = false; }



        private uint? _playerLeftTime;
        [ProtoMember(5, IsRequired = false, Name = @"playerLeftTime", DataFormat = DataFormat.TwosComplement)]

        public uint playerLeftTime

        {

            get { return _playerLeftTime ?? default(uint); }

            set { _playerLeftTime = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool playerLeftTimeSpecified

        {

            get { return _playerLeftTime != null; }

            set { if (value == (_playerLeftTime == null)) _playerLeftTime = value ? this.playerLeftTime : (uint?)null; }

        }

        private bool ShouldSerializeplayerLeftTime() { return playerLeftTimeSpecified; }

        private void ResetplayerLeftTime() { playerLeftTimeSpecified = false; }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
