/*
 * Protobuf-net message with two required signed integers, a state code and a minutes count, plus
 * extension storage for fields the contract does not declare.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"PlayerOnlineTimeCheck")]

    public class PlayerOnlineTimeCheck : IExtensible

    {
        private int _playerState;
        [ProtoMember(1, IsRequired = true, Name = @"playerState", DataFormat = DataFormat.TwosComplement)]

        public int playerState

        {

            get { return _playerState; }

            set { _playerState = value; }

        }

        /// <summary>
        /// A plain int with no range check; a negative value would encode as a ten-byte varint.
        /// </summary>
        private int _onlineminutes;
        [ProtoMember(2, IsRequired = true, Name = @"onlineminutes", DataFormat = DataFormat.TwosComplement)]

        public int onlineminutes

        {

            get { return _onlineminutes; }

            set { _onlineminutes = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
